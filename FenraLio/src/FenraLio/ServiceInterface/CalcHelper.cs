/*
 * Gives partialValue as a percentage of wholeValue, returning zero when wholeValue is zero.
 */
using System;

namespace FenraLio.ServiceInterface
{
	public class CalcHelper
	{
		public static Decimal FindPercent(decimal wholeValue, decimal partialValue)
		{
			if (wholeValue == decimal.Zero)
			{
				return decimal.Zero;
			}

			return partialValue*100/wholeValue;
		}
	}
}
