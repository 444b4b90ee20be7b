/*
 * Names a table column and marks its values as doubles or strings.
 */
using System;

namespace ETALib.Models
{
    public enum ColumnType
    {
        Double, String
    }

    public class ColumnHeader
    {
        public ColumnType ColumnType { get; set; }
        public string Name { set; get; }
    }
}
