/*
 * End-to-end tests that drive the app by text commands ("tap", "type", "back", "show") through Run
 * and then check three things: the type of phone.CurrentPage, the screen text Run returns, and the
 * static state of AccountController. During each test, Console.Out is redirected into a
 * synchronized StringWriter, so codes and passwords the server prints can be read back with a
 * regex in LastSent and typed into the app. Some tests also call the server directly over
 * HttpClient at ServerUrl, which changes its state behind the app's back in the middle of a flow.
 * SignIn, SignOut, TypePin and AnswerSecurityQuestions are the repeated steps that the tests build
 * on.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MauiHost;
using Microsoft.Maui.Storage;
using TorvaNia.Base.Helpers;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Views;
using TorvaNia.Shared.Views.Home;
using Xunit;
using Xunit.Abstractions;

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// The account jobs as a person runs them on the phone: the brand app as MauiHost's
    /// Phone starts it, against the pharmacy server stand-in in-process. What the server "sends"
    /// (PINs by voice or e-mail) is read off its console, as a person reads their phone or mail.
    /// Seeded: anna.l (patients), ben.o (no patient; Prilalio reset), carla.mendes@example.com
    /// (registered, no pharmacy account), dora.h (legacy, needs the upgrade).
    /// </summary>
    public class AccountJobTests : PhoneTests
    {
        /// <summary>
        /// Collects everything written to the console while this instance lives. xUnit creates a
        /// new instance for each test method, so LastSent only ever sees output from the current
        /// test.
        /// </summary>
        private readonly StringWriter serverConsole = new StringWriter();
        /// <summary>
        /// Holds the writer that was in place before InitializeAsync, so that DisposeAsync can put
        /// it back.
        /// </summary>
        private TextWriter originalConsole;

        public AccountJobTests(ITestOutputHelper output) : base(output)
        {
        }

        /// <summary>
        /// The console is swapped before base.InitializeAsync runs, so anything printed during the
        /// base setup is already captured.
        /// </summary>
        public override Task InitializeAsync()
        {
            originalConsole = Console.Out;
            // StringWriter is not thread-safe, and writes may come from threads other than the
            // test's own. TextWriter.Synchronized serialises them, so concurrent lines do not
            // corrupt the buffer.
            Console.SetOut(TextWriter.Synchronized(serverConsole));
            return base.InitializeAsync();
        }

        /// <summary>
        /// The base is disposed first, so output written during its teardown still goes into the
        /// capture rather than to the real console. The original writer is restored only after
        /// that.
        /// </summary>
        public override async Task DisposeAsync()
        {
            await base.DisposeAsync();
            Console.SetOut(originalConsole);
        }

        private Phone Start() => Start("PelraVio");

        /// <summary>
        /// Opens the account entry from the current page and asserts that the password page
        /// appears. Callers must therefore have no PIN session at that point. The screen text after
        /// "Sign In" is returned without checking for success, so tests can assert a refusal or a
        /// follow-on page such as the upgrade page.
        /// </summary>
        private string SignIn(Phone phone, string username, string password)
        {
            Run(phone, "tap Rx Account & History");
            Assert.IsType<AccountLoginNew>(phone.CurrentPage);
            Run(phone, $"type Username {username}");
            Run(phone, $"type Password {password}");
            return Run(phone, "tap Sign In");
        }

        /// <summary>
        /// Expects the side menu to be reachable from the current page, which is why callers run
        /// "back" after SignIn first. The final assert makes the test fail at once if the app still
        /// reports a signed-in user.
        /// </summary>
        private void SignOut(Phone phone)
        {
            Run(phone, "tap MenuIconArea");
            Run(phone, "tap Sign Out");
            Assert.False(AccountController.IsLoggedIn);
        }

        /// <summary>
        /// A PIN typed into the four boxes one digit at a time, as on a phone's keypad.
        /// </summary>
        private string TypePin(Phone phone, string pin)
        {
            string screen = null;
            // Digit i goes into the box named Pin(i+1). For "1234" the commands are Pin1 1, Pin2
            // 2, Pin3 3 and Pin4 4.
            for (int i = 0; i < pin.Length; i++)
            {
                screen = Run(phone, $"type Pin{i + 1} {pin[i]}");
            }

            // Only the screen after the last digit is returned, because the tests read the PIN's
            // result from it, for example the incorrect-PIN message. An empty pin returns null.
            return screen;
        }

        /// <summary>
        /// The last code of the given form the server printed (SMS, voice call or e-mail).
        /// </summary>
        private string LastSent(string pattern)
        {
            // The pattern must have a first capture group holding the code. The last match is
            // taken, so a code printed earlier in the same test does not win. For example, with
            // output "... new PIN 4821" and the pattern new PIN (\d+), the result is "4821". If
            // nothing matches, the test fails at Assert.NotEmpty.
            var matches = Regex.Matches(serverConsole.ToString(), pattern);
            Assert.NotEmpty(matches);
            return matches[matches.Count - 1].Groups[1].Value;
        }

        private void AnswerSecurityQuestions(Phone phone)
        {
            // Fills the five questions with fixed answers. The create, link and upgrade flows
            // below all call this before their final button.
            Run(phone, "type What was the name of your first pet? Rex");
            Run(phone, "type In what city were you born? Oslo");
            Run(phone, "type What was the make of your first car? Volvo");
            Run(phone, "type What is your favorite book? Dune");
            Run(phone, "type What was the name of your elementary school? Lincoln");
        }

        #region 1. Sign in with user name and password

        [Fact]
        public async Task PasswordSignInOpensTheRxAccountAndKeepsTheSession()
        {
            using var phone = Start();
            // Uses the seeded user who already has patients, so sign-in leads to a patient to
            // choose rather than to adding one.
            SignIn(phone, "anna.l", "Spring2024!");
            var screen = Run(phone, "tap Anna Lindqvist");

            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
            Assert.Contains("Anna Lindqvist", screen);
            Assert.True(AccountController.IsLoggedIn);
            Assert.Equal("anna.l", AccountController.UserInfo.UserName);
            Assert.False(AccountController.IsSessionExpired);
            // Checks that the user name was also persisted under storedUsernameKey, not just held
            // in memory.
            Assert.Equal("anna.l", await SecureStorage.Default.GetAsync(AccountController.storedUsernameKey));
        }

        [Fact]
        public void PasswordSignInRefusesEmptyFieldsAndAWrongPassword()
        {
            using var phone = Start();
            Run(phone, "tap Rx Account & History");
            // Tapping Sign In with both fields empty must show both required-field messages on the
            // same screen.
            var screen = Run(phone, "tap Sign In");
            Assert.Contains("Email address or username is required.", screen);
            Assert.Contains("Password is required.", screen);

            Run(phone, "type Username anna.l");
            Run(phone, "type Password Autumn2024!");
            screen = Run(phone, "tap Sign In");

            // A wrong password must keep the user on the password page and leave nobody signed in.
            Assert.IsType<AccountLoginNew>(phone.CurrentPage);
            Assert.Contains("The user name or password is incorrect.", screen);
            Assert.False(AccountController.IsLoggedIn);
        }

        #endregion

        #region 2. Sign in with PIN; 9. logout and session expiry

        [Fact]
        public void AfterSignOutThePinReopensTheSessionAndAWrongPinIsRefused()
        {
            using var phone = Start();
            SignIn(phone, "anna.l", "Spring2024!");
            // Leaves the page that sign-in opened, so that the side menu can be used for signing
            // out.
            Run(phone, "back");
            SignOut(phone);

            Run(phone, "tap Rx Account & History");
            // After signing out, the account entry offers the PIN page instead of the password
            // page.
            Assert.IsType<AccountLoginPin>(phone.CurrentPage);
            var screen = TypePin(phone, "9999");
            // A wrong PIN keeps the app on the PIN page; the next TypePin then types the correct
            // PIN on the same page.
            Assert.IsType<AccountLoginPin>(phone.CurrentPage);
            Assert.Contains("The PIN is incorrect.", screen);

            TypePin(phone, "1234");
            screen = Run(phone, "tap Anna Lindqvist");
            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
            Assert.Contains("Anna Lindqvist", screen);
        }

        [Fact]
        public async Task APinOnASessionTheServerEndedSendsTheUserToThePasswordSignIn()
        {
            using var phone = Start();
            SignIn(phone, "ben.o", "Harbor77!");
            Run(phone, "back");
            SignOut(phone);

            // Ben changes his password on another device; the server ends his sessions.
            using (var http = new HttpClient())
            {
                // Posts straight to the server's reset endpoint, bypassing the app. The account
                // name, last name and e-mail must match the seeded account without a patient, or
                // the reset will not report success.
                var body = "{\"accountName\":\"ben.o\",\"lastName\":\"Okafor\",\"emailAddress\":\"ben.okafor@example.com\",\"password\":\"Compass88x\"}";
                var reset = await http.PostAsync(ServerUrl + "Account/PRILALIOResetPassword", new StringContent(body, Encoding.UTF8, "application/json"));
                Assert.Contains("\"success\":true", await reset.Content.ReadAsStringAsync());
            }

            Run(phone, "tap Rx Account & History");
            // The app still offers the PIN page, and only the server's answer reveals that the
            // stored session has ended.
            var screen = TypePin(phone, "5678");
            Assert.Contains("Your session has expired. Please sign in with your password.", screen);

            Run(phone, "tap AlertOk");
            Assert.IsType<AccountLoginNew>(phone.CurrentPage);
            // The expired flag stays set after the alert, and the app falls back to the password
            // page.
            Assert.True(AccountController.IsSessionExpired);
        }

        [Fact]
        public void TheSideMenuAlreadyBuiltFollowsSignInAndSignOut()
        {
            using var phone = Start();
            // The side menu is built before anyone signs in. The test checks that the same menu
            // picks up the sign-in and the sign-out afterwards.
            var screen = Run(phone, "tap MenuIconArea");
            Assert.DoesNotContain("Sign Out", screen);
            // A second tap on the menu icon closes the menu again before SignIn uses the home
            // page.
            Run(phone, "tap MenuIconArea");

            SignIn(phone, "anna.l", "Spring2024!");
            Run(phone, "back");
            screen = Run(phone, "tap MenuIconArea");
            Assert.Contains("Sign Out", screen);

            Run(phone, "tap Sign Out");
            screen = Run(phone, "tap MenuIconArea");
            Assert.DoesNotContain("Sign Out", screen);
        }

        [Fact]
        public void APatientSessionTimeoutOnAPrescriptionDetailSignsOut()
        {
            using var phone = Start();
            ServiceHelper.GetAppConfig.PatientProfileLimit = TimeSpan.FromSeconds(3); // the brand's limit, shortened
            // Run takes several commands in one call; here they sign in through the Pay for
            // Prescriptions entry instead of the account entry.
            Run(phone, "tap Pay for Prescriptions", "type Username anna.l", "type Password Spring2024!", "tap Sign In");
            Run(phone, "tap View Details");
            Assert.IsType<PatientPrescriptionDetail>(phone.CurrentPage);

            // Four seconds is one second past the shortened three-second limit, so the timeout has
            // surely passed. The "show" that follows reads the screen after the app has reacted.
            Thread.Sleep(4000);
            var screen = Run(phone, "show");
            Assert.IsType<PayForPrescriptions>(phone.CurrentPage);
            Assert.Contains("Your session has timed out. Please sign in again.", screen);

            Run(phone, "tap AlertOk");
            // Dismissing the timeout alert returns to the home page, and the user is signed out,
            // not just sent back to the list.
            Assert.IsType<HomePage>(phone.CurrentPage);
            Assert.False(AccountController.IsLoggedIn);
        }

        #endregion

        #region 3. Biometric sign-in

        [Fact]
        public void BiometricSignInOnAPhoneWithoutASensorFallsBackToThePin()
        {
            // Starts a different brand, on whose phone no fingerprint sensor is available.
            using var phone = Start("ElsaTix");
            SessionSettings.UseFingerPrint = true; // kept in this phone's preferences
            SignIn(phone, "anna.l", "Spring2024!");
            Run(phone, "back");
            SignOut(phone);

            Run(phone, "tap Rx Account & History");

            // Even with the fingerprint setting on, the entry falls back to the PIN page.
            Assert.IsType<AccountLoginPin>(phone.CurrentPage);
        }

        #endregion

        #region 4. Create an account

        [Fact]
        public void CreateAccountRunsFromTheEmailToAddingAPatient()
        {
            using var phone = Start();
            Run(phone, "tap Rx Account & History");
            Run(phone, "tap Create an Account");
            // An e-mail that the server does not know leads to the details page, where name and
            // password are entered.
            Run(phone, "type EmailAddress nora.quist@example.com");
            Run(phone, "tap Next");
            Assert.IsType<CreateAccountDetails>(phone.CurrentPage);
            Run(phone, "type FirstName Nora");
            Run(phone, "type LastName Quist");
            Run(phone, "type Password Lantern42x");
            Run(phone, "type ConfirmPassword Lantern42x");
            Run(phone, "tap Next");
            Assert.IsType<CreatePin>(phone.CurrentPage);
            Run(phone, "type EnterPin 2580");
            Run(phone, "type ConfirmPin 2580");
            Run(phone, "tap Next");
            Assert.IsType<SecurityQuestions>(phone.CurrentPage);
            AnswerSecurityQuestions(phone);
            Run(phone, "tap Create Account");
            Assert.IsType<CreateAccountTOS>(phone.CurrentPage);
            // Accepting the terms is the step that actually creates the account; the confirmation
            // page follows it.
            var screen = Run(phone, "tap Accept");
            Assert.IsType<AccountCreated>(phone.CurrentPage);
            Assert.Contains("Your account has been created.", screen);

            screen = Run(phone, "tap Continue to Add a Patient");

            Assert.IsType<AddPatientNew>(phone.CurrentPage);
            // The quoted first name on the add-patient screen shows that the new account's details
            // carried through.
            Assert.Contains("\"Nora\"", screen);
            Assert.Equal("nora.quist@example.com", AccountController.UserInfo.EmailAddress);
        }

        [Fact]
        public void CreateAccountWithAnEmailThatHasAnAccountStaysOnTheEmailStep()
        {
            using var phone = Start();
            Run(phone, "tap Rx Account & History");
            Run(phone, "tap Create an Account");
            // Uses the e-mail of a seeded account, so the flow must stop on the e-mail step with
            // the sign-in hint.
            Run(phone, "type EmailAddress anna.lindqvist@example.com");
            var screen = Run(phone, "tap Next");

            Assert.IsType<CreateAccountEmail>(phone.CurrentPage);
            Assert.Contains("An account with this e-mail address already exists. Please sign in.", screen);
        }

        #endregion

        #region 5. Link a wallet account; upgrade a legacy account

        [Fact]
        public void CreateAccountWithARegisteredEmailLinksItWithItsPassword()
        {
            using var phone = Start();
            Run(phone, "tap Rx Account & History");
            Run(phone, "tap Create an Account");
            // This e-mail is registered without a pharmacy account. The details page is skipped
            // and the flow goes straight to choosing a PIN.
            Run(phone, "type EmailAddress carla.mendes@example.com");
            Run(phone, "tap Next");
            Assert.IsType<CreatePin>(phone.CurrentPage);
            Run(phone, "type EnterPin 1357");
            Run(phone, "type ConfirmPin 1357");
            Run(phone, "tap Next");
            AnswerSecurityQuestions(phone);
            Run(phone, "tap Create Account");
            Run(phone, "tap Accept");
            // Instead of the created page, the flow asks for the password that was registered with
            // the e-mail, so the two can be linked.
            Assert.IsType<LinkScanItWallet>(phone.CurrentPage);

            Run(phone, "type Password Rainy-day5");
            var screen = Run(phone, "tap Sign In");
            // A wrong registered password keeps the user on the linking page. The account is only
            // reported as created and linked after the correct one.
            Assert.IsType<LinkScanItWallet>(phone.CurrentPage);
            Assert.Contains("The password does not match the one registered for this e-mail address.", screen);

            Run(phone, "type Password Sunny-day5");
            screen = Run(phone, "tap Sign In");

            Assert.IsType<AccountCreated>(phone.CurrentPage);
            Assert.Contains("Your account has been created and linked.", screen);
            Assert.True(AccountController.IsLoggedIn);
        }

        [Fact]
        public void ALegacyAccountIsUpgradedAndSignsInWithItsEmail()
        {
            using var phone = Start();
            // Signing in with a legacy account does not open the account; it lands on the upgrade
            // page.
            SignIn(phone, "dora.h", "Maple2019");
            Assert.IsType<AccountUpgrade>(phone.CurrentPage);
            Run(phone, "tap Get Started");
            Run(phone, "type EmailAddress anna.lindqvist@example.com");
            Run(phone, "tap Next");
            // An e-mail already owned by another account opens a separate page where a different
            // e-mail can be entered.
            Assert.IsType<EmailInUse>(phone.CurrentPage);
            Run(phone, "type EmailAddress dora.hale@example.com");
            Run(phone, "tap Next");
            // With a free e-mail, the upgrade asks for a new password before the PIN and the
            // security questions.
            Assert.IsType<ResetPassword>(phone.CurrentPage);
            Run(phone, "type Password Birch2025x");
            Run(phone, "type ConfirmPassword Birch2025x");
            Run(phone, "tap Next");
            Run(phone, "type EnterPin 3690");
            Run(phone, "type ConfirmPin 3690");
            Run(phone, "tap Next");
            AnswerSecurityQuestions(phone);
            var screen = Run(phone, "tap Finish");
            Assert.IsType<UpgradeComplete>(phone.CurrentPage);
            // The completion page shows the e-mail the account now signs in with.
            Assert.Contains("dora.hale@example.com", screen);

            Run(phone, "tap Continue to Rx Account & History");

            // Signed in with the e-mail and the new password; Dora has no patient yet.
            Assert.IsType<AddPatientNew>(phone.CurrentPage);
            Assert.Equal("dora.hale@example.com", AccountController.UserInfo.EmailAddress);
        }

        [Fact]
        public async Task ALegacyAccountUpgradedWithAWalletEmailIsLinkedWithTheWalletPassword()
        {
            using var phone = Start();
            SignIn(phone, "dora.h", "Maple2019");
            Run(phone, "tap Get Started");
            // A registered e-mail here skips the new-password step and goes straight to choosing a
            // PIN, as in account creation.
            Run(phone, "type EmailAddress carla.mendes@example.com");
            Run(phone, "tap Next");
            Assert.IsType<CreatePin>(phone.CurrentPage);
            Run(phone, "type EnterPin 3690");
            Run(phone, "type ConfirmPin 3690");
            Run(phone, "tap Next");
            AnswerSecurityQuestions(phone);
            Run(phone, "tap Finish");
            Assert.IsType<LinkScanItWallet>(phone.CurrentPage);

            // A wrong wallet password is refused and leaves Dora's password as it was.
            Run(phone, "type Password Rainy-day5");
            Run(phone, "tap Sign In");
            Assert.IsType<LinkScanItWallet>(phone.CurrentPage);
            using (var http = new HttpClient())
            {
                // Signs in over HTTP with the legacy credentials. Success proves that the refused
                // link left the old password in place.
                var signIn = await http.PostAsync(ServerUrl + "Account/LANREROLoginToUserAccount", new StringContent("{\"vcUserName\":\"dora.h\",\"vcPassword\":\"Maple2019\"}", Encoding.UTF8, "application/json"));
                Assert.Contains("\"success\":true", await signIn.Content.ReadAsStringAsync());
            }

            Run(phone, "type Password Sunny-day5");
            Run(phone, "tap Sign In");
            Assert.IsType<UpgradeComplete>(phone.CurrentPage);

            Run(phone, "tap Continue to Rx Account & History");

            // Signed in with the wallet's e-mail and password to Dora's account, which has no patient yet.
            Assert.IsType<AddPatientNew>(phone.CurrentPage);
            // After linking, the e-mail becomes the registered one while the legacy user name
            // stays, so both asserts are needed.
            Assert.Equal("carla.mendes@example.com", AccountController.UserInfo.EmailAddress);
            Assert.Equal("dora.h", AccountController.UserInfo.UserName);
        }

        #endregion

        #region 6. Forgot password, recover user name

        [Fact]
        public void ForgotPasswordSendsATemporaryPasswordThatSignsInToChooseANewOne()
        {
            using var phone = Start();
            Run(phone, "tap Rx Account & History");
            Run(phone, "tap Forgot your password?");
            // Next with nothing typed must show the required-field message instead of sending
            // anything.
            var screen = Run(phone, "tap Next");
            Assert.Contains("Email address or username is required.", screen);

            Run(phone, "type Username anna.lindqvist@example.com");
            screen = Run(phone, "tap Next");
            Assert.IsType<ResetEmailSuccess>(phone.CurrentPage);
            // The success page shows the e-mail masked, with only its first letter and the domain
            // visible.
            Assert.Contains("a*************@example.com", screen);

            Run(phone, "tap Back to Sign In");
            Run(phone, "type Username anna.l");
            // The temporary password is read from what the server printed. The dot in the user
            // name is escaped so that it matches literally.
            Run(phone, $"type Password {LastSent(@"Temporary password for anna\.l: (\S+)")}");
            Run(phone, "tap Sign In");
            // Signing in with the temporary password opens the page for choosing a new password,
            // not the account.
            Assert.IsType<ResetPassword>(phone.CurrentPage);

            Run(phone, "type Password Summer2025x");
            Run(phone, "type ConfirmPassword Summer2025x");
            Run(phone, "tap Next");
            Run(phone, "tap Anna Lindqvist");
            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
        }

        [Fact]
        public void PrilalioPasswordRecoverySetsTheNewPassword()
        {
            using var phone = Start();
            Run(phone, "tap Rx Account & History");
            Run(phone, "tap Forgot your password?");
            Run(phone, "type Username ben.o");
            Run(phone, "tap Next");
            // For this seeded account, Forgot password opens a recovery form instead of mailing a
            // temporary password.
            Assert.IsType<PrilalioPasswordRecovery>(phone.CurrentPage);
            Run(phone, "type UserName ben.o");
            Run(phone, "type LastName Okafor");
            Run(phone, "type Email ben.okafor@example.com");
            Run(phone, "type Phone 2175550187");
            Run(phone, "type ZipCode 62701");
            Run(phone, "type Password Compass88x");
            Run(phone, "type ConfirmPassword Compass88x");
            // The form needs user name, last name, e-mail, phone, ZIP code and the new password
            // twice before the recovery is accepted.
            Run(phone, "tap Password Recovery");
            Assert.IsType<PrilalioPasswordRecoverySuccess>(phone.CurrentPage);

            Run(phone, "tap Back to Sign In");
            Run(phone, "type Username ben.o");
            Run(phone, "type Password Compass88x");
            Run(phone, "tap Sign In");
            // The new password must work for a normal sign-in afterwards.
            Assert.True(AccountController.IsLoggedIn);
        }

        /// <summary>
        /// Nothing in the app opens SynoLinRecoverUsername yet; the page is opened as a caller would.
        /// </summary>
        [Fact]
        public void RecoverUsernameMailsTheUserName()
        {
            using var phone = Start();
            // The page is switched on the phone's UI thread, as page changes in the app need. The
            // "show" that follows reads the new page before typing.
            phone.UiThread.Invoke(() => NavController.SwitchPage(new SynoLinRecoverUsername()));
            Run(phone, "show");
            Run(phone, "type Email ben.okafor@example.com");
            var screen = Run(phone, "tap Send");

            // The screen answers the same way whether or not the e-mail is known. The user name is
            // therefore checked in the server's output instead.
            Assert.Contains("If an account uses this email address, we sent its username there.", screen);
            Assert.Contains("Your user name is ben.o", serverConsole.ToString());
        }

        #endregion

        #region 7. Reset PIN

        [Fact]
        public void ResetPinMailsANewPinThatReplacesTheOldOne()
        {
            using var phone = Start();
            SignIn(phone, "anna.l", "Spring2024!");
            Run(phone, "back");
            SignOut(phone);
            Run(phone, "tap Rx Account & History");
            Run(phone, "tap Forgot PIN?");
            Assert.IsType<ResetPin>(phone.CurrentPage);
            var screen = Run(phone, "tap Next");
            // Reset PIN with no e-mail shows the required message and stays on the page.
            Assert.Contains("Email address is required.", screen);

            Run(phone, "type Email anna.lindqvist@example.com");
            Run(phone, "tap Next");
            Assert.IsType<ResetPinConfirmation>(phone.CurrentPage);

            // Back on the PIN page (the session still lives): the old PIN no longer works.
            Run(phone, "back");
            Run(phone, "tap Rx Account & History");
            Assert.IsType<AccountLoginPin>(phone.CurrentPage);
            screen = TypePin(phone, "1234");
            Assert.Contains("The PIN is incorrect.", screen);
            // The new PIN is the last one the server printed. TypePin puts its digits into the
            // boxes one by one.
            TypePin(phone, LastSent(@"new PIN (\d+)"));
            Run(phone, "tap Anna Lindqvist");
            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
        }

        #endregion

        #region 8. Delete account

        [Fact]
        public void DeleteAccountNeedsThePasswordThenSignsOut()
        {
            using var phone = Start();
            SignIn(phone, "ben.o", "Harbor77!");
            Run(phone, "tap MenuIconArea");
            Run(phone, "tap Settings");
            Run(phone, "tap Delete Account");
            Assert.IsType<DeleteAccount>(phone.CurrentPage);
            // A password that differs from the real one by one character is refused only after the
            // confirmation dialog has been accepted.
            Run(phone, "type ConfirmPassword Harbor78!");
            Run(phone, "tap Next");
            var screen = Run(phone, "tap DialogYes");
            Assert.Contains("The user name or password is incorrect.", screen);
            Run(phone, "tap AlertOk");

            Run(phone, "type ConfirmPassword Harbor77!");
            Run(phone, "tap Next");
            screen = Run(phone, "tap DialogYes");
            Assert.Contains("Account Deleted", screen);
            // The deletion notice has to be dismissed before the app shows the password page.
            Run(phone, "tap AlertOk");

            Assert.IsType<AccountLoginNew>(phone.CurrentPage);
            Assert.False(AccountController.IsLoggedIn);
            Run(phone, "type Username ben.o");
            Run(phone, "type Password Harbor77!");
            screen = Run(phone, "tap Sign In");
            // The deleted account's old credentials no longer sign in.
            Assert.Contains("The user name or password is incorrect.", screen);
        }

        #endregion

        #region 9. Add a patient

        [Fact]
        public void AddPatientVerifiesByVoiceWithThePinTheServerSent()
        {
            using var phone = Start();
            SignIn(phone, "ben.o", "Harbor77!");
            // The seeded user without a patient is sent straight to adding one after signing in.
            Assert.IsType<AddPatientNew>(phone.CurrentPage);
            Run(phone, "type FirstName Ben");
            Run(phone, "type LastName Okafor");
            Run(phone, "type DateOfBirth 11/02/1979");
            Run(phone, "type RxNumber 2000201");
            Run(phone, "tap Select a Store");
            Run(phone, "type StoreSearchZip 62701");
            Run(phone, "tap Search");
            // The store is chosen from a search by ZIP code; the list entry is tapped by its name,
            // then confirmed.
            Run(phone, "tap Sixth Street");
            Run(phone, "tap Choose This Store");
            Run(phone, "tap Next");
            Assert.IsType<VerifyPatient>(phone.CurrentPage);
            Run(phone, "tap Call Me");
            Assert.IsType<VerifyPatientPin>(phone.CurrentPage);
            // "Call Me" makes the server print the PIN it would speak. The pattern ties the PIN to
            // the voice call and to this patient's first name.
            string pin = LastSent(@"Voice call to \d+: Your verification PIN for Ben is (\d+)");

            // Picks a PIN that surely differs from the real one: 0000 unless the real PIN is 0000,
            // then 1111. For example, real 4821 gives 0000, and real 0000 gives 1111.
            Run(phone, "type Pin " + (pin == "0000" ? "1111" : "0000"));
            var screen = Run(phone, "tap Verify Patient");
            Assert.Contains("The verification PIN is incorrect.", screen);
            Run(phone, "tap AlertOk");

            Run(phone, "type Pin " + pin);
            screen = Run(phone, "tap Verify Patient");

            // The correct PIN, typed after the alert is dismissed, completes the verification and
            // names the added patient.
            Assert.IsType<PatientAdded>(phone.CurrentPage);
            Assert.Contains("Ben Okafor", screen);
        }

        [Fact]
        public void LeavingAddPatientWithNoPatientYetGoesHome()
        {
            using var phone = Start();
            SignIn(phone, "ben.o", "Harbor77!");
            Assert.IsType<AddPatientNew>(phone.CurrentPage);

            // Backing out of the add-patient page with no patient returns to the home page instead
            // of an empty account.
            Run(phone, "back");

            Assert.IsType<HomePage>(phone.CurrentPage);
        }

        #endregion
    }
}
