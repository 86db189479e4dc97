namespace garrorix.poco
{
    /// <summary>
    /// Maker P1 XML数据模型类
    /// Flat carrier for one exam's values; every field, dates and numeric readings included, is
    /// held as a string, so any parsing or unit checks fall to the code that reads it. The left and
    /// right eye groups mirror each other field for field, with L or R as the third letter of the
    /// name, so a field added to one side needs its twin on the other.
    /// </summary>
    public class MakeP1XmlData
    {
        #region 患者信息
        /// <summary>
        /// 患者ID
        ///  ///患者就诊id[内部标识]
        /// </summary>
        public string PatientID { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 患者性别
        /// 性别
        /// </summary>
        public string PatientSex { get; set; }

        /// <summary>
        /// 患者出生日期
        /// 出生日期
        /// </summary>
        public string PatientDOB { get; set; }
        #endregion

        #region 检查信息
        /// <summary>
        /// 检查日期
        /// </summary>
        public string StudyDate { get; set; }

        /// <summary>
        /// 检查时间
        /// </summary>
        public string StudyTime { get; set; }

        /// <summary>
        /// 检查ID
        /// 检查id, 无则取“Default”
        /// </summary>
        public string StudyID { get; set; }

        /// <summary>
        /// 检查号
        /// 检查流水号
        /// </summary>
        public string AccessionNumber { get; set; }
        #endregion

        #region Series信息
        /// <summary>
        /// Series日期
        /// 序列日期
        /// </summary>
        public string SeriesDate { get; set; }

        /// <summary>
        /// Series时间
        /// 序列时间
        /// </summary>
        public string SeriesTime { get; set; }

        /// <summary>
        /// 模型名字
        /// 检查设备名称
        /// </summary>
        public string ModelName { get; set; }
        #endregion

        #region 数据类型
        /// <summary>
        /// 数据类型
        /// Carries no summary; its allowed values come from whoever fills it, not from this class.
        /// </summary>
        public string ExamDataType { get; set; }

        /// <summary>
        /// 报告模板
        /// </summary>
        public string RPTTemplate { get; set; }
        #endregion

        #region 视力数据
        /// <summary>
        /// 左眼裸眼视力
        /// 晶体眼：晶体植入时间（天）
        /// </summary>
        public string VAL { get; set; }

        /// <summary>
        /// 右眼裸眼视力
        /// 晶体眼：标称有效长度差
        /// </summary>
        public string VAR { get; set; }

        /// <summary>
        /// 左眼矫正视力
        /// 角膜曲率：涟漪环计算值
        /// </summary>
        public string CVAL { get; set; }

        /// <summary>
        /// 右眼矫正视力
        /// 角膜曲率：散光值乘以涟漪环计算值（无单位）
        /// </summary>
        public string CVAR { get; set; }
        #endregion

        #region 眼压数据
        /// <summary>
        /// 左眼眼压测试1
        /// 左眼：第1次眼压
        /// </summary>
        public string IOPLTest1 { get; set; }

        /// <summary>
        /// 左眼眼压测试2
        /// 左眼：第2次眼压
        /// </summary>
        public string IOPLTest2 { get; set; }

        /// <summary>
        /// 左眼眼压测试3
        /// 左眼：第3次眼压
        /// </summary>
        public string IOPLTest3 { get; set; }

        /// <summary>
        /// 左眼眼压PVA
        /// 左眼：平均眼压
        /// </summary>
        public string IOPLPVA { get; set; }

        /// <summary>
        /// 右眼眼压测试1
        /// 右眼：第1次眼压
        /// </summary>
        public string IOPRTest1 { get; set; }

        /// <summary>
        /// 右眼眼压测试2
        /// 右眼：第2次眼压
        /// </summary>
        public string IOPRTest2 { get; set; }

        /// <summary>
        /// 右眼眼压测试3
        /// 右眼：第3次眼压
        /// </summary>
        public string IOPRTest3 { get; set; }

        /// <summary>
        /// 右眼眼压PVA
        /// 右眼：平均眼压
        /// </summary>
        public string IOPRPVA { get; set; }
        #endregion

        #region 自动验光数据
        /// <summary>
        /// VD
        /// 左眼：角膜直径
        /// </summary>
        public string ARVD { get; set; }

        /// <summary>
        /// PD
        /// 右眼：角膜直径
        /// </summary>
        public string ARPD { get; set; }

        #region 左眼：轴向长度测量数据
        /// <summary>
        /// 左眼ARLSTest1
        /// 左眼：轴向长度,(前房到视网膜，第1次)
        /// </summary>
        public string ARLSTest1 { get; set; }

        /// <summary>
        /// 左眼ARLCTest1
        /// 左眼：角膜曲率,(前房到角膜,第1次)
        /// </summary>
        public string ARLCTest1 { get; set; }

        /// <summary>
        /// 左眼ARLATest1
        /// 左眼：房水,(第1次)
        /// </summary>
        public string ARLATest1 { get; set; }

        /// <summary>
        /// 左眼ARLSTest2
        /// 左眼：轴向长度,(第2次)
        /// </summary>
        public string ARLSTest2 { get; set; }

        /// <summary>
        /// 左眼ARLCTest2
        /// 左眼：角膜曲率,(第2次)
        /// </summary>
        public string ARLCTest2 { get; set; }

        /// <summary>
        /// 左眼ARLATest2
        /// 左眼：房水,(第2次)
        /// </summary>
        public string ARLATest2 { get; set; }

        /// <summary>
        /// 左眼ARLSTest3
        /// 左眼：轴向长度,(第3次)
        /// </summary>
        public string ARLSTest3 { get; set; }

        /// <summary>
        /// 左眼ARLCTest3
        /// 左眼：角膜曲率,(第3次)
        /// </summary>
        public string ARLCTest3 { get; set; }

        /// <summary>
        /// 左眼ARLATest3
        /// 左眼：房水,(第3次)
        /// </summary>
        public string ARLATest3 { get; set; }

        /// <summary>
        /// 左眼ARLSAVE
        /// 左眼：轴向长度,(平均值)
        /// </summary>
        public string ARLSAVE { get; set; }

        /// <summary>
        /// 左眼ARLCAVE
        /// 左眼：角膜曲率,(平均值)
        /// </summary>
        public string ARLCAVE { get; set; }

        /// <summary>
        /// 左眼ARLAAVE
        /// 左眼：房水,(平均值)
        /// </summary>
        public string ARLAAVE { get; set; }

        /// <summary>
        /// 左眼ARLSE
        /// 左眼：有效值
        /// </summary>
        public string ARLSE { get; set; }
        #endregion

        #region 右眼：轴向长度测量数据
        /// <summary>
        /// 右眼ARRSTest1
        /// 右眼：轴向长度,(前房到视网膜，第1次)
        /// </summary>
        public string ARRSTest1 { get; set; }

        /// <summary>
        /// 右眼ARRCTest1
        /// 右眼：角膜曲率,(前房到角膜,第1次)
        /// </summary>
        public string ARRCTest1 { get; set; }

        /// <summary>
        /// 右眼ARRATest1
        /// 右眼：房水,(第1次)
        /// </summary>
        public string ARRATest1 { get; set; }

        /// <summary>
        /// 右眼ARRSTest2
        /// 右眼：轴向长度,(第2次)
        /// </summary>
        public string ARRSTest2 { get; set; }

        /// <summary>
        /// 右眼ARRCTest2
        /// 右眼：角膜曲率,(第2次)
        /// </summary>
        public string ARRCTest2 { get; set; }

        /// <summary>
        /// 右眼ARRATest2
        /// 右眼：房水,(第2次)
        /// </summary>
        public string ARRATest2 { get; set; }

        /// <summary>
        /// 右眼ARRSTest3
        /// 右眼：轴向长度,(第3次)
        /// </summary>
        public string ARRSTest3 { get; set; }

        /// <summary>
        /// 右眼ARRCTest3
        /// 右眼：角膜曲率,(第3次)
        /// </summary>
        public string ARRCTest3 { get; set; }

        /// <summary>
        /// 右眼ARRATest3
        /// 右眼：房水,(第3次)
        /// </summary>
        public string ARRATest3 { get; set; }

        /// <summary>
        /// 右眼ARRSAVE
        /// 右眼：轴向长度,(平均值)
        /// </summary>
        public string ARRSAVE { get; set; }

        /// <summary>
        /// 右眼ARRCAVE
        /// 右眼：角膜曲率,(平均值)
        /// </summary>
        public string ARRCAVE { get; set; }

        /// <summary>
        /// 右眼ARRAAVE
        /// 右眼：房水,(平均值)
        /// </summary>
        public string ARRAAVE { get; set; }

        /// <summary>
        /// 右眼ARRSE
        /// 右眼：有效值
        /// </summary>
        public string ARRSE { get; set; }
        #endregion

        #region 左眼：综合验光测量数据
        /// <summary>
        /// 左眼ARLR1MM
        /// 左眼：验光1,(综合验光_MM)
        /// </summary>
        public string ARLR1MM { get; set; }

        /// <summary>
        /// 左眼ARLR1D
        /// 左眼：验光1,(直视镜()D)
        /// </summary>
        public string ARLR1D { get; set; }

        /// <summary>
        /// 左眼ARLR1A
        /// 左眼：验光2,(直视镜()A)
        /// </summary>
        public string ARLR1A { get; set; }

        /// <summary>
        /// 左眼ARLR2MM
        /// 左眼：验光2,(综合验光第二次MM)
        /// </summary>
        public string ARLR2MM { get; set; }

        /// <summary>
        /// 左眼ARLR2D
        /// 左眼：验光3,(直视镜第二次D)
        /// </summary>
        public string ARLR2D { get; set; }

        /// <summary>
        /// 左眼ARLR2A
        /// 左眼：验光3,(直视镜第二次A)
        /// </summary>
        public string ARLR2A { get; set; }

        /// <summary>
        /// 左眼ARLRMMAVE
        /// 左眼：验光平均MM
        /// </summary>
        public string ARLRMMAVE { get; set; }

        /// <summary>
        /// 左眼ARLRDAVE
        /// 左眼：验光平均D
        /// </summary>
        public string ARLRDAVE { get; set; }

        /// <summary>
        /// 左眼ARLCYLD
        /// 左眼：柱镜
        /// </summary>
        public string ARLCYLD { get; set; }

        /// <summary>
        /// 左眼ARLCYLA
        /// 左眼：棱镜
        /// </summary>
        public string ARLCYLA { get; set; }
        #endregion

        #region 右眼：综合验光测量数据
        /// <summary>
        /// 右眼ARRR1MM
        /// 右眼：验光1,(综合验光_MM)
        /// </summary>
        public string ARRR1MM { get; set; }

        /// <summary>
        /// 右眼ARRR1D
        /// 右眼：验光1,(直视镜()D)
        /// </summary>
        public string ARRR1D { get; set; }

        /// <summary>
        /// 右眼ARRR1A
        /// 右眼：验光2,(直视镜()A)
        /// </summary>
        public string ARRR1A { get; set; }

        /// <summary>
        /// 右眼ARRR2MM
        /// 右眼：验光2,(综合验光第二次MM)
        /// </summary>
        public string ARRR2MM { get; set; }

        /// <summary>
        /// 右眼ARRR2D
        /// 右眼：验光3,(直视镜第二次D)
        /// </summary>
        public string ARRR2D { get; set; }

        /// <summary>
        /// 右眼ARRR2A
        /// 右眼：验光3,(直视镜第二次A)
        /// </summary>
        public string ARRR2A { get; set; }

        /// <summary>
        /// 右眼ARRRMMAVE
        /// 右眼：验光平均MM
        /// </summary>
        public string ARRRMMAVE { get; set; }

        /// <summary>
        /// 右眼ARRRDAVE
        /// 右眼：验光平均D
        /// </summary>
        public string ARRRDAVE { get; set; }

        /// <summary>
        /// 右眼ARRCYLD
        /// 右眼：柱镜
        /// </summary>
        public string ARRCYLD { get; set; }

        /// <summary>
        /// 右眼ARRCYLA
        /// 右眼：棱镜
        /// </summary>
        public string ARRCYLA { get; set; }
        #endregion
        #endregion

        #region 结束检查数据
        /// <summary>
        /// 屈光状态
        /// 验光数据类型：Auto自动, Mydr 后散瞳, Mydl 则有 Mydriatics，否则 UnMtc
        /// </summary>
        public string RefractionStatus { get; set; }

        /// <summary>
        /// 睫状肌麻痹药
        /// 散瞳剂名称
        /// </summary>
        public string Mydriatics { get; set; }

        /// <summary>
        /// 优势眼
        /// 优势眼标记：左：L；右：R；没有标记这空
        /// </summary>
        public string DominantEye { get; set; }

        /// <summary>
        /// 左眼SRLS
        /// 主觉验光数据：球镜左眼
        /// </summary>
        public string SRLS { get; set; }

        /// <summary>
        /// 左眼SRLC
        /// 主觉验光数据：柱镜左眼
        /// </summary>
        public string SRLC { get; set; }

        /// <summary>
        /// 左眼SRLA
        /// 主觉验光数据：轴位左眼
        /// </summary>
        public string SRLA { get; set; }

        /// <summary>
        /// 左眼SRLBCVA
        /// 主觉验光数据：视力左眼
        /// </summary>
        public string SRLBCVA { get; set; }

        /// <summary>
        /// 左眼SRLADD
        /// 主觉验光数据：近附加度左眼
        /// </summary>
        public string SRLADD { get; set; }

        /// <summary>
        /// 右眼SRRS
        /// 主觉验光数据：球镜右眼
        /// </summary>
        public string SRRS { get; set; }

        /// <summary>
        /// 右眼SRRC
        /// 主觉验光数据：柱镜右眼
        /// </summary>
        public string SRRC { get; set; }

        /// <summary>
        /// 右眼SRRA
        /// 主觉验光数据：轴位右眼
        /// </summary>
        public string SRRA { get; set; }

        /// <summary>
        /// 右眼SRRBCVA
        /// 主觉验光数据：视力右眼
        /// </summary>
        public string SRRBCVA { get; set; }

        /// <summary>
        /// 右眼SRRADD
        /// 主觉验光数据：近附加度右眼
        /// </summary>
        public string SRRADD { get; set; }
        #endregion
    }
}
