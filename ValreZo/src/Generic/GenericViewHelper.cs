/*
 * Styles Android views from the Generic model objects. SetView applies visibility, frame and
 * background to any view, and the carousel, grid, action and text setters build on it with their
 * own settings. Sizes go through GetSize, which turns dp, percent, auto and pixel values into
 * pixels using the display metrics of the current view held by AppShell, so that view has to be a
 * Context (and an Activity for percent and auto sizes). Images and backgrounds come from a URL
 * through Picasso, from a local file path, or from a named drawable resource. SetAlertDialog
 * applies the same color and size rules to the shared alert dialog settings.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using BrideRia.Common.Services.Generic;
using BrideRia.Models.Generic;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.PageIndicator;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator;
using Jalnerio.Native.Core.UserInterface.Android.Ext;
using Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers;
using Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog;
using Square.Picasso;
using View = Android.Views.View;

namespace ValreZo.Generic
{
    public static class GenericViewHelper
    {
        /// <summary>
        /// Styles the container when one is given, otherwise the flipper itself, then wires the
        /// touch and arrow handlers, starts automatic flipping unless the animation type is None,
        /// and sets up the page indicator. The members of data and data.Views are read directly, so
        /// both must be non-null.
        /// </summary>
        public static void SetCarouselView(this AdapterViewFlipper carouselView, GenericCarouselView data, View container = null, View rightArrow = null, View leftArrow = null, PageIndicator pageIndicator = null, View pageIndicatorView = null)
        {
            if (container != null)
            {
                SetView(container, data);
            }
            else
            {
                SetView(carouselView, data);
            }

            SetListeners(carouselView, data, pageIndicator, leftArrow, rightArrow);

            // SetFlipInterval takes milliseconds, so a Duration of 3000 flips the page every three
            // seconds.
            if (data.CarouselAnimation.AnimationType != AnimationTypeEnum.None)
            {
                carouselView.AutoStart = true;
                carouselView.SetFlipInterval(data.CarouselAnimation.Duration);
                carouselView.StartFlipping();
            }

            // Arrows show only when there is more than one page; Invisible keeps their space in
            // the layout.
            if (leftArrow != null)
            {
                leftArrow.Visibility = data.Views.Count > 1 ? ViewStates.Visible : ViewStates.Invisible;
            }

            if (rightArrow != null)
            {
                rightArrow.Visibility = data.Views.Count > 1 ? ViewStates.Visible : ViewStates.Invisible;
            }

            if (pageIndicator != null)
            {
                var context = (Context)AppShell.Current.GetCurrrentView();
                // Dot spacing scales with screen width using integer division, so a display 1080
                // pixels wide gives 1080 / 96 = 11 pixels.
                pageIndicator.Indicator.SetIndicatorImage(context.Resources.GetDrawable(Resource.Drawable.pageIndicatorIndicator));

                ((CustomCreunaPageIndicator)pageIndicator.Indicator).DotSpacing =
                    ValreZo.Generic.GenericViewHelper.GetDisplayMetrics().WidthPixels / 96;

                // The indicator view shows only when the model enables it and there are at least
                // two pages; it starts on page 0, the first child of the flipper.
                pageIndicatorView.Visibility = data.PageIndicator.Visible && data.Views.Count > 1 ? ViewStates.Visible : ViewStates.Invisible;
                pageIndicator.SetNumberOfPages(data.Views.Count);
                pageIndicator.SetCurrentPage(0);
            }
        }

        /// <summary>
        /// Each call creates a new touch listener, which replaces the one already on the flipper.
        /// OnSelect runs the action of the tapped page, and OnChange moves the indicator to the
        /// flipper's displayed child.
        /// </summary>
        public static void SetListeners(this AdapterViewFlipper carouselView, GenericCarouselView data, PageIndicator pageIndicator = null, View rightArrow = null, View leftArrow = null)
        {
            CustomCarouselTouchListener touchListener = new CustomCarouselTouchListener();

            touchListener.Carousel = carouselView;
            touchListener.OnSelect = (i) => {
                GenericGuiService.GenericActionOnClick(data.Views[i]);
            };

            touchListener.OnChange = (i) => {
                if (pageIndicator != null)
                {
                    pageIndicator.Indicator.SetCurrentPage(carouselView.DisplayedChild);
                }
            };
            touchListener.ConfigAnimation();
            carouselView.SetOnTouchListener(touchListener);

            // The HasOnClickListeners check keeps another handler from being added when setup runs
            // again, which happens on each refresh of the home page.
            if (leftArrow != null && !leftArrow.HasOnClickListeners)
            {
                leftArrow.Click += (object sender, EventArgs args) => {
                    touchListener.Next();
                };
            }

            if (rightArrow != null && !rightArrow.HasOnClickListeners)
            {
                rightArrow.Click += (object sender, EventArgs args) => {
                    touchListener.Previous();
                };
            }
        }

        /// <summary>
        /// Column width is the grid's layout width divided by the column count, read after SetView
        /// so that a width set by the frame is used; for example, 900 pixels over 3 columns gives
        /// 300. Zero spacing lets the cells touch.
        /// </summary>
        public static void SetGridView(this GridView gridView, GenericGridView data, View container = null)
        {
            if (container != null)
            {
                SetView(container, data);
            }
            else
            {
                SetView(gridView, data);
            }

            gridView.SetNumColumns(data.Columns);
            gridView.SetColumnWidth(gridView.LayoutParameters.Width / data.Columns);
            gridView.SetHorizontalSpacing(0);
            gridView.SetVerticalSpacing(0);
        }

        /// <summary>
        /// With allowAction false the view is styled but gets no click handler; the image and text
        /// parts are applied only when their views are passed in.
        /// </summary>
        public static void SetActionView(this View view, GenericActionView data, ImageView imageView = null, TextView textView = null, bool allowAction = true)
        {
            SetView(view, data);

            if (allowAction)
            {
                SetAction(view, data);
            }

            if (imageView != null)
            {
                SetImage(imageView, data.Image);
            }

            if (textView != null)
            {
                SetText(textView, data.NewTitle);
            }
        }

        /// <summary>
        /// Invisible rather than Gone, so a hidden view still takes up its space in the layout.
        /// </summary>
        public static void SetView(this View view, GenericView data)
        {
            view.Visibility = data.Visible ? ViewStates.Visible : ViewStates.Invisible;
            SetFrame(view, data.Frame);
            SetBackground(view, data.Background);
        }

        /// <summary>
        /// Layout parameters change only when the width or height is zero or more or the margin is
        /// positive; a negative width or height leaves that dimension as the layout defined it.
        /// Margins apply only to views whose parameters support them, with the same size on all
        /// four sides, and padding is applied the same way on every side on each call.
        /// </summary>
        public static void SetFrame(this View view, ViewFrame data)
        {
            if (data.Width.Value >= 0 || data.Height.Value >= 0 || data.Margin.Value > 0)
            {
                var layoutParameters = view.LayoutParameters;

                if (data.Height.Value >= 0)
                {
                    layoutParameters.Height = GetSize(data.Height);
                }

                if (data.Width.Value >= 0)
                {
                    layoutParameters.Width = GetSize(data.Width);
                }

                if (data.Margin.Value >= 0)
                {
                    if (layoutParameters is ViewGroup.MarginLayoutParams lp)
                    {
                        lp.SetMargins(GetSize(data.Margin), GetSize(data.Margin), GetSize(data.Margin), GetSize(data.Margin));
                        layoutParameters = lp;
                    }
                }

                // Assigning LayoutParameters again makes the view request a new layout with the
                // changed values.
                view.LayoutParameters = layoutParameters;
            }

            var padding = GetSize(data.Padding);
            view.SetPadding(padding, padding, padding, padding);
        }

        /// <summary>
        /// Converts a size to pixels according to its type; a type without a case keeps the raw
        /// value cast to int, so 12.7 becomes 12.
        /// </summary>
        public static int GetSize(GenericSize size)
        {
            int value = (int)size.Value;

            switch (size.Type)
            {
                case GenericSizeType.Dp:
                    {
                        // A Dp size is multiplied by density, so 100 at a density of 2.0 becomes 200.
                        value = ConvertDpToPixels(size.Value);
                    }
                    break;
                case GenericSizeType.Percent:
                    {
                        value = ConvertPercentToPixels(size);
                    }
                    break;
                // Auto goes through the percent conversion, which measures every type other than
                // Percent against the screen width: 50 on a screen 1080 pixels wide gives 540.
                case GenericSizeType.Auto:
                    {
                        value = ConvertPercentToPixels(size);
                    }
                    break;
                case GenericSizeType.Pixels:
                    {
                        value = (int)size.Value;
                    }
                    break;
            }

            return value;
        }

        /// <summary>
        /// Hidden text keeps its size, color and background but shows no text. Size is applied in
        /// scaled pixels, the TextView default unit, and Color is read as its first three entries:
        /// red, green and blue.
        /// </summary>
        public static void SetText(this TextView textView, GenericTextView data)
        {
            textView.Text = data.Visible ? data.Value : null;
            textView.TextSize = data.Size;
            textView.SetTextColor(new Color(data.Color[0], data.Color[1], data.Color[2]));
            SetAlignment(textView, data.Alignment);
            SetBackground(textView, data.Background);
        }

        /// <summary>
        /// No handler is added when the action type is None or the view already has a click
        /// listener, so styling the same view again does not stack handlers; the existing handler
        /// keeps the data from the first call.
        /// </summary>
        public static void SetAction(this View view, GenericActionView data)
        {
            if (data.Action.ActionType != ActionTypeEnum.None && !view.HasOnClickListeners)
            {
                view.Click += (object sender, EventArgs args) => {
                    GenericGuiService.GenericActionOnClick(data);
                };
            }
        }

        /// <summary>
        /// An array with anything other than exactly three entries gives black; the entries are
        /// red, green and blue, each from 0 to 255.
        /// </summary>
        public static Color GetColor(int[] rgb)
        {
            if (rgb.Length == 3)
            {
                return new Color(rgb[0], rgb[1], rgb[2]);
            }

            return new Color(0, 0, 0);
        }

        /// <summary>
        /// A mode without a case here leaves the current scale type unchanged.
        /// </summary>
        public static void SetContentMode(this ImageView imageView, ImageContentMode mode)
        {
            switch (mode)
            {
                case ImageContentMode.ScaleToFill:
                    {
                        imageView.SetScaleType(ImageView.ScaleType.FitXy);
                        break;
                    }
                case ImageContentMode.AspectFill:
                    {
                        imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                        break;
                    }
                case ImageContentMode.AspectFit:
                    {
                        imageView.SetScaleType(ImageView.ScaleType.FitCenter);
                        break;
                    }
            }
        }

        /// <summary>
        /// Picasso loads the URL asynchronously into the image view, using the current view as its
        /// context.
        /// </summary>
        public static void SetUrlImage(this ImageView imageView, GenericImage data)
        {
            Picasso.With((Context)AppShell.Current.GetCurrrentView()).Load(data.Path).Into(imageView);
        }

        /// <summary>
        /// A null image does nothing. Otherwise the scale mode is set first and the image is then
        /// loaded according to its path type; an empty path, or a path type without a case, skips
        /// loading. A local file becomes the view's background, not its image content, so the scale
        /// mode does not apply to it.
        /// </summary>
        public static void SetImage(this ImageView imageView, GenericImage image)
        {
            if (image != null)
            {
                imageView.SetContentMode(image.ContentMode);

                if (!String.IsNullOrEmpty(image.Path))
                {
                    switch (image.PathType)
                    {
                        case ImagePathType.Url:
                            {
                                imageView.SetUrlImage(image);
                                break;
                            }
                        case ImagePathType.Local:
                            {
                                imageView.Background = Drawable.CreateFromPath(image.Path);
                                break;
                            }
                        case ImagePathType.Resources:
                            {
                                int resouce = ImageResourcesHelper.GetDrawableId(image.Path, (Context)AppShell.Current.GetCurrrentView());
                                imageView.SetImageResource(resouce);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Picasso loads into an ImageView that is never shown; on success its drawable becomes the
        /// view's background, and on error the background is cleared.
        /// </summary>
        public static void SetUrlBackground(this View view, GenericImage data)
        {
            Context context = (Context)AppShell.Current.GetCurrrentView();
            ImageView imageViewHolder = new ImageView(context);

            Picasso.With(context).Load(data.Path).Into(imageViewHolder, new Action(() =>
            {
                view.Background = imageViewHolder.Drawable;

            }), new Action(() =>
            {
                view.Background = null;
            }));
        }

        /// <summary>
        /// A color takes priority over an image. The image is used only when the color is null and
        /// the image has a path type other than None and a non-empty path.
        /// </summary>
        public static void SetBackground(this View view, ViewBackground background)
        {
            if (background.Color != null)
            {
                view.SetBackgroundColor(GetColor(background.Color));
            }
            else
            {
                if (background.Image != null && background.Image.PathType != ImagePathType.None && !String.IsNullOrEmpty(background.Image.Path))
                {
                    switch (background.Image.PathType)
                    {
                        case ImagePathType.Url:
                            {
                                view.SetUrlBackground(background.Image);
                                break;
                            }
                        case ImagePathType.Local:
                            {
                                view.Background = Drawable.CreateFromPath(background.Image.Path);
                                break;
                            }
                        case ImagePathType.Resources:
                            {
                                int resource = ImageResourcesHelper.GetDrawableId(background.Image.Path, (Context)AppShell.Current.GetCurrrentView());
                                view.SetBackgroundResource(resource);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Left and Right map to the direction-aware start and end, so they swap in right-to-left
        /// layouts. Edges defers to the view's gravity, and any other value centers the text.
        /// </summary>
        public static void SetAlignment(this TextView textView, GenericAlignmentEnum alignment)
        {
            switch (alignment)
            {
                case GenericAlignmentEnum.Left:
                    {
                        textView.TextAlignment = TextAlignment.ViewStart;
                        break;
                    }
                case GenericAlignmentEnum.Center:
                    {
                        textView.TextAlignment = TextAlignment.Center;
                        break;
                    }
                case GenericAlignmentEnum.Right:
                    {
                        textView.TextAlignment = TextAlignment.ViewEnd;
                        break;
                    }
                case GenericAlignmentEnum.Edges:
                    {
                        textView.TextAlignment = TextAlignment.Gravity;
                        break;
                    }
                default:
                    textView.TextAlignment = TextAlignment.Center;
                    break;
            }
        }

        /// <summary>
        /// Both conversions truncate toward zero: 10.7 dp at density 1.5 is 16.05, returned as 16.
        /// </summary>
        public static int ConvertDpToPixels(float dpValue)
        {
            return (int)(dpValue * GetDisplayMetrics().Density);
        }

        public static int ConvertPixelsToDp(float pixels)
        {
            return (int)(pixels / GetDisplayMetrics().Density);
        }

        /// <summary>
        /// Percent sizes are measured against the screen height minus the height of the action
        /// bar's custom view, and every other type against the screen width. Example: 50 percent on
        /// a screen 1920 pixels high with a 120-pixel custom view gives (1920 - 120) / 100 * 50 =
        /// 900.
        /// </summary>
        public static int ConvertPercentToPixels(GenericSize size)
        {
            // When there is no action bar or it has no custom view, its size counts as zero.
            int actionbarSize = ((Android.App.Activity)AppShell.Current.GetCurrrentView()).ActionBar?.CustomView?.Height ?? 0;
            int maxValue = size.Type == GenericSizeType.Percent 
                ? GetDisplayMetrics().HeightPixels - actionbarSize: GetDisplayMetrics().WidthPixels;
            float referenceToPixel = maxValue / 100f;
            return (int)(size.Value * referenceToPixel);
        }

        /// <summary>
        /// Every size conversion here reads these metrics from the resources of the current view,
        /// which has to be a Context.
        /// </summary>
        public static DisplayMetrics GetDisplayMetrics()
        {
            return ((Context)AppShell.Current.GetCurrrentView()).Resources.DisplayMetrics;
        }

        /// <summary>
        /// Sets the shared AlertDialogProvider colors first, then passes the settings to
        /// ConfigureAlert with the frame width turned into pixels by the percent conversion,
        /// against the screen height for a Percent width and the screen width otherwise.
        /// </summary>
        public static void SetAlertDialog(IAlertDialog alertDialog, GenericAlertView alertViewConfiguration)
        {
            AlertDialogProvider.BackgroundDialogColor = GetColor(alertViewConfiguration.Background.Color).ToArgb();

            AlertDialogProvider.TextColorDone = GetColor(alertViewConfiguration.BtnDoneTextColor);
            AlertDialogProvider.BackgroundColorDone = GetColor(alertViewConfiguration.BtnDoneColor);
            AlertDialogProvider.TextColorCancel = GetColor(alertViewConfiguration.BtnCancelTextColor);
            AlertDialogProvider.BackgroundColorCancel = GetColor(alertViewConfiguration.BtnCancelColor);

            alertDialog.ConfigureAlert(alertViewConfiguration.TitleTextSize,
                alertViewConfiguration.SubTitleTextSize,
                ConvertPercentToPixels(alertViewConfiguration.Frame.Width),
                alertViewConfiguration.Background.Color,
                alertViewConfiguration.TextColor,
                alertViewConfiguration.BtnCancelColor,
                alertViewConfiguration.BtnDoneColor,
                alertViewConfiguration.BtnCancelTextColor,
                alertViewConfiguration.BtnDoneTextColor,
                alertViewConfiguration.RoundRadiusPixels);
        }
    }
}
