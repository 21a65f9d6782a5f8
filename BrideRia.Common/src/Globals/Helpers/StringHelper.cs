/*
 * Collects static string and character utilities: digit tests and extraction, script checks for
 * English and Hebrew letters, padding and truncation to a fixed width, case changes, reversal and
 * substring extraction by positions. Most string methods build on the single-character predicates.
 * The PadLeftAndTruncate overloads all funnel into the five-parameter version, with '0' padding,
 * left padding and left-anchored truncation as the defaults.
 */
using System;
using System.Text;

namespace BrideRia.Common.Globals.Helpers
{
    public static class StringHelper
    {
        public static int GetIntValue(char c)
        {
            if (CharIsNumeric(c))
            {
                // Subtracting '0' turns a digit character into its value, e.g. '7' becomes 7; any
                // char rejected by CharIsNumeric throws.
                return c - '0';
            }
            throw new ArgumentOutOfRangeException("c");
        }
        /// <summary>
        /// Keeps only digit characters, e.g. "A1-b2" becomes "12"; null input returns null and a
        /// string with no digits returns an empty string.
        /// </summary>
        public static string StripAlphaCharacters(string textToStrip)
        {
            if(textToStrip != null)
            {
                StringBuilder sb = new StringBuilder(textToStrip.Length);
                foreach (char c in textToStrip)
                {
                    if (CharIsNumeric(c))
                    {
                        sb.Append(c);
                    }
                }
                return sb.ToString();
            }
            return null;
        }

        public static bool CharIsEnglish(char c)
        {
            return (c >= 'A' && c <= 'Z' ||
                c >= 'a' && c <= 'z');
        }
		/// <summary>
		/// Returns true at the first Hebrew letter found; value must not be null because foreach
		/// dereferences it.
		/// </summary>
		public static bool StringHasHebrewChars(string value)
        {
            bool result = false;
            
            foreach (char c in value)
            {
                if (CharIsHebrew(c))
                {
                    result = true;
                    break;
                }
            }  
                  
            return result;
		}

        public static bool CharIsHebrew(char c)
        {
            // U+05D0 to U+05EA is the range of Hebrew letters alef through tav, so vowel points
            // and other marks are not counted.
            return (c >= '\u05D0' && c <= '\u05EA');
        }

        /// <summary>
        /// char.IsDigit accepts any Unicode decimal digit, not only ASCII 0-9.
        /// </summary>
        public static bool CharIsNumeric(char c)
        {
            return char.IsDigit(c);
        }

        public static bool CharIsSpace(char c)
        {
            return char.IsWhiteSpace(c);
        }

        public static string PadLeftAndTruncate(string stringToWorkOn, int stringLength)
        {
            return PadLeftAndTruncate(stringToWorkOn, stringLength, '0');
        }

        public static string PadLeftAndTruncate(string stringToWorkOn, int stringLength, bool truncateFromRightSide)
        {
            return PadLeftAndTruncate(stringToWorkOn, stringLength, '0', truncateFromRightSide);
        }

        public static string PadLeftAndTruncate(string stringToWorkOn, int stringLength, char paddingCharacter)
        {
            return PadLeftAndTruncate(stringToWorkOn, stringLength, paddingCharacter, false);
        }

        /// <summary>
        /// Pads to stringLength, then cuts exactly stringLength characters. With '0' and length 5,
        /// "123" becomes "00123", and "1234567" becomes "12345", or "34567" when
        /// truncateFromRightSide is true. Null or empty input yields stringLength padding
        /// characters.
        /// </summary>
        public static string PadLeftAndTruncate(string stringToWorkOn, int stringLength, char paddingCharacter, bool truncateFromRightSide, bool padFromRightSide)
        {
            string result;
            if (!string.IsNullOrEmpty(stringToWorkOn))
            {
                string paddedString;
                if (padFromRightSide)
                {
                    paddedString = stringToWorkOn.PadRight(stringLength, paddingCharacter);
                }
                else
                {
                    paddedString = stringToWorkOn.PadLeft(stringLength, paddingCharacter);
                }
                // After padding the string is at least stringLength long, so both Substring calls
                // stay in range for a non-negative length.
                if (truncateFromRightSide)
                {
                    result = paddedString.Substring(paddedString.Length - stringLength, stringLength);
                }
                else
                {
                    result = paddedString.Substring(0, stringLength);
                }
            }
            else
            {
                result = new string(paddingCharacter, stringLength);
            }
            return result;
        }

        public static string PadLeftAndTruncate(string stringToWorkOn, int stringLength, char paddingCharacter, bool truncateFromRightSide)
        {
            return PadLeftAndTruncate(stringToWorkOn, stringLength, paddingCharacter, truncateFromRightSide, false);
        }

        /// <summary>
        /// Lowercases only the first character, e.g. "Hello" becomes "hello"; a one-character
        /// string skips the append, and null or empty returns an empty string.
        /// </summary>
        public static string ConvertToFirstCharacterLowerCase(string text)
        {
            string result;

            if (!string.IsNullOrEmpty(text))
            {
                result = text.Substring(0, 1).ToLower();
                if (text.Length >= 2)
                {
                    result = result + text.Substring(1, text.Length - 1);
                }
            }
            else
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Null or empty returns false, and the loop stops at the first non-digit, so "12a" is
        /// false.
        /// </summary>
        public static bool IsStringNumeric(string text)
        {
            var result = true;
            if (!string.IsNullOrEmpty(text))
            {
                var charArray = text.ToCharArray();
                foreach (var c in charArray)
                {
                    if (!CharIsNumeric(c))
                    {
                        result = false;
                        break;
                    }
                }
            }
            else
                result = false;

            return result;
        }

        /// <summary>
        /// Assumes at least one character: an empty string makes text[0] throw, and null throws as
        /// well.
        /// </summary>
        public static string CapitalizeFirstLetter(string text)
        {
            return text[0].ToString().ToUpper() + text.Substring(1, text.Length - 1);
        }


        public static string ReverseString(string text)
        {
            var charArray = text.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        /// <summary>
        /// char.IsLetter matches letters in every script, so Hebrew and other non-English letters
        /// are removed too; digits, spaces and punctuation remain. Null returns null.
        /// </summary>
        public static string StripEnglishAlphaCharacters(string textToStrip)
        {
            if (textToStrip != null)
            {
                var sb = new StringBuilder(textToStrip.Length);
                foreach (var c in textToStrip)
                {
                    if (!char.IsLetter(c))
                    {
                        sb.Append(c);
                    }
                }
                return sb.ToString();
            }
            return null;
        }

        /// <summary>
        /// This method returns a substring of text between the startPosition (inclusive) to endPosition (exclusive)
        /// </summary>
        /// <param name="startPosition">Start Position, must be an integer greater than zero</param>
        /// <param name="endPosition">End Position, must be an integer greater than startPosition and lesser than total string text length</param>
        /// <param name="text">the input text</param>
        /// <returns>substring if input is valid, empty string if input is not valid</returns>
        public static string SubStringByPositions(int startPosition, int endPosition, string text)
        {
            var substring = string.Empty;

            // Start must index inside text and end must exceed start. For example, (2, 5,
            // "abcdef") gives length 3 and returns "cde". (2, 10, "abcdef") needs 8 characters
            // where only 4 remain, so it returns an empty string. text must not be null.
            if (startPosition >= 0 && endPosition >= 0 && text.Length > startPosition && endPosition > startPosition)
            {
                var length = endPosition - startPosition;

                if (text.Length - startPosition >= length)
                {
                    substring = text.Substring(startPosition, length);
                }

            }
            return substring;
        }


        /// <summary>
        /// Truncates the given text according to the maximum length of the string
        /// </summary>
        /// <param name="text">The text to truncate</param>
        /// <param name="maximumLength">The maximum length</param>
        /// <returns>The truncated text</returns>
        public static string Truncate(string text, int maximumLength)
        {
            // Caps the length at the text's own length, so Truncate("abc", 5) returns "abc"; a
            // negative maximumLength makes Substring throw.
            var length = maximumLength;

            if (text.Length < length)
            {
                length = text.Length;
            }

            return text.Substring(0, length);
        }
        /// <summary>
        /// A value counts only if it is non-null and not whitespace after Trim, so ("", "  ", null)
        /// returns false; a null array also returns false.
        /// </summary>
        public static bool AtLeastOneHasText(params string[] values)
        {
            var res = false;
            if (values != null)
            {
                foreach(var val in values)
                {
                    if (val != null)
                        if (!string.IsNullOrEmpty(val.Trim()))
                        {
                            res = true;
                             break;
                        }
                }
            }
            return res;

        }
    }
}
