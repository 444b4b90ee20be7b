/*
 * Holds one table row as an ordered list of cell strings.
 */
using System.Collections.Generic;

namespace ETALib.Models
{
    public class TableRow
    {
        public List<string> Cells { set; get; }
    }
}
