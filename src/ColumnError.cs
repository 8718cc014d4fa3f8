/*
 * Pairs a grid column with the validation result for a cell in it. Equality compares only the
 * column, so a collection's Remove drops any entry for that column.
 */
using Infragistics.Controls.Grids;
using System;
using System.Windows.Controls;

namespace DallaZa
{
    public class ColumnError : IEquatable<ColumnError>
    {
        private Column _column;
        private ValidationResult _result;

        public Column Column
        {
            get { return _column; }
            set { _column = value; }
        }

        public ValidationResult Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public bool Equals(ColumnError other)
        {
            return Column == other.Column;
        }
    }
}
