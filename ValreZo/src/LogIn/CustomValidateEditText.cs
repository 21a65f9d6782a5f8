/*
 * A validated text field built on RelativeLayout. It inflates a right-to-left or left-to-right
 * layout and wires the inner EditText, hint, icon and error views. SetType picks the keyboard and
 * the default length filters. Validate runs a check chosen by TypeText, lets CustomValidateAction
 * override it for non-empty text, stores the result in IsValid and switches the error views. After
 * a failed validation, each text change validates again until the text passes. Text changes also
 * update the mini hint and icon. The editor's Next action runs NextFocusAction, and SetDoneAction
 * adds handling for Enter and Done.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Text.RegularExpressions;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Object = Java.Lang.Object;

namespace ValreZo.LogIn
{
	public class CustomValidateEditText : RelativeLayout
	{
		public enum TypeText { Email, UserId, Name, Number, NumberDecimal, PhoneNumber, Password }
		public TypeText Type;

		/// <summary>
		/// Shared pattern used by ValidateEmail, which matches it case-insensitively.
		/// </summary>
		private string EmailPattern = BrideRia.Common.Services.LogIn.RegisterEmailGuiService.EmailPattern;

		public RelativeLayout parentRelative;
		public RelativeLayout relative;
		public ImageView border;
		public EditText editText;
		public ImageView image;
		public ImageView wrongImage;
		public TextView miniHint;
		public TextView errorTextView;

		/// <summary>
		/// -1 means no explicit limit, and SetType then applies its per-type default filters.
		/// SetMaxLenght sets only a filter and leaves this field unchanged.
		/// </summary>
		public int maxLenght = -1;

		public bool isLimitedLenght = false;
		public bool withImage = false;
		public bool withMiniHint = true;
		public bool withErrorText = true;
		public bool withErrorBorder = true;
		public bool StartError = false;
		public bool required = true;

		/// <summary>
		/// Starts true, so typing does not validate until the first Validate call fails.
		/// </summary>
		public bool IsValid = true;
		public bool hideImageWhenText = true;

		public string errorText = null;

		public Action NextFocusAction = null;
		public Func<string, bool> CustomValidateAction = null;
		public Action OnTextChange = null;

		protected CustomValidateEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) :

			base(javaReference, transfer)
		{
			init();
		}
		public CustomValidateEditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			init();
		}

		public CustomValidateEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			init();
		}

		public CustomValidateEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			init();
		}

		public CustomValidateEditText(Context context) : base(context)
		{
			init();
		}

		private void init()
		{
			// Both layouts must hold every id looked up below, because the field assignments
			// depend on them.
			if(AppShell.RTLDirection)
			  Inflate(Context, Resource.Layout.CustomEditTextRTL, this);
			else
				Inflate(Context, Resource.Layout.CustomEditText, this);

			parentRelative = FindViewById<RelativeLayout>(Resource.Id.parentLayout);
			relative = FindViewById<RelativeLayout>(Resource.Id.rectangleLayout);
			border = FindViewById<ImageView>(Resource.Id.border);
			editText = FindViewById<EditText>(Resource.Id.editText);
			image = FindViewById<ImageView>(Resource.Id.imageView);
			wrongImage = FindViewById<ImageView>(Resource.Id.wrongImageView);
			miniHint = FindViewById<TextView>(Resource.Id.miniHint);
			errorTextView = FindViewById<TextView>(Resource.Id.errorText);

			// The wrong mark stays hidden until ValidateViewsError shows it.
			wrongImage.Visibility = ViewStates.Gone;

			// Only ImeAction.Next is handled here. SetDoneAction adds a second handler for Done
			// and Enter.
			editText.EditorAction += (object sender, TextView.EditorActionEventArgs args) =>
			{
				SafeExecute.Action(() =>
				{
					if (NextFocusAction != null)
					{
						if (args.ActionId == Android.Views.InputMethods.ImeAction.Next)
						{
							NextFocusAction();
						}
					}
				});
			};

			// Validation runs first, so the error views clear on the keystroke that makes the text
			// valid. The hint and icon update next, and the external callback runs last.
			editText.TextChanged += (object sender, TextChangedEventArgs args) =>
			{
				if (!IsValid)
					Validate();

				EditTextOnTextChanged();

				if (OnTextChange != null)
				{
					OnTextChange();
				}
			};
		}

		/// <summary>
		/// Each call adds another focus handler and another click handler. The helper scrolls only
		/// while this view has focus.
		/// </summary>
		public void AutoScrollToNextElement(Activity activity, ScrollView scroll)
		{
			editText.FocusChange += (object sender, FocusChangeEventArgs args) =>
			{
				GlobalStatic.ScrollToShowNextRelative(activity, this, scroll);
			};


			editText.Click += (object sender, EventArgs args) =>
			{
				GlobalStatic.ScrollToShowNextRelative(activity, this, scroll);
			};

		}

		/// <summary>
		/// Every SetFilters call below replaces the earlier filters. While maxLenght is -1, calling
		/// SetType after SetMaxLenght overwrites the custom limit for UserId, PhoneNumber,
		/// NumberDecimal, Number and Password, so SetMaxLenght has to come after SetType.
		/// </summary>
		public void SetType(TypeText type)
		{
			if (type == TypeText.Name)
			{
				editText.InputType = InputTypes.TextFlagMultiLine;
			}
			else if (type == TypeText.Email)
			{
				editText.InputType = InputTypes.TextVariationEmailAddress;
			}
			else if (type == TypeText.PhoneNumber)
			{
				editText.InputType = InputTypes.ClassPhone;
			}
			else if (type == TypeText.UserId)
			{
				editText.InputType = InputTypes.ClassNumber;
			}
			else if (type == TypeText.Number)
			{
				editText.InputType = InputTypes.ClassNumber;
			}
			else if (type == TypeText.NumberDecimal)
			{
				editText.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
			}

			Type = type;

			if (Type == TypeText.UserId && maxLenght == -1)
			{
				// Nine characters, which is the exact length ValidateUserId requires.
				editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(9) });
			}

			if (Type == TypeText.PhoneNumber && maxLenght == -1)
			{
				editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(10) });
			}

			// Password always gets a limit of 4 and the text-password input type, whatever
			// maxLenght holds.
			if ((Type == TypeText.Password && maxLenght == -1) || Type == TypeText.Password)
			{
				editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(4) });
				editText.InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
			}

			if (Type == TypeText.NumberDecimal && maxLenght == -1)
			{
				editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(7) });
			}

			if (Type == TypeText.Number && maxLenght == -1)
			{
				// An empty filter array removes any length limit for Number.
				editText.SetFilters(new IInputFilter[] { });
			}
		}

		/// <summary>
		/// Validate calls this only when the text is non-empty, and its result replaces the type
		/// check.
		/// </summary>
		public void AddCustomValidate(Func<string, bool> customValidateAction)
		{
			CustomValidateAction = customValidateAction;
		}

		public void SetMaxLenght(int max)
		{
			editText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(max) });
		}

		/// <summary>
		/// While there is text, the hint text moves into the mini hint above the field, and the
		/// icon hides unless hideImageWhenText is false. While the field is empty, the icon shows
		/// only if withImage is set.
		/// </summary>
		private void EditTextOnTextChanged()
		{
			if (withMiniHint && editText.Text.Length > 0)
			{
				miniHint.Visibility = ViewStates.Visible;
				miniHint.Text = editText.Hint;
				if (hideImageWhenText)
					image.Visibility = ViewStates.Gone;
				else
					image.Visibility = ViewStates.Visible;
			}
			else
			{
				if (withImage)
				{
					image.Visibility = ViewStates.Visible;
				}
				else
				{
					image.Visibility = ViewStates.Gone;
				}

				miniHint.Visibility = ViewStates.Gone;
			}
		}

		public void SetImage(int resource)
		{
			// Set so that EditTextOnTextChanged shows the icon again when the field empties.
			withImage = true;
			image.Visibility = ViewStates.Visible;
			image.SetImageResource(resource);
		}

		public void setVisibilityImage(bool show)
		{
			if (show)
			{
				image.Visibility = ViewStates.Visible;
			}
			else
			{
				image.Visibility = ViewStates.Gone;
			}
		}
		/// <summary>
		/// An optional empty field returns true without changing IsValid or the views. Number and
		/// any type without its own branch pass when non-empty. Example: an Email value that fails
		/// the pattern is still valid if CustomValidateAction returns true for it.
		/// </summary>
		public bool Validate()
		{
			if (!required && editText.Text.Length == 0)
				return true;
			if (Type == TypeText.Email)
			{
				IsValid = ValidateEmail();
			}
			else if (Type == TypeText.UserId)
			{
				IsValid = ValidateUserId();
			}
			else if (Type == TypeText.Name)
			{
				IsValid = ValidateName();
			}
			else if (Type == TypeText.NumberDecimal)
			{
				IsValid = ValidateNumberDecimal();
			}
			else if (Type == TypeText.PhoneNumber)
			{
				IsValid = ValidatePhoneNumber();
			}else if (Type == TypeText.Password)
			{
				IsValid = ValidatePassword();
			}

			else
			{
				IsValid = !string.IsNullOrEmpty(editText.Text);
			}


			if (CustomValidateAction != null && editText.Text.Length > 0)
			{
				IsValid = CustomValidateAction(editText.Text);
			}

			if (IsValid)
			{
				ValidateViewsOk();
			}
			else
			{//error
				ValidateViewsError();
			}

			return IsValid;
		}
		private bool ValidateNumberDecimal()
		{
			if (editText.Text.Length > 0)
			{
				return true;
			}
			return false;
		}
		public bool ValidateEmail()
		{
			// Match succeeds on a match anywhere in the text unless the pattern itself is
			// anchored.
			Regex r = new Regex(EmailPattern, RegexOptions.IgnoreCase);
			if (r.Match(editText.Text).Success)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This compares against maxLenght, not the filter length. With maxLenght at its default of
		/// -1, it compares against the default password length of 4.
		/// </summary>
		public bool ValidatePassword()
		{
			if (editText.Text.Length == (maxLenght == -1 ? 4 : maxLenght))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Both ends are inclusive, so BetweenValues(1, 10, 10) is true.
		/// </summary>
		public static bool BetweenValues(double min, double max, double number)
		{
			return (number >= min && number <= max);
		}
		/// <summary>
		/// Check-digit test. Digits are weighted 1,2,1,2,… and the digits of each product are
		/// summed. The ID is valid when the total is a multiple of 10. Example: 000000018 gives
		/// 1×2=2 and 8×1=8, for a sum of 10, so it is valid. A non-digit makes Convert.ToInt32
		/// throw, and the catch returns false.
		/// </summary>
		public bool ValidateUserId()
		{
		   
			try
			{
				if (editText.Text.Length == 9)
				{
					char[] identityCard = editText.Text.PadLeft(9, '0').ToCharArray();
					int[] numbers = new int[] { 1, 2, 1, 2, 1, 2, 1, 2, 1 };
					int[] numbersMultiply = new int[9];
					int[] numbersFromMultiply = new int[9];
					for (int i = 0; i < 9; i++)
					{
						numbersMultiply[i] = Convert.ToInt32(identityCard[i].ToString()) * numbers[i];
					}

					for (int i = 0; i < 9; i++)
					{
						// Adds up the two digits of a product, for example 7×2=14 gives 1+4=5.
						numbersFromMultiply[i] = numbersMultiply[i] / 10 + numbersMultiply[i] % 10;
					}

					int sum = 0;
					for (int i = 0; i < 9; i++)
					{
						sum += numbersFromMultiply[i];
					}

					if (sum % 10 == 0)
					{
						return true;
					}
				}
			}
			catch { }

			return false;
		}

		public bool ValidateName()
		{
			// The 50-character cap applies only when isLimitedLenght is false. The text must also
			// be non-empty.
			if (editText.Length() <= 50 || isLimitedLenght)
				if (!string.IsNullOrEmpty(editText.Text))
				{
					return true;
				}
			return false;
		}

		public bool ValidatePhoneNumber()
		{
			return CellularPhoneNumberHelper.ValidateCellularPhoneNumber(editText.Text);
		}

		public void ValidateViewsOk()
		{
			if (withErrorText)
			{
				errorTextView.Visibility = ViewStates.Gone;
			}

			if (withErrorBorder)
			{
				// A transparent image removes the error border.
				border.SetImageResource(Resource.Color.transparent);
			}

			// The wrong mark is hidden whatever the flags are.
			wrongImage.Visibility = ViewStates.Gone;
		}

		public void ValidateViewsError()
		{
			if (withErrorText)
			{
				errorTextView.Visibility = ViewStates.Visible;
				if (!string.IsNullOrEmpty(errorText))
				{
					errorTextView.Text = errorText;
				}
				else
				{
					// Without an explicit errorText, the message is the field's hint followed by
					// the localized "invalid" text.
					errorTextView.Text = $"{editText.Hint} - {RegisterViewModel.Invalid.DisplayValue}";
				}
			}

			if (withErrorBorder)
			{
				border.SetImageResource(Resource.Drawable.ErrorBorder);
			}

			// The wrong mark is shown even when withErrorText and withErrorBorder are off.
			wrongImage.Visibility = ViewStates.Visible;
		}

		public void SetNextFocus(View nextFocus)
		{
			NextFocusAction = () =>
			{
				nextFocus.RequestFocus();
			};
		}

		public void SetNextFocus(Action nextFocusAction)
		{
			NextFocusAction = nextFocusAction;
		}

		/// <summary>
		/// A null condition becomes one that always returns true. Each call adds another
		/// EditorAction handler.
		/// </summary>
		public void SetDoneAction(Action action, Func<bool> condition = null)
		{
			if (condition == null)
				condition = () => true;

			editText.SetImeActionLabel(editText.Text, Android.Views.InputMethods.ImeAction.Done);
			editText.EditorAction += (object sender, TextView.EditorActionEventArgs args) =>
			{
				SafeExecute.Action(() =>
				{
					// A hardware Enter key event runs the action once and returns. If the
					// condition fails, the Done action id is still checked below.
					if (args.Event != null)
						if (args.Event.KeyCode == Keycode.Enter)
							if (condition())
							{
								action();
								return;
							}

					if (args.ActionId == Android.Views.InputMethods.ImeAction.Done)
						if (condition())
							action();
				});
			};
		}

		/// <summary>
		/// Null or empty values are ignored, so this cannot clear the field.
		/// </summary>
		public void SetValue(string value)
		{
			if (!string.IsNullOrEmpty(value))
				editText.Text = value;
		}
	}
}
