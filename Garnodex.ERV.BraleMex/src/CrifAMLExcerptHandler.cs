/*
 * Reads a request file named by the INPUT parameter into key/value pairs, copies the known keys
 * onto a new CrifAML person search, and shows it in the application. The file parsing is an inline
 * copy of SharedMethods.LoadInputFile. Country and Nationality always get a value. Every other
 * field is set only when its key is present and, for the date and the gender, only when the value
 * parses. An event handler attached before the object is shown exports its files once its State
 * turns FinishedOK, so HandleAsync itself returns as soon as the object is displayed.
 */
using Garnodex.Base;
using Garnodex.ERV.BraleMex.Model;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.NotificationManagement;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Garnodex.ERV.BraleMex
{
    /// <summary>
    /// Created by ERVBraleMexModule through Activator for the -mdxp=aml mode, with the persistence
    /// as the only constructor argument.
    /// </summary>
    class CrifAMLExcerptHandler: IBraleMexHandler
    {
        private BraleMexPersistence _BraleMexPersistence;
        public CrifAMLExcerptHandler(BraleMexPersistence braleMexPersistence)
        {
            this._BraleMexPersistence = braleMexPersistence ?? throw new ArgumentNullException(nameof(braleMexPersistence));
        }

        public async Task HandleAsync(Dictionary<string, string> parameters)
        {
            // Missing and blank INPUT values are rejected the same way as in
            // SharedMethods.GetInputFile.
            if (!parameters.ContainsKey("INPUT") || string.IsNullOrWhiteSpace(parameters["INPUT"]))
            {
                throw new NullReferenceException("No inputfile supplied");
            }
            var inputfile = parameters["INPUT"];
            if (!File.Exists(inputfile))
            {
                throw new FileNotFoundException($"inputfile {inputfile} not found", inputfile);
            }

            var requestparameters = new Dictionary<string, string>();
            using (var fs = new FileStream(inputfile, FileMode.Open, FileAccess.Read))
            {
                // Lines are decoded as Windows code page 1252.
                using (var sr = new StreamReader(fs, Encoding.GetEncoding(1252)))
                {
                    while (!sr.EndOfStream)
                    {
                        var line = await sr.ReadLineAsync();
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            //cater for comments and strip their case where ere encountered
                            if (line[0] == '#' || line[0] == ';')
                            {
                                continue;
                            }

                            // Splits at the first '=', so 'Comment=a=b' gives key 'Comment' and
                            // value 'a=b'. Keys are not trimmed: 'City = Wien' stores key 'City ',
                            // which none of the lookups below match.
                            var equalsIndex = line.IndexOf("=");
                            if (equalsIndex >= 0)
                            {
                                var key = line.Substring(0, equalsIndex);
                                var value = line.Substring(equalsIndex + 1);
                                // A repeated key keeps its last value.
                                requestparameters[key] = value;
                            }
                            else
                            {
                                // A line without '=' is stored with a null value, and TryGetValue
                                // still succeeds for it, so a bare 'City' line sets City to null.
                                requestparameters[line] = null;
                            }
                        }
                    }
                }
            }

            var aml = LxApp.Instance.ObjectAccess.NewObject<CrifAML>();
            aml.SearchType = CrifType.Person;
            string strParameter;
            // Keys are the property names, compared case-sensitively by the dictionary's default
            // comparer.
            if (requestparameters.TryGetValue(nameof(aml.BirthDate), out strParameter))
            {
                DateTime date;
                // Only a two-digit day and month with a four-digit year parse, e.g. '07.03.1985';
                // '7.3.1985' fails and BirthDate keeps the value the new object had.
                if (DateTime.TryParseExact(strParameter, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out date))
                {
                    aml.BirthDate = date;
                }
            }
            if (requestparameters.TryGetValue(nameof(aml.City), out strParameter))
            {
                aml.City = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(aml.Comment), out strParameter))
            {
                aml.Comment = strParameter;
            }
            CrifStaaten country;
            // Enum names are matched without regard to case; a missing or unparseable country
            // falls back to Österreich, the same as nationality below.
            if (requestparameters.TryGetValue(nameof(aml.Country), out strParameter) && Enum.TryParse(strParameter, true, out country))
            {
                aml.Country = country;
            }
            else
            {
                aml.Country = CrifStaaten.Österreich;
            }
            if (requestparameters.TryGetValue(nameof(aml.FirstName), out strParameter))
            {
                aml.FirstName = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(aml.Gender), out strParameter))
            {
                CrifGender gender;
                // An unparseable gender leaves Gender untouched; unlike Country there is no
                // fallback.
                if (Enum.TryParse(strParameter, true, out gender))
                {
                    aml.Gender = gender;
                }
            }
            if (requestparameters.TryGetValue(nameof(aml.LastName), out strParameter))
            {
                aml.LastName = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(aml.MaidenName), out strParameter))
            {
                aml.MaidenName = strParameter;
            }
            CrifStaaten nationaltiy;
            if (requestparameters.TryGetValue(nameof(aml.Nationality), out strParameter) && Enum.TryParse(strParameter, true, out nationaltiy))
            {
                aml.Nationality = nationaltiy;
            }
            else
            {
                aml.Nationality = CrifStaaten.Österreich;
            }
            if (requestparameters.TryGetValue(nameof(aml.Number), out strParameter))
            {
                aml.Number = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(aml.PostalCode), out strParameter))
            {
                aml.PostalCode = strParameter;
            }
            if (requestparameters.TryGetValue(nameof(aml.Streetname), out strParameter))
            {
                aml.Streetname = strParameter;
            }

            aml.UpdateObjectName();

            // The handler captures both aml and the command-line parameters, so the target path is
            // read when the state changes, not now.
            aml.PropertyChanged += (sender, args) =>
            {
                // The export runs only on the change to FinishedOK, and only when the module got a
                // -mdxppath= argument.
                if (args.PropertyName == nameof(aml.State) && aml.State == Excerpts.Entities.StateType.FinishedOK && parameters.ContainsKey(ERVBraleMexModule.TargetPath))
                {
                    var path = parameters[ERVBraleMexModule.TargetPath];
                    // path is treated as a file path; ExportAllFiles uses only its folder.
                    SharedMethods.ExportAllFiles(aml, path);
                }
            };

            // HandleAsync completes right after this call; the export happens later from the event
            // handler.
            LxApp.Instance.Navigation.Show(aml);
        }
    }
}
