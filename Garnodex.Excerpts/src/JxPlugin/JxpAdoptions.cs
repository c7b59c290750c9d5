/*
 * Builds plain text in sections: each section is a bracketed header line followed by name=value
 * lines, with a blank line before each header. GetAdoptionsSourcesFromExcerpt loads an excerpt by
 * id, asks it for its adoption source items and writes one section per item.
 * GetAdoptionTargetsFromParameters parses a parameter string, walks the registered adoption
 * definitions and writes one section per object type whose input field set matches the given keys.
 * Both methods write values through AppendNameValue, which escapes line breaks so that each pair
 * stays on one line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Logic;
using Garnodex.Embeddable.Shared;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.JxPlugin
{
    [Export(typeof(IJxPluginExcerptAdoptions))]
    public class JxpAdoptions : IJxPluginExcerptAdoptions
    {
        /// <summary>
        /// An AdoptionSource is headed as "CategoryId/Occurence", for example "3/1"; any other item
        /// is headed by its caption. A null item gives null, so a missing parent is written as an
        /// empty value.
        /// </summary>
        static string GetAdoptionSourceHeader(IAdoptionItem item)
        {
            var source = item as AdoptionSource;
            if (source != null)
                return $"{source.CategoryId}/{source.Occurence}";

            return item?.Caption;
        }

        /// <summary>
        /// Replaces CR and LF with the two-character text sequences \r and \n, so a caption with a
        /// line break is written on a single line. Null or empty input gives an empty string.
        /// </summary>
        static string EscapeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            value = value.Replace("\r", @"\r");
            value = value.Replace("\n", @"\n");
            return value;
        }

        static void AppendNameValue(StringBuilder sb, string name, string value)
        {
            sb.Append(name);
            sb.Append("=");
            sb.Append(EscapeValue(value));
            sb.AppendLine();
        }

        /// <summary>
        /// Returns the sources of Adoption Data Items.
        /// </summary>
        public string GetAdoptionsSourcesFromExcerpt(Guid objectId)
        {
            var sb = new StringBuilder();

            // An empty id skips the lookup, and the method returns an empty string.
            if (objectId != Guid.Empty)
            {
                var excerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(objectId);
                 
                if (excerpt == null)
                    return string.Empty;

                var sourceResult = new List<IAdoptionItem>();

                // If the excerpt reports false, nothing is appended and the result is empty.
                if (excerpt.GetAdoptionSources(sourceResult))
                {
                    foreach (var item in sourceResult)
                    {
                        sb.AppendLine();
                        sb.AppendLine($"[{GetAdoptionSourceHeader(item)}]");

                        AppendNameValue(sb, "Source.Caption", item.Caption);
                        // Child headers are joined with "|", for example two sources with
                        // Occurence 1 and 2 in category 3 give "3/1|3/2".
                        AppendNameValue(sb, "Source.Children", string.Join("|", item.Children.Select(a => GetAdoptionSourceHeader(a))));
                        AppendNameValue(sb, "Source.Parent", GetAdoptionSourceHeader(item.Parent));

                        var itemC = item as AdoptionSource;
                        if (itemC != null)
                        {
                            for (var idx = 0; idx < itemC.SourceValues.Count; idx++)
                            {
                                // A key with several values is written once, with its values
                                // joined by "|".
                                AppendNameValue(sb, itemC.SourceValues.GetKey(idx), string.Join("|", itemC.SourceValues.GetValues(idx)));
                            }
                        }
                    }
                }
            }

            return sb.ToString();
        }

        public string GetAdoptionTargetsFromParameters(string parametersStr)
        {
            var sb = new StringBuilder();

            var parameters = new System.Collections.Specialized.NameValueCollection();
            parameters.AddFromString(parametersStr);

            // A type id is recorded only after a section has been written for it. Later
            // definitions with the same type are then skipped, but a type whose code lookup failed
            // can still be tried again.
            var objectTypeIdsDone = new HashSet<Guid>();
            var parameterKeyHashSet = new HashSet<string>(parameters.AllKeys);

            foreach (var def in AdoptionRegistry.Instance.AdoptionDefinitions)
            {
                if (def.IsAction)
                    continue;

                if (objectTypeIdsDone.Contains(def.TypeId))
                    continue;

                foreach (var fieldSet in def.InputFieldSets)
                {
                    // The first field set that matches and has a registered code wins, and the
                    // break stops the search in this definition. When the code lookup fails, the
                    // next field set is tried.
                    if (fieldSet.IsMatching(parameterKeyHashSet))
                    {
                        var typeInfo = LxApp.Instance.GetTypeInfo(def.TypeId);

                        var matchingParameters = fieldSet.GetMatchingParameters(parameters);

                        if (ExcerptCodeRegistry.Instance.TryGetCodeByType(typeInfo.ObjectType, out var code, out var typeCode))
                        {
                            sb.AppendLine();
                            sb.AppendLine($"[{code}/{typeCode}]");

                            // Only the parameters selected by the matching field set are written,
                            // not the whole parameter string.
                            for (var idx = 0; idx < matchingParameters.Count; idx++)
                            {
                                AppendNameValue(sb, matchingParameters.GetKey(idx), string.Join("|", matchingParameters.GetValues(idx)));
                            }

                            objectTypeIdsDone.Add(def.TypeId);
                            break;
                        } 
                    }
                }
           }

            return sb.ToString();
        }
    }
}
