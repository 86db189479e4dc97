namespace garrorix.poco
{
    /// <summary>
    /// Flat carrier for one exam's values; every field, dates and numeric readings included, is
    /// held as a string, so any parsing or unit checks fall to the code that reads it. The left and
    /// right eye groups mirror each other field for field, with L or R as the third letter of the
    /// name, so a field added to one side needs its twin on the other.
    /// </summary>
    public class MakeP1XmlData
    {
        /// <summary>
        ///  ///患者就诊id[内部标识]
        /// </summary>
        public string PatientID { set; get; }
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName { set; get; }
        /// <summary>
        /// 性别
        /// </summary>
        public string PatientSex { set; get; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string PatientDOB { set; get; }
        /// <summary>
        /// 检查日期
        /// </summary>
        public string StudyDate { set; get; }
        /// <summary>
        /// 检查时间
        /// </summary>
        public string StudyTime { set; get; }
        /// <summary>
        /// 检查id, 无则取“Default”
        /// </summary>
        public string StudyID { set; get; }
        /// <summary>
        /// 检查流水号
        /// </summary>
        public string AccessionNumber { set; get; }
        /// <summary>
        /// 序列日期
        /// </summary>
        public string SeriesDate { set; get; }
        /// <summary>
        /// 序列时间
        /// </summary>
        public string SeriesTime { set; get; }
        /// <summary>
        /// 检查设备名称
        /// </summary>
        public string ModelName { set; get; }
        /// <summary>
        /// Carries no summary; its allowed values come from whoever fills it, not from this class.
        /// </summary>
        public string ExamDataType { set; get; }
        /// <summary>
        /// 报告模板
        /// </summary>
        public string RPTTemplate { set; get; }
        /// <summary>
        /// 晶体眼：晶体植入时间（天）
        /// </summary>
        public string VAL { set; get; }
        /// <summary>
        /// 晶体眼：标称有效长度差
        /// </summary>
        public string VAR { set; get; }
        /// <summary>
        /// 角膜曲率：涟漪环计算值
        /// </summary>
        public string CVAL { set; get; }
        /// <summary>
        /// 角膜曲率：散光值乘以涟漪环计算值（无单位）
        /// </summary>
        public string CVAR { set; get; }
        /// <summary>
        /// 左眼：第1次眼压
        /// </summary>
        public string IOPLTest1 { set; get; }
        /// <summary>
        /// 左眼：第2次眼压
        /// </summary>
        public string IOPLTest2 { set; get; }
        /// <summary>
        /// 左眼：第3次眼压
        /// </summary>
        public string IOPLTest3 { set; get; }
        /// <summary>
        /// 左眼：平均眼压
        /// </summary>
        public string IOPLPVA { set; get; }
        /// <summary>
        /// 右眼：第1次眼压
        /// </summary>
        public string IOPRTest1 { set; get; }
        /// <summary>
        /// 右眼：第2次眼压
        /// </summary>
        public string IOPRTest2 { set; get; }
        /// <summary>
        /// 右眼：第3次眼压
        /// </summary>
        public string IOPRTest3 { set; get; }
        /// <summary>
        /// 右眼：平均眼压
        /// </summary>
        public string IOPRPVA { set; get; }
        /// <summary>
        /// 左眼：角膜直径
        /// </summary>
        public string ARVD { set; get; }
        /// <summary>
        /// 右眼：角膜直径
        /// </summary>
        public string ARPD { set; get; }
        #region 左眼：轴向长度测量数据
        /// <summary>
        /// 左眼：轴向长度,(前房到视网膜，第1次)
        /// </summary>
        public string ARLSTest1 { set; get; }
        /// <summary>
        /// 左眼：角膜曲率,(前房到角膜,第1次)
        /// </summary>
        public string ARLCTest1 { set; get; }
        /// <summary>
        /// 左眼：房水,(第1次)
        /// </summary>
        public string ARLATest1 { set; get; }
        /// <summary>
        /// 左眼：轴向长度,(第2次)
        /// </summary>
        public string ARLSTest2 { set; get; }
        /// <summary>
        /// 左眼：角膜曲率,(第2次)
        /// </summary>
        public string ARLCTest2 { set; get; }
        /// <summary>
        /// 左眼：房水,(第2次)
        /// </summary>
        public string ARLATest2 { set; get; }
        /// <summary>
        /// 左眼：轴向长度,(第3次)
        /// </summary>
        public string ARLSTest3 { set; get; }
        /// <summary>
        /// 左眼：角膜曲率,(第3次)
        /// </summary>
        public string ARLCTest3 { set; get; }
        /// <summary>
        /// 左眼：房水,(第3次)
        /// </summary>
        public string ARLATest3 { set; get; }
        /// <summary>
        /// 左眼：轴向长度,(平均值)
        /// </summary>
        public string ARLSAVE { set; get; }
        /// <summary>
        /// 左眼：角膜曲率,(平均值)
        /// </summary>
        public string ARLCAVE { set; get; }
        /// <summary>
        /// 左眼：房水,(平均值)
        /// </summary>
        public string ARLAAVE { set; get; }
        /// <summary>
        /// 左眼：有效值
        /// </summary>
        public string ARLSE { set; get; }
        #endregion
        #region 右眼：轴向长度测量数据
        /// <summary>
        /// 右眼：轴向长度,(前房到视网膜，第1次)
        /// </summary>
        public string ARRSTest1 { set; get; }
        /// <summary>
        /// 右眼：角膜曲率,(前房到角膜,第1次)
        /// </summary>
        public string ARRCTest1 { set; get; }
        /// <summary>
        /// 右眼：房水,(第1次)
        /// </summary>
        public string ARRATest1 { set; get; }
        /// <summary>
        /// 右眼：轴向长度,(第2次)
        /// </summary>
        public string ARRSTest2 { set; get; }
        /// <summary>
        /// 右眼：角膜曲率,(第2次)
        /// </summary>
        public string ARRCTest2 { set; get; }
        /// <summary>
        /// 右眼：房水,(第2次)
        /// </summary>
        public string ARRATest2 { set; get; }
        /// <summary>
        /// 右眼：轴向长度,(第3次)
        /// </summary>
        public string ARRSTest3 { set; get; }
        /// <summary>
        /// 右眼：角膜曲率,(第3次)
        /// </summary>
        public string ARRCTest3 { set; get; }
        /// <summary>
        /// 右眼：房水,(第3次)
        /// </summary>
        public string ARRATest3 { set; get; }
        /// <summary>
        /// 右眼：轴向长度,(平均值)
        /// </summary>
        public string ARRSAVE { set; get; }
        /// <summary>
        /// 右眼：角膜曲率,(平均值)
        /// </summary>
        public string ARRCAVE { set; get; }
        /// <summary>
        /// 右眼：房水,(平均值)
        /// </summary>
        public string ARRAAVE { set; get; }
        /// <summary>
        /// 右眼：有效值
        /// </summary>
        public string ARRSE { set; get; }
        #endregion
        #region 左眼：综合验光测量数据
        /// <summary>
        /// 左眼：验光1,(综合验光_MM)
        /// </summary>
        public string ARLR1MM { set; get; }
        /// <summary>
        /// 左眼：验光1,(直视镜()D)
        /// </summary>
        public string ARLR1D { set; get; }
        /// <summary>
        /// 左眼：验光2,(直视镜()A)
        /// </summary>
        public string ARLR1A { set; get; }
        /// <summary>
        /// 左眼：验光2,(综合验光第二次MM)
        /// </summary>
        public string ARLR2MM { set; get; }
        /// <summary>
        /// 左眼：验光3,(直视镜第二次D)
        /// </summary>
        public string ARLR2D { set; get; }
        /// <summary>
        /// 左眼：验光3,(直视镜第二次A)
        /// </summary>
        public string ARLR2A { set; get; }
        /// <summary>
        /// 左眼：验光平均MM
        /// </summary>
        public string ARLRMMAVE { set; get; }
        /// <summary>
        /// 左眼：验光平均D
        /// </summary>
        public string ARLRDAVE { set; get; }
        /// <summary>
        /// 左眼：柱镜
        /// </summary>
        public string ARLCYLD { set; get; }
        /// <summary>
        /// 左眼：棱镜
        /// </summary>
        public string ARLCYLA { set; get; }
        #endregion
        #region 右眼：综合验光测量数据
        /// <summary>
        /// 右眼：验光1,(综合验光_MM)
        /// </summary>
        public string ARRR1MM { set; get; }
        /// <summary>
        /// 右眼：验光1,(直视镜()D)
        /// </summary>
        public string ARRR1D { set; get; }
        /// <summary>
        /// 右眼：验光2,(直视镜()A)
        /// </summary>
        public string ARRR1A { set; get; }
        /// <summary>
        /// 右眼：验光2,(综合验光第二次MM)
        /// </summary>
        public string ARRR2MM { set; get; }
        /// <summary>
        /// 右眼：验光3,(直视镜第二次D)
        /// </summary>
        public string ARRR2D { set; get; }
        /// <summary>
        /// 右眼：验光3,(直视镜第二次A)
        /// </summary>
        public string ARRR2A { set; get; }
        /// <summary>
        /// 右眼：验光平均MM
        /// </summary>
        public string ARRRMMAVE { set; get; }
        /// <summary>
        /// 右眼：验光平均D
        /// </summary>
        public string ARRRDAVE { set; get; } /// <summary>
                                         /// 右眼：柱镜
                                         /// </summary>
        public string ARRCYLD { set; get; }
        /// <summary>
        /// 右眼：棱镜
        /// </summary>
        public string ARRCYLA { set; get; }
        #endregion
        /// <summary>
        /// 验光数据类型：Auto自动, Mydr 后散瞳, Mydl 则有 Mydriatics，否则 UnMtc
        /// </summary>
        public string RefractionStatus { set; get; }
        /// <summary>
        /// 散瞳剂名称
        /// </summary>
        public string Mydriatics { set; get; }
        /// <summary>
        /// 优势眼标记：左：L；右：R；没有标记这空
        /// </summary>
        public string DominantEye { set; get; }
        /// <summary>
        /// 主觉验光数据：球镜左眼
        /// </summary>
        public string SRLS { set; get; }
        /// <summary>
        /// 主觉验光数据：柱镜左眼
        /// </summary>
        public string SRLC { set; get; }
        /// <summary>
        /// 主觉验光数据：轴位左眼
        /// </summary>
        public string SRLA { set; get; }
        /// <summary>
        /// 主觉验光数据：视力左眼
        /// </summary>
        public string SRLBCVA { set; get; }
        /// <summary>
        /// 主觉验光数据：近附加度左眼
        /// </summary>
        public string SRLADD { set; get; }
        /// <summary>
        /// 主觉验光数据：球镜右眼
        /// </summary>
        public string SRRS { set; get; }
        /// <summary>
        /// 主觉验光数据：柱镜右眼
        /// </summary>
        public string SRRC { set; get; }
        /// <summary>
        /// 主觉验光数据：轴位右眼
        /// </summary>
        public string SRRA { set; get; }
        /// <summary>
        /// 主觉验光数据：视力右眼
        /// </summary>
        public string SRRBCVA { set; get; }
        /// <summary>
        /// 主觉验光数据：近附加度右眼
        /// </summary>
        public string SRRADD { set; get; }
    }
}
