/*
 * Builds German noun phrases from a specification "singular/plural/gender", inflecting
 * determiners, adjectives and the noun for one of four cases in singular or plural. MakeFreeNP
 * does the work. It splits the specification and merges the caller's comma-separated words with
 * any fixed words in the noun form. It then picks each word's ending from the suffix tables by
 * word type, gender and case, and finally appends the noun with its own case endings.
 * ToString(format, provider) and the indexer split a trailing case/number/gender code off the
 * format and pass the rest as those words.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Diese Klasse soll zum einen für die Bezeichungen von Dingen bzw. Personen dienen, 
    /// die einzelgenerische Bezeichnungen haben.
    /// Bei Dingen im Allgemeinen sind das z.B. Produkt, Ware, Spielzeug,...
    /// In speziellen Kontexten können das z.B. Terminals, Telefone,.. sein. 
    /// Bei Personen sind das Angestellter, Mitarbeiter, Schüler, Gast,...
    /// 
    /// Weiters ermöglicht die Klasse für alle Benennungen eine erweiterte Spezifikation, 
    /// mit der sowohl Genus als auch Numerus festgelegt werden können, z.B.:
    ///    "Produkt/Produkte/n"
    /// 
    /// Ein Objekt der Klasse hat einen Indexer, eine Methode zur Erzeugung einer Zeichenkette, sowie 
    /// eine passende Überladung von ToString().
    /// Der Indexzugriff hat die Form: Indexname[Formatspezifikation], das Format ist also als String verpackt.
    /// Dieselbe Formatspezifikation wird auch von ToString() verstanden (als Kommaliste).
    /// 
    /// Haben Indexer und ToString() nichts Passendes, wird ein einfacher Default gewählt.
    /// 
    /// Wichtiger Hinweis: 
    /// diese Aufgabe erfordert auch die Generierung von Zeichenketten für eine Artikelform, 
    /// die davor steht. Diese Form ergibt sich aus Endung, Genus, Numerus und Fall.
    /// </summary>
    public class NameInfo : IFormattable
    {
        /// <summary>
        /// The specification is stored unchecked; a malformed one only shows up later as an empty
        /// result.
        /// </summary>
        public NameInfo(string specification)
        {
            Specification = specification;
        }

        /// <summary>
        /// Lets a string such as "Produkt/Produkte/n" be used wherever a NameInfo is expected.
        /// </summary>
        public static implicit operator NameInfo(string specification)
        {
            return new NameInfo(specification);
        }

        public string Specification
        {
            get;
            private set;
        }

        #region Formulation 

        /// <summary>
        /// Indexed [determiner type, gender, case - 1]. Type 0 is the stem d, 1 is ein or kein, and
        /// 2 is all, dies or jed. Gender 0, 1, 2 is masculine, feminine, neuter. Cases run
        /// nominative, genitive, dative, accusative. For example, [0, 2, 2] is em, so d becomes
        /// dem.
        /// </summary>
        private static readonly string[,,] suffixDetSing = new string[,,]
        {
            {{"er", "es", "em", "en"}, {"ie", "er", "er", "ie"}, {"as", "es", "em", "as"}},
            {{"", "es", "em", "en"}, {"e", "er", "er", "e"}, {"", "es", "em", ""}},
            {{"er", "es", "em", "en"}, {"e", "er", "er", "e"}, {"es", "es", "em", "es"}}
        };

        /// <summary>
        /// Has only two type rows, which is why a plural type 2 is folded into 1 before lookup.
        /// </summary>
        private static readonly string[,] suffixDetPlur = new string[,] { { "ie", "er", "en", "ie" }, { "e", "er", "en", "e" } };

        /// <summary>
        /// Indexed [lastDet, gender, case - 1]. Row 0 holds the strong endings used while no
        /// determiner has supplied an ending, and row 1 the weak endings after one.
        /// </summary>
        private static readonly string[,,] suffixAdjSing = new string[,,]
        {
            {{"er", "en", "em", "en"}, {"e", "er", "er", "e"}, {"es", "en", "em", "es"}},
            {{"e", "en", "en", "en"}, {"e", "en", "en", "e"}, {"e", "en", "en", "e"}}
        };

        private static readonly string[,] suffixAdjPlur = new string[,] { { "e", "er", "en", "e" }, { "en", "en", "en", "en" } };

        /// <summary>
        /// The position of a stem sets the type detType returns; the empty last entry stops its
        /// search.
        /// </summary>
        private static readonly string[] detList = { "d", "ein", "kein", "all", "dies", "jed", "" };

        /// <summary>
        /// Matched against a preposition plus an already inflected definite article, giving the
        /// contracted form.
        /// </summary>
        private static readonly string[,] fusionPatterns = new string[,]
        {
            { "an das", "ans" }, {"an dem","am"}, {"bei dem","beim"}, {"in das", "ins"}, {"in dem","im"}, 
            {"von dem","vom"}, {"zu dem","zum"}, {"zu der","zur"}
        };

        public string MakeNP(string detAdj = "", int cse = 1, bool singular = true, char gender = 'm')
        {
            return MakeFreeNP(Specification, detAdj, cse, singular, gender);
        }

        /// <summary>
        /// Returns an empty string unless the specification has exactly three slash-separated parts
        /// and cse is 1 to 4. The gender argument is read only for gender letter a; otherwise the
        /// specification's letter decides. Trace for "Produkt/Produkte/n", detAdj "d,neu", case 3,
        /// singular. The word d is type 0 and takes em, giving "dem" and setting lastDet. The word
        /// neu takes the weak neuter dative en. The noun stays unchanged, so the result is "dem
        /// neuen Produkt".
        /// </summary>
        public static string MakeFreeNP(string nameInfoSpec, string detAdj = "", int cse = 1, bool singular = true, char gender = 'm')
        {
            string str = "";
            if (!string.IsNullOrEmpty(nameInfoSpec) && cse >= 1 && cse <= 4 && splitNameInfo(nameInfoSpec, out string sg, out string pl, out int ggen, '/'))
            {
                // A plural of - means the noun has no plural, so the singular is built instead.
                if (!singular && pl == "-") 
                    return MakeFreeNP(nameInfoSpec, detAdj, cse, true, gender);

                // A singular with an unknown gender letter yields an empty string, since the
                // singular tables need a gender index; the plural tables have none.
                if (!singular || ggen >= 0)
                {
                    List<string> detAdjList = new List<string>();
                    string word, ending;
                    int type;
                    int lastDet = 0;
                    // Inserting a comma before the first | makes a word that starts with | its own
                    // list item: "ein|X" splits into "ein" and "|X".
                    var pos = detAdj.IndexOf('|');
                    if (pos >= 0)
                    {
                        detAdj = detAdj.Insert(pos, ",");
                    }

                    word = singular ? sg : pl;
                    // Words before the last comma in the chosen noun form are fixed words of the
                    // specification. They go after the caller's words, and only the text after the
                    // comma remains the noun. The other number's form keeps its commas.
                    pos = word.LastIndexOf(',');
                    if (pos >= 0)
                    {
                        detAdj = $"{detAdj},{word.Substring(0, pos)}";
                        if (singular)
                        {
                            sg = word.Substring(pos + 1);
                        }
                        else
                        {
                            pl = word.Substring(pos + 1);
                        }
                    }
                    detAdjList = detAdj.Split(',').ToList();

                    // Gender letter a marks a noun that inflects like an adjective. The singular
                    // form joins the word list and the noun slot is emptied. The gender comes from
                    // the argument, with masculine as the fallback. For "Angestellt/Angestellt/a"
                    // with detAdj "d" and gender f, the result is "die Angestellte"; with no
                    // determiner and gender m, it is "Angestellter". In plural the singular form
                    // is likewise the word inflected.
                    if (ggen == 3)
                    {
                        detAdjList.Add(sg);
                        sg = "";
                        ggen = genderC2I(gender);
                        if (ggen < 0) ggen = 0;
                    }

                    for (var idx = 0; idx < detAdjList.Count(); idx++)
                    {
                        word = detAdjList[idx].Trim();
                        if (!string.IsNullOrEmpty(word))
                        {
                            // A word starting with | gets no ending and no space before it. The |
                            // moved to its end also glues the following word on.
                            if (word[0] == '|')
                            {
                                type = -1;
                                word = word.Substring(1) + '|';
                                ending = "";
                            }
                            else
                            {
                                type = detType(word);
                                if (!singular && type == 2) type = 1; // Plural-Artikel

                                // Only the first determiner takes determiner endings. lastDet
                                // becomes 1 only if that ending is non-empty, so masculine
                                // nominative ein leaves the next adjective strong: "ein" and "rot"
                                // give "ein roter".
                                if ((lastDet == 0) && (type >= 0))
                                {
                                    ending = singular ? suffixDetSing[type, ggen, cse - 1] : suffixDetPlur[type, cse - 1];
                                    if (!string.IsNullOrEmpty(ending)) lastDet = 1;
                                }
                                else
                                    if (word.EndsWith("-")) // keinerlei Flexion
                                {
                                    // The hyphen stays and the added | joins the next word
                                    // directly, so "Farb-" before a noun gives a hyphenated
                                    // compound.
                                    ending = "";
                                    word += '|';
                                }
                                else
                                    if (word.EndsWith("_")) // keine Flexion
                                {
                                    // The underscore stays on the word; if the noun comes next,
                                    // the noun step removes it and attaches the noun lower-cased
                                    // without a space.
                                    ending = "";
                                }
                                else // Adjektiv: ohne vorheriges Det. stark, sonst schwach flektieren
                                {
                                    // For example, the neuter dative adjective ending is en after
                                    // "dem" but em with no determiner.
                                    ending = singular ? suffixAdjSing[lastDet, ggen, cse - 1] : suffixAdjPlur[lastDet, cse - 1];
                                }

                                // Words are separated by one space unless the previous one ended
                                // in |, which is dropped to join them.
                                if (!string.IsNullOrEmpty(str))
                                {
                                    var n = str.Length - 1;
                                    if (str[n] == '|')
                                    {
                                        str = str.Remove(n, 1);
                                    }
                                    else
                                    {
                                        str += ' ';
                                    }
                                }
                            }
                            word += ending;
                            if (type == 0) // Präposition + Artikel: ggf. verschmelzen
                            {
                                // The whole item is compared with the patterns, so the preposition
                                // must share the item with the article: "in d" becomes "in dem"
                                // and then "im".
                                word = fusePrepDet(word);
                            }
                            str += word;
                        }
                    }
                    // sg is empty only for gender-a specifications, where no separate noun is
                    // appended; this also applies in plural.
                    if (!string.IsNullOrEmpty(sg))
                    {
                        string rest = "";
                        if (!string.IsNullOrEmpty(str))
                        {
                            var n = str.Length - 1;
                            if (str[n] == '|')
                            {
                                str = str.Remove(n, 1);
                            }
                            else if (str[n] == '_') // Hauptwort mit kleinem Anfangsbuchstaben direkt anhängen
                            {
                                str = str.Remove(n, 1);
                                sg = sg.ToLower()[0] + sg.Substring(1);
                                pl = pl.ToLower()[0] + pl.Substring(1);
                            }
                            else
                            {
                                str += ' ';
                            }
                        }
                        if (singular)
                        {
                            // For a multi-word noun only the first word is inflected; the rest,
                            // including its leading space, is appended after the endings.
                            if ((pos = sg.IndexOf(' ')) >= 0) 
                            {
                                str += sg.Substring(0, pos);
                                rest = sg.Substring(pos);
                            }
                            else
                            {
                                str += sg;
                            }
                            // The last letter of the assembled text is the noun's last letter
                            // here, and it decides the endings below.
                            var c = str[str.Length - 1];
                            if (ggen != 1) // Nicht feminin
                            {
                                if ((ggen == 0) && (c == 'e') && (cse != 1)) { str += 'n'; c = 'n'; } // maskulin auf -e: schwache Deklination
                                if ((cse == 2) && (c != 'n')) // Genitiv durch s melden, wenn nicht auf n ausgegangen ist
                                {
                                    // After s, ß, z, b, d or x the genitive takes es, otherwise s:
                                    // "Hauses", "Kindes", "Produkts". A masculine noun on e
                                    // already ends in n after the weak ending and gets nothing
                                    // more.
                                    switch (c)
                                    {
                                        case 's':
                                        case 'ß':
                                        case 'z':
                                        case 'b':
                                        case 'd':
                                        case 'x':
                                            str += 'e';
                                            break;
                                    }
                                    str += "s";
                                }
                            }
                        }
                        else
                        {
                            if ((pos = pl.IndexOf(' ')) >= 0) 
                            {
                                str += pl.Substring(0, pos);
                                rest = pl.Substring(pos);
                            }
                            else
                            {
                                str += pl;
                            }
                            // "Produkte" in the dative becomes "Produkten"; forms ending in s,
                            // such as a plural on -s, stay unchanged.
                            var c = str.Last();
                            if ((cse == 3) && (c != 'n') && (c != 's')) str += 'n'; // Dativ durch "n" melden, wenn nicht bereits auf "n" ausgegangen ist
                        }

                        if (!string.IsNullOrEmpty(rest)) str += rest;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Letters m, f, n, a map to 0 to 3; any other letter gives -1, which empties a singular
        /// result.
        /// </summary>
        private static int genderC2I(char c)
        {
            switch (c)
            {
                case 'm':
                    return 0;
                case 'f':
                    return 1;
                case 'n':
                    return 2;
                case 'a':
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Inverse of genderC2I; numbers outside 0 to 3 give the null character.
        /// </summary>
        private static char genderI2C(int n)
        {
            switch (n)
            {
                case 0:
                    return 'm';
                case 1:
                    return 'f';
                case 2:
                    return 'n';
                case 3:
                    return 'a';
            }
            return '\0';
        }

        /// <summary>
        /// Only the first character of the third part is read, so "Produkt/Produkte/neutral" counts
        /// as neuter. An empty third part gives gender -1.
        /// </summary>
        private static bool splitNameInfo(string nameInfo, out string singular, out string plural, out int gender, char delimiter = '/')
        {
            bool ok = false;
            string[] infos = nameInfo.Split(delimiter);
            singular = null;
            plural = null;
            gender = -1;
            if (infos != null && infos.Count() == 3)
            {
                singular = infos[0];
                plural = infos[1];
                gender = infos[2].Length > 0 ? genderC2I(infos[2][0]) : -1;
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Classifies the last space-separated token, ignoring letter case, so "in d" is type 0.
        /// The result is 0 for d, 1 for ein and kein, 2 for all, dies and jed, and -1 for anything
        /// else.
        /// </summary>
        private static int detType(string str)
        {
            int num;
            int n = str.LastIndexOf(' ');

            if (n >= 0) str = str.Remove(0, n + 1);
            str = str.ToLower();
            num = 0;
            while (!string.IsNullOrEmpty(detList[num]))
            {
                if (str == detList[num]) break;
                num++;
            }

            if (!string.IsNullOrEmpty(detList[num]))
            {
                if (num >= 1) // Kein bestimmter Artikel
                {
                    if (num >= 3) return 2; // Pluralartikel
                    return 1;
                }
                return 0; // Bestimmter Artikel
            }
            return -1; // Kein Artikel
        }

        /// <summary>
        /// Input that is entirely upper case gives an upper-case result; otherwise the original
        /// first letter is kept: "Von dem" gives "Vom", "ZU DER" gives "ZUR". Inputs under six
        /// characters or without a space cannot match and come back unchanged.
        /// </summary>
        private static string fusePrepDet(string str)
        {
            string fused = str;
            if (str.Length >= 6)
            {
                if (str.IndexOf(' ') >= 0)
                {
                    var caps = str == str.ToUpper();
                    var first = str[0];
                    str = str.ToLower();

                    for (int num = fusionPatterns.GetLength(0), n = 0; n < num; n++)
                    {
                        if (str == fusionPatterns[n, 0])
                        {
                            fused = fusionPatterns[n, 1];
                            if (caps)
                            {
                                fused = fused.ToUpper();
                                break;
                            }
                            fused = first + fused.Substring(1);
                            break;
                        }
                    }
                }
            }
            return fused;
        }

        #endregion Formulation

        /// <summary>
        /// The bare nominative singular, such as "Produkt".
        /// </summary>
        public override string ToString()
        {
            return MakeNP("", 1, true, 'm');
        }

        /// <summary>
        /// A case digit 1 to 4, then optional sg or pl, then optional m, f or n; the text is
        /// lower-cased before matching.
        /// </summary>
        private static readonly Regex rex = new Regex("^([1234])(sg|pl)?([mfn])?$");

        /// <summary>
        /// Converts the string representation of format to its <see cref="T:System.String"></see> equivalent by using the conventions of a specified object. A separatorchar character (comma) is used to split this format into NP, case/no., and gender.
        /// </summary>
        /// <param name="format">A specification for the desired format. Required</param>
        /// <param name="formatProvider">(Ignored) An object that supplies format-specific formatting information.</param>
        /// <returns>If format is matched by the regular expression ^([1234])(sg|pl)?([mfn])?$, the return value is the output of MakeNP("NP",int.Parse(Match.Groups[1].ToString()), format.Groups[2].ToString()!="pl", format.Groups[3].ToString()), otherwise it is MakeNP(format). The same applies to ToString() - with a default of: DetAdj = NP, case = 1, gender/singular = masculine/singular</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            if (format != null)
            {
                // Only the text after the last comma is tested, so "d,neu,3pl" becomes
                // MakeNP("d,neu", 3, false, 'm'), and "3" alone gives the bare dative singular. A
                // non-matching tail makes the whole format the word list in the nominative
                // singular.
                int n = format.LastIndexOf(',');
                string tmp = (n >= 0 ? format.Substring(n + 1) : format).Trim().ToLower();
                var m = rex.Match(tmp);
                if (m.Success)
                {
                    string adjPP = n >= 0 ? format.Substring(0, n).Trim() : "";
                    int cse = int.Parse(m.Groups[1].ToString());
                    string sng = m.Groups[2].ToString();
                    string gnd = m.Groups[3].ToString();
                    return MakeNP(adjPP, cse, sng != "pl", string.IsNullOrEmpty(gnd) ? 'm' : gnd[0]);
                }
                else
                    return MakeNP(format, 1, true);
            }
            return MakeNP("", 1, true);
        }

        /// <summary>
        /// For "Produkt/Produkte/n", the index "ein,2" yields "eines Produkts".
        /// </summary>
        public string this[string format]
        {
            get
            {
                return ToString(format, null);
            }
        }
    }
}
