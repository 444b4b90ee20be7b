/*
 * Pairs an unsigned 64-bit identifier with a string value.
 */
namespace ETALib.Models
{
    public class Answer
    {
        public ulong Id { set; get; }

        public string Value { set; get; }
    }
}
