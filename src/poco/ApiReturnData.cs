/*
 * Carries a result code, message, untyped payload and an encoding flag.
 */
namespace garrorix.poco
{
    public class ApiReturnData
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public object Data { get; set; }
        public bool Encode { get; set; }
    }
}
