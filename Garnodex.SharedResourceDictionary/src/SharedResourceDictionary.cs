using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows;

namespace Garnodex.SharedResourceDictionary
{
    public class SharedResourceDictionary : ResourceDictionary
    {
        //this resource dictionary can be refferenced to by using 4 ways. 
        //full path = > "pack://application:,,,/AssemblyName;component/themes/mainview.xaml"
        //full path omitting AssemblyName  "/themes/mainview.xaml"
        //project relative such as "../themes/mainview.xsaml"
        //path only "mainview.xaml"  Not supported.
        //filesnames can be appanded with "_letters", one or more letters appended to the file name, " _[a-z]{1,}..." 
        //translations such as  dictionary_en.xaml dictionary_esp.loc
        //do not use the target syntax for forwarding anything past application:,,, because it won't resolve correctly in runtime, IntelliSense may show it could, but it cannot.

        private static string[] _Prefix;
        private const string _PrefixIndicator = "_";
        public static Dictionary<Uri, ResourceDictionary> _sharedDictionaries = new Dictionary<Uri, ResourceDictionary>();
        private static Dictionary<string, bool> _FoundResourceDictionaries = new Dictionary<string, bool>();
        private static Dictionary<string, List<string>> _KnownDictionaries = new Dictionary<string, List<string>>();
        Uri _sourceUri;
        Uri _OriginalUri;
        static Regex _ThemeResourceRegex = new Regex("_[a-z]{1,}.baml$");

        /// <summary>
        /// Keys are compared by their string form, so a non-string key matches if its ToString
        /// equals the name. A stored null value is treated as not found.
        /// </summary>
        private static object getResource(ResourceDictionary dictionary, string name)
        {
            foreach (var key in dictionary.Keys)
            {
                if (key.ToString() == name)
                {
                    return dictionary[key];
                }
            }


            return null;
        }

        public bool TryFindResource(string name, out object value)
        {
            value = getResource(this, name);

            if (value != null)
            {
                return true;
            }

            // This dictionary is searched first, then merged dictionaries depth-first in order;
            // the first hit wins.
            foreach (ResourceDictionary dic in MergedDictionaries)
            {
                object val;
                if (TryFindResource(dic, name, out val))
                {
                    value = val;
                    return true;
                }
            }

            value = null;

            return false;
        }
        private static bool TryFindResource(ResourceDictionary dictionary, string name, out object value)
        {
            value = getResource(dictionary, name);

            if (value != null)
            {
                return true;
            }

            foreach (ResourceDictionary dic in dictionary.MergedDictionaries)
            {
                object val;
                if (TryFindResource(dic, name, out val))
                {
                    value = val;
                    return true;
                }
            }

            value = null;

            return false;
        }


        public static string[] Prefix
        {
            get
            {
                // With no Prefix set, "m" is the single variant tried.
                return _Prefix == null ? new string[] { "m" } : _Prefix;
            }
            set
            {
                _Prefix = value;
            }
        }

        static bool IsInDesignMode
        {
            get
            {
                // The default value of IsInDesignModeProperty tells whether the process runs
                // inside the designer, without needing an element instance.
                return (bool)DependencyPropertyDescriptor
                           .FromProperty(DesignerProperties.IsInDesignModeProperty, typeof(DependencyObject))
                           .Metadata.DefaultValue;
            }
        }

        public static bool Exists(string uri)
        {
            if (_FoundResourceDictionaries.ContainsKey(uri))
            {
                return _FoundResourceDictionaries[uri];
            }
            try
            {
                string[] path = uri.Replace("pack://application:,,,/", string.Empty).Replace("component/", string.Empty).TrimStart('/').Split(';');
                if (!_KnownDictionaries.ContainsKey(path[0]))
                {
                   LoadDictionaries(path[0]);
                }
                // Entries in _KnownDictionaries are lower case, so the path is lowered before the
                // lookup.
                bool exists = _KnownDictionaries[path[0]].Contains(path[1].ToLowerInvariant());
                // Results, including false, are cached per exact uri string, so a file added after
                // the first check is not seen until the process restarts.
                _FoundResourceDictionaries.Add(uri, exists);

                return exists;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void LoadDictionaries(string assemblyName)
        {

           // Only assemblies already loaded in the AppDomain are searched; an unloaded name leaves
           // this null and the caller's catch reports false.
           Assembly name = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(q=>q.GetName().Name == assemblyName);
            foreach (var key in name.GetManifestResourceNames())
            {
                // Only embedded "g.resources" streams hold the compiled baml entries that are
                // scanned here.
                if (name.GetManifestResourceInfo(key).ResourceLocation != ResourceLocation.ContainedInAnotherAssembly && key.EndsWith("g.resources"))
                {
                    using (var reader = new ResourceReader(name.GetManifestResourceStream
                        (key)))
                    {
                        foreach (DictionaryEntry value in reader)
                        {
                            string da = value.Key.ToString();
                            // Only entries ending in "_letters.baml" are recorded, renamed to
                            // ".xaml" so they match the Uri form used by Exists.
                            if (_ThemeResourceRegex.IsMatch(da))
                            {
                                if (!_KnownDictionaries.ContainsKey(assemblyName))
                                {
                                    _KnownDictionaries[assemblyName] = new List<string>();
                                }
                                _KnownDictionaries[assemblyName]
                                    .Add(da.Replace(".baml", ".xaml"));
                            }
                        }
                    }
                }
            }
        }
       
        public new Uri Source
        {
            get
            {
                if (IsInDesignMode)
                {
                    return base.Source;
                }
                else
                {
                    // At runtime the Uri as given, before variant substitution, is returned.
                    return _OriginalUri;
                }
            }
            set
            {
                if (value == null)
                    return;
               
                _OriginalUri = value;

                string Uri = value.OriginalString;

                // A source ending in "_.xaml" is a variant request: each Prefix entry is tried in
                // order and the first that Exists wins, e.g. "/a;component/dict_.xaml" with Prefix
                // {"m"} becomes "/a;component/dict_m.xaml". If none exists, _sourceUri keeps its
                // previous value.
                if (Uri.EndsWith("_.xaml", StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    for (int i = 0; i < Prefix.Length; i++)
                    {
                        string suffix = Uri.Replace(".xaml", string.Empty) + Prefix[i] + ".xaml";
                        if (Exists(suffix))
                        {
                            _sourceUri = new Uri(suffix, UriKind.RelativeOrAbsolute);
                            break;
                        }
                    }
                }
                else
                {
                    _sourceUri = value;
                }

                if (_sourceUri == null)
                    return;

                    
                // Design mode returns before touching _sharedDictionaries, so designer instances
                // are never cached or reused.
                if (IsInDesignMode)
                {
                    base.Source = _sourceUri;
                    //in design mode resource dictionaries are not shared, they're insntanciated per designer, so that when assets are added to the localization
                    //dictionary for example one can preview the text without compiling.
                    //You must manually invoke this event again after adding resources to the file in order for them to appropriate to the visual designer surface.
                    if (Application.Current != null && Application.Current.Resources != null)
                    {
                        // Replacing any earlier app-level entry with the same Source keeps the
                        // designer from stacking duplicate copies each time Source is set again.
                        var existing = Application.Current.Resources.MergedDictionaries.FirstOrDefault(o => o.Source == _sourceUri);
                        if (existing != null)
                        {
                            Application.Current.Resources.MergedDictionaries.Remove(existing);
                        }
                        Application.Current.Resources.MergedDictionaries.Add(this);
                    }
                    return;
                }
                // Outside the designer each resolved Uri is loaded once; later instances with the
                // same Uri merge the first instance instead of parsing the file again.
                if (!_sharedDictionaries.ContainsKey(_sourceUri))
                {

                    //base class sub-structures are not returned by the base uri
                    //set first, so keys are available in nested dictionaries, we do hold on to the value
                    //until we locate a peer resource and return that instead, or our original.
                    base.Source = _sourceUri; 
                    lock (_sharedDictionaries)
                        _sharedDictionaries.Add(_sourceUri, this);
                }
                else {
                    //after substitution on release path, we already have the resource id, it has to be pulled down into
                    //a merged dictionary
                    MergedDictionaries.Add(_sharedDictionaries[_sourceUri]);
                }
            }
        }
    }
}
