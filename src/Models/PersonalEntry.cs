/*
 * Holds one named personal parameter and its value, both as strings.
 */
namespace ETALib.Models
{
    public class PersonalEntry
    {
        public string ParameterName { set; get; }
        public string Value { set; get; }
    }
}
