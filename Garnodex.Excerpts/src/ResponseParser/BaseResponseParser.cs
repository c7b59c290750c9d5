/*
 * Builds the response parser for an excerpt by looking up a factory keyed by the excerpt's runtime
 * type. The factories sit in one static dictionary shared by every subclass, so they must be
 * registered before Create is called. Each parser keeps the excerpt it was built for and reads a
 * response stream into a result through ParseFrom.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Services;
using System;
using System.Collections.Generic;
using System.IO;

namespace Garnodex.Excerpts.ResponseParser
{
    public abstract class BaseResponseParser : IResponseParser
    {
        #region Variables
        private Excerpt _Excerpt;
        private static Dictionary<Type, IGetParser> _ResponseParsers;
        #endregion
        #region Constructors
        public BaseResponseParser(Excerpt excerpt)
        {
            _Excerpt = excerpt;
        }
        #endregion
        #region Properties
        public Excerpt Excerpt
        {
            get
            {
                return _Excerpt;
            }
        }
        /// <summary>
        /// The dictionary is created empty on first read, so registering and looking up never see
        /// null.
        /// </summary>
        public static Dictionary<Type, IGetParser> ResponseParsers
        {
            get
            {
                if (_ResponseParsers == null)
                {
                    _ResponseParsers = new Dictionary<Type, IGetParser>();
                }
                return _ResponseParsers;
            }
        }
        #endregion
        #region Methods
        public abstract bool ParseFrom(Stream stream, ExcerptRequestResult result);

        /// <summary>
        /// Checks the exact runtime type, then only its direct base type. For example, with Dog :
        /// Animal : Excerpt and only Excerpt registered, the result is null.
        /// </summary>
        public static IResponseParser Create(Excerpt excerpt)
        {
            var type = excerpt.GetType();
            if (ResponseParsers.ContainsKey(type))
            {
                return ResponseParsers[type].GetParser(excerpt);
            }
            if (ResponseParsers.ContainsKey(type.BaseType))
            {
                return ResponseParsers[type.BaseType].GetParser(excerpt);
            }
            return null;
        }
        #endregion
    }
}
