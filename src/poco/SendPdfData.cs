namespace garrorix.poco
{
    /// <summary>
    /// Carries many file IDs in one request, together with the token, exam number and organization
    /// and department codes.
    /// </summary>
    public class SendPdfsData
    {
        public string[] FileId { set; get; }
        public string Token { set; get; }
        public string ExamNo { set; get; }
        /// <summary>
        /// 机构
        /// </summary>
        public string OrgCode { set; get; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DeptCode { get; set; }
    }
    /// <summary>
    /// Single-file form of the same request, holding one FileId instead of an array.
    /// </summary>
    public class SendPdfData
    {
        public string FileId { set; get; }
        public string Token { set; get; }
        public string ExamNo { set; get; }
        /// <summary>
        /// 机构
        /// </summary>
        public string OrgCode { set; get; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DeptCode { get; set; }
    }
}
