/*
 * Sets up the MvvmCross app at startup: it registers the services, picks the UI text language from
 * the current culture, loads and registers that text, and makes NavigationViewModel the first
 * screen. The vessel repository is built here as a singleton from the parser, generator, language
 * handler and web service registrations.
 */
using System.Globalization;

namespace Cybevia.Mobile.Core
{
    using Cirrious.CrossCore;
    using Cirrious.CrossCore.IoC;

    using Cirrious.MvvmCross.Localization;
    using Cirrious.MvvmCross.Plugins.JsonLocalisation;
    using Cirrious.MvvmCross.ViewModels;

    using Cybevia.Mobile.Core.DAL;
    using Cybevia.Mobile.Core.DAL.XmlParsers;
    using Cybevia.Mobile.Core.Interfaces;
    using Cybevia.Mobile.Core.Utils;
    using Cybevia.Mobile.Core.ViewModels;

    public class App : MvxApplication
    {
        public override void Initialize()
        {
            CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();

            string langString = "English";
            // Only the Bokmål code "nb" selects Norwegian, so any other culture, including "nn",
            // gets English.
            if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "nb")
            {
                langString = "Norwegian";
            }

            var builder = new TextProviderBuilder();

            builder.LoadResources(langString);
            Mvx.RegisterSingleton<IMvxTextProviderBuilder>(builder);
            // The provider is taken from the builder after LoadResources, so it serves the text of
            // the chosen language.
            Mvx.RegisterSingleton<IMvxTextProvider>(builder.TextProvider);

            RegisterAppStart<NavigationViewModel>();
            Mvx.RegisterType<IWebService, WebService>();
            Mvx.RegisterType<IVesselXmlParser, VesselXmlParser>();
            Mvx.RegisterType<ISearchStringXmlGenerator, SearchStringXmlGenerator>();
            Mvx.RegisterType<ILanguageHandler, LanguageHandler>();
            // This builds the repository immediately rather than lazily, so the four types its
            // constructor needs are registered on the lines above it.
            Mvx.ConstructAndRegisterSingleton<IVesselRepository, VesselRepository>();
        }
    }
}
