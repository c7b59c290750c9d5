/*
 * Defines the WiEReG excerpt entity. It supplies its service group id, the fixed register code
 * "WR" and a request validator to the Excerpt base class, and it parses a returned XML document
 * into the request result. DoParse picks the attached file to parse and writes it to disk via
 * LxFileOperator. It then streams that file into whichever response parser
 * BaseResponseParser.Create returns for this excerpt. Any exception during parsing is recorded as
 * an error on the result rather than thrown.
 */
using System.Linq;
using System.Runtime.Serialization;

using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Logic;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.Validators;

using Garnodex.Excerpts.WiEReG.Logic;
using Garnodex.Excerpts.WiEReG.Parsers.V1;
using Garnodex.Excerpts.WiEReG.Validators;

using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Validators;

namespace Garnodex.Excerpts.WiEReG.Entities
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/Excerpts/Entities/WR")]    
    [Mapper(ObjectTypeId = 125100, TableName = "WiEReG")] 
    [Logic(typeof(WiEReGLogic))]
    public class WiEReG : Excerpts.Entities.Excerpt
    {
        #region ExcerptService Methods

        protected override System.Guid? GetExcerptServiceGroupId()
        {
            return Constants.WiEReGServicesGroupId;
        }

        protected override string getRegisterCode()
        {
            return "WR";
        }

        public override LxValidator CreateValidator(string validatorType)
        {
            // Only the request validator type is handled; every other validatorType gets null.
            if (validatorType == Excerpts.Validators.ExcerptRequestValidator<WiEReG>.RequestValidatorType)
                return Validators.WiEReGRequestValidator<WiEReG>.CreateValidator(this);

            return null;
        }

        protected override void DoParse(ExcerptRequestResult result)
        {          
            try
            {
                // A file captioned "Xml" wins; only when there is none is the first file with an
                // XML MIME type taken instead.
                LxFile f = LxFiles.Where(epi => epi.Caption == "Xml").FirstOrDefault();

                if (f == null) // old naming convention
                    f = LxFiles.Where(epi => epi.MimeType == "text/xml" || epi.MimeType == "application/xml").FirstOrDefault();

                // Without an XML file nothing is parsed and the result is left unchanged.
                if (f == null)
                    return;

                var parser = BaseResponseParser.Create(this);

                if (parser != null)
                {
                    // The parser reads from a FileStream, so the file content is first saved to
                    // disk and the returned path is opened read-only. The using block closes the
                    // stream once parsing ends.
                    string file = LxFileOperator.SaveDataToDisk(f);

                    using (var stream = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        parser.ParseFrom(stream, result);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Both the message and the full exception text are kept as an error, and the
                // method itself returns normally.
                result.AddError( new DetailedMessage( null, ex.Message, ex.ToString()));
            }
        }



        #endregion
    }
}
