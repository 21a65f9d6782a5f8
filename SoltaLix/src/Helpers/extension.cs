/*
 * Shared static helpers. They cover string extensions (cutting the first or last character,
 * padding to a fixed width, masking, email check), fixed format strings, and decimal math helpers
 * (percent, rounding, truncation, parsing and conversion). Pair and ParsedNumberTuple hold
 * returned values. Most helpers return a default instead of throwing on null or bad input: the
 * input unchanged, 0, null or an empty string. FormatTextWithValues logs its failures through
 * Logging.Logger. No state is shared between the methods.
 */
using SoltaLix.CreditPoints;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SoltaLix.Helpers
{
	public static class ExtensionStringHelper
	{
		/// <summary>
		/// Removes the final character in place and returns the same builder, so calls can chain.
		/// Null and empty builders come back unchanged.
		/// </summary>
		public static StringBuilder RemoveLastCharacter(this StringBuilder sb)
		{
			if (sb != null)
			{
				if (sb.Length > 0)
				{
					sb.Remove(sb.Length - 1, 1);
				}
			}
			return sb;
		}
		/// <summary>
		/// Returns a shorter copy; null or empty text comes back as it was.
		/// </summary>
		public static string RemoveLastCharacter(this string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				if (text.Length > 0)
				{
					text = text.Remove(text.Length - 1, 1);
				}
			}
			return text;
		}
		/// <summary>
		/// With a non-empty list, the last character is cut only if it is in the list: "12," with
		/// {','} gives "12", and "12" stays "12". A null or empty list cuts the last character
		/// unconditionally.
		/// </summary>
		public static string RemoveLastCharacter(this string text, IList<char> possibleCharsToRemove)
		{
			string shortenedText;
			if (!string.IsNullOrEmpty(text))
			{
				if (possibleCharsToRemove != null && possibleCharsToRemove.Count > 0)
				{
					char lastChar = text[text.Length - 1];
					if (lastChar.IsAnyOf(possibleCharsToRemove))
					{
						shortenedText = text.Substring(0, text.Length - 1);
					}
					else
					{
						shortenedText = text;
					}
				}
				else
				{
					shortenedText = text.Substring(0, text.Length - 1);
				}
			}
			else
			{
				shortenedText = text;
			}
			return shortenedText;
		}
		/// <summary>
		/// Same rule for the first character: "+5" with {'+','-'} gives "5". A null or empty list
		/// always drops the first character.
		/// </summary>
		public static string RemoveFirstCharacter(this string text, IList<char> possibleCharsToRemove)
		{
			string shortenedText;
			if (!string.IsNullOrEmpty(text))
			{
				if (possibleCharsToRemove != null && possibleCharsToRemove.Count > 0)
				{
					char firstChar = text[0];
					if (firstChar.IsAnyOf(possibleCharsToRemove))
					{
						shortenedText = text.Substring(1);
					}
					else
					{
						shortenedText = text;
					}
				}
				else
				{
					shortenedText = text.Substring(1);
				}
			}
			else
			{
				shortenedText = text;
			}
			return shortenedText;
		}
		/// <summary>
		/// Null, empty and whitespace-only strings all count as empty, e.g. "  " gives true.
		/// </summary>
		public static bool IsEmpty(this string str)
		{
			return str == null || string.IsNullOrEmpty(str.Trim());
		}
		/// <summary>
		/// Trims only non-empty input; null stays null.
		/// </summary>
		public static string TrimString(this string str)
		{
			if (!string.IsNullOrEmpty(str))
			{
				str = str.Trim();
			}
			return str;
		}
		/// <summary>
		/// Pads with '0' on the left, and when truncating keeps the leftmost characters.
		/// </summary>
		public static string PadLeftAndTruncate(this string stringToWorkOn, int stringLength)
		{
			return stringToWorkOn.PadLeftAndTruncate(stringLength, '0');
		}
		public static string PadLeftAndTruncate(this string stringToWorkOn, int stringLength, bool truncateFromRightSide)
		{
			return stringToWorkOn.PadLeftAndTruncate(stringLength, '0', truncateFromRightSide);
		}
		public static string PadLeftAndTruncate(this string stringToWorkOn, int stringLength, char paddingCharacter)
		{
			return stringToWorkOn.PadLeftAndTruncate(stringLength, paddingCharacter, false);
		}
		/// <summary>
		/// Pads to stringLength, then cuts to exactly stringLength. With length 4, '0' and left
		/// padding, "7" gives "0007". "123456" gets no padding and is cut to "1234", or to "3456"
		/// when truncateFromRightSide is true. Null or empty input gives stringLength padding
		/// characters, here "0000". A negative length throws.
		/// </summary>
		public static string PadLeftAndTruncate(this string stringToWorkOn, int stringLength, char paddingCharacter, bool truncateFromRightSide, bool padFromRightSide)
		{
			string paddedString;
			if (!string.IsNullOrEmpty(stringToWorkOn))
			{
				string paddedStringWithLength;
				if (padFromRightSide)
				{
					paddedStringWithLength = stringToWorkOn.PadRight(stringLength, paddingCharacter);
				}
				else
				{
					paddedStringWithLength = stringToWorkOn.PadLeft(stringLength, paddingCharacter);
				}
				if (truncateFromRightSide)
				{
					paddedString = paddedStringWithLength.Substring(paddedStringWithLength.Length - stringLength, stringLength);
				}
				else
				{
					paddedString = paddedStringWithLength.Substring(0, stringLength);
				}
			}
			else
			{
				paddedString = new string(paddingCharacter, stringLength);
			}
			return paddedString;
		}
		public static string PadLeftAndTruncate(this string stringToWorkOn, int stringLength, char paddingCharacter, bool truncateFromRightSide)
		{
			return stringToWorkOn.PadLeftAndTruncate(stringLength, paddingCharacter, truncateFromRightSide, false);
		}
		/// <summary>
		/// Replaces a span with '*', with both ends clamped by CalculateMaskIndex. For "1234567890"
		/// with Start 4 and End 2, the offsets are 4 and 8, giving "1234****90". Reverse puts tail,
		/// stars and head in that order: "90****1234". If the start offset lands past the end
		/// offset, the star count is negative and new string throws.
		/// </summary>
		public static string Mask(this string stringToWorkOn, StringMaskOffsetFrom startStringMaskOffsetFrom, int startMaskOffset, StringMaskOffsetFrom endStringMaskOffsetFrom, int endMaskOffset, StringMaskCompositing stringMaskCompositing)
		{
			string maskedString;
			if (string.IsNullOrEmpty(stringToWorkOn))
			{
				maskedString = string.Empty;
			}
			else
			{
				int startCalculatedMaskOffset = CalculateMaskIndex(startStringMaskOffsetFrom, startMaskOffset, stringToWorkOn.Length);
				int endCalculatedMaskOffset = CalculateMaskIndex(endStringMaskOffsetFrom, endMaskOffset, stringToWorkOn.Length);
				if (stringMaskCompositing == StringMaskCompositing.Reverse)
				{
					maskedString = stringToWorkOn.Substring(endCalculatedMaskOffset, stringToWorkOn.Length - endCalculatedMaskOffset) + new string('*', endCalculatedMaskOffset - startCalculatedMaskOffset) + stringToWorkOn.Substring(0, startCalculatedMaskOffset);
				}
				else
				{
					maskedString = stringToWorkOn.Substring(0, startCalculatedMaskOffset) + new string('*', endCalculatedMaskOffset - startCalculatedMaskOffset) + stringToWorkOn.Substring(endCalculatedMaskOffset, stringToWorkOn.Length - endCalculatedMaskOffset);
				}
			}
			return maskedString;
		}
		/// <summary>
		/// Start offsets count from the left and are capped at the length. End offsets count from
		/// the right, and one longer than the string maps to 0. For length 10: Start 12 gives 10,
		/// End 3 gives 7, End 12 gives 0. Any other enum value gives 0.
		/// </summary>
		private static int CalculateMaskIndex(StringMaskOffsetFrom stringMaskOffsetFrom, int maskOffset, int stringLength)
		{
			int maskIndex = 0;
			switch (stringMaskOffsetFrom)
			{
				case StringMaskOffsetFrom.Start:
					{
						maskIndex = ((maskOffset > stringLength) ? stringLength : maskOffset);
						break;
					}
				case StringMaskOffsetFrom.End:
					{
						maskIndex = ((maskOffset > stringLength) ? 0 : (stringLength - maskOffset));
						break;
					}
			}
			return maskIndex;
		}
		/// <summary>
		/// Lets the caller pick the comparison, e.g. OrdinalIgnoreCase. A null fullString throws
		/// NullReferenceException, and a null subString throws ArgumentNullException.
		/// </summary>
		public static bool Contains(this string fullString, string subString, StringComparison stringComparison)
		{
			return fullString.IndexOf(subString, stringComparison) >= 0;
		}
		public static bool IsValidEmailFormat(this string str)
		{
			bool isValid = false;
			if (!string.IsNullOrEmpty(str))
			{
				isValid = Regex.IsMatch(str, "\\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\\Z");
			}
			return isValid;
		}
	}
    public static class FormatHelper
    {
        /// <summary>
        /// F2 gives two fixed decimals without group separators, e.g. 1234.5 as "1234.50".
        /// FullNumberFormat's N2 gives "1,234.50" in an English culture.
        /// </summary>
        public static string DecimalFormat
        {
            get
            {
                return "F2";
            }
        }

        public static string IntegerDisplayFormat
        {
            get
            {
                return "N0";
            }
        }

        public static string FullNumberFormat
        {
            get
            {
                return "N2";
            }
        }

        /// <summary>
        /// Builds a fixed-point format from the digit count, e.g. 3 gives "F3".
        /// </summary>
        public static string PadToDecimalFormat(int digits)
        {
            return "F" + digits;
        }

        public static string DateDisplayFormat
        {
            get
            {
                return "dd/MM/yy";
            }
        }

        public static string FullTimeDisplayFormat
        {
            get
            {
                return "dd/MM/yyyy HH:mm";
            }
        }

        public static string FullDateDisplayFormat
        {
            get
            {
                return "dd/MM/yyyy";
            }
        }

        public static string MonthYearDisplayFormat
        {
            get
            {
                return "MM/yy";
            }
        }

        public static string DayMonthDisplayFormat
        {
            get
            {
                return "dd/MM";
            }
        }

        public static string TimeDisplayFormat
        {
            get
            {
                return "HH:mm";
            }
        }

        /// <summary>
        /// D2 pads integers to two digits, e.g. 5 gives "05"; decimal values throw FormatException
        /// with it.
        /// </summary>
        public static string IntegerFormat
        {
            get
            {
                return "D2";
            }
        }

        public static string PraxellDateFormat
        {
            get
            {
                return "ddMMyyyy";
            }
        }

        public static string PraxellTimeFormat
        {
            get
            {
                return "HHmmss";
            }
        }

        /// <summary>
        /// The fields run from year down to second, so strings in this format sort as text in time
        /// order.
        /// </summary>
        public static string CreditTransactionLogDateTimeFormat
        {
            get
            {
                return "yyyyMMddHHmmss";
            }
        }

        /// <summary>
        /// Returns an empty string instead of throwing when formatting fails, e.g. "{1}" with one
        /// value or a null format. The error is logged twice: a message, then the exception.
        /// </summary>
        public static string FormatTextWithValues(string textToFormat, params object[] values)
        {
            var formatedText = string.Empty;
            try
            {
                formatedText = string.Format(textToFormat, values);
            }
            catch (Exception ex)
            {
                Logging.Logger.LogError("Failed to format text with values!");
                Logging.Logger.LogError(ex);
            }

            return formatedText;
        }

        public static string DayFormat
        {
            get
            {
                return "dd";
            }
        }

        public static string MonthFormat
        {
            get
            {
                return "MM";
            }
        }

        public static string YearFormat
        {
            get
            {
                return "yyyy";
            }
        }
    }

    public static class MathHelper
    {
        /// <summary>
        /// Uses 100 as the base: 10 percent of 250 gives 25.
        /// </summary>
        public static decimal CalcPercent(decimal valueToExtractPercentFrom, decimal percentToCalculate)
        {
            return CalcPercent(valueToExtractPercentFrom, percentToCalculate, 100);
        }

        /// <summary>
        /// A zero value or a zero base returns 0 early, which also avoids dividing by zero. Value
        /// 50 with 40 on base 200 gives 50*40/200 = 10.
        /// </summary>
        public static decimal CalcPercent(decimal valueToExtractPercentFrom, decimal percentToCalculate, decimal valueBasePercent)
        {
            if (valueToExtractPercentFrom == 0 || valueBasePercent == 0)
            {
                return 0;
            }

            return (valueToExtractPercentFrom * percentToCalculate) / valueBasePercent;
        }

        /// <summary>
        /// Combines two successive percentages. With 10 and 20: firstResult = 100 - 10 = 90,
        /// secondResult = 90 - 18 = 72, and the result is 100 - 72 = 28. With first 0 and second
        /// -20 it gives -100 + 80 = -20. With first -10 and second 0 it gives -100 - (-90) = -10.
        /// </summary>
        public static decimal AddPercents(decimal firstPercent, decimal secondPercent)
        {
            decimal wholePercent = 100;
            decimal hundred = 100;
            decimal actualFirstPercent = firstPercent;
            if (firstPercent < 0)
            {
                wholePercent = wholePercent * (-1);
                firstPercent = firstPercent * (-1);
            }

            decimal firstResult = wholePercent - wholePercent * (firstPercent / hundred);
            decimal secondResult;
            if (secondPercent < 0)
            {
                secondResult = firstResult + firstResult * (secondPercent / hundred);
            }
            else
            {
                secondResult = firstResult - firstResult * (secondPercent / hundred);
            }

            int baseNum = 100;
            if (secondPercent < 0)
            {
                baseNum = baseNum * (-1);
            }

            if (secondPercent < 0 && firstPercent == 0)
            {
                return baseNum + secondResult;
            }
            else if (actualFirstPercent < 0 && secondPercent == 0)
            {
                return (-baseNum) - secondResult;
            }
            else
            {
                return baseNum - secondResult;
            }
        }

        /// <summary>
        /// Share of wholeValue as a percent: 25 of 200 gives 12.5. A zero whole gives 0.
        /// </summary>
        public static decimal FindPercent(decimal wholeValue, decimal partialValue)
        {
            if (wholeValue == 0)
            {
                return 0;
            }

            return (((partialValue) * 100) / (wholeValue));
        }

        /// <summary>
        /// The step is in hundredths. With step 10 and sum 12.34, the multiplier is 10 and the
        /// result is 123/10 = 12.3. toUpper first adds 0.09, giving 12.4. Step 50 gives halves. The
        /// cast truncates toward zero, and a step that does not divide 100 gets a truncated
        /// multiplier, e.g. 30 gives 3.
        /// </summary>
        public static decimal CalcRoundingSum(decimal sum, int RoundTransactionToNearestSum, bool toUpper)
        {
            if (toUpper)
            {
                sum += ((RoundTransactionToNearestSum - 1) / 100.0M);
            }

            int multiplier = (int)(1 / (RoundTransactionToNearestSum / 100.0));

            return (int)(sum * multiplier) / (decimal)multiplier;
        }

        /// <summary>
        /// Returns 0 instead of throwing DivideByZeroException when the divisor is 0.
        /// </summary>
        public static decimal SafeDivide(decimal firstValue, decimal secondValue)
        {
            if (secondValue != 0)
            {
                return firstValue / secondValue;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// decimal.TryParse uses the current culture here. Null or unparsable text gives null.
        /// </summary>
        public static decimal? TryParseDecimal(string value)
        {
            decimal parsedDecimal;
            if (decimal.TryParse(value, out parsedDecimal))
            {
                return parsedDecimal;
            }
            else
            {
                return null;
            }
        }

        public static int? TryParseInteger(string value)
        {
            int parsedInt32;
            if (int.TryParse(value, out parsedInt32))
            {
                return parsedInt32;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cuts rather than rounds: 3.4567 with 2 digits gives 3.45, and -3.4567 gives -3.45. The
        /// long cast throws OverflowException if power times number leaves the long range.
        /// </summary>
        public static decimal TruncateDigits(decimal number, int digits)
        {
            decimal power = (decimal)Math.Pow(10, digits);
            return (long)(power * number) / power;
        }

        /// <summary>
        /// Any fractional part differs from the rounded value, so 2.5 gives true and 3.0 gives
        /// false.
        /// </summary>
        public static bool NumberHasFraction(decimal decimalNumber)
        {
            return decimalNumber != Math.Round(decimalNumber);
        }

        /// <summary>
        /// Strings go through TryParseInteger, so "12" gives 12 but "12.5" gives 0. Other values go
        /// through Convert.ToInt32, which rounds, so 2.5m gives 2. Null and types without a
        /// conversion give 0; out-of-range numbers throw OverflowException, which is not caught.
        /// </summary>
        public static int NormalizeToInteger(object value)
        {
            int normalizedValue = 0;

            if (value == null)
            {
                normalizedValue = 0;
            }
            else if (value is string)
            {
                decimal? parsedInteger = TryParseInteger((string)value);
                if (parsedInteger != null)
                {
                    normalizedValue = (int)parsedInteger;
                }
            }
            else
            {
                try
                {
                    normalizedValue = System.Convert.ToInt32(value);
                }
                catch (InvalidCastException)
                {
                    normalizedValue = 0;
                }
            }

            return normalizedValue;
        }

        /// <summary>
        /// Clamps to the int range first, so 5000000000 gives int.MaxValue and the conversion in
        /// NormalizeToInteger cannot overflow.
        /// </summary>
        public static int ConvertLongToInt(long value)
        {
            if (value > int.MaxValue)
            {
                return int.MaxValue;
            }
            else if (value < int.MinValue)
            {
                return int.MinValue;
            }
            else
            {
                return MathHelper.NormalizeToInteger(value);
            }
        }

        /// <summary>
        /// Same rules as NormalizeToInteger but for decimals: "1.5" gives 1.5, and null or
        /// unparsable text gives 0.
        /// </summary>
        public static decimal NormalizeToDecimal(object value)
        {
            decimal normalizedValue = 0;

            if (value == null)
            {
                normalizedValue = 0;
            }
            else if (value.GetType() == typeof(string))
            {
                decimal? parsedDecimal = TryParseDecimal((string)value);
                if (parsedDecimal != null)
                {
                    normalizedValue = (decimal)parsedDecimal;
                }
            }
            else
            {
                try
                {
                    normalizedValue = System.Convert.ToDecimal(value);
                }
                catch (InvalidCastException)
                {
                    normalizedValue = 0;
                }
            }

            return normalizedValue;
        }

        public static decimal MinimumTransactionSum
        {
            get
            {
                return -999999999;
            }
        }

        public static decimal MaximumTransactionSum
        {
            get
            {
                return 999999999;
            }
        }

        /// <summary>
        /// Accepts exactly two comma-separated integers, spaces allowed: " 3, 7" gives 3 and 7 with
        /// WasParsed true. "3,7,9", "3.5,7" or empty text leave WasParsed false and both values 0.
        /// </summary>
        public static ParsedNumberTuple ParseNumberTuple(string numberTuple)
        {
            ParsedNumberTuple parsedResult = new ParsedNumberTuple() { WasParsed = false };

            if (!string.IsNullOrEmpty(numberTuple))
            {
                string[] separatedComponents = numberTuple.Split(',');

                if (separatedComponents.Length == 2)
                {
                    //  If one of the seperated components is not a number, TryParse returns null
                    decimal? firstComponent = MathHelper.TryParseInteger(separatedComponents[0].Trim());
                    decimal? secondComponent = MathHelper.TryParseInteger(separatedComponents[1].Trim());

                    if (firstComponent != null && secondComponent != null)
                    {
                        parsedResult.WasParsed = true;
                        parsedResult.FirstValue = (int)firstComponent;
                        parsedResult.SecondValue = (int)secondComponent;
                    }
                }
            }

            return parsedResult;
        }

        /// <summary>
        /// Keeps what is left after the percent: 200 less 15 percent is 200 * 85 / 100 = 170.
        /// </summary>
        public static decimal DecrementByPercent(decimal value, decimal percent)
        {
            decimal hundred = 100;
            return CalcPercent(value, hundred - percent);
        }

        /// <summary>
        /// Zero counts as positive, so AreDifferentSigns(0, -1) is true and AreDifferentSigns(0, 1)
        /// is false.
        /// </summary>
        public static bool IsPositive(decimal value)
        {
            return value >= 0;
        }

        public static bool IsNegative(decimal value)
        {
            return value < 0;
        }

        public static bool AreDifferentSigns(decimal firstValue, decimal secondValue)
        {
            return (MathHelper.IsPositive(firstValue) && MathHelper.IsNegative(secondValue)) || (MathHelper.IsNegative(firstValue) && MathHelper.IsPositive(secondValue));
        }

        public static bool IsInRange(decimal value, decimal lowerBound, decimal upperBound)
        {
            return value >= lowerBound && value <= upperBound;
        }

        /// <summary>
        /// Larger of the two values, capped at maxLimit: (3, 9, 5) gives 5.
        /// </summary>
        public static int MaxWithLimit(int value1, int value2, int maxLimit)
        {
            return Math.Min(Math.Max(value1, value2), maxLimit);
        }

        /// <summary>
        /// Smaller of the two values, raised to minLimit: (3, 9, 5) gives 5.
        /// </summary>
        public static int MinWithLimit(int value1, int value2, int minLimit)
        {
            return Math.Max(Math.Min(value1, value2), minLimit);
        }

        /// <summary>
        /// Zero and negative values come back unchanged; positive values are negated.
        /// </summary>
        public static decimal SetToNegative(decimal value)
        {
            if (value <= 0)
            {
                return value;
            }

            return (-value);
        }
    }

    /// <summary>
    /// Mutable two-value holder; the parameterless constructor leaves both items at their type
    /// defaults.
    /// </summary>
    public class Pair<T1, T2>
    {
        public Pair()
        {
        }

        public Pair(T1 item1, T2 item2)
        {
            this.Item1 = item1;
            this.Item2 = item2;
        }

        public T1 Item1
        {
            get;
            set;
        }

        public T2 Item2
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Result of ParseNumberTuple; the two values are meaningful only when WasParsed is true.
    /// </summary>
    public class ParsedNumberTuple
    {
        public bool WasParsed
        {
            get;
            set;
        }

        public int FirstValue
        {
            get;
            set;
        }

        public int SecondValue
        {
            get;
            set;
        }
    }
}
