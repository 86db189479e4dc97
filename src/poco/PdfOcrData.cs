namespace garrorix.poco
{
    public class PdfOcrData
    {
        public string FileId { get; set; }

        /// <summary>
        /// Name kept as is; renaming it changes any serialized field name.
        /// </summary>
        public string FileSourceFath { get; set; }


        /// <summary>
        /// 0全部， 
        /// 1 ---- 指定页   "2;3;4” 英文分号分割
        /// </summary>
        public int ContentMode { get; set; } = 0;

        /// <summary>
        /// 0不分页
        /// 1分页
        /// </summary>
        public int PageMode { get; set; } = 0;
    }
}
