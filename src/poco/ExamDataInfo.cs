using LiteDB;
using System;

namespace garrorix.poco
{
    /// <summary>
    /// 检查说明文件
    /// </summary>
    public class ExamDataInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public ObjectId Id { set; get; }

        /// <summary>
        /// 来源文件
        /// </summary>
        public string SrcFilePath { set; get; }

        /// <summary>
        /// 图片文件
        /// </summary>
        public string[] DcmFilePath { set; get; }


        /// <summary>
        /// 患者号
        /// </summary>
        public string PatientNo { set; get; }
        /// <summary>
        /// 检查号默认是文件名
        /// </summary>
        public string ExamNo { set; get; }

        /// <summary>
        /// 检查时间
        /// </summary>
        public DateTime ExamTime { set; get; }
        /// <summary>
        /// 检查日期
        /// </summary>
        public int ExamDay { set; get; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { set; get; }

        /// <summary>
        /// 是否成功：标识数据是否可用
        /// </summary>
        public bool Success { set; get; }

        /// <summary>
        /// 除了科室必须的字段外，其他自定义的字段方便携带更多信息
        /// </summary>
        public string AdditionalInfoJson { set; get; }


        /// <summary>
        /// Has no summary; its values are set by outside code.
        /// </summary>
        public string EyeType { set; get; }

        

    }
}
