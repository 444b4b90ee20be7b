/*
 * Collects everything a symptom submission carries: identity and key strings, clarified symptoms,
 * personal data, free text, and many numeric and boolean settings. The class only holds data and
 * checks or defaults nothing, so numbers start at zero, flags at false and references at null
 * unless a caller sets them.
 */
using ETALib.Models;
using System;
using System.Collections.Generic;

namespace ETALib.Requests
{
    public class SubmitSymptomsRequest
    {
        public Alert Alert { get; set; }
        public Guid Guid { get; set; }
        public string Key { get; set; }
        public string Authkey { get; set; }
        public List<ClarifiedSymptom> Symptoms { get; set; }
        public List<PersonalEntry> PersonalData { get; set; }
        public short Depth { get; set; }
        /// <summary>
        /// The upper and lower thresholds are separate doubles, and nothing here keeps the lower
        /// one below the upper.
        /// </summary>
        public double UpperDecisionProbabilityThreshold { get; set; }
        public double LowerDecisionProbabilityThreshold { get; set; }
        public bool UseParentalRelations { get; set; }
        public bool ConsiderChildishRelations { get; set; }
        /// <summary>
        /// Parental and childish relations each get a flag, a depth and a probability.
        /// </summary>
        public short ParentalDepth { get; set; }
        public short ChildishDepth { get; set; }
        public double ParentalRelationsProbability { get; set; }
        public double ChildishRelationsProbability { get; set; }
        public bool ConsiderEtiology { get; set; }
        public bool ConsiderRiskFactor { get; set; }
        public bool ConsiderSymptomNature { get; set; }
        public bool ConsiderPersonalData { get; set; }
        public bool ConsiderSymptomConditions { get; set; }
        public bool ConsiderEqualRelations { get; set; }
        public bool ConsiderPrevalence { get; set; }
        public double DefaultPrevalence { get; set; }
        public double PrevalenceMultiplier { get; set; }
        public bool ConsiderBinarization { get; set; }
        public double BinarizationMultiplier { get; set; }
        public string FreeText { set; get; }
    }
}
