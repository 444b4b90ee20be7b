/*
 * Bundles an alert, a Guid and a list of table tabs into one request.
 */
using ETALib.Models;
using System;
using System.Collections.Generic;

namespace ETALib.Requests
{
    public class SubmitTableRequest
    {
        public Alert Alert { get; set; }
        public Guid Guid { get; set; }
        public List<TableTab> Tabs { set; get; }
    }
}
