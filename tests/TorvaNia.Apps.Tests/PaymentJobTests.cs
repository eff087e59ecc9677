/*
 * Drives the PridaVia app's payment flows end to end. These cover paying ready prescriptions
 * through fulfillment method, review and confirmation; the wallet's order and default card; and
 * adding cards, including ones the form or the tokenizer refuses. Private helpers chain typed
 * lines so tests begin from a common point. SignInThrough opens an entry and fills the sign-in
 * form it leads to, CheckoutToReview builds on it to reach the review page, and LinkBenOkafor
 * links a patient using a PIN read from what the server prints. Each test gets its own server from
 * PhoneTests and starts a fresh phone.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using MauiHost;
using Microsoft.Maui.Controls;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.Views;
using TorvaNia.Shared.Views.Home;
using Xunit;
using Xunit.Abstractions;

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// The payment jobs (pay for prescriptions, the wallet, add a card) typed into the brand app as the
    /// phone runs it, against the pharmacy server stand-in in-process. The seeded user anna.l has one
    /// prescription ready to pay (store 101) and a wallet: Visa 1111 (default), MasterCard 4444
    /// (expired), Diners 0004 (a type no longer accepted); ben.o has no patient linked.
    /// </summary>
    public class PaymentJobTests : PhoneTests
    {
        public PaymentJobTests(ITestOutputHelper output) : base(output)
        {
        }

        /// <summary>
        /// Every test in this class runs the PridaVia brand; this overload only fixes that
        /// argument.
        /// </summary>
        private Phone Start() => Start("PridaVia");

        /// <summary>Opens a home entry and signs in, as the entry asks first.</summary>
        private string SignInThrough(Phone phone, string entry, string user = "anna.l", string password = "Spring2024!")
        {
            // Expects the entry to lead straight to the username and password form. The four lines
            // run in order, and only the screen after "tap Sign In" is returned.
            return Run(phone, "tap " + entry, "type Username " + user, "type Password " + password, "tap Sign In");
        }

        /// <summary>Checkout up to review: the first ready prescription, then the fulfillment method.</summary>
        private string CheckoutToReview(Phone phone, string method)
        {
            // Signs in as the default user anna.l, whose single ready prescription is the one
            // CheckLabel ticks.
            SignInThrough(phone, "Pay for Prescriptions");
            Run(phone, "tap CheckLabel", "tap Continue");
            // The method is the name of a fulfillment control, such as USPSShipping or
            // CurbsidePickupRadioButton; the screen returned is that of the review page.
            return Run(phone, "tap " + method, "tap Next");
        }

        [Fact]
        public void PayForPrescriptions_PaysTheSelectedPrescriptionWhichThenShowsAsPaid()
        {
            using var phone = Start();
            var screen = SignInThrough(phone, "Pay for Prescriptions");
            Assert.IsType<PayForPrescriptions>(phone.CurrentPage);
            Assert.Contains("Atorvastatin 20 mg tablet", screen);

            Run(phone, "tap CheckLabel");
            screen = Run(phone, "tap Continue");
            Assert.IsType<PaymentFulfillmentMethod>(phone.CurrentPage);
            Assert.Contains("Capitol Avenue", screen);

            // No method is chosen here, yet the review shows Pick Up In Store and the card
            // Everyday *1111, so both are expected to be preselected.
            screen = Run(phone, "tap Next");
            Assert.IsType<PaymentReviewOrder>(phone.CurrentPage);
            Assert.Contains("Pick Up In Store", screen);
            Assert.Contains("Everyday *1111", screen);

            screen = Run(phone, "tap Submit Payment");
            Assert.IsType<PaymentConfirmOrder>(phone.CurrentPage);
            Assert.Contains("Thank you! Your payment was received.", screen);

            Run(phone, "tap Back to Home");
            // Reopening the entry needs no sign-in because anna.l is still signed in. The paid
            // prescription is expected to have left the list.
            screen = Run(phone, "tap Pay for Prescriptions");
            Assert.IsType<PayForPrescriptions>(phone.CurrentPage);
            Assert.Contains("No Prescriptions Available", screen);
            Assert.DoesNotContain("Atorvastatin", screen);
        }

        [Fact]
        public void PayForPrescriptions_ShippedByUspsToTheSavedAddress()
        {
            using var phone = Start();
            var screen = CheckoutToReview(phone, "USPSShipping");
            Assert.IsType<PaymentReviewOrder>(phone.CurrentPage);
            Assert.Contains("USPS Shipping", screen);
            // 12 Elm St is the saved address the USPS option ships to unless it is edited.
            Assert.Contains("12 Elm St", screen);

            screen = Run(phone, "tap Submit Payment");
            Assert.IsType<PaymentConfirmOrder>(phone.CurrentPage);
            Assert.Contains("12 Elm St", screen);
        }

        /// <summary>
        /// ben.o links Ben Okafor, who has two prescriptions ready at Sixth Street (a store with lockers), with the PIN
        /// the server calls him with, and opens his prescriptions; ben.o's wallet is empty.
        /// </summary>
        private void LinkBenOkafor(Phone phone)
        {
            // The server runs in this process and writes to Console.Out, so swapping the console
            // writer captures what it prints, including the PIN it "calls" with.
            var serverConsole = new StringWriter();
            var originalConsole = Console.Out;
            // The writer is wrapped with TextWriter.Synchronized because server request threads
            // write to it while the test later reads it.
            Console.SetOut(TextWriter.Synchronized(serverConsole));
            try
            {
                SignInThrough(phone, "Rx Account & History", "ben.o", "Harbor77!");
                // Fills the patient lookup, finds Sixth Street by ZIP 62701, chooses it and asks
                // the server to call with a PIN.
                Run(phone, "type FirstName Ben", "type LastName Okafor", "type DateOfBirth 11/02/1979", "type RxNumber 2000201", "tap Select a Store",
                    "type StoreSearchZip 62701", "tap StoreSearchButton", "tap Sixth Street, 600 S 6th St, Springfield", "tap Choose This Store", "tap Next", "tap Call Me");
                // The four digits come from the captured text. If no line matches, Value is empty
                // and pin[0] throws IndexOutOfRangeException.
                var pin = Regex.Match(serverConsole.ToString(), @"PIN for Ben is (\d{4})").Groups[1].Value;
                // Each digit goes into its own field, Pin1 to Pin4.
                Run(phone, $"type Pin1 {pin[0]}", $"type Pin2 {pin[1]}", $"type Pin3 {pin[2]}", $"type Pin4 {pin[3]}", "tap Verify Patient");
            }
            finally
            {
                // Restoring in finally keeps the process console from staying on the StringWriter
                // when a step throws.
                Console.SetOut(originalConsole);
            }

            // Runs after the console is restored and lands on Ben's prescription list.
            Run(phone, "tap Continue to Rx Account & History");
        }

        [Fact]
        public void ReviewOrder_TheEditedDeliveryAddressIsWhereTheOrderShips()
        {
            using var phone = Start();
            CheckoutToReview(phone, "USPSShipping");

            // "Edit #2" taps the second Edit control on the review page, which opens the delivery
            // address form.
            Run(phone, "tap Edit #2", "type StreetAddressEntry 48 Oak Ave", "tap Update");
            var screen = Run(phone, "tap Submit Payment");

            Assert.IsType<PaymentConfirmOrder>(phone.CurrentPage);
            Assert.Contains("48 Oak Ave", screen);
            Assert.DoesNotContain("12 Elm St", screen);
        }

        [Fact]
        public void PayForPrescriptions_NoReadyPrescriptions_ShowsTheEmptyState()
        {
            using var phone = Start();
            var screen = SignInThrough(phone, "Pay for Prescriptions", "ben.o", "Harbor77!");

            Assert.IsType<PayForPrescriptions>(phone.CurrentPage);
            Assert.Contains("None of your prescriptions are ready to pay for.", screen);
            // Buttons appear in the screen text in brackets, so a missing "[Continue]" means no
            // Continue button is shown.
            Assert.DoesNotContain("[Continue]", screen);
        }

        [Fact]
        public void ReviewOrder_AfterAnEdit_BackGoesToTheFulfillmentMethodItCameFromThenToThePrescriptions()
        {
            using var phone = Start();
            CheckoutToReview(phone, "CurbsidePickupRadioButton");
            // The review's first Edit goes back to a fulfillment page, and back returns to review.
            // The test then checks that a further back still follows the original checkout path.
            Run(phone, "tap Edit", "back");
            Assert.IsType<PaymentReviewOrder>(phone.CurrentPage);

            var screen = Run(phone, "back");

            Assert.IsType<PaymentFulfillmentMethod>(phone.CurrentPage);
            // "(•)" marks the selected radio button in the screen text, so the curbside choice is
            // expected to persist.
            Assert.Contains("(•) CurbsidePickupRadioButton", screen);
            Run(phone, "back");
            Assert.IsType<PayForPrescriptions>(phone.CurrentPage);
        }

        [Fact]
        public void PayNow_BackFromEachCheckoutPageReachesThePageBefore_AndFromTheListThePrescriptions()
        {
            using var phone = Start();
            LinkBenOkafor(phone);
            // Ben's store has lockers, so LockerPickupRadioButton is offered, and Next leads to
            // the pickup time page.
            Run(phone, "tap Pay Now", "tap CheckLabel", "tap Continue", "tap LockerPickupRadioButton", "tap Next");
            // Takes the second time the view model offers instead of a fixed value; this needs at
            // least two times in the list.
            var chosenTime = (string)((PaymentPickupTime)phone.CurrentPage).ViewModel.PickupTimes[1];
            // "pick" sets a picker by its title; the quotes keep the two-word title together.
            Run(phone, "pick \"Pickup Time\" " + chosenTime, "tap Next");
            Assert.IsType<AddACard>(phone.CurrentPage);
            // Ben's wallet is empty, so Next leads to AddACard. Going back is expected to show the
            // pickup time page with the chosen time still set.
            Assert.Contains(chosenTime, Run(phone, "back"));
            Assert.IsType<PaymentPickupTime>(phone.CurrentPage);
            // Each back is expected to land on the next type in this order, ending on the home
            // page.
            foreach (var before in new[] { typeof(PaymentFulfillmentMethod), typeof(PayForPrescriptions), typeof(PatientPrescriptions), typeof(HomePage) })
            {
                Run(phone, "back");
                Assert.IsType(before, phone.CurrentPage);
            }
        }

        [Fact]
        public void DeliveryAddress_MissingCity_IsRequiredAndNothingIsSaved()
        {
            using var phone = Start();
            CheckoutToReview(phone, "USPSShipping");
            Run(phone, "tap Edit #2");
            Assert.IsType<PaymentDeliveryAddress>(phone.CurrentPage);

            // The trailing spaces type a blank city, which must count as missing.
            var screen = Run(phone, "type CityEntry  ", "tap Update");

            Assert.IsType<PaymentDeliveryAddress>(phone.CurrentPage);
            Assert.Contains("City is required.", screen);
        }

        [Fact]
        public void Wallet_ListsDefaultFirstExpiredLast_AndSetsAnotherDefault()
        {
            using var phone = Start();
            var screen = SignInThrough(phone, "My Wallet");
            Assert.IsType<ManageWallet>(phone.CurrentPage);
            // Positions in the screen text stand for list order: the default label, then Everyday,
            // then Travel, then the expired *4444.
            int everyday = screen.IndexOf("Everyday"), travel = screen.IndexOf("Travel"), expired = screen.IndexOf("*4444");
            // The screen is passed as the message so a failure shows the whole list.
            Assert.True(screen.IndexOf("Default") < everyday && everyday < travel && travel < expired, screen);
            // Diners is no longer accepted: the wallet says where other payment types stand.
            Assert.Contains("Looking for other payment options?", screen);

            // The first Set as Default on the screen is expected to belong to Travel, which then
            // moves to the top.
            screen = Run(phone, "tap Set as Default");

            Assert.True(screen.IndexOf("Default") < screen.IndexOf("Travel") && screen.IndexOf("Travel") < screen.IndexOf("Everyday"), screen);
        }

        [Fact]
        public void AddACard_TokenizesTheCardAndTheWalletShowsIt()
        {
            using var phone = Start();
            SignInThrough(phone, "My Wallet");
            Run(phone, "tap Add a Card");
            Assert.IsType<AddACard>(phone.CurrentPage);

            // The wallet shows the last four digits and the expiry typed as MMYY in MM/YY form;
            // for example, 0831 becomes Exp. 08/31.
            var screen = Run(phone, "type CardNumberEntry 6011111111111117", "type ExpirationEntry 0831", "type CvvEntry 123",
                "type ZipCodeEntry 62701", "type NickNameEntry Groceries", "tap Save");

            Assert.IsType<ManageWallet>(phone.CurrentPage);
            Assert.Contains("Groceries", screen);
            Assert.Contains("*1117", screen);
            Assert.Contains("Exp. 08/31", screen);
        }

        [Fact]
        public void AddACard_AfterAnotherUserSignedOut_IsAddedForTheNewUser()
        {
            using var phone = Start();
            SignInThrough(phone, "My Wallet");
            Run(phone, "tap Add a Card", "type CardNumberEntry 6011111111111117", "type ExpirationEntry 1230", "type CvvEntry 123",
                "type ZipCodeEntry 62701", "tap Save");
            Run(phone, "tap MenuIconArea", "tap Sign Out");

            // After sign-out, My Wallet first offers a choice of sign-in method, so one more tap
            // than SignInThrough makes is needed.
            Run(phone, "tap My Wallet", "tap Sign in with password", "type Username ben.o", "type Password Harbor77!", "tap Sign In");
            var screen = Run(phone, "tap Add a Card", "type CardNumberEntry 5555555555554444", "type ExpirationEntry 1129", "type CvvEntry 321",
                "type ZipCodeEntry 62701", "tap Save");

            Assert.IsType<ManageWallet>(phone.CurrentPage);
            // Checks that the app now holds ben.o, so the card went to his wallet and not
            // anna.l's.
            Assert.Equal("ben.o", AccountController.UserInfo.UserName);
            Assert.Contains("*4444", screen);
        }

        [Fact]
        public void AddACard_CardTheTokenizerRefuses_ShowsItsMessage()
        {
            using var phone = Start();
            SignInThrough(phone, "My Wallet");
            Run(phone, "tap Add a Card");

            // A four-digit code passes the form's check but not the tokenizer's for a Visa.
            var screen = Run(phone, "type CardNumberEntry 4012888888881881", "type ExpirationEntry 1230", "type CvvEntry 1234",
                "type ZipCodeEntry 62701", "tap Save");

            // The page stays on AddACard and shows the tokenizer's message instead of saving.
            Assert.IsType<AddACard>(phone.CurrentPage);
            Assert.Contains("CVV must be 4 digits for American Express and 3 digits for other card types.", screen);
        }

        [Fact]
        public void AddACard_ExpiredCard_IsMarkedAndNotAdded()
        {
            using var phone = Start();
            SignInThrough(phone, "My Wallet");
            Run(phone, "tap Add a Card");

            // As MMYY, 0124 names a month already past, so the card is expected to be refused as
            // expired.
            Run(phone, "type CardNumberEntry 4012888888881881", "type ExpirationEntry 0124", "type CvvEntry 123",
                "type ZipCodeEntry 62701", "tap Save");

            var page = Assert.IsType<AddACard>(phone.CurrentPage);
            // IsErrored is read on the UI thread, as the entry is a MAUI element.
            Assert.True(phone.UiThread.Invoke(() => page.FindByName<MaterialEntry>("ExpirationEntry").IsErrored));
            var screen = Run(phone, "back");
            Assert.IsType<ManageWallet>(phone.CurrentPage);
            // The absence of the last four digits from the wallet shows the card was not stored.
            Assert.DoesNotContain("*1881", screen);
        }
    }
}
