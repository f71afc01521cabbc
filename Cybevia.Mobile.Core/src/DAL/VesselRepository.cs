/*
 * Looks up vessels through the web service. Each query is built as XML by the search-string
 * generator, sent, and the reply is parsed back into Vessel objects. Search starts name, call sign
 * and IMO list queries together and merges their results. GetVessel fetches one vessel's details,
 * translates them through the language handler and keeps them in a cache for the life of the
 * repository. CancelSearch forwards straight to the web service.
 */
namespace Cybevia.Mobile.Core.DAL
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    using Cybevia.Mobile.Core.DAL.XmlParsers;
    using Cybevia.Mobile.Core.Interfaces;
    using Cybevia.Mobile.Core.Models;

    #endregion

    public class VesselRepository : IVesselRepository
    {
        #region Fields

        private readonly IWebService _webService;
        /// <summary>
        /// Keyed by the call sign passed to GetVessel. It is never cleared or bounded, so entries
        /// stay until the repository itself is discarded.
        /// </summary>
        private readonly Dictionary<string, Vessel> _vesselCache;
        private readonly IVesselXmlParser _xmlParser;
        private readonly ISearchStringXmlGenerator _searchStringXmlGenerator;
        private readonly ILanguageHandler _languageHandler;

        #endregion

        #region Constructors and Destructors

        public VesselRepository(IWebService webService, IVesselXmlParser xmlParser, ISearchStringXmlGenerator searchStringXmlGenerator, ILanguageHandler languageHandler)
        {
            this._xmlParser = xmlParser;
            this._webService = webService;
            this._searchStringXmlGenerator = searchStringXmlGenerator;
            this._vesselCache = new Dictionary<string, Vessel>();
            this._languageHandler = languageHandler;
        }

        #endregion

        #region Public Methods and Operators

        public async Task<List<Vessel>> Search(string search)
        {
            // Null or empty input returns an empty list without sending any request.
            if (string.IsNullOrEmpty(search))
            {
                return new List<Vessel>();
            }

            // All three queries start before any await, so their requests can overlap. Awaiting
            // them one after another still collects every result.
            var nameVessels = this.SearchForName(search);
            var callSignVessels = this.SearchForCallSign(search);
            var imoVessels = this.SearchForImo(search);

            List<Vessel> callSignVess = await callSignVessels;

            List<Vessel> imoVess = await imoVessels;

            List<Vessel> nameVess = await nameVessels;

            var vess = new List<Vessel>();
            vess.AddRange(callSignVess);
            vess.AddRange(imoVess);
            vess.AddRange(nameVess);

            // Sorting by name first decides which duplicate survives. GroupBy keeps first-seen
            // order, so for a call sign returned by several queries the copy with the
            // alphabetically first name is kept. If the names are equal, the stable sort keeps the
            // call sign result ahead of the IMO and name results.
            vess = vess.OrderBy(x => x.Name).ToList();

            return vess.GroupBy(x => x.CallSign).Select(y => y.First()).ToList();
        }

        public async Task<Vessel> GetVessel(string callSign)
        {
            // The cache key is the call sign exactly as passed, so different casing or spacing
            // fetches and caches the same vessel again. Two overlapping calls for an uncached call
            // sign both fetch, and the later one replaces the cached copy.
            if (this._vesselCache.ContainsKey(callSign))
            {
                return this._vesselCache[callSign];
            }

            var xml = this._searchStringXmlGenerator.VesselDetailSearch(callSign);
            var resXml = await this._webService.VesselDetailSearch(xml);
            Vessel vessel = this._xmlParser.VesselParser(resXml);

            // Translation runs before caching, so cache hits return the translated vessel.
            vessel = this._languageHandler.TranslateVessel(vessel);
            this._vesselCache[callSign] = vessel;
            return vessel;
        }

        public void CancelSearch()
        {
            this._webService.CancelSearch();
        }

        #endregion

        #region Methods

        private async Task<List<Vessel>> SearchForName(string search)
        {
            var xmlString = this._searchStringXmlGenerator.VesselListSearch("Name", search);
            var resString = await this._webService.VesselListSearch(xmlString);
            return this._xmlParser.VesselsParser(resString);
        }

        private async Task<List<Vessel>> SearchForCallSign(string search)
        {
            var xmlString = this._searchStringXmlGenerator.VesselListSearch("Callsign", search);
            var resString = await this._webService.VesselListSearch(xmlString);
            return this._xmlParser.VesselsParser(resString);
        }

        private async Task<List<Vessel>> SearchForImo(string search)
        {
            // Only all-digit input, such as "9876543", is sent as an IMO query. Input such as
            // "LN123" skips the request and adds an empty list.
            var regex = new Regex("^[0-9]+$");
            if (!regex.IsMatch(search))
            {
                return new List<Vessel>();
            }

            string xmlString = this._searchStringXmlGenerator.VesselListSearch("Imo", search);
            string resXml = await this._webService.VesselListSearch(xmlString);
            return this._xmlParser.VesselsParser(resXml);
        }

        #endregion
    }
}
