/*
 * Holds one symptom string together with its list of clarification strings.
 */
using System.Collections.Generic;

namespace ETALib.Models
{
    public class ClarifiedSymptom
    {
        public string Symptom { get; set; }
        public List<string> Сlarifications { set; get; }
    }
}
