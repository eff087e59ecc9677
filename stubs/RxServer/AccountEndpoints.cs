// Stand-in for the pharmacy's REST server: the Account area (sign-up, sign-in, sessions, resets,
// linking pharmacy patients to an account).
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.PatientModels;

namespace RxServer
{
    public static class AccountEndpoints
    {
        public static void Map(WebApplication app, RxState state)
        {
            Rx.Post<LANREROAccountRegistrationInfo, LANREROAccountRegistrationInfo>(app, state, "Account/LANREROCheckAccountRegisterStatus", (info, call) =>
            {
                if (string.IsNullOrWhiteSpace(info?.vcEmailAddress) || !info.vcEmailAddress.Contains('@'))
                    return Rx.Fail<LANREROAccountRegistrationInfo>(RxCodes.Refused, "Please enter a valid e-mail address.");
                var account = state.FindAccountByEmail(info.vcEmailAddress);
                bool registered = account != null, pharmacy = account?.PharmacyAccount == true;
                return Rx.Ok(new LANREROAccountRegistrationInfo
                {
                    vcEmailAddress = info.vcEmailAddress.Trim(),
                    isEmailRegistered = registered ? "1" : "0",
                    isPharmacyAccountCreated = pharmacy ? "1" : "0",
                    nvcResponseMessage = pharmacy ? "An account with this e-mail address already exists. Please sign in."
                        : registered ? "This e-mail address is registered. Use its password to create your pharmacy account."
                        : "This e-mail address is available."
                });
            });

            Rx.Post<CreateLoginInfo, string>(app, state, "Account/LANREROInsertUserAccount", (info, call) =>
            {
                if (info == null || string.IsNullOrWhiteSpace(info.vcUserName) || string.IsNullOrWhiteSpace(info.vcEmailAddress) || !info.vcEmailAddress.Contains('@'))
                    return Rx.Fail<string>(RxCodes.Refused, "A user name and a valid e-mail address are required.");
                string problem = PasswordProblem(state, info.vcPassword) ?? PinProblem(state, info.vcPIN) ?? QuestionsProblem(state, info.vcSecurityQuestions);
                if (problem != null)
                    return Rx.Fail<string>(RxCodes.Refused, problem);

                var byEmail = state.FindAccountByEmail(info.vcEmailAddress);
                var byName = state.FindAccountByName(info.vcUserName);
                Account account;
                if (byEmail != null)
                {
                    // A registered e-mail without a pharmacy account becomes one when its owner
                    // proves the password.
                    if (byEmail.PharmacyAccount)
                        return Rx.Fail<string>(RxCodes.Refused, "An account with this e-mail address already exists.");
                    if (byEmail.Password != info.vcPassword)
                        return Rx.Fail<string>(RxCodes.BadCredentials, "The password does not match the one registered for this e-mail address.");
                    if (byName != null && byName != byEmail)
                    {
                        // A legacy account is upgraded over it by its owner (same user name and, set
                        // first, the same password): it takes the e-mail and the wallet's cards.
                        if (!byName.LegacyNeedsUpgrade || byName.Password != info.vcPassword)
                            return Rx.Fail<string>(RxCodes.Refused, "This user name is taken.");
                        byName.Wallet.AddRange(byEmail.Wallet);
                        state.Accounts.Remove(byEmail);
                    }
                    account = byName ?? byEmail;
                }
                else if (byName != null)
                {
                    // A legacy account is upgraded by its owner: same user name and password.
                    if (!byName.LegacyNeedsUpgrade || byName.Password != info.vcPassword)
                        return Rx.Fail<string>(RxCodes.Refused, "This user name is taken.");
                    account = byName;
                }
                else
                {
                    account = new Account
                    {
                        Id = Guid.NewGuid(),
                        Patients = new List<Guid>(),
                        Wallet = new List<WalletCard>(),
                        Addresses = new List<ShippingAddress>()
                    };
                    state.Accounts.Add(account);
                }
                account.UserName = info.vcUserName.Trim();
                account.Email = info.vcEmailAddress.Trim();
                account.Password = info.vcPassword;
                account.Pin = info.vcPIN;
                account.FirstName = info.vcFirstName ?? account.FirstName;
                account.LastName = info.vcLastName ?? account.LastName;
                account.SecurityQuestions = info.vcSecurityQuestions;
                account.PharmacyAccount = true;
                account.LegacyNeedsUpgrade = false;
                account.TemporaryPassword = null;
                if (account.ResetType == 0)
                    account.ResetType = (int)ResetAccountType.LoginRadius;
                return Rx.Ok(account.Id.ToString());
            });

            Rx.Post<LANREROSubmitLoginInfo, UserAccount>(app, state, "Account/LANREROLoginToUserAccount", (info, call) =>
            {
                // The sign-in name is the user name or the account's e-mail address.
                var account = state.FindAccountByName(info?.vcUserName) ?? state.FindAccountByEmail(info?.vcUserName);
                if (account == null)
                    return Rx.Fail<UserAccount>(RxCodes.BadCredentials, "The user name or password is incorrect.");
                if (!account.PharmacyAccount)
                    return Rx.Fail<UserAccount>(RxCodes.Refused, "There is no pharmacy account for this sign-in yet. Please create one.");

                Session session;
                bool usedTemporary = false;
                if (string.IsNullOrEmpty(info.vcPassword) && !string.IsNullOrEmpty(info.vcPIN))
                {
                    // A PIN only unlocks a live session that a password sign-in opened.
                    var asked = call.Json.Value<string>("idSessionToken");
                    session = state.Sessions.Values
                        .Where(s => s.User == account.Id && s.ExpiresUtc > call.NowUtc && (asked == null || s.Id.ToString() == asked))
                        .OrderByDescending(s => s.ExpiresUtc).FirstOrDefault();
                    if (session == null)
                        return Rx.Fail<UserAccount>(RxCodes.SessionInvalid, "Your session has expired. Please sign in with your password.");
                    if (string.IsNullOrEmpty(account.Pin) || account.Pin != info.vcPIN)
                        return Rx.Fail<UserAccount>(RxCodes.BadCredentials, "The PIN is incorrect.");
                    state.UseSession(session.Id, account.Id, call.NowUtc);
                }
                else
                {
                    // A temporary password from a reset works besides the password until it expires.
                    usedTemporary = !string.IsNullOrEmpty(info.vcPassword) && info.vcPassword == account.TemporaryPassword && account.TemporaryPasswordExpiresUtc > call.NowUtc;
                    if (string.IsNullOrEmpty(info.vcPassword) || (account.Password != info.vcPassword && !usedTemporary))
                        return Rx.Fail<UserAccount>(RxCodes.BadCredentials, "The user name or password is incorrect.");
                    session = state.OpenSession(account, call.NowUtc);
                }

                var metadata = new JObject
                {
                    ["metadata"] = new JObject
                    {
                        ["temporaryPassword"] = usedTemporary,
                        ["isLegacyPharmacyNeedsUpgrade"] = account.LegacyNeedsUpgrade,
                        ["firstName"] = account.FirstName,
                        ["lastName"] = account.LastName,
                        ["patientCount"] = account.Patients.Count,
                        ["sessionExpiresUtc"] = session.ExpiresUtc
                    }
                };
                return Rx.Ok(new UserAccount
                {
                    idUserToken = account.Id,
                    idSessionToken = session.Id,
                    UserName = account.UserName,
                    EmailAddress = account.Email,
                    Metadata = metadata.ToString(Newtonsoft.Json.Formatting.None)
                });
            });

            Rx.Post<object, string>(app, state, "Account/VerifySession", (info, call) =>
            {
                var account = call.SessionId.HasValue ? state.UseSession(call.SessionId.Value, null, call.NowUtc) : null;
                if (account == null)
                    return Rx.Fail<string>(RxCodes.SessionInvalid, "Your session has expired. Please sign in again.");
                return Rx.Ok(state.Sessions[call.SessionId.Value].ExpiresUtc.ToString("o"));
            });

            Rx.Post<object, List<LANREROSecurityQuestion>>(app, state, "Account/LANREROFetchAPIConfig", (info, call) =>
                Rx.Ok(state.SecurityQuestions.ToList()));

            Rx.Post<LANREROAddPatientInfo, AccountPatient>(app, state, "Account/LANREROAddPatient", (info, call) =>
            {
                // Name, date of birth, Rx number and the store that filled it must all match one
                // pharmacy patient; which one failed is not told.
                var (patient, rx) = state.FindRx(info?.rx);
                if (patient == null || !patient.Matches(info.firstname, info.lastname, info.dob) || (info.iStoreID != 0 && rx.StoreId != info.iStoreID))
                    return Rx.Fail<AccountPatient>(RxCodes.NotFound, "We could not find a patient with this information. Please check it and try again.");
                return Rx.Ok(ToAccountPatient(patient));
            });

            Rx.Post<LANREROResetPasswordInfo, LANREROResetInfo>(app, state, "Account/LANREROResetPassword", (info, call) =>
            {
                // The page asks for the user name or the e-mail address.
                var account = state.FindAccountByName(info?.vcUserName) ?? state.FindAccountByEmail(info?.vcUserName);
                if (account == null)
                    return Rx.Fail<LANREROResetInfo>(RxCodes.NotFound, "We could not find an account with this user name or e-mail address.");
                if (string.IsNullOrEmpty(account.Email))
                    return Rx.Fail<LANREROResetInfo>(RxCodes.Refused, "There is no e-mail address on this account. Please call the pharmacy.");
                // Prilalio accounts reset in the app (PRILALIOResetPassword); the others get a
                // temporary password by e-mail, good for a day, to be changed after signing in with it.
                if (account.ResetType != (int)ResetAccountType.Prilalio)
                {
                    account.TemporaryPassword = "Tmp" + state.RandomDigits(6) + "!";
                    account.TemporaryPasswordExpiresUtc = call.NowUtc.AddDays(1);
                    Rx.Send("E-mail", account.Email, $"Temporary password for {account.UserName}: {account.TemporaryPassword}");
                }
                return Rx.Ok(new LANREROResetInfo { iResetType = (ResetAccountType)account.ResetType, vcMaskedEmail = account.MaskedEmail });
            });

            Rx.Post<PRILALIOResetPasswordInfo, string>(app, state, "Account/PRILALIOResetPassword", (info, call) =>
            {
                var account = state.FindAccountByName(info?.accountName);
                bool matches = account != null &&
                    string.Equals(account.Email, info.emailAddress?.Trim(), StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(account.LastName, info.lastName?.Trim(), StringComparison.OrdinalIgnoreCase) &&
                    (string.IsNullOrEmpty(info.phone) || RxState.Digits(info.phone) == account.Phone) &&
                    (string.IsNullOrEmpty(info.zipCode) || RxState.Digits(info.zipCode) == account.Zip);
                if (!matches)
                    return Rx.Fail<string>(RxCodes.NotFound, "The details you entered do not match our records.");
                var problem = PasswordProblem(state, info.password);
                if (problem != null)
                    return Rx.Fail<string>(RxCodes.Refused, problem);
                account.Password = info.password;
                account.TemporaryPassword = null;
                state.EndSessions(account.Id);
                return Rx.Ok($"The password of {account.UserName} was changed.");
            });

            Rx.Post<PasswordInfo, string>(app, state, "Account/UpdatePassword", (info, call) =>
            {
                // Under a live session (X-SessionId) of this user; without one the current password
                // (or a reset's temporary one) proves the user named by user name or e-mail.
                var account = call.SessionId.HasValue ? state.UseSession(call.SessionId.Value, null, call.NowUtc) : state.FindAccountByName(info?.vcUserName) ?? state.FindAccountByEmail(info?.vcUserName);
                bool named = account != null && (string.IsNullOrWhiteSpace(info?.vcUserName) ||
                    string.Equals(account.UserName, info.vcUserName.Trim(), StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(account.Email, info.vcUserName.Trim(), StringComparison.OrdinalIgnoreCase));
                if (call.SessionId.HasValue && !named)
                    return Rx.Fail<string>(RxCodes.SessionInvalid, "Your session has expired. Please sign in again.");
                bool proven = call.SessionId.HasValue || (named && !string.IsNullOrEmpty(info.vcPassword) &&
                    (info.vcPassword == account.Password || (info.vcPassword == account.TemporaryPassword && account.TemporaryPasswordExpiresUtc > call.NowUtc)));
                if (!proven)
                    return Rx.Fail<string>(RxCodes.BadCredentials, "The user name or password is incorrect.");
                var problem = PasswordProblem(state, info.vcNewPassword);
                if (problem != null)
                    return Rx.Fail<string>(RxCodes.Refused, problem);
                account.Password = info.vcNewPassword;
                account.TemporaryPassword = null;
                return Rx.Ok($"The password of {account.UserName} was changed.");
            });

            Rx.Post<EmailInfo, string>(app, state, "Account/RecoverLogin", (info, call) =>
            {
                // Resets the PIN of the pharmacy account with this e-mail address: a new PIN goes
                // to that address, and the old one stops working.
                var account = state.FindAccountByEmail(info?.vcEmailAddress);
                if (account == null)
                    return Rx.Fail<string>(RxCodes.NotFound, "We could not find an account with this e-mail address.");
                if (!account.PharmacyAccount)
                    return Rx.Fail<string>(RxCodes.Refused, "There is no pharmacy account for this e-mail address yet. Please create one.");
                account.Pin = state.RandomDigits(state.Setting("pinLength"));
                Rx.Send("E-mail", account.Email, $"Your PIN was reset. Sign in with your password as {account.UserName}, then use your new PIN {account.Pin}.");
                return Rx.Ok($"Instructions to reset your PIN were sent to {account.MaskedEmail}.");
            });

            Rx.Post<EmailInfo, string>(app, state, "Account/RecoverUserName", (info, call) =>
            {
                var account = state.FindAccountByEmail(info?.vcEmailAddress);
                if (account == null)
                    return Rx.Fail<string>(RxCodes.NotFound, "We could not find an account with this e-mail address.");
                Rx.Send("E-mail", account.Email, $"Your user name is {account.UserName}");
                return Rx.Ok($"Your user name was sent to {account.MaskedEmail}.");
            });

            Rx.Post<LANRERODeleteAccountInfo, string>(app, state, "Account/LANRERODeleteAccount", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                if (account == null || !string.Equals(account.UserName, info.vcUserName?.Trim(), StringComparison.OrdinalIgnoreCase) || account.Password != info.vcPassword)
                    return Rx.Fail<string>(RxCodes.BadCredentials, "The user name or password is incorrect.");
                state.Accounts.Remove(account);
                state.EndSessions(account.Id);
                foreach (var key in state.Pins.Keys.Where(k => k.User == account.Id).ToList())
                    state.Pins.Remove(key);
                return Rx.Ok($"The account {account.UserName} was deleted.");
            });

            Rx.Post<SMSLinkInfo, int>(app, state, "Account/PDXSMSLinkSetupRequest", (info, call) =>
            {
                var account = state.FindAccount(info?.idUserToken ?? Guid.Empty);
                var patient = state.FindPatient(info?.idPatientToken ?? Guid.Empty);
                if (account == null || patient == null || !account.Patients.Contains(patient.Token))
                    return Rx.Fail<int>(RxCodes.NotFound, "This patient is not on your account.");
                string phone = string.IsNullOrEmpty(info.vcPhoneNumber) ? patient.Phone : RxState.Digits(info.vcPhoneNumber);
                if (phone.Length != 10)
                    return Rx.Fail<int>(RxCodes.Refused, "Please enter a 10-digit mobile number.");
                int linkId = 8001 + state.SmsLinks.Count;
                state.SmsLinks.Add(new JObject { ["id"] = linkId, ["user"] = account.Id, ["patient"] = patient.Token, ["phone"] = phone });
                Rx.Send("SMS", phone, $"Set up text alerts for {patient.FirstName}: https://pharmacy.example.com/sms/{linkId}");
                return Rx.Ok(linkId);
            });
        }

        public static AccountPatient ToAccountPatient(PharmacyPatient patient) => new AccountPatient
        {
            idPatientToken = patient.Token,
            vcFirstName = patient.FirstName,
            vcLastName = patient.LastName,
            primaryPhone = patient.Phone,
            isMobile = patient.IsMobile,
            isSMS = patient.IsSms
        };

        private static string PasswordProblem(RxState state, string password)
        {
            int min = state.Setting("passwordMinLength");
            if (string.IsNullOrEmpty(password) || password.Length < min || !password.Any(char.IsLetter) || !password.Any(char.IsDigit))
                return $"The password needs at least {min} characters, with a letter and a number.";
            return null;
        }

        private static string PinProblem(RxState state, string pin)
        {
            int length = state.Setting("pinLength");
            return pin != null && pin.Length == length && pin.All(char.IsDigit) ? null : $"The PIN needs {length} digits.";
        }

        /// <summary>Answers come as "questionId:answer,questionId:answer".</summary>
        private static string QuestionsProblem(RxState state, string questions)
        {
            var answers = (questions ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split(':', 2)).ToList();
            bool valid = answers.All(a => a.Length == 2 && a[1].Trim().Length > 0 && state.SecurityQuestions.Any(q => q.vcQuestionID == a[0].Trim())) &&
                         answers.Select(a => a[0].Trim()).Distinct().Count() == answers.Count;
            int required = state.Setting("securityQuestionsRequired");
            return valid && answers.Count >= required ? null : $"Please answer {required} different security questions.";
        }
    }
}
