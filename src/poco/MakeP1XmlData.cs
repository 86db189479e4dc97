namespace garrorix.poco
{
    /// <summary>
    /// Maker P1 XML数据模型类
    /// </summary>
    public class MakeP1XmlData
    {
        #region 患者信息
        /// <summary>
        /// 患者ID
        /// </summary>
        public string PatientID { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 患者性别
        /// </summary>
        public string PatientSex { get; set; }

        /// <summary>
        /// 患者出生日期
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
        /// </summary>
        public string StudyID { get; set; }

        /// <summary>
        /// 检查号
        /// </summary>
        public string AccessionNumber { get; set; }
        #endregion

        #region Series信息
        /// <summary>
        /// Series日期
        /// </summary>
        public string SeriesDate { get; set; }

        /// <summary>
        /// Series时间
        /// </summary>
        public string SeriesTime { get; set; }

        /// <summary>
        /// 模型名字
        /// </summary>
        public string ModelName { get; set; }
        #endregion

        #region 数据类型
        /// <summary>
        /// 数据类型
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
        /// </summary>
        public string VAL { get; set; }

        /// <summary>
        /// 右眼裸眼视力
        /// </summary>
        public string VAR { get; set; }

        /// <summary>
        /// 左眼矫正视力
        /// </summary>
        public string CVAL { get; set; }

        /// <summary>
        /// 右眼矫正视力
        /// </summary>
        public string CVAR { get; set; }
        #endregion

        #region 眼压数据
        /// <summary>
        /// 左眼眼压测试1
        /// </summary>
        public string IOPLTest1 { get; set; }

        /// <summary>
        /// 左眼眼压测试2
        /// </summary>
        public string IOPLTest2 { get; set; }

        /// <summary>
        /// 左眼眼压测试3
        /// </summary>
        public string IOPLTest3 { get; set; }

        /// <summary>
        /// 左眼眼压PVA
        /// </summary>
        public string IOPLPVA { get; set; }

        /// <summary>
        /// 右眼眼压测试1
        /// </summary>
        public string IOPRTest1 { get; set; }

        /// <summary>
        /// 右眼眼压测试2
        /// </summary>
        public string IOPRTest2 { get; set; }

        /// <summary>
        /// 右眼眼压测试3
        /// </summary>
        public string IOPRTest3 { get; set; }

        /// <summary>
        /// 右眼眼压PVA
        /// </summary>
        public string IOPRPVA { get; set; }
        #endregion

        #region 自动验光数据
        /// <summary>
        /// VD
        /// </summary>
        public string ARVD { get; set; }

        /// <summary>
        /// PD
        /// </summary>
        public string ARPD { get; set; }

        /// <summary>
        /// 左眼ARLSTest1
        /// </summary>
        public string ARLSTest1 { get; set; }

        /// <summary>
        /// 左眼ARLCTest1
        /// </summary>
        public string ARLCTest1 { get; set; }

        /// <summary>
        /// 左眼ARLATest1
        /// </summary>
        public string ARLATest1 { get; set; }

        /// <summary>
        /// 左眼ARLSTest2
        /// </summary>
        public string ARLSTest2 { get; set; }

        /// <summary>
        /// 左眼ARLCTest2
        /// </summary>
        public string ARLCTest2 { get; set; }

        /// <summary>
        /// 左眼ARLATest2
        /// </summary>
        public string ARLATest2 { get; set; }

        /// <summary>
        /// 左眼ARLSTest3
        /// </summary>
        public string ARLSTest3 { get; set; }

        /// <summary>
        /// 左眼ARLCTest3
        /// </summary>
        public string ARLCTest3 { get; set; }

        /// <summary>
        /// 左眼ARLATest3
        /// </summary>
        public string ARLATest3 { get; set; }

        /// <summary>
        /// 左眼ARLSAVE
        /// </summary>
        public string ARLSAVE { get; set; }

        /// <summary>
        /// 左眼ARLCAVE
        /// </summary>
        public string ARLCAVE { get; set; }

        /// <summary>
        /// 左眼ARLAAVE
        /// </summary>
        public string ARLAAVE { get; set; }

        /// <summary>
        /// 左眼ARLSE
        /// </summary>
        public string ARLSE { get; set; }

        /// <summary>
        /// 右眼ARRSTest1
        /// </summary>
        public string ARRSTest1 { get; set; }

        /// <summary>
        /// 右眼ARRCTest1
        /// </summary>
        public string ARRCTest1 { get; set; }

        /// <summary>
        /// 右眼ARRATest1
        /// </summary>
        public string ARRATest1 { get; set; }

        /// <summary>
        /// 右眼ARRSTest2
        /// </summary>
        public string ARRSTest2 { get; set; }

        /// <summary>
        /// 右眼ARRCTest2
        /// </summary>
        public string ARRCTest2 { get; set; }

        /// <summary>
        /// 右眼ARRATest2
        /// </summary>
        public string ARRATest2 { get; set; }

        /// <summary>
        /// 右眼ARRSTest3
        /// </summary>
        public string ARRSTest3 { get; set; }

        /// <summary>
        /// 右眼ARRCTest3
        /// </summary>
        public string ARRCTest3 { get; set; }

        /// <summary>
        /// 右眼ARRATest3
        /// </summary>
        public string ARRATest3 { get; set; }

        /// <summary>
        /// 右眼ARRSAVE
        /// </summary>
        public string ARRSAVE { get; set; }

        /// <summary>
        /// 右眼ARRCAVE
        /// </summary>
        public string ARRCAVE { get; set; }

        /// <summary>
        /// 右眼ARRAAVE
        /// </summary>
        public string ARRAAVE { get; set; }

        /// <summary>
        /// 右眼ARRSE
        /// </summary>
        public string ARRSE { get; set; }

        /// <summary>
        /// 左眼ARLR1MM
        /// </summary>
        public string ARLR1MM { get; set; }

        /// <summary>
        /// 左眼ARLR1D
        /// </summary>
        public string ARLR1D { get; set; }

        /// <summary>
        /// 左眼ARLR1A
        /// </summary>
        public string ARLR1A { get; set; }

        /// <summary>
        /// 左眼ARLR2MM
        /// </summary>
        public string ARLR2MM { get; set; }

        /// <summary>
        /// 左眼ARLR2D
        /// </summary>
        public string ARLR2D { get; set; }

        /// <summary>
        /// 左眼ARLR2A
        /// </summary>
        public string ARLR2A { get; set; }

        /// <summary>
        /// 左眼ARLRMMAVE
        /// </summary>
        public string ARLRMMAVE { get; set; }

        /// <summary>
        /// 左眼ARLRDAVE
        /// </summary>
        public string ARLRDAVE { get; set; }

        /// <summary>
        /// 左眼ARLCYLD
        /// </summary>
        public string ARLCYLD { get; set; }

        /// <summary>
        /// 左眼ARLCYLA
        /// </summary>
        public string ARLCYLA { get; set; }

        /// <summary>
        /// 右眼ARRR1MM
        /// </summary>
        public string ARRR1MM { get; set; }

        /// <summary>
        /// 右眼ARRR1D
        /// </summary>
        public string ARRR1D { get; set; }

        /// <summary>
        /// 右眼ARRR1A
        /// </summary>
        public string ARRR1A { get; set; }

        /// <summary>
        /// 右眼ARRR2MM
        /// </summary>
        public string ARRR2MM { get; set; }

        /// <summary>
        /// 右眼ARRR2D
        /// </summary>
        public string ARRR2D { get; set; }

        /// <summary>
        /// 右眼ARRR2A
        /// </summary>
        public string ARRR2A { get; set; }

        /// <summary>
        /// 右眼ARRRMMAVE
        /// </summary>
        public string ARRRMMAVE { get; set; }

        /// <summary>
        /// 右眼ARRRDAVE
        /// </summary>
        public string ARRRDAVE { get; set; }

        /// <summary>
        /// 右眼ARRCYLD
        /// </summary>
        public string ARRCYLD { get; set; }

        /// <summary>
        /// 右眼ARRCYLA
        /// </summary>
        public string ARRCYLA { get; set; }
        #endregion

        #region 结束检查数据
        /// <summary>
        /// 屈光状态
        /// </summary>
        public string RefractionStatus { get; set; }

        /// <summary>
        /// 睫状肌麻痹药
        /// </summary>
        public string Mydriatics { get; set; }

        /// <summary>
        /// 优势眼
        /// </summary>
        public string DominantEye { get; set; }

        /// <summary>
        /// 左眼SRLS
        /// </summary>
        public string SRLS { get; set; }

        /// <summary>
        /// 左眼SRLC
        /// </summary>
        public string SRLC { get; set; }

        /// <summary>
        /// 左眼SRLA
        /// </summary>
        public string SRLA { get; set; }

        /// <summary>
        /// 左眼SRLBCVA
        /// </summary>
        public string SRLBCVA { get; set; }

        /// <summary>
        /// 左眼SRLADD
        /// </summary>
        public string SRLADD { get; set; }

        /// <summary>
        /// 右眼SRRS
        /// </summary>
        public string SRRS { get; set; }

        /// <summary>
        /// 右眼SRRC
        /// </summary>
        public string SRRC { get; set; }

        /// <summary>
        /// 右眼SRRA
        /// </summary>
        public string SRRA { get; set; }

        /// <summary>
        /// 右眼SRRBCVA
        /// </summary>
        public string SRRBCVA { get; set; }

        /// <summary>
        /// 右眼SRRADD
        /// </summary>
        public string SRRADD { get; set; }
        #endregion
    }
}
