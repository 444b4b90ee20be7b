/*
 * Groups a named tab's column headers with its rows of string cells.
 */
using System.Collections.Generic;

namespace ETALib.Models
{
    public class TableTab
    {
        public string Name { set; get; }
        public List<ColumnHeader> Headers { set; get; }
        public List<TableRow> Rows { set; get; }
    }
}
