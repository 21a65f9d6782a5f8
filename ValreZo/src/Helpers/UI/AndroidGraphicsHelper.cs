/*
 * Converts between dp and pixels with the given context's screen density, keeping the fractional
 * part, unlike the integer helpers in GenericViewHelper.
 */
using Android.Content;

namespace ValreZo.Helpers.UI
{
    public static class AndroidGraphicsHelper
    {
        public static float ConvertDpToPx(float dp, Context ctx)
        {
            return dp * ctx.Resources.DisplayMetrics.Density;
        }

        public static float ConvertPxToDp(float px, Context ctx)
        {
            return px / ctx.Resources.DisplayMetrics.Density;
        }
    }
}
