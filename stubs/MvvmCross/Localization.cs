// Stand-in for MvvmCross 3's Localization and its Json, JsonLocalisation and ResourceLoader plugins
// (not served by NuGet): JSON text files read through the resource loader, looked up by binder.
using System.Collections.Generic;
using System.Text.Json;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Cirrious.MvvmCross.Plugins.Json;
using Cirrious.MvvmCross.Plugins.ResourceLoader;

namespace Cirrious.MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        /// <summary>
        /// Throws KeyNotFoundException when no loaded text file holds the name.
        /// </summary>
        string GetText(string namespaceKey, string typeKey, string name);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string entryKey);
    }

    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string _namespaceName;
        private readonly string _typeName;

        public MvxLanguageBinder(string namespaceName, string typeName)
        {
            _namespaceName = namespaceName;
            _typeName = typeName;
        }

        public string GetText(string entryKey)
        {
            return Mvx.Resolve<IMvxTextProvider>().GetText(_namespaceName, _typeName, entryKey);
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.ResourceLoader
{
    public interface IMvxResourceLoader
    {
        string GetTextResource(string resourcePath);
    }
}

namespace Cirrious.MvvmCross.Plugins.Json
{
    public class MvxJsonConverter
    {
        public T DeserializeObject<T>(string inputText)
        {
            // This stub deserializes with System.Text.Json, whereas the MvvmCross Json plugin goes
            // through Json.NET.
            return JsonSerializer.Deserialize<T>(inputText);
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.JsonLocalisation
{
    public interface IMvxTextProviderBuilder
    {
        IMvxTextProvider TextProvider { get; }
        void LoadResources(string whichLocalisationFolder);
    }

    public abstract class MvxTextProviderBuilder : IMvxTextProviderBuilder
    {
        private readonly string _generalNamespaceKey;
        private readonly string _rootFolderForResources;
        private readonly MvxJsonDictionaryTextProvider _textProvider = new MvxJsonDictionaryTextProvider();

        protected MvxTextProviderBuilder(string generalNamespaceKey, string rootFolderForResources)
        {
            _generalNamespaceKey = generalNamespaceKey;
            _rootFolderForResources = rootFolderForResources;
        }

        /// <summary>
        /// Binder name to file name (without .json) inside each localisation folder.
        /// </summary>
        protected abstract IDictionary<string, string> ResourceFiles { get; }

        public IMvxTextProvider TextProvider
        {
            get { return _textProvider; }
        }

        public void LoadResources(string whichLocalisationFolder)
        {
            _textProvider.Clear();
            var loader = Mvx.Resolve<IMvxResourceLoader>();
            foreach (var file in ResourceFiles)
            {
                var path = _rootFolderForResources + "/" + whichLocalisationFolder + "/" + file.Value + ".json";
                var texts = new MvxJsonConverter().DeserializeObject<Dictionary<string, string>>(loader.GetTextResource(path));
                _textProvider.Add(_generalNamespaceKey, file.Key, texts);
            }
        }
    }

    public class MvxJsonDictionaryTextProvider : IMvxTextProvider
    {
        private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public void Clear()
        {
            _texts.Clear();
        }

        public void Add(string namespaceKey, string typeKey, IDictionary<string, string> texts)
        {
            foreach (var text in texts)
            {
                _texts[Key(namespaceKey, typeKey, text.Key)] = text.Value;
            }
        }

        public string GetText(string namespaceKey, string typeKey, string name)
        {
            string text;
            if (!_texts.TryGetValue(Key(namespaceKey, typeKey, name), out text))
            {
                throw new KeyNotFoundException("No text for " + Key(namespaceKey, typeKey, name));
            }
            return text;
        }

        private static string Key(string namespaceKey, string typeKey, string name)
        {
            return namespaceKey + "|" + typeKey + "|" + name;
        }
    }
}
