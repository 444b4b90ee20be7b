/*
 * Data holder for a coded alert with a title, message, level and sticky flag.
 */
namespace ETALib.Models
{
    public class Alert
    {
        public ushort Code { set; get; }

        public string Title { set; get; }

        public string Message { set; get; }

        public string Level { set; get; }

        public bool Sticky { set; get; }
    }
}
