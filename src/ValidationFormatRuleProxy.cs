using Infragistics.Controls.Grids;
using System.Windows;
using System.Windows.Controls;

namespace DallaZa
{
    public class ValidationFormatRuleProxy : DiscreetRuleBaseProxy
    {
        #region Properties

        public ValidationRule Rule
        {
            get;
            set;
        }

        public Style StyleToApply
        {
            get;
            set;
        }

        #endregion Properties

        #region Base class overrides

        #region EvaluateCondition

        /// <summary>
        /// Runs per cell; besides choosing the style, it keeps the row's Errors list in step with
        /// the cell's current validity.
        /// </summary>
        protected override Style EvaluateCondition(object sourceDataObject, object sourceDataValue)
        {
            // Assumes every row object is an Order; any other item type throws an invalid cast.
            Order data = (Order)sourceDataObject;

            // This method is evaluated for one cell at a time
            // In this example a rule is broken when the value in the cell fails validation
            if (sourceDataValue != null)
            {
                ValidationResult result = Rule.Validate(sourceDataValue, System.Globalization.CultureInfo.CurrentCulture);

                ColumnError colError = new ColumnError 
                {Column = this.Parent.Column, 
                 Result = result};

                // Removes any earlier entry for this column first, matched by column through
                // ColumnError.Equals, so re-evaluation replaces it rather than duplicating it.
                data.Errors.Remove(colError);

                if (!result.IsValid)
                    data.Errors.Add(colError);

                // A null cell value skips validation and leaves any earlier error entry for the
                // column in place.
                return result.IsValid ? null : this.StyleToApply;
            }
            else
                return null;
        }

        #endregion EvaluateCondition

        #endregion Base class overrides
    }
}
