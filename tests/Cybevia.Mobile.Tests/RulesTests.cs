/*
 * Unit tests of the rules the screens rest on: format helpers, the boolean converter, the filter
 * XML generator and VesselRepository. The repository runs against RecordingWebService, which
 * records each list filter, counts detail calls and can hold detail answers back through a task.
 * UntranslatedLanguage passes vessels through unchanged, so the tests see the parsed values as
 * they are.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.CrossCore.Converters;
using Cybevia.Mobile.Core.Converters;
using Cybevia.Mobile.Core.DAL;
using Cybevia.Mobile.Core.DAL.XmlParsers;
using Cybevia.Mobile.Core.Interfaces;
using Cybevia.Mobile.Core.Models;
using FormatExtensions;
using Xunit;

namespace Cybevia.Mobile.Tests
{
    /// <summary>
    /// The rules the screens rest on: formatting, the converter, the filter XML, the repository.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void FormatExtensionsMakeNamesTitlesAndSortableDates()
        {
            // Underscores become spaces and "aa" becomes "å". Title style collapses repeated
            // spaces and lower-cases all but the first letter of each word. The date turns from
            // day.month.year into year.month.day, so that string order matches date order.
            Assert.Equal("Brutto tonnasje", "Brutto_tonnasje".ToPropertyName());
            Assert.Equal("Byggeår", "Byggeaar".ToPropertyName());
            Assert.Equal("Nord Kapp", "NORD  KAPP".ToTitleStyle());
            Assert.Equal("2014.11.03", "03.11.2014".ToIncreasingDateFormat());
        }

        [Fact]
        public void BooleanConverterInvertsTheFlag()
        {
            IMvxValueConverter converter = new BooleanConverter();

            // BooleanConverter inverts the flag: true converts to false.
            Assert.Equal(false, converter.Convert(true, typeof(bool), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void FilterXmlEscapesTheSearchText()
        {
            var generator = new SearchStringXmlGenerator();

            // The property name becomes the element name, and the search text is XML-escaped
            // inside it.
            Assert.Equal("<Filter><Name>A&amp;B &lt;C&gt;</Name></Filter>", generator.VesselListSearch("Name", "A&B <C>"));
            Assert.Equal("<Filter><Callsign>LABC3</Callsign></Filter>", generator.VesselDetailSearch("LABC3"));
        }

        [Fact]
        public async Task ImoIsSearchedOnlyForAllDigitText()
        {
            var webService = new RecordingWebService();
            var repository = new VesselRepository(webService, new VesselXmlParser(), new SearchStringXmlGenerator(), new UntranslatedLanguage());

            // "LA9" is not all digits, so only the Name and Callsign filters go out. Sorting
            // descending (Name, Imo, Callsign) makes the check independent of the order of the
            // calls.
            Assert.Empty(await repository.Search("LA9"));
            Assert.Equal(new[] { "Name", "Callsign" }, webService.ListFilters.Select(PropertyOf).OrderByDescending(p => p));

            webService.ListFilters.Clear();
            // An all-digit text adds the Imo filter to the other two.
            await repository.Search("9123456");
            Assert.Equal(new[] { "Name", "Imo", "Callsign" }, webService.ListFilters.Select(PropertyOf).OrderByDescending(p => p));
        }

        [Fact]
        public async Task VesselDetailsAreFetchedOncePerCallSign()
        {
            var webService = new RecordingWebService();
            var repository = new VesselRepository(webService, new VesselXmlParser(), new SearchStringXmlGenerator(), new UntranslatedLanguage());

            var first = await repository.GetVessel("LABC3");
            // The same instance comes back, so the second call was served from the cache and not
            // from the service.
            Assert.Same(first, await repository.GetVessel("LABC3"));
            await repository.GetVessel("LNOR");

            // Two distinct call signs give two detail calls: the repeated LABC3 made no call of
            // its own.
            Assert.Equal(2, webService.DetailCalls);
            // The fake echoes the call sign "LNOR" as the vessel name, and the repository turns it
            // into "Lnor".
            Assert.Equal("Lnor", (await repository.GetVessel("LNOR")).Name);

            // Two overlapping requests for a call sign not yet cached (a double tap) both get the vessel.
            var answer = new TaskCompletionSource<bool>();
            // Holding the answer back keeps the first request in flight while the second starts.
            // SetResult then releases both.
            webService.Answer = answer.Task;
            var tapped = new[] { repository.GetVessel("LNKP"), repository.GetVessel("LNKP") };
            answer.SetResult(true);
            Assert.Equal("Lnkp", (await Task.WhenAll(tapped))[1].Name);
        }

        private static string PropertyOf(string filter)
        {
            // Returns the name of the single element inside a filter, for example "Name" for
            // <Filter><Name>la</Name></Filter>.
            return System.Xml.Linq.XElement.Parse(filter).Elements().Single().Name.LocalName;
        }

        private class RecordingWebService : IWebService
        {
            public readonly List<string> ListFilters = new List<string>();
            public int DetailCalls;
            /// <summary>
            /// Awaited before each detail answer; a test swaps in an unfinished task to delay that
            /// answer.
            /// </summary>
            public Task Answer = Task.CompletedTask;

            public Task<string> VesselListSearch(string searchString)
            {
                ListFilters.Add(searchString);
                // An empty list, so every search through this fake finds nothing.
                return Task.FromResult("<Skipsliste/>");
            }

            public async Task<string> VesselDetailSearch(string searchString)
            {
                DetailCalls++;
                // The filter's text value is the call sign, which is returned as both the name and
                // the call sign of the vessel.
                var callSign = System.Xml.Linq.XElement.Parse(searchString).Value;
                await Answer;
                return "<Skip><Data><Skipsnavn>" + callSign + "</Skipsnavn><Kjenningssignal>" + callSign + "</Kjenningssignal></Data><Dokumenter/></Skip>";
            }

            public void CancelSearch()
            {
            }
        }

        private class UntranslatedLanguage : ILanguageHandler
        {
            public Vessel TranslateVessel(Vessel vessel)
            {
                return vessel;
            }
        }
    }
}
