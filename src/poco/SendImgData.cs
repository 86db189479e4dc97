namespace garrorix.poco
{
    /// <summary>
    /// All three members are private with no constructor or method to set them, so outside code can
    /// never read or write them; sends go through SendImgData instead.
    /// </summary>
    class SendImgDatas
    {
        /// <summary>
        /// 检查号
        /// </summary>
        string examNo { set; get; }
        /// <summary>
        /// 患者ID
        /// </summary>
        string patientId { set; get; }
        /// <summary>
        /// 本地图像文件路径
        /// </summary>
        string filePath { set; get; }
    }

    /// <summary>
    /// One image to send: the exam and patient it belongs to plus the local file path.
    /// </summary>
    public class SendImgData
    {
        /// <summary>
        /// 检查号
        /// </summary>
        public string examNo { set; get; }
        /// <summary>
        /// 患者ID
        /// </summary>
        public string patientId { set; get; }
        /// <summary>
        /// 本地图像文件路径
        /// </summary>
        public string filePath { set; get; }

        /// <summary>
        /// Stored separately from filePath, so nothing here keeps the two in step.
        /// </summary>
        public string ext { set; get; }
    }
}
