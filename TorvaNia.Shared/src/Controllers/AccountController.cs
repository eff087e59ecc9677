using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The account flows: sign-in (password, PIN, biometrics), the session the device keeps,
    /// account creation and upgrade, password and user-name recovery, adding a patient, deleting
    /// the account. Each *Control method picks the first unfinished step from the model's flags,
    /// so going back works by clearing a flag and calling it again.
    /// </summary>
    public static partial class AccountController
    {
        #region Stored session keys

        /// <summary>
        /// Secure-storage keys of the last password sign-in: the PIN sign-in reuses its session
        /// until the server's expiry.
        /// </summary>
        public const string storedSessionToken = "storedSessionToken";
        public const string storedSessionExpirationKey = "storedSessionExpiration";
        public const string storedUsernameKey = "storedUsername";
        private const string storedUserIdKey = "storedUserId";

        #endregion

        #region Services

        private static IWebApi WebApi => ServiceHelper.GetService<IWebApi>();

        private static ISecureStorageService SecureStorageService => ServiceHelper.GetService<ISecureStorageService>();

        private static AppConfig appConfig => ServiceHelper.GetAppConfig;

        #endregion

        #region Session

        /// <summary>
        /// True when the device holds no session of an earlier sign-in, or its expiry has passed,
        /// so only the password sign-in can open a new one.
        /// </summary>
        public static bool IsSessionExpired
        {
            get
            {
                string token = ReadStored(storedSessionToken);
                string username = ReadStored(storedUsernameKey);
                if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(username))
                {
                    return true;
                }

                return !DateTime.TryParse(ReadStored(storedSessionExpirationKey), null, System.Globalization.DateTimeStyles.RoundtripKind, out DateTime expires)
                       || expires.ToUniversalTime() <= DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Secure storage answers asynchronously; read off the UI thread so waiting cannot block
        /// the continuation.
        /// </summary>
        private static string ReadStored(string key)
        {
            return Task.Run(() => SecureStorageService.GetAsync(key)).GetAwaiter().GetResult();
        }

        private static async Task StoreSession(string username, UserAccount account)
        {
            await SecureStorageService.SetAsync(storedUsernameKey, username);
            await SecureStorageService.SetAsync(storedUserIdKey, account.idUserToken.ToString());
            await SecureStorageService.SetAsync(storedSessionToken, account.idSessionToken.ToString());

            // The server names the session's expiry in the sign-in metadata; without it the
            // session counts as expired.
            object expires = null;
            account.Settings?.TryGetValue("sessionexpiresutc", out expires);
            if (expires is DateTime expiresUtc)
            {
                await SecureStorageService.SetAsync(storedSessionExpirationKey, expiresUtc.ToUniversalTime().ToString("o"));
            }
            else
            {
                SecureStorageService.Remove(storedSessionExpirationKey);
            }
        }

        /// <summary>
        /// Forgets the signed-in user. With removeStoredSession the stored session goes too, so
        /// the next sign-in needs the password.
        /// </summary>
        public static void ClearUser(bool removeStoredSession)
        {
            UserInfo = null;

            if (removeStoredSession)
            {
                SecureStorageService.Remove(storedSessionToken);
                SecureStorageService.Remove(storedSessionExpirationKey);
                SecureStorageService.Remove(storedUsernameKey);
                SecureStorageService.Remove(storedUserIdKey);
                SessionSettings.ContactId = null;
            }
        }

        /// <summary>
        /// Signs the user out; the stored session stays, so the next sign-in can use the PIN.
        /// With pushToLogin the sign-in page is returned for the caller to show; otherwise the app
        /// goes home and null is returned.
        /// </summary>
        public static ContentPage Logout(bool pushToLogin = true, bool showFailedLogoutMessage = true)
        {
            try
            {
                Analytics.LogInfo("Logout", "User signed out");
                ClearUser(false);
            }
            catch (Exception ex)
            {
                Analytics.LogException(ex, nameof(Logout));
                if (showFailedLogoutMessage && NavController.CurrentPage is BasePage page)
                {
                    UserException.TranslateException(ex, out string title, out string message);
                    _ = page.ShowAlertAsync(title, message);
                }
            }

            if (pushToLogin)
            {
                return IsSessionExpired ? new AccountLoginNew() : new AccountLoginPin();
            }

            NavController.GoHome();
            return null;
        }

        #endregion

        #region Entry and sign-in

        /// <summary>
        /// The account's own page for a signed-in user. Otherwise a sign-in page: with
        /// defaultLoginPage the one the device allows (biometrics, PIN while the stored session
        /// lives, else password), without it the password sign-in.
        /// </summary>
        public static async Task<ContentPage> Validate(bool defaultLoginPage = true)
        {
            if (IsLoggedIn)
            {
                return await GetAccountPage();
            }

            if (!defaultLoginPage)
            {
                return new AccountLoginNew();
            }

            if (appConfig.IsBiometricsEnabled && SessionSettings.UseFingerPrint)
            {
                return await TryLoginWithBiometrics();
            }

            return IsSessionExpired ? new AccountLoginNew() : new AccountLoginPin();
        }

        /// <summary>
        /// Asks the device to confirm the user; a confirmed user resumes the stored session. Where
        /// the device has no sensor, the user declines or the stored session is over, the sign-in
        /// page is returned instead.
        /// </summary>
        public static async Task<ContentPage> TryLoginWithBiometrics()
        {
            if (!IsSessionExpired && await CrossFingerprint.Current.IsAvailableAsync())
            {
                var request = new AuthenticationRequestConfiguration(AppResources.Get("AccountLogin_AlertTitle"), AppResources.Get("AccountLogin_SigninInstruction"));
                var result = await CrossFingerprint.Current.AuthenticateAsync(request);

                if (result.Authenticated)
                {
                    Guid.TryParse(ReadStored(storedSessionToken), out Guid sessionId);
                    var verified = await WebApi.Account.VerifySession(sessionId);
                    if (verified.success && !verified.error)
                    {
                        Guid.TryParse(ReadStored(storedUserIdKey), out Guid userId);
                        string username = ReadStored(storedUsernameKey);
                        var account = new UserAccount { idUserToken = userId, idSessionToken = sessionId, UserName = username };
                        return (ContentPage)await ContinueLogin(new ApiResponse<UserAccount> { success = true, data = account }, username, string.Empty, true);
                    }
                }

                Analytics.LogInfo("Biometric_Login", result.Status.ToString());
            }

            return IsSessionExpired ? new AccountLoginNew() : new AccountLoginPin();
        }

        public static async Task<ApiResponse<UserAccount>> LoginToUserAccount(string username, string password, LoginType loginType, LoginAction loginAction)
        {
            return await Login(new LANREROSubmitLoginInfo { vcUserName = username, vcPassword = password }, loginType, loginAction);
        }

        /// <summary>
        /// The PIN only reopens the session a password sign-in left on this device; the server
        /// answers -351 once that session is over.
        /// </summary>
        public static async Task<ApiResponse<UserAccount>> LoginToUserAccountPIN(string username, string pin, LoginType loginType, LoginAction loginAction)
        {
            return await Login(new LANREROSubmitLoginInfo { vcUserName = username, vcPIN = pin }, loginType, loginAction);
        }

        /// <summary>
        /// A sign-in that succeeds is remembered on the device (user name, session, its expiry);
        /// the caller decides whether it becomes the signed-in user.
        /// </summary>
        private static async Task<ApiResponse<UserAccount>> Login(LANREROSubmitLoginInfo info, LoginType loginType, LoginAction loginAction)
        {
            Analytics.LogInfo("Login", $"{loginType} {loginAction}");

            // Signing in to the registered account at the end of account creation or upgrade links
            // it: the pharmacy account is made with that account's password first (a legacy one,
            // once the registered account proves that password by setting it to itself, is given
            // it under its own session, then upgraded).
            if ((loginAction == LoginAction.NewRxHasWallet || loginAction == LoginAction.OldRxHasWallet) && linkingAccount != null &&
                string.Equals(linkingAccount.Username, info.vcUserName, StringComparison.OrdinalIgnoreCase))
            {
                if (loginAction == LoginAction.OldRxHasWallet)
                {
                    var updated = await WebApi.Account.UpdatePassword(new PasswordInfo { vcUserName = linkingAccount.Email, vcPassword = linkingAccount.Password, vcNewPassword = linkingAccount.Password });
                    if (updated.error || !updated.success)
                    {
                        return ApiResponse<UserAccount>.ErrorResponse(updated.errorCode, updated.errorMessage);
                    }
                }

                var created = loginAction == LoginAction.OldRxHasWallet ? await UpgradeLegacyAccount(linkingAccount) : await WebApi.Account.LANREROCreateLogin(ToLoginInfo(linkingAccount));
                if (created.error || !created.success)
                {
                    return ApiResponse<UserAccount>.ErrorResponse(created.errorCode, created.errorMessage);
                }

                linkingAccount = null;
            }

            var response = await WebApi.Account.LANREROLoginToUserAccount(info);
            if (response.success && !response.error)
            {
                await StoreSession(info.vcUserName, response.data);
            }

            return response;
        }

        /// <summary>
        /// Makes a successful sign-in the signed-in user and picks what follows: the upgrade for a
        /// legacy account, a new password after a temporary one, else the process the user started
        /// (or the account's page).
        /// </summary>
        public static async Task<Page> ContinueLogin(ApiResponse<UserAccount> loginResponse, string username, string password, bool isBiometric)
        {
            if (loginResponse == null || loginResponse.error || !loginResponse.success || loginResponse.data == null)
            {
                throw new UserException(AppResources.Get("AccountLogin_AlertTitle"), loginResponse?.errorMessage);
            }

            UserInfo = loginResponse.data;
            if (string.IsNullOrEmpty(UserInfo.UserName))
            {
                UserInfo.UserName = username;
            }

            Analytics.SetUserInfo(UserID.ToString());
            Analytics.LogInfo("Login_Continue", isBiometric ? LoginType.Biometric.ToString() : username);
            ServiceHelper.GetService<IPushHandler>()?.SetUser(UserInfo.UserName);

            if (UserInfo.Settings != null && UserInfo.Settings.TryGetValue("islegacypharmacyneedsupgrade", out object legacy) && SafeConvert.ToBool(legacy))
            {
                return await UpgradeAccountControl(new CreateAccountModel
                {
                    Username = username,
                    Password = password,
                    Email = UserInfo.EmailAddress
                });
            }

            if (IsTemporaryPassword)
            {
                return await ResetPasswordControl(new ResetPasswordModel { Username = username, IsEnteredEmailOrUsername = true });
            }

            return await ResumeProcess();
        }

        /// <summary>
        /// True when the server's sign-in answer says the user signed in with a temporary password.
        /// </summary>
        private static bool IsTemporaryPassword => UserInfo?.Settings != null && UserInfo.Settings.TryGetValue("temporarypassword", out object temporary) && SafeConvert.ToBool(temporary);

        /// <summary>
        /// The page of the process that sent the user to sign in, now that they are signed in.
        /// </summary>
        private static async Task<Page> ResumeProcess()
        {
            return await NavController.GetProcessPage(NavController.CurrentProcess) ?? await GetAccountPage();
        }

        /// <summary>
        /// A user with no patient yet is asked to add one; one with patients gets the Rx account
        /// (the company's Patient process), or home where the company has none.
        /// </summary>
        private static async Task<ContentPage> GetAccountPage()
        {
            var patients = await WebApi.Patient.GetPatientsForUser(UserInfo);
            if (patients.error || !patients.success)
            {
                if (patients.errorCode == -351)
                {
                    ClearUser(false);
                    throw new UserException(AppResources.Get("AccountLogin_AlertTitle"), patients.errorMessage);
                }

                throw new UserException(AppResources.Get("CreateAccount_AlertTitle"), patients.errorMessage);
            }

            if (patients.data == null || patients.data.Count == 0)
            {
                // Leaving the add-patient page with no patient yet goes home, not to that page again.
                if (NavController.CurrentPage is AddPatientNew)
                {
                    NavController.GoHome();
                    return null;
                }

                return await AddPatientControl(null);
            }

            var account = HomeController.GetAppProcesses().FirstOrDefault(p => p.Title == nameof(MainProcesses.Patient));
            if (await NavController.GetProcessPage(account) is ContentPage page)
            {
                return page;
            }

            NavController.GoHome();
            return null;
        }

        public static Page ShowPasswordReset()
        {
            return new ResetPasswordByEmail(new ResetPasswordModel());
        }

        #endregion

        #region Create account

        public static async Task<ApiResponse<LANREROAccountRegistrationInfo>> CheckAccountRegisterStatus(string email)
        {
            return await WebApi.Account.LANREROCheckAccountRegisterStatus(new LANREROAccountRegistrationInfo { vcEmailAddress = email });
        }

        /// <summary>
        /// The account being created over a registered e-mail, until its owner signs in to link it.
        /// </summary>
        private static CreateAccountModel linkingAccount;

        /// <summary>
        /// The create-account steps: e-mail, the holder's details, PIN, security questions and
        /// terms; then the account is created, or, where the e-mail is already registered, linked
        /// by signing in with that account's password (which replaces the details step). The
        /// e-mail is the user name.
        /// </summary>
        public static async Task<ContentPage> CreateAccountControl(CreateAccountModel data = null)
        {
            data ??= new CreateAccountModel();

            if (!data.IsEnteredEmail)
            {
                return new CreateAccountEmail(data);
            }

            data.Username = data.Email;

            if (data.Reg_IsRxAccountCreated)
            {
                return new ChangeEmail(data, false);
            }

            if (!data.IsEnteredAccountHolderInfo && !data.Reg_IsEmailRegistered)
            {
                return new CreateAccountDetails(data);
            }

            if (!data.IsEnteredPIN)
            {
                return new CreatePin(data, false);
            }

            if (!data.IsAnsweredQuestions)
            {
                return new SecurityQuestions(data, await GetSecurityQuestions(), false);
            }

            if (!data.IsAcceptedTOS)
            {
                return new CreateAccountTOS(data);
            }

            if (data.Reg_IsEmailRegistered)
            {
                linkingAccount = data;
                return new LinkScanItWallet(data, false);
            }

            var response = await WebApi.Account.LANREROCreateLogin(ToLoginInfo(data));
            if (response.error || !response.success)
            {
                data.IsAcceptedTOS = false;
                throw new UserException(AppResources.Get("CreateAccount_AlertTitle"), response.errorMessage);
            }

            Analytics.LogInfo("Account_Created", data.Username);
            return new AccountCreated(data, false);
        }

        public static async Task BackBtnCreateAccountClicked(CreateAccountPages currentPage, CreateAccountModel data)
        {
            switch (currentPage)
            {
                case CreateAccountPages.CreateAccountEmail:
                    NavController.SwitchPage(await Validate(false), true);
                    return;
                case CreateAccountPages.CreateAccountDetails:
                    data.IsEnteredEmail = false;
                    break;
                case CreateAccountPages.CreateAccountPIN:
                    // A registered e-mail has no details step.
                    if (data.Reg_IsEmailRegistered)
                    {
                        data.IsEnteredEmail = false;
                    }

                    data.IsEnteredAccountHolderInfo = false;
                    break;
                case CreateAccountPages.CreateAccountQuestions:
                    data.IsEnteredPIN = false;
                    break;
                case CreateAccountPages.CreateAccountFinal:
                    data.IsAnsweredQuestions = false;
                    break;
                case CreateAccountPages.CreateAccountLinkWallet:
                    data.IsAcceptedTOS = false;
                    break;
            }

            NavController.SwitchPage(await CreateAccountControl(data), true);
        }

        private static async Task<List<LANREROSecurityQuestion>> GetSecurityQuestions()
        {
            var response = await WebApi.Account.LANREROFetchAPIConfig();
            if (response.error || !response.success || response.data == null)
            {
                throw new UserException(AppResources.Get("CreateAccount_AlertTitle"), response.errorMessage);
            }

            return response.data;
        }

        private static CreateLoginInfo ToLoginInfo(CreateAccountModel data)
        {
            return new CreateLoginInfo
            {
                vcUserName = data.Username,
                vcEmailAddress = data.Email,
                vcPassword = data.Password,
                vcPIN = data.Pin,
                vcFirstName = data.FirstName,
                vcLastName = data.LastName,
                vcSecurityQuestions = data.SecurityQuestions
            };
        }

        #endregion

        #region Upgrade account

        /// <summary>
        /// The upgrade steps of a legacy account: notice, e-mail (another one if it is taken),
        /// new password, PIN and security questions; then the account is upgraded under its user
        /// name, or, where the e-mail is registered, linked by signing in with that account's
        /// password (which replaces the password step). After a temporary password only the new
        /// password is set.
        /// </summary>
        public static async Task<ContentPage> UpgradeAccountControl(CreateAccountModel data)
        {
            if (!data.IsUpgradeNotified)
            {
                return new AccountUpgrade(data);
            }

            if (!data.IsUpgradeEnteredEmail)
            {
                return new ConfirmEmail(data);
            }

            if (data.Reg_IsRxAccountCreated)
            {
                return new EmailInUse(data);
            }

            // A registered e-mail keeps its account's password: no new one; it is linked last.
            if (!data.IsUpgradeResetPassword && !data.Reg_IsEmailRegistered)
            {
                return new ResetPassword(data);
            }

            if (!data.IsUpgradeEnteredPIN)
            {
                return new CreatePin(data, true);
            }

            if (!data.IsUpgradeAnsweredQuestions)
            {
                return new SecurityQuestions(data, await GetSecurityQuestions(), true);
            }

            if (data.Reg_IsEmailRegistered)
            {
                linkingAccount = data;
                return new LinkScanItWallet(data, true);
            }

            var response = await UpgradeLegacyAccount(data);
            if (response.error || !response.success)
            {
                // A refused new password after a temporary one is typed again on ResetPassword.
                data.IsUpgradeAnsweredQuestions = IsTemporaryPassword;
                throw new UserException(AppResources.Get("CreateAccount_AlertTitle"), response.errorMessage);
            }

            if (IsTemporaryPassword)
            {
                UserInfo.Settings.Remove("temporarypassword");
                return (ContentPage)await ResumeProcess();
            }

            Analytics.LogInfo("Account_Upgraded", data.Username);
            return new UpgradeComplete(data);
        }

        /// <summary>
        /// The new password is set under the signed-in session first; the upgrade then proves it,
        /// as the server asks of a legacy account (after a temporary password only it is set).
        /// </summary>
        private static async Task<ApiResponse<string>> UpgradeLegacyAccount(CreateAccountModel data)
        {
            var response = await WebApi.Account.UpdatePassword(new PasswordInfo { vcUserName = data.Username, vcNewPassword = data.Password }, UserInfo.idSessionToken);
            return response.error || !response.success || IsTemporaryPassword ? response : await WebApi.Account.LANREROCreateLogin(ToLoginInfo(data));
        }

        public static async Task BackBtnUpgradeAccountClicked(CreateAccountPages currentPage, CreateAccountModel data)
        {
            switch (currentPage)
            {
                case CreateAccountPages.UpgradeNotified:
                // After a temporary password back leaves the change signed out, as from the sign-in.
                case CreateAccountPages.UpgradePassword when IsTemporaryPassword:
                    NavController.SwitchPage(Logout(false, false), true);
                    return;
                case CreateAccountPages.UpgradeConfirmEmail:
                    data.IsUpgradeNotified = false;
                    break;
                case CreateAccountPages.UpgradeChangeEmail:
                case CreateAccountPages.CreateAccountLinkWallet:
                case CreateAccountPages.UpgradePassword:
                    // Back to the e-mail step, with the e-mail as the server first judged it.
                    data.IsUpgradeEnteredEmail = false;
                    data.IsChangedEmailAddress = false;
                    data.Reg_IsEmailRegistered = data.Reg_IsOriginalEmailRegistered;
                    data.Reg_IsRxAccountCreated = data.Reg_IsOriginalRxAccountCreated;
                    break;
                case CreateAccountPages.UpgradePIN:
                    // A registered e-mail has no password step.
                    if (data.Reg_IsEmailRegistered)
                    {
                        data.IsUpgradeEnteredEmail = false;
                    }

                    data.IsUpgradeResetPassword = false;
                    break;
                case CreateAccountPages.UpgradeQuestions:
                    data.IsUpgradeEnteredPIN = false;
                    break;
            }

            NavController.SwitchPage(await UpgradeAccountControl(data), true);
        }

        #endregion

        #region Add patient

        /// <summary>
        /// The add-patient steps: the patient's details, the choice of SMS or voice for the
        /// verification PIN, the PIN; a PIN the server accepts links the patient.
        /// </summary>
        public static async Task<ContentPage> AddPatientControl(LANREROAddPatientModel data)
        {
            if (data == null)
            {
                return (ContentPage)ShowAddPatientNew(new LANREROAddPatientModel(), false);
            }

            if (!data.IsPatientInfoEntered)
            {
                return new AddPatientNew(data);
            }

            if (!data.IsVerificationRequested)
            {
                return new VerifyPatient(data);
            }

            if (!data.IsVerificationEntered)
            {
                return new VerifyPatientPin(data);
            }

            var response = await WebApi.Patient.ValidatePatientPIN(data.VerificationInfo);
            if (response.error || !response.success)
            {
                // Back on the PIN step; the alert tells why.
                data.IsVerificationEntered = false;
                throw new UserException(AppResources.Get("AddPatient_AlertTitle"), response.errorMessage);
            }

            Analytics.LogInfo("Patient_Added", data.PatientInfo?.idPatientToken.ToString());
            return new PatientAdded(data);
        }

        public static Page ShowAddPatientNew(LANREROAddPatientModel data, bool fromPatientProfile)
        {
            data.FromPatientProfile = fromPatientProfile;
            return new AddPatientNew(data);
        }

        /// <summary>
        /// Finds the pharmacy patient the details describe; the verification that links them to
        /// the account follows. Throws when no patient matches.
        /// </summary>
        public static async Task LANREROAddPatient(LANREROAddPatientModel data)
        {
            var response = await WebApi.Account.LANREROAddPatient(data.ToPatientInfo());
            if (response.error || !response.success || response.data == null)
            {
                data.IsPatientInfoEntered = false;
                throw new UserException(AppResources.Get("AddPatient_AlertTitle"), response.errorMessage);
            }

            data.PatientInfo = response.data;
            data.VerificationInfo = new ValidateInfo
            {
                idUserToken = UserID,
                idPatientToken = response.data.idPatientToken
            };
            data.IsVerificationRequested = false;
            data.IsVerificationEntered = false;
        }

        public static async Task<ApiResponse<string>> SendAuthenticationPIN(ValidateInfo info)
        {
            return await WebApi.Patient.SendAuthenticationPIN(info);
        }

        /// <summary>
        /// Back from the details leaves for the account (home for a user with no patient, whose
        /// account page is this one); from the SMS/voice choice, to the details unless the patient
        /// came from the profile; from the PIN, to the choice (to send a new PIN).
        /// </summary>
        public static async Task BackBtnAddPatientClicked(AddPatientPages currentPage, LANREROAddPatientModel data)
        {
            switch (currentPage)
            {
                case AddPatientPages.AddPatientInfo:
                    NavController.SwitchPage(await Validate(false), true);
                    return;
                case AddPatientPages.RequestVerification:
                    if (data.FromPatientProfile)
                    {
                        NavController.SwitchPage(await Validate(false), true);
                        return;
                    }

                    data.IsPatientInfoEntered = false;
                    break;
                case AddPatientPages.EnterVerification:
                    data.IsVerificationRequested = false;
                    data.IsVerificationEntered = false;
                    break;
            }

            NavController.SwitchPage(await AddPatientControl(data), true);
        }

        #endregion

        #region Recovery and deletion

        /// <summary>
        /// Asks the server how the account resets its password; a reset by e-mail is sent now.
        /// </summary>
        public static async Task<ApiResponse<LANREROResetInfo>> ResetPasswordCheck(string username)
        {
            return await WebApi.Account.LANREROResetPassword(new LANREROResetPasswordInfo { vcUserName = username });
        }

        /// <summary>
        /// The reset steps: user name, then for a Prilalio account its details and new password,
        /// then the page that says what happened. A user signed in with the temporary password
        /// sets a new one on the upgrade's password page (its other steps count as done).
        /// </summary>
        public static async Task<ContentPage> ResetPasswordControl(ResetPasswordModel data)
        {
            await Task.CompletedTask;

            if (IsTemporaryPassword)
            {
                return new ResetPassword(new CreateAccountModel { Username = data.Username, IsUpgradeNotified = true, IsUpgradeEnteredEmail = true, IsUpgradeEnteredPIN = true, IsUpgradeAnsweredQuestions = true });
            }

            if (!data.IsEnteredEmailOrUsername)
            {
                return new ResetPasswordByEmail(data);
            }

            if (data.IsPRILALIO)
            {
                return data.IsEnteredPRILALIOInfo ? new PrilalioPasswordRecoverySuccess() : new PrilalioPasswordRecovery(data);
            }

            return new ResetEmailSuccess(data);
        }

        public static async Task SubmitPrilalioPasswordReset(PRILALIOResetPasswordInfo info)
        {
            var response = await WebApi.Account.PRILALIOResetPassword(info);
            if (response.error || !response.success)
            {
                throw new UserException(AppResources.Get("RecoverPassword_AlertTitle"), response.errorMessage);
            }
        }

        public static async Task SubmitSynoLinRecoverUsername(string email)
        {
            var response = await WebApi.Account.RecoverUserName(new EmailInfo { vcEmailAddress = email });
            if (response.error || !response.success)
            {
                throw new UserException(AppResources.Get("SynoLin_RecoverUsername_AlertTitle"), response.errorMessage);
            }
        }

        /// <summary>
        /// Sends the instructions to reset the PIN of the account with this e-mail address.
        /// </summary>
        public static async Task SubmitPinReset(string email)
        {
            var response = await WebApi.Account.RecoverLogin(new EmailInfo { vcEmailAddress = email });
            if (response.error || !response.success)
            {
                throw new UserException(AppResources.Get("ResetPin_Title"), response.errorMessage);
            }
        }

        /// <summary>
        /// A deleted account leaves nothing on the device to sign in with.
        /// </summary>
        public static async Task<ApiResponse<string>> DeleteAccount(LANRERODeleteAccountInfo info)
        {
            var response = await WebApi.Account.LANRERODeleteAccount(info);
            if (response.success && !response.error)
            {
                Analytics.LogInfo("Account_Deleted", info.vcUserName);
                ClearUser(true);
            }

            return response;
        }

        #endregion
    }
}
