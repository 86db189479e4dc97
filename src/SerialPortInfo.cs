/*
 * Groups serial port settings as plain properties; Wait and MaxTimeLength start at 1000, the
 * others at zero or null.
 */
namespace garrorix
{
    public class SerialPortInfo
    {
        public string PortName { get; set; }


        public int BaudRate { get; set; }

        public int Parity { get; set; }

        public int DataBits { get; set; }

        public int StopBits { get; set; }

        public int Wait { get; set; } = 1000;

        public int MaxTimeLength { get; set; } = 1000;

    }   
}
