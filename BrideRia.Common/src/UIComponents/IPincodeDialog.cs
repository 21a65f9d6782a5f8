/*
 * Contract for a dialog that passes the entered pincode to a check callback, with optional
 * biometric and cancel handling.
 */
using System;
using Jalnerio.aNative.Core;

namespace BrideRia.Common.UIComponents
{
	public interface IPincodeDialog
	{
		void Show(string title,
			 string message,
			 Action<string, IDialog, bool> checkPincodeAction,
			 bool showBiometric,
			 Action cancelAlertAction = null,
			 bool needValidation = true);

		bool InvalidPincode();
	}
}
