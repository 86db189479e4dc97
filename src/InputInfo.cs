/*
 * Holds identity, name, birth date, project, organization, department and token values as settable
 * properties; Sex is the only integer, and nothing here checks or fills them.
 */
namespace garrorix
{
    public class InputInfo
    {
        public string ID { get; set; }
        public string UID { get; set; }
        public string PID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int Sex { get; set; }
        public string Birthday { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectName { get; set; }
        public string OrgCode { get; set; }
        public string DeptCode { get; set; }
        public string Token { get; set; }
    }
}
