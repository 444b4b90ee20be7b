/*
 * Carries an alert, a Guid, a finalize flag and a list of answers, which sits in the property
 * named Questions.
 */
using ETALib.Models;
using System;
using System.Collections.Generic;

namespace ETALib.Responses
{
    public class QuestionResponse
    {
        public Alert Alert { get; set; }

        public Guid Guid { get; set; }

        public bool Finalize { get; set; }

        public List<Answer> Questions { get; set; }
    }
}
