/*
 * Acts as the common base for the excerpts in this namespace. It carries the UseLicensedApi
 * switch, supplies the request validator and a default DoParse, and fixes the register code and
 * service group. DoParse picks one XML response file, runs the parser created for this instance
 * over it, and turns any exception into an error on the result. Subclasses that need more files,
 * such as the HTML ones, override it.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Validators;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Validators;
using Garnodex.Base;
using Garnodex.Excerpts.Validators;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenbuchXml : Excerpt
    {
        /// <summary>
        /// Constructed instances default to true. Because of EmitDefaultValue = false, a false
        /// value is left out of the serialized data, so only true is written.
        /// </summary>
        private bool _UseLicensedApi = true;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public bool UseLicensedApi
        {
            get { return _UseLicensedApi; }
            set
            {
                _UseLicensedApi = value;
                OnPropertyChanged(nameof(UseLicensedApi));
            }
        }

        /// <summary>
        /// Only the request validator type is recognized; any other validator type gets null.
        /// </summary>
        public override LxValidator CreateValidator(string validatorType)
        {
            if (validatorType == ExcerptRequestValidator<FirmenbuchXml>.RequestValidatorType)
            {
                return FirmenbuchXmlRequestValidator<FirmenbuchXml>.CreateValidator(this);
            }

            return null;
        }

        /// <summary>
        /// Parses a single file: the one captioned "Xml", otherwise the first with an XML MIME
        /// type. With no file, or with no parser, the result is left unchanged.
        /// </summary>
        protected override void DoParse(ExcerptRequestResult result)
        {
            try
            {
                // The caption match takes priority over the MIME-type match.
                var file = LxFiles.Where(epi => epi.Caption == "Xml").FirstOrDefault();
                if (file == null)
                {
                    file = LxFiles.Where(epi => epi.MimeType == "text/xml" || epi.MimeType == "application/xml")
                        .FirstOrDefault();
                }

                if (file == null)
                {
                    return;
                }
                
                IResponseParser parser = BaseResponseParser.Create(this);
                if (parser != null)
                {
                    // The path returned by SaveDataToDisk is opened read-only, and the stream is
                    // closed as soon as the parse ends.
                    using (var stream = new System.IO.FileStream(file.SaveDataToDisk(), System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        parser.ParseFrom(stream, result);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is recorded on the result instead of being thrown, so the caller
                // sees an error entry rather than a failure.
                result.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
            }
        }

        protected override string getRegisterCode()
        {
            return "FDB_X";
        }

        protected override Guid? GetExcerptServiceGroupId()
        {
            // Alle anderen Auszüge erlauben eine Eingabemaske mit Erweiterter Suche. Daher liefert der Basis Baustein auch
            // keine Service Group. Damit wird sichergestellt, dass alle Abfragen auch ohne ID erfolgen.
            // Der Xml Auszug ist ein eigenständiger Baustein, der nicht die normale Maske benützt und daher
            // auch die Services selbst verwaltet.
            return Constants.FirmenbuchXmlServicesGroupId;
        }
    }
}
