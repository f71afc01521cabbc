using System.Collections.Generic;
using Cirrious.MvvmCross.Plugins.JsonLocalisation;

namespace Cybevia.Mobile.Core.Utils
{
    /// <summary>
    /// Supplies the JSON text resources that the view models read through TextSource, so key names
    /// used with GetText must exist in these files.
    /// </summary>
    public class TextProviderBuilder : MvxTextProviderBuilder
    {
        public TextProviderBuilder()
            : base("Cybevia.Mobile", "CybeviaResources/Text") //CybeviaResources = the namespace for the resource folder and Text=The resource folder containing the files
        {
        }

        /// <summary>
        /// The dictionary key is the binder name and the value is the file name; the key must match
        /// the name passed to MvxLanguageBinder in BaseViewModel.
        /// </summary>
        protected override IDictionary<string, string> ResourceFiles
        {
            get
            {
                //Name of the common/main binder and filename
                return new Dictionary<string, string>
                    {
                        {"Shared", "Shared"}
                    };
            }
        }
    }
}
