namespace garrorix.poco
{
    /// <summary>
    /// Maker P2 XML数据模型类
    /// </summary>
    public class MakeP2XmlData
    {
        /// <summary>
        /// 输出报告文件名
        /// </summary>
        public string RPTFileNameOut { get; set; }

        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskID { get; set; }
    }
}
