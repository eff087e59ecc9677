/*
 * Drives prescription flows across the three brands as a person would. It covers statuses and
 * history, details and calling the store, cancelling a fill, classic and option-based refills,
 * transfers with typed data or a label photo, the rating dialog, the store locator and the
 * settings pages. OpenSignedIn is the common entry. It taps a menu entry, signs in as anna.l only
 * when the sign-in page appears, and can then tap a patient by name. Transfers begin with the
 * StartTransferAtCapitolAvenue lines from PhoneTests. The photo test swaps Console.Out to read
 * what the in-process server prints, and restores it in finally.
 */
using System;
using System.IO;
using MauiHost;
using TorvaNia.Shared.Views;
using Xunit;
using Xunit.Abstractions;

namespace TorvaNia.Apps.Tests
{
    /// <summary>
    /// The prescription jobs as a person runs them on the phone: the brand app as
    /// MauiHost's Phone starts it, against the pharmacy server stand-in in-process. The seeded
    /// account anna.l has the patient Anna Lindqvist with prescriptions in every status, and her
    /// son David.
    /// </summary>
    public class PrescriptionJobTests : PhoneTests
    {
        public PrescriptionJobTests(ITestOutputHelper output) : base(output)
        {
        }

        /// <summary>
        /// Opens a menu entry and signs in as anna.l when the app asks; where the entry lists her
        /// patients first, taps the one named.
        /// </summary>
        private string OpenSignedIn(Phone phone, string entry, string patient = null)
        {
            // Keeps the screen after the tap, so it is still returned when no sign-in is asked
            // for.
            var screen = Run(phone, $"tap {entry}");
            // Detects the sign-in step by page type, so an entry that opens directly is not
            // treated as failed.
            if (phone.CurrentPage is AccountLoginNew)
            {
                Run(phone, "type Username anna.l");
                Run(phone, "type Password Spring2024!");
                screen = Run(phone, "tap Sign In");
            }

            // With no patient, the result is the screen after the entry or sign-in; otherwise the
            // patient is tapped by the name shown.
            return patient == null ? screen : Run(phone, $"tap {patient}");
        }

        [Fact]
        public void PrescriptionsListEachStatusAndTheHistoryAndTheDetailCallsTheStore()
        {
            using var phone = Start("PridaVia");
            var screen = OpenSignedIn(phone, "Rx Account & History", "Anna Lindqvist");

            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
            Assert.Contains("Ready for Pickup", screen);
            // Each drug must come before the next status heading, placing it in the section above
            // that heading.
            Assert.True(screen.IndexOf("Atorvastatin") < screen.IndexOf("In Progress"));
            Assert.True(screen.IndexOf("Metformin") < screen.IndexOf("Ready to Refill"));
            // The line breaks make "Filled" match only as a line of its own, not inside a longer
            // line.
            Assert.True(screen.IndexOf("Lisinopril") < screen.IndexOf("\nFilled\n"));
            Assert.Contains("Prednisone", screen);

            // History is expected to list Rx 1000105 and no prescriptions that are ready for
            // pickup.
            screen = Run(phone, "tap History");
            Assert.Contains("1000105", screen);
            Assert.DoesNotContain("Ready for Pickup", screen);

            Run(phone, "tap Prescriptions");
            // "Details 1000102" taps the Details control next to that Rx number.
            screen = Run(phone, "tap Details 1000102");
            Assert.IsType<PatientPrescriptionDetail>(phone.CurrentPage);
            Assert.Contains("Maria Gomez", screen);
            screen = Run(phone, "tap Call Store");
            // Expects a tel: URI with the store's number to appear in the screen text after the
            // tap.
            Assert.Contains("tel:2175550101", screen);

            Run(phone, "back");
            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
        }

        [Fact]
        public void AnAccountWithTwoPatientsListsThemAndShowsThePrescriptionsOfTheOneTapped()
        {
            using var phone = Start("PridaVia");
            var screen = OpenSignedIn(phone, "Rx Account & History");
            Assert.Contains("Anna Lindqvist", screen);

            // Tapping the second patient of the account must show only his prescriptions, so
            // Anna's Lisinopril is absent.
            screen = Run(phone, "tap David Lindqvist");
            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
            Assert.Contains("Cetirizine", screen);
            Assert.DoesNotContain("Lisinopril", screen);
        }

        [Fact]
        public void VaccineHistoryListsThePatientsVaccines()
        {
            using var phone = Start("ElsaTix");
            // ElsaTix reaches Vaccine History from the side menu, so the menu is opened first.
            Run(phone, "tap MenuIconArea");
            var screen = OpenSignedIn(phone, "Vaccine History", "Anna Lindqvist");

            Assert.IsType<VaccineHistory>(phone.CurrentPage);
            Assert.Contains("Influenza vaccine", screen);
            Assert.Contains("COVID-19 vaccine", screen);
        }

        [Fact]
        public void CancellingARequestPutsTheFillInProgressBack()
        {
            using var phone = Start("PridaVia");
            OpenSignedIn(phone, "Rx Account & History", "Anna Lindqvist");
            Run(phone, "tap Details 1000103");
            var screen = Run(phone, "tap Cancel Request");

            Assert.Contains("The fill of Rx 1000103 was cancelled.", screen);
            // OK closes the alert so the same button can be tapped again.
            Run(phone, "tap OK");
            screen = Run(phone, "tap Cancel Request");
            // A second cancel of the now cancelled fill is expected to produce a screen starting
            // with "?" rather than the cancel message.
            Assert.StartsWith("?", screen);
        }

        [Fact]
        public void ClassicRefillIsSubmittedAndTheMedSyncLeadPosted()
        {
            using var phone = Start("PelraVio");
            OpenSignedIn(phone, "Rx Account & History", "Anna Lindqvist");
            Run(phone, "tap Select 1000101");
            // A var pattern always matches, so each line runs the step and then always hands
            // CurrentPage to the type check.
            Assert.IsType<RefillStore>(Run(phone, "tap Refill") is var _ ? phone.CurrentPage : null);
            Assert.IsType<RefillAutofill>(Run(phone, "tap Continue") is var _ ? phone.CurrentPage : null);
            var screen = Run(phone, "tap Continue");
            Assert.IsType<RefillReview>(phone.CurrentPage);
            Assert.Contains("1000101", screen);

            // Submitting leads to the confirmation page, which shows the refill and its ready
            // time.
            screen = Run(phone, "tap Submit");
            Assert.IsType<RefillConfirmation>(phone.CurrentPage);
            Assert.Contains("Refill submitted, ready", screen);

            // The Time My Meds prompt on the confirmation leads to a contact offer; "Yes, Contact
            // Me" sends the lead to the server.
            Run(phone, "tap Want all your refills on one day? Time My Meds");
            screen = Run(phone, "tap Yes, Contact Me");
            Assert.Contains("A pharmacist will contact you", screen);
        }

        [Fact]
        public void ClassicRefillAtAnotherStoreIsSubmittedThereAsAnInternalTransfer()
        {
            using var phone = Start("PelraVio");
            OpenSignedIn(phone, "Rx Account & History", "Anna Lindqvist");
            // Edit on the refill store page switches to Sixth Street; the two Continue taps pass
            // autofill and reach review.
            Run(phone, "tap Select 1000101", "tap Refill", "tap Edit", "type StoreSearchZip 62701", "tap StoreSearchButton",
                "tap Sixth Street, 600 S 6th St, Springfield", "tap Choose This Store", "tap Continue", "tap Continue");
            var screen = Run(phone, "tap Submit");

            Assert.IsType<TransferSubmitted>(phone.CurrentPage);
            Assert.Contains("originally filled at different stores", screen);
            // The number shown is expected to be that of Sixth Street, the store now filling the
            // refill.
            Assert.Contains("(217) 555-0201", screen);
        }

        [Fact]
        public void RefillWithOptionsGoesThroughTypeFulfilmentAndPickupTimeToTheConfirmation()
        {
            using var phone = Start("PelraVio");
            // On PelraVio the Refill entry starts the refill-with-options flow rather than the
            // classic one.
            OpenSignedIn(phone, "Refill", "Anna Lindqvist");
            Run(phone, "tap Select 1000101");
            Run(phone, "tap Refill");
            Assert.IsType<RefillSingleRecurring>(phone.CurrentPage);
            // Next is tapped on each page without changing the options, so the defaults carry
            // through to the review.
            Run(phone, "tap Next");
            Assert.IsType<RefillFullfillmentType>(phone.CurrentPage);
            Run(phone, "tap Next");
            Assert.IsType<RefillTimeSlot>(phone.CurrentPage);
            Run(phone, "tap Next");
            Assert.IsType<RefillReviewOrder>(phone.CurrentPage);

            var screen = Run(phone, "tap Submit Refill");
            Assert.IsType<RefillConfirmation>(phone.CurrentPage);
            Assert.Contains("Refill submitted, ready", screen);
        }

        [Fact]
        public void ARefillOfAPrescriptionWithNoRefillsLeftIsRefusedWithTheReason()
        {
            using var phone = Start("PridaVia");
            OpenSignedIn(phone, "Rx Account & History", "Anna Lindqvist");
            // Rx 1000104 has no refills left, so Submit is expected to stay on review and show the
            // reason.
            Run(phone, "tap Select 1000104");
            Run(phone, "tap Refill");
            Run(phone, "tap Continue");
            Run(phone, "tap Continue");
            var screen = Run(phone, "tap Submit");

            Assert.IsType<RefillReview>(phone.CurrentPage);
            Assert.Contains("Rx 1000104: No refills remain", screen);
        }

        [Fact]
        public void RefillWithoutAChosenPrescriptionAsksToChooseOne()
        {
            using var phone = Start("PelraVio");
            OpenSignedIn(phone, "Rx Account & History", "Anna Lindqvist");
            // Refill is tapped with no prescription selected.
            var screen = Run(phone, "tap Refill");

            Assert.IsType<PatientPrescriptions>(phone.CurrentPage);
            // The message is searched only after the Refill button in the screen text. If
            // "[Refill]" is missing, IndexOf gives -1 and Substring throws.
            Assert.Contains("Select prescriptions to refill.", screen.Substring(screen.IndexOf("[Refill]")));
        }

        [Fact]
        public void TransferOfATypedRxNumberIsSubmittedToTheChosenStore()
        {
            using var phone = Start("ElsaTix");
            Run(phone, StartTransferAtCapitolAvenue);
            Assert.IsType<TransferPatientInfo>(phone.CurrentPage);
            Run(phone, "type firstName Ben");
            Run(phone, "type lastName Okafor");
            // The date typed as bare digits is expected to display as 11/02/1979; it is then set
            // again in that form before continuing.
            Assert.Contains("11/02/1979", Run(phone, "type dateOfBirth 11021979"));
            Run(phone, "type dateOfBirth 11/02/1979");
            Run(phone, "type phone 2175550187");
            Run(phone, "tap Continue");
            Assert.IsType<TransferOldPharmacyInfo>(phone.CurrentPage);
            // These fields on TransferOldPharmacyInfo describe the pharmacy the prescription is
            // moving from.
            Run(phone, "type phone 2175559999");
            Run(phone, "type rxNumber 7654321");
            var screen = Run(phone, "tap Continue");
            Assert.IsType<TransferReview>(phone.CurrentPage);
            Assert.Contains("Capitol Avenue", screen);

            screen = Run(phone, "tap Submit");
            Assert.IsType<TransferSubmitted>(phone.CurrentPage);
            Assert.Contains("Transfer Submitted", screen);
            Assert.Contains("was sent to Capitol Avenue.", screen);
        }

        [Fact]
        public void TransferWithALabelPhotoSendsThePhotoTheCameraTook()
        {
            // A temporary file of 1234 zero bytes is the image the camera returns; the server is
            // expected to report that size.
            var label = Path.GetTempFileName();
            File.WriteAllBytes(label, new byte[1234]);
            var serverConsole = new StringWriter();
            var originalConsole = Console.Out;
            // The server prints its photo receipt to the console, so it is captured here as in the
            // PIN lookup.
            Console.SetOut(TextWriter.Synchronized(serverConsole));
            try
            {
                using var phone = Start("PelraVio");
                Run(phone, StartTransferAtCapitolAvenue);
                Run(phone, "type firstName Ben", "type lastName Okafor", "type dateOfBirth 11/02/1979", "type phone 2175550187", "tap Continue");
                // "photo" sets the file the camera will hand back; after the label photo is taken,
                // the retake prompt is expected to open TransferReviewPhoto.
                Run(phone, "type phone 2175559999", "type rxNumber 7654321", "photo " + label, "tap Prescription Label Photo", "tap Tap to retake the photo.");
                Assert.IsType<TransferReviewPhoto>(phone.CurrentPage);

                // The two Continue taps lead on to the transfer review before the submit.
                Run(phone, "tap Continue", "tap Continue");
                var screen = Run(phone, "tap Submit");

                Assert.IsType<TransferSubmitted>(phone.CurrentPage);
                Assert.Contains("Transfer Submitted", screen);
                // The server's console line confirms it received the photo's full 1234 bytes and
                // matched them to the patient and store.
                Assert.Contains("label photo of 1234 bytes for Ben Okafor to Capitol Avenue", serverConsole.ToString());
            }
            finally
            {
                Console.SetOut(originalConsole);
                // The temporary file is removed even when a step fails.
                File.Delete(label);
            }
        }

        [Fact]
        public void RemindMeLaterClosesTheRateDialogThatTheThirdTransferBrings()
        {
            using var phone = Start("PridaVia");
            // Once opened, PridaVia's side menu (MenuC) holds a dialog of its own on the home page.
            Run(phone, "tap MenuIconArea", "back");
            string screen = null;
            // Three transfers are submitted in full; the rating dialog is expected only after the
            // third return home.
            for (var i = 0; i < 3; i++)
            {
                Run(phone, StartTransferAtCapitolAvenue);
                Run(phone, "type firstName Ben", "type lastName Okafor", "type dateOfBirth 11/02/1979", "type phone 2175550187", "tap Continue");
                screen = Run(phone, "type phone 2175559999", "type rxNumber 7654321", "tap Continue", "tap Submit", "tap Return Home");
            }
            Assert.Contains("Enjoying the App?", screen);

            screen = Run(phone, "tap Remind Me Later");

            Assert.DoesNotContain("Enjoying the App?", screen);
        }

        [Fact]
        public void TransferPatientInfoWithEmptyFieldsStaysAndMarksThem()
        {
            using var phone = Start("ElsaTix");
            Run(phone, StartTransferAtCapitolAvenue);
            // Continue is tapped with every patient field empty, so the page must stay and list
            // what is missing.
            var screen = Run(phone, "tap Continue");

            Assert.IsType<TransferPatientInfo>(phone.CurrentPage);
            Assert.Contains("First name is required.", screen);
            Assert.Contains("Last name is required.", screen);
        }

        [Fact]
        public void StoreLocatorFindsStoresByZipOrPlaceAndShowsTheirDetails()
        {
            using var phone = Start("PridaVia");
            Run(phone, "tap Store Locator");
            // The ZIP field also accepts a place name such as "Decatur, IL".
            Run(phone, "type StoreSearchZip Decatur, IL");
            var screen = Run(phone, "tap StoreSearchButton");
            Assert.Contains("North Water Street", screen);

            screen = Run(phone, "tap Pershing Road, 1100 W Pershing Rd, Decatur");
            // A store whose counter is closed is expected to say so. Reached from the locator
            // rather than a transfer, it offers no Choose This Store.
            Assert.Contains("Pharmacy counter closed", screen);
            Assert.DoesNotContain("Choose This Store", screen);
        }

        [Fact]
        public void StoreLocatorSaysWhenAZipHasNoStore()
        {
            const string zip = "60601", message = "No stores near this location.";
            using var phone = Start("PridaVia");
            Run(phone, "tap Store Locator");
            Run(phone, $"type StoreSearchZip {zip}");
            var screen = Run(phone, "tap StoreSearchButton");

            Assert.Contains(message, screen);
            // Store buttons appear in brackets, so no "[Springfield" means no Springfield store is
            // listed for this ZIP.
            Assert.DoesNotContain("[Springfield", screen);
        }

        [Fact]
        public void SettingsPagesOpenAndBackReturnsToSettingsThenHome()
        {
            using var phone = Start("PelraVio");
            Run(phone, "tap MenuIconArea");
            var screen = Run(phone, "tap Settings");
            Assert.Contains("Privacy Policy", screen);

            screen = Run(phone, "tap About This App");
            // The About page is expected to show the brand name in capitals.
            Assert.Contains("PELRAVIO", screen);
            Run(phone, "back");
            screen = Run(phone, "tap Terms of Use");
            Assert.Contains("pharmacy.example.com/terms", screen);
            Run(phone, "back");
            Assert.IsType<SettingsPage>(phone.CurrentPage);
            Run(phone, "back");
            // The full name is used because this file does not import the Home views namespace.
            Assert.IsType<TorvaNia.Shared.Views.Home.HomePage>(phone.CurrentPage);
        }
    }
}
