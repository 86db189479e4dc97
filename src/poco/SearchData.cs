/*
 * Holds a file path plus begin and end days, both kept as strings.
 */
namespace garrorix.poco
{
    public class SearchData
    {
        public string FilePath { set; get; }

        public string BeginDay { set; get; }  
      
        public string EndDay { set; get; }
    }
}
