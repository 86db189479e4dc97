using LiteDB;
using System;

namespace garrorix.poco
{
    /// <summary>
    /// 检查说明文件
    /// </summary>
    public class ReportFileInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public ObjectId Id { set; get; }
        
        /// <summary>
        /// 检查号默认是文件名
        /// </summary>
        public string FileId { set; get; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { set; get; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { set; get; }
        /// <summary>
        /// 检查时间
        /// </summary>
        public DateTime CreateTime { set; get; }
        /// <summary>
        /// 检查日期
        /// </summary>
        public int CreateDay { set; get; }

  

    }
}
