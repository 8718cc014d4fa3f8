/*
 * Validates a price, accepting only text that parses as a decimal from 0 to 25 inclusive; any
 * other value gets a failed result with a message.
 */
using System.Globalization;
using System.Windows.Controls;

namespace DallaZa
{
    public class PriceValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            decimal outputValue;

            // For example, 30 parses, passes the negative check, then fails with "Price too high";
            // "abc" fails with the format message.
            if (decimal.TryParse(value.ToString(), out outputValue))
            {
                if (outputValue < 0)
                    return new ValidationResult(false, "Price is not valid");

                if (outputValue > 25)
                    return new ValidationResult(false, "Price too high");
            }
            else
            {
                return new ValidationResult(false, "Price has wrong format");
            }

            return ValidationResult.ValidResult;
        }
    }
}
