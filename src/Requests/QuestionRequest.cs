/*
 * Bundles an alert, a Guid and a list of questions into one request.
 */
using ETALib.Models;
using System;
using System.Collections.Generic;

namespace ETALib.Requests
{
    public class QuestionRequest
    {
        public Alert Alert { set; get; }

        public Guid Guid { set; get; }

        public List<Question> Questions { get; set; }
    }
}
