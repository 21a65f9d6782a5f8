/*
 * Wraps Math.Round on decimals, which uses midpoint-to-even rounding by default: 2.345 becomes
 * 2.34 and 2.5 becomes 2.
 */
using System;

namespace SoltaLix.Helpers
{
    public static class DecimalHelper
    {
        public static decimal RoundToTwoDigitsAfterPoint(decimal numberToRoundForTwoDigitsAfterDecimalPoint)
        {
            return Math.Round(numberToRoundForTwoDigitsAfterDecimalPoint, 2);
        }

        public static int RoundToNearestInteger(decimal numberToRound)
        {
            // A rounded value outside the int range throws OverflowException on the cast.
            return (int)Math.Round(numberToRound, 0);
        }
    }
}
