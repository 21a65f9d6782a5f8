// Stands in for the authentication API (the OAuth password grant at /token, register, accounts/*) and the main API's
// MobileUser controller: members, their security questions, PIN, confirmation codes, devices and bearer tokens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrideRia.Models.Authentication;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions;
using Jalnerio.aNative.Core.Authentication.Models.DeviceMACAddress;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using ErrorEnum = Jalnerio.Infrastructure.ServiceInterface.UserManagement.AuthenticationUserRegistrationErrorEnum;

namespace BrideRiaServer
{
	public static partial class Api
	{
		/// <summary>The profile as the app may see it: no password, PIN or security answers.</summary>
		public static BrideRiaUser Profile(Member m)
		{
			// Serves the sign-in and member calls registered through Add, working on the members
			// and bearer-token table of a shared State. A new member passes through Store, which
			// gives it a code from Next and hands it to SendCodes, and Confirm sets its cellular
			// or e-mail flag when a code matches within 30 minutes of CodesSent. Issue, behind the
			// password grant and external-token login, gives no token until both flags are set and
			// ties each token to its member and device. Edits, device changes and account removal
			// need the PIN or an enabled biometric confirmation.
			var user = Clone<BrideRiaUser>(m.User);
			user.Password = user.Pincode = user.ConfirmPincode = user.FirstSecureA = user.SecondSecureA = user.ThirdSecureA = user.ExternalAccessToken = null;
			return user;
		}

		static bool Pin(Member m, string pincode, bool biometricConfirmed) =>
			(!string.IsNullOrEmpty(pincode) && pincode == m.User.Pincode) || (biometricConfirmed && m.User.BiometricConfirmed);

		/// <summary>Every answer given to one of the member's questions matches, and at least one is given (the app may fill every slot with one answer).</summary>
		static bool Answers(Member m, SecurityAnswersModel a)
		{
			var given = new[] { (m.User.FirstSecureQ, m.User.FirstSecureA, a?.FirstSecureA), (m.User.SecondSecureQ, m.User.SecondSecureA, a?.SecondSecureA), (m.User.ThirdSecureQ, m.User.ThirdSecureA, a?.ThirdSecureA) }
				.Where(slot => !string.IsNullOrEmpty(slot.Item1) && !string.IsNullOrEmpty(slot.Item3)).ToList();
			return given.Count > 0 && given.All(slot => Same(slot.Item2, slot.Item3));
		}

		static SecurityQuestionsReturnModel Questions(Member m) => m == null ? new SecurityQuestionsReturnModel()
			: new SecurityQuestionsReturnModel { FirstSecureQ = m.User.FirstSecureQ, SecondSecureQ = m.User.SecondSecureQ, ThirdSecureQ = m.User.ThirdSecureQ };

		static Reply LoginError(string description) => new Reply(400, new { error = "invalid_grant", error_description = description });

		/// <summary>Issues a bearer token naming the member and bound to the device it was asked from.</summary>
		static Reply Issue(Call c, Member m, string device, string clientId)
		{
			if (!m.CellularConfirmed) return LoginError("User did not confirm cellular number.");
			if (!m.EmailConfirmed) return LoginError("User did not confirm email.");
			if (string.IsNullOrEmpty(m.User.DeviceMACAddress)) m.User.DeviceMACAddress = device;
			var token = Guid.NewGuid().ToString("N");
			c.S.Tokens[token] = new Token { Member = m.User.MobileUserCode, Device = device };
			return new Reply(200, new { access_token = token, token_type = "bearer", expires_in = "1209599", client_id = clientId, userName = m.User.CellularNumber, firstName = m.User.FirstName, lastName = m.User.LastName, issued = DateTime.UtcNow.ToString("R"), expires = DateTime.UtcNow.AddDays(14).ToString("R"), MacAddress = device });
		}

		/// <summary>Uniqueness of ID number, cellular number and e-mail against every other member.</summary>
		static List<ErrorEnum> Conflicts(State s, BrideRiaUser u, Member self)
		{
			var others = s.Members.Where(m => m != self).ToList();
			var errors = new List<ErrorEnum>();
			if (!string.IsNullOrEmpty(u.IdentityNumber) && others.Any(m => m.User.IdentityNumber == u.IdentityNumber)) errors.Add(ErrorEnum.NonUniqueIdentityNumberError);
			if (!string.IsNullOrEmpty(u.CellularNumber) && others.Any(m => m.User.CellularNumber == u.CellularNumber)) errors.Add(ErrorEnum.NonUniqueCellularPhoneError);
			if (!string.IsNullOrEmpty(u.Email) && others.Any(m => Same(m.User.Email, u.Email))) errors.Add(ErrorEnum.NonUniqueEmailError);
			return errors;
		}

		static AuthenticationUserRegistrationResultModel Result(List<ErrorEnum> errors, bool created = false, string user = null) => new AuthenticationUserRegistrationResultModel
		{
			UserCreated = created, NewUser = user, AuthenticationUserRegistrationErrors = errors,
			AuthenticationUserRegistrationError = errors.Count == 0 ? ErrorEnum.ValidRegistration : errors[0],
			Description = errors.Count == 0 ? "Success" : string.Join(", ", errors),
		};

		static string Confirm(Member m, string code, bool sms)
		{
			if (m == null) return BrideRiaUserConfirmationStatus.ConfirmationRequestNotFound;
			if (code != (sms ? m.SmsCode : m.EmailCode) || string.IsNullOrEmpty(code)) return BrideRiaUserConfirmationStatus.ConfirmationRequestPasswordMismatch;
			if (m.CodesSent.AddMinutes(30) < DateTime.Now) return BrideRiaUserConfirmationStatus.ConfirmationRequestExpired;
			if (sms) m.CellularConfirmed = true; else m.EmailConfirmed = true;
			return !m.EmailConfirmed ? BrideRiaUserConfirmationStatus.EmailAddressConfirmationRequired
				: !m.CellularConfirmed ? BrideRiaUserConfirmationStatus.CellularNumberConfirmationRequired : BrideRiaUserConfirmationStatus.Confirmed;
		}

		static void Auth()
		{
			Add('A', "token", c =>
			{
				var f = c.Fields();
				if (f.GetValueOrDefault("grant_type") != "password") return new Reply(400, new { error = "unsupported_grant_type" });
				var m = c.S.ByCellular(f.GetValueOrDefault("username"));
				if (m == null || string.IsNullOrEmpty(m.User.Password) || m.User.Password != f.GetValueOrDefault("password"))
					return LoginError("The user name or password is incorrect.");
				if (!string.IsNullOrEmpty(f.GetValueOrDefault("NotificationId"))) m.User.NotificationId = f["NotificationId"];
				m.User.ApplicationCode = f.GetValueOrDefault("ApplicationCode");
				m.User.AuthenticationExtendedData = f.GetValueOrDefault("AuthenticationExtendedData");
				return Issue(c, m, f.GetValueOrDefault("DeviceMacAddress"), f.GetValueOrDefault("client_id"));
			});
			Add('A', "accounts/ExternalAccessTokenLogin", c =>
			{
				var login = c.B<ExternalLoginUserDTO>();
				var m = c.S.Members.Find(x => !string.IsNullOrEmpty(x.User.ExternalId) && x.User.ExternalId == login?.ExternalId && x.User.ExternalProvider == login.ExternalProvider && x.User.ExternalAccessToken == login.ExternalAccessToken);
				return m == null ? LoginError("External user is not registered") : Issue(c, m, login.DeviceMacAddress, login.ClientId);
			});
			Add('A', "register", c =>
			{
				var f = c.Fields();
				var user = new BrideRiaUser { Email = f.GetValueOrDefault("email"), CellularNumber = f.GetValueOrDefault("userName"), Password = f.GetValueOrDefault("password"), FirstName = f.GetValueOrDefault("firstName"), LastName = f.GetValueOrDefault("lastName"), City = f.GetValueOrDefault("city") };
				var errors = Conflicts(c.S, user, null);
				if (string.IsNullOrEmpty(user.CellularNumber) || string.IsNullOrEmpty(user.Password) || user.Password != f.GetValueOrDefault("confirmPassword"))
					errors.Add(ErrorEnum.GeneralFormatError);
				if (errors.Count > 0) return new Reply(400, new { Message = string.Join(", ", errors) });
				var m = Store(c.S, user);
				return new { Url = $"{c.BaseUrl}/api/accounts/user/{user.MobileUserCode}", Id = user.MobileUserCode, UserName = user.CellularNumber, user.Email, Level = "1", JoinDate = DateTime.Now, EmailConfirmed = m.EmailConfirmed.ToString() };
			});
			Add('A', "accounts/ConfirmCellularNumber", c => Confirm(c.S.ByCellular(c.Q("userId")), c.Q("code"), true));
			Add('A', "accounts/ConfirmEmail", c => Confirm(c.S.ByCellular(c.Q("userId")), c.Q("code"), false));
			Add('A', "accounts/GetSecurityQuestion", c => Questions(c.S.ByCellular(c.Q("userName"))));
			Add('M', "accounts/GetSecurityQuestions", c => Questions(c.Member));
			Add('A', "accounts/ResetPassword", c =>
			{
				var a = c.B<SecurityAnswersModel>();
				var m = c.S.ByCellular(a?.UserName);
				if (m == null || !Answers(m, a) || string.IsNullOrEmpty(a.NewPassword) || a.NewPassword != a.ConfirmNewPassword) return false;
				m.User.Password = a.NewPassword;
				return true;
			});
			Add('O', "accounts/ResetPincode", c =>
			{
				var a = c.B<SecurityAnswersModel>();
				var m = c.S.ByCellular(a?.UserName) ?? c.Member;
				if (m == null || !Answers(m, a) || string.IsNullOrEmpty(a.NewPassword) || (a.ConfirmNewPassword != null && a.NewPassword != a.ConfirmNewPassword)) return false;
				m.User.Pincode = a.NewPassword;
				return true;
			});
			Add('A', "accounts/SendMeConfirmEmail", c => Resend(c, false));
			Add('A', "accounts/SendMeConfirmSMS", c => Resend(c, true));
			Add('D', "accounts/ReplaceDeviceMACAddress", c =>
			{
				var r = c.B<ReplaceDeviceMACAddressModel>();
				if (r == null || string.IsNullOrEmpty(r.NewDeviceMacAddress) || !Pin(c.Member, r.Pincode, r.BiometricConfirmed)) return false;
				c.Member.User.DeviceMACAddress = r.NewDeviceMacAddress;
				c.Member.User.DeviceOs = r.DeviceOs;
				if (!string.IsNullOrEmpty(r.NotificationId)) c.Member.User.NotificationId = r.NotificationId;
				return true;
			});
			Add('M', "accounts/SetNotificationId", c =>
			{
				c.Member.User.NotificationId = c.Q("notificationId");
				if (Enum.TryParse<DeviceOsEnum>(c.Q("deviceOs"), out var os)) c.Member.User.DeviceOs = os;
				return true;
			});
			Add('M', "accounts/DisableBiometricConfirmed", c => { c.Member.User.BiometricConfirmed = false; return Profile(c.Member); });

			Add('A', "MobileUser/HasUserExists", c => Result(Conflicts(c.S, c.B<BrideRiaUser>() ?? new BrideRiaUser(), null)));
			Add('O', "MobileUser/HasUserDetailsExists", c => Result(Conflicts(c.S, c.B<BrideRiaUser>() ?? new BrideRiaUser(), c.Member)));
			Add('A', "MobileUser/RegisterMobileUser", c =>
			{
				var u = c.B<BrideRiaUser>() ?? new BrideRiaUser();
				var errors = new List<ErrorEnum>();
				if (!Regex.IsMatch(u.CellularNumber ?? "", @"^0\d{8,9}$")) errors.Add(ErrorEnum.CellularPhoneFormatError);
				if (!string.IsNullOrEmpty(u.Email) && !Regex.IsMatch(u.Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) errors.Add(ErrorEnum.EmailFormatError);
				if (string.IsNullOrWhiteSpace(u.FirstName)) errors.Add(ErrorEnum.FirstNameFormatError);
				if (string.IsNullOrWhiteSpace(u.LastName)) errors.Add(ErrorEnum.LastNameFormatError);
				if (!u.HasUserAgreement) errors.Add(ErrorEnum.UserAgreementError);
				if (string.IsNullOrEmpty(u.Pincode) || (string.IsNullOrEmpty(u.Password) && string.IsNullOrEmpty(u.ExternalAccessToken))
					|| !new[] { (u.FirstSecureQ, u.FirstSecureA), (u.SecondSecureQ, u.SecondSecureA), (u.ThirdSecureQ, u.ThirdSecureA) }.Any(q => !string.IsNullOrEmpty(q.Item1) && !string.IsNullOrEmpty(q.Item2)))
					errors.Add(ErrorEnum.GeneralFormatError);
				errors.AddRange(Conflicts(c.S, u, null));
				if (errors.Count > 0) return Result(errors);
				if (u.HasUserAgreement) u.UserAgreementDate = DateTime.Now;
				Store(c.S, u);
				return Result(errors, true, u.MobileUserCode);
			});
			Add('M', "MobileUser/GetUserDetails", c => Profile(c.Member));
			Add('M', "MobileUser/EditUserDetails", c =>
			{
				var u = c.B<BrideRiaUser>();
				var m = c.Member;
				if (u == null || !Pin(m, c.Q("pincode"), c.QBool("biometricConfirmed")) || Conflicts(c.S, u, m).Count > 0) return null;
				bool newCellular = !string.IsNullOrEmpty(u.CellularNumber) && u.CellularNumber != m.User.CellularNumber, newEmail = !string.IsNullOrEmpty(u.Email) && !Same(u.Email, m.User.Email);
				if (newCellular) { m.User.CellularNumber = u.CellularNumber; m.CellularConfirmed = false; }
				if (newEmail) { m.User.Email = u.Email; m.EmailConfirmed = false; }
				if (!string.IsNullOrEmpty(u.IdentityNumber)) m.User.IdentityNumber = u.IdentityNumber;
				if (!string.IsNullOrEmpty(u.FirstName)) m.User.FirstName = u.FirstName;
				if (!string.IsNullOrEmpty(u.LastName)) m.User.LastName = u.LastName;
				if (!string.IsNullOrEmpty(u.City)) m.User.City = u.City;
				if (u.Gender != GenderEnum.None) m.User.Gender = u.Gender;
				if (u.BirthDate.Year > 1900) m.User.BirthDate = u.BirthDate;
				m.User.BiometricConfirmed = u.BiometricConfirmed;
				if (newCellular || newEmail) c.S.SendCodes(m, newCellular, newEmail);
				return Profile(m);
			});
			Add('M', "MobileUser/MobileUserNameByCellularNumber", c => c.S.ByCellular(c.Q("cellularNumber")) is Member m ? $"{m.User.FirstName} {m.User.LastName}" : null);
			Add('M', "MobileUser/ValidateMobileUser", c => Pin(c.Member, c.Q("pincode"), c.QBool("biometricConfirmed")));
			Add('M', "MobileUser/RemoveMobileUserBrideRiaAccount", c =>
			{
				if (!Pin(c.Member, c.Q("pincode"), c.QBool("biometricConfirmed"))) return false;
				var code = c.Code;
				c.S.Members.Remove(c.Member);
				c.S.Memberships.RemoveAll(x => x.MobileUserCode == code);
				c.S.CreditCards.RemoveAll(x => x.MobileUserCode == code);
				c.S.Messages.RemoveAll(x => x.MobileUserCode == code);
				foreach (var token in c.S.Tokens.Where(t => t.Value.Member == code).ToList()) c.S.Tokens.Remove(token.Key);
				return true;
			});
			Add('M', "MobileUser/EnableMobileUserNotifications", c => { c.Member.User.IsDeviceNotificationEnabled = c.QBool("isDeviceNotificationsEnabled"); return true; });
			Add('M', "MobileUser/EnableMobileUserProximityNotifications", c => { c.Member.User.IsProximityNotificationEnabled = c.QBool("isDeviceNotificationsEnabled"); return true; });
		}

		static object Resend(Call c, bool sms)
		{
			var m = c.S.ByCellular(c.Q("userName"));
			if (m == null || (sms ? m.CellularConfirmed : m.EmailConfirmed || string.IsNullOrEmpty(m.User.Email))) return false;
			c.S.SendCodes(m, sms, !sms);
			return true;
		}

		/// <summary>Stores a new member, not yet confirmed, and sends its confirmation codes.</summary>
		static Member Store(State s, BrideRiaUser user)
		{
			user.MobileUserCode = s.Next("M");
			user.IsActive = true;
			var m = new Member { User = Clone<BrideRiaUser>(user), EmailConfirmed = string.IsNullOrEmpty(user.Email) };
			s.Members.Add(m);
			s.SendCodes(m, true, true);
			return m;
		}
	}
}
