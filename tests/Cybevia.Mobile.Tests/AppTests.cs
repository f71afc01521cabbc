/*
 * End-to-end tests that drive the app the way a user would and check the text it renders. Each
 * test starts its own device through TestApp.Start, optionally with a culture or a service that is
 * down, faulting or delayed. Commands such as "search", "tap", "click" and "press" go through Run,
 * which returns the screen afterwards. PointAtService switches the service that a running device
 * calls, so later calls meet a different failure. Before multi-line asserts, the screen text has
 * "\r" removed so that the expected "\n" separators match.
 */
using Cirrious.CrossCore;
using Cybevia.Mobile.Core.Models;
using Cybevia.Mobile.Core.ViewModels;
using Xunit;

namespace Cybevia.Mobile.Tests
{
    /// <summary>
    /// The app as a user reaches it: typed touches on the device stand-in, read off the screen.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// On start the Search tab is selected, which the screen marks with asterisks, and the
        /// search box shows its placeholder text.
        /// </summary>
        [Fact]
        public void StartShowsNavigationWithTabsTitledFromTexts()
        {
            var screen = TestApp.Start().Screen();

            Assert.Contains("== NavigationView ==", screen);
            Assert.Contains("*Search*  Help  About", screen);
            Assert.Contains("search box: (Name, call sign or IMO number)", screen);
        }

        [Fact]
        public void NorwegianCultureShowsNorwegianTextsAndUntranslatedParticulars()
        {
            // Under nb-NO the particulars keep the register's own labels. For example, the
            // certificate that the English screen calls "Tonnage certificate" (see the detail
            // test) appears here as "Målebrev", with the same date, 15.06.2009.
            var device = TestApp.Start("nb-NO");
            Assert.Contains("search box: (Navn, kjenningssignal eller IMO-nummer)\n*Søk*  Hjelp  Om", device.Screen().Replace("\r", ""));

            device.Run("search nordstjerna");
            var screen = device.Run("tap Nordstjerna");
            Assert.Contains("Opplysninger", screen);
            Assert.Contains("  - Kjenningssignal | LABC3", screen);
            Assert.Contains("  - Målebrev | 15.06.2009", screen);
        }

        [Fact]
        public void SearchListsVesselsSortedByNameOncePerCallSign()
        {
            // "la" finds Atlantica and Polarstar by name, Atlantica (LATL) and Nordstjerna (LABC3) by call sign.
            var screen = TestApp.Start().Run("search la");

            // The results are sorted by name and counted after duplicates are merged. Atlantica
            // matches both by name and by call sign but is counted once, which gives 3.
            Assert.Contains("Number of results:  3\n  - Atlantica | LATL | 9345678\n  - Nordstjerna | LABC3 | 9123456\n  - Polarstar | LPOL | 9567890", screen.Replace("\r", ""));
            // Once results show, the search hint is gone, so the list has taken its place.
            Assert.DoesNotContain("Search the ship register", screen);
        }

        [Fact]
        public void EmptySearchShowsNoResultViewWithoutCallingTheService()
        {
            // The service is down here, so any call to it would raise the "Could not reach" toast.
            // No toast means the empty text never reached the service.
            var screen = TestApp.Start(serviceDown: true).Run("search ");

            Assert.Contains("No vessels match the search.", screen);
            Assert.DoesNotContain("toast:", screen);
            Assert.DoesNotContain("Number of results", screen);
        }

        [Fact]
        public void SearchErrorsShowTheirToastAndKeepTheSearchScreen()
        {
            // An unreachable service and a failing service give different toasts. In both cases
            // the search screen stays, hint included.
            var down = TestApp.Start(serviceDown: true).Run("search nord");
            Assert.Contains("toast: Could not reach the ship register.", down);
            Assert.Contains("Search the ship register by vessel name", down);

            var failed = TestApp.Start(fault: true).Run("search nord");
            Assert.Contains("toast: The ship register could not answer the search.", failed);
            Assert.StartsWith("== NavigationView ==", failed);

            // A service that answers after the client's one-minute limit, while the user waits.
            var device = TestApp.Start(delayMilliseconds: "61000");
            device.Run("search nord");
            // The 61-second delay first brings up the slow-call dialog. Waiting then runs into the
            // one-minute limit, which gives the generic error instead of either service toast.
            var timedOut = device.Run("press Wait");
            Assert.Contains("toast: Something went wrong. Try again.", timedOut);
            Assert.StartsWith("== NavigationView ==", timedOut);
        }

        [Fact]
        public void VesselDetailShowsParticularsWithoutNameAndCertificatesByDate()
        {
            var device = TestApp.Start();
            device.Run("search nord");
            var screen = device.Run("tap Nordstjerna").Replace("\r", "");

            // The register's upper-case name appears title-styled ("Nordstjerna") as the title and
            // is left out of the particulars. The certificates appear in date order: 2009, 2014,
            // 2019.
            Assert.Contains("== DetailView ==\ntitle: Nordstjerna\nParticulars\n  - Call sign | LABC3\n  - IMO number | 9123456", screen);
            Assert.Contains("Certificates\n  - Tonnage certificate | 15.06.2009\n  - Certificate of nationality | 03.11.2014\n  - Safety equipment certificate | 21.02.2019", screen);
            Assert.DoesNotContain("Skipsnavn", screen);
            Assert.DoesNotContain("NORDSTJERNA", screen);
        }

        [Fact]
        public void VesselDetailThatFailsClosesWithTheErrorToast()
        {
            var device = TestApp.Start();
            device.Run("search nord");
            // Nordlys has not been opened yet, so its tap reaches the service that now faults, and
            // the detail screen closes back to navigation.
            TestApp.PointAtService(fault: true);
            var screen = device.Run("tap Nordlys");

            Assert.StartsWith("== NavigationView ==", screen);
            Assert.Contains("toast: The ship register could not answer the search.", screen);

            TestApp.PointAtService(delayMilliseconds: "61000");
            // The failed tap above fetched nothing, so this tap calls the service again and meets
            // the 61-second delay.
            device.Run("tap Nordlys");
            var timedOut = device.Run("press Wait");
            Assert.StartsWith("== NavigationView ==", timedOut);
            Assert.Contains("toast: Something went wrong. Try again.", timedOut);
        }

        [Fact]
        public void DocumentShowsItsFieldsAndPropertiesUnderTheirHeadings()
        {
            var device = TestApp.Start();
            device.Run("search nord");
            device.Run("tap Nordstjerna");
            var screen = device.Run("tap Certificate of nationality").Replace("\r", "");

            // The title joins the vessel and the document, and each field is shown as its label
            // and value.
            Assert.Contains("== DocumentView ==\ntitle: Nordstjerna / Certificate of nationality\nDate:  03.11.2014\nJnr:  2014/0100\nConferred:  Skipsregistrene", screen);
            // The second group has no heading, so its row follows the owner's rows directly.
            Assert.Contains("Owner\nName  Nordsjø Rederi AS\nAddress  Strandkaien 4, 5013 Bergen\nShare owned  100 %\nRemark  Registrert i NOR", screen);

            // "back" leaves the document and returns to the vessel it was opened from.
            Assert.StartsWith("== DetailView ==", device.Run("back"));
        }

        [Fact]
        public void UnknownDocumentIndexGivesTheGenericError()
        {
            var device = TestApp.Start();
            device.Run("search nord");
            device.Run("tap Nordstjerna");

            // IocConstruct builds the view model the way navigation would, so Init can be called
            // directly with an index that no screen offers. Index 3 lies past the three
            // certificates that LABC3 lists, which are indexes 0 to 2.
            var viewModel = (DocumentViewModel)Mvx.IocConstruct(typeof(DocumentViewModel));
            viewModel.Init(new VesselDocumentParameters { CallSign = "LABC3", DocumentIndex = 3 });

            Assert.Equal("Error", viewModel.Error.Header);
            Assert.Equal("Something went wrong. Try again.", viewModel.Error.Message);
        }

        [Fact]
        public void HelpAndAboutTabsShowTheirTextsAndAboutStartsMailAndDialer()
        {
            var device = TestApp.Start();
            var help = device.Run("click Help");
            // Selecting Help moves the asterisks to that tab, and the title follows the tab.
            Assert.Contains("title: Help\nSearch  *Help*  About\nHow to search", help.Replace("\r", ""));

            Assert.Contains("title: About", device.Run("click About"));
            // The address opens a chooser that wraps a plain-text SEND intent. The phone number
            // becomes a VIEW intent on a tel: URI with its spaces removed.
            Assert.Contains("intent: android.intent.action.CHOOSER android.intent.extra.INTENT={android.intent.action.SEND type=plain/text android.intent.extra.EMAIL=post@example.com}", device.Run("click post@example.com"));
            Assert.Contains("intent: android.intent.action.VIEW tel:+4700000000", device.Run("click +47 00 00 00 00"));
        }

        [Fact]
        public void SlowCallsOfferWaitAndCancel()
        {
            // An 11-second answer is slow enough to bring up the dialog but well inside the
            // one-minute limit, so pressing Wait still yields the results.
            var device = TestApp.Start(delayMilliseconds: "11000");
            var waiting = device.Run("search nord");
            Assert.Contains("dialog: Alert: The search is taking a long time. Do you want to keep waiting? [Wait] [Cancel]", waiting);

            Assert.Contains("  - Nordstjerna | LABC3 | 9123456", device.Run("press Wait"));

            Assert.Contains("[Cancel]", device.Run("tap Nordlys"));
            // Cancelling a slow detail call is reported with the same toast as an unreachable
            // service and returns to navigation.
            var cancelled = device.Run("press Cancel");
            Assert.StartsWith("== NavigationView ==", cancelled);
            Assert.Contains("toast: Could not reach the ship register.", cancelled);

            // A cancelled search leaves the next slow search its dialog.
            device.Run("search nord");
            device.Run("press Cancel");
            Assert.Contains("[Cancel]", device.Run("search nord"));
            // The last dialog is cancelled so that the device has no call left pending.
            device.Run("press Cancel");
        }
    }
}
