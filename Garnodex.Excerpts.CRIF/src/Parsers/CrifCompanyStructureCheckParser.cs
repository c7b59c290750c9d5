/*
 * Reads a CRIF company structure answer that arrives as HTML rather than XML, and fills the
 * excerpt's answer with one person or company entry per owner row. The answer is cleared first.
 * Each table cell with the given inline style then starts a row, whose cell texts are collected:
 * the first is the name and the sixth the birth date. A row that fails is logged and skipped,
 * while an error outside the rows becomes a warning on the result.
 */
using HtmlAgilityPack;
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System;

namespace Garnodex.Excerpts.CRIF.Parsers
{

  public class CrifCompanyStructureCheckParser : BaseResponseParser
  {
    private static ILogger _Logger = Logging.LxLoggerFactory.GetLogger(typeof(CrifCompanyStructureCheckParser));

    public CrifCompanyStructureCheckParser(Excerpt excerpt)
      : base(excerpt) { }

    public override bool ParseFrom(Stream stream, ExcerptRequestResult result)
    {
      bool flag = true;

      try
      {
        // XML input is left unparsed here; only non-XML content is read as HTML.
        if (!XmlHelper.IsXml(stream))
        {
          var crif = base.Excerpt as CrifCompanyStructureCheck;
          crif.ClearAntwort();

          // The answer sub-object is read through the dispatcher, and entries are then added to it
          // from this thread.
          var antwort = InvokeOnDispatcher.Invoke(() => crif.Antwort.SubObject);

          HtmlDocument doc = new HtmlDocument();
          // Rewinds the stream, since the XML check may have read from it before loading.
          stream.Position = 0;
          doc.Load(stream);

          HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//td[@style=\"padding:4px 0;-moz-hyphens: auto;\"]");

          HashSet<string> usedNames = new HashSet<string>();

          foreach (HtmlNode n in nodes)
          {
            try
            {
              List<string> values = new();
              // Collects the trimmed, HTML-decoded text of this cell and of every later td
              // sibling; whitespace text nodes between cells are passed over, not added.
              void GetValuesFromRow(HtmlNode node)
              {
                if (node.Name == "td")
                {
                  values.Add(
                    System.Net.WebUtility.HtmlDecode(node.InnerText.Trim())
                  );
                }

                if (node.NextSibling == null)
                {
                  return;
                }

                GetValuesFromRow(node.NextSibling);
              }

              GetValuesFromRow(n);

              string name = values[0];
              // A row with fewer than six cells throws here and is skipped by the catch below.
              string geburtsdatum = values[5];


              if (name == "Streubesitz")
              {
                continue;
              }

              // Only the first row for each name is kept; later rows with the same name are
              // ignored, even if they carry another date.
              if (usedNames.Contains(name))
              {
                continue;
              }

              DateTime? geburtsDatum = null;
              // A date such as 03.07.1965 becomes 3 July 1965; empty or differently formatted text
              // leaves the birthday null.
              if (DateTime.TryParseExact(geburtsdatum,
                    "dd.MM.yyyy",
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out DateTime parsedDate))
              {
                geburtsDatum = parsedDate;
              }

              LxSubObject person;
              String vorname;
              String nachname;
              string[] vorNamenRest;
              string[] nachNamenRest;

              // A name that passes the person check and splits into first and last name becomes a
              // person. Anything else, including a person-like name that won't split, is stored as
              // a company under the full name.
              if (PersonMethods.IsPossiblePerson(name) && PersonMethods.TrySplitPersonName(name, out vorname, out nachname, out vorNamenRest, out nachNamenRest))
              {
                person = new CrifPerson()
                {
                  Name = nachname,
                  FirstName = vorname,
                  Birthday = geburtsDatum
                };
              }
              else
              {
                person = new CrifCompany() { Name = name, Birthday = geburtsDatum };
              }

              usedNames.Add(name);
              antwort.Persons.Add(person);
            }
            catch (Exception ex)
            {
              _Logger.LogError(ex.ToString());
              //machen wir nichts. wir ignorieren dan diesen namen
            }
          }
        }
      }
      catch (Exception ex)
      {
        Trace.WriteLine(ex.ToString());
        // An outer failure is reported as a warning, and the method still returns true.
        result.AddWarning(new DetailedMessage(null, "Parsing Failed", ex.ToString()));
      }

      return flag;
    }


  }
}
