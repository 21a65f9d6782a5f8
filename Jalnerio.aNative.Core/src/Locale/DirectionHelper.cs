using System.Linq;

namespace Jalnerio.aNative.Core.Locale
{
    public static class DirectionHelper
    {
        /// <summary>
        /// Right-to-left mark.
        /// </summary>
        private const char RightToLeftMark = '\u200F';

        /// <summary>
        /// A text with Hebrew letters that begins with a left-to-right letter (a Latin word) gets a
        /// right-to-left mark in front, so it is laid out right to left as a whole; other texts
        /// come back as they are.
        /// </summary>
        public static string FixDirection(string text)
        {
            if (string.IsNullOrEmpty(text) || !text.Any(IsHebrew))
                return text;

            var firstLetter = text.FirstOrDefault(char.IsLetter);
            return IsHebrew(firstLetter) ? text : RightToLeftMark + text;
        }

        private static bool IsHebrew(char c)
        {
            return c >= '\u0590' && c <= '\u05FF';
        }
    }
}
