/*
 * Checks text bound to a WPF field as a positive integer. The allowed range is picked by the
 * simple name of ValidationType: Rotate, Deskew or Scale.
 */
using System;
using System.Windows.Controls;
using System.Globalization;

namespace OcrTool
{
    public class FieldValidationRule : ValidationRule
    {
        public Type ValidationType { get; set; }

        /// <summary>
        /// Null or empty input fails at once. If parsing fails, the out value is left at 0, so the
        /// greater-than-zero test rejects it as well. ValidationType must be set before this is
        /// called.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var input = Convert.ToString(value);

            if (string.IsNullOrEmpty(input))
                return new ValidationResult(false, "Value cannot be converted to string.");

            // Any other type name throws instead of returning an invalid result.
            switch (ValidationType.Name)
            {
                case "Rotate":
                    // Accepts 1 to 359: "0" and "360" fail, and "90" passes.
                    var isGreaterThanZeroRotate = int.TryParse(input, out var rotateValue) && rotateValue > 0;
                    var isLessThan360Rotate = rotateValue < 360;
                    if (!isGreaterThanZeroRotate || !isLessThan360Rotate)
                        return new ValidationResult(false, "Input should be type of Int32");
                    break;
                case "Deskew":
                    // Accepts 1 to 45 inclusive, so "45" passes and "46" fails.
                    var isGreaterThanZeroDeskew = int.TryParse(input, out var deskewValue) && deskewValue > 0;
                    var isLessThan45Deskew = deskewValue <= 45;
                    if (!isGreaterThanZeroDeskew || !isLessThan45Deskew)
                        return new ValidationResult(false, "Input should be type of Int32");
                    break;
                case "Scale":
                    // Any integer from 1 upward passes, with no upper bound.
                    var isNonZeroScale = int.TryParse(input, out var scaleValue) && scaleValue > 0;
                    if (!isNonZeroScale)
                        return new ValidationResult(false, "Input should be type of Int32");
                    break;
                default:
                    throw new InvalidCastException(ValidationType.Name + " is not supported");
            }
            return new ValidationResult(true, null);
        }
    }
}
