/*
 * Maps each excerpt type to a pair of codes, a register code and an excerpt code, and back again,
 * through one shared instance. Register fills both dictionaries at once, TryGetTypeByCode looks a
 * type up by the two codes, and TryGetCodeByType looks the codes up by type. Codes are upper-cased
 * both when registering and when looking up, so "ab" and "AB" find the same entry.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts
{
    public class ExcerptCodeRegistry
    {
        static ExcerptCodeRegistry _Instance;
        public static ExcerptCodeRegistry Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ExcerptCodeRegistry();
                }

                return _Instance;
            }
        }

        private ExcerptCodeRegistry()
        {
            _CodeToType = new Dictionary<string, Dictionary<string, Type>>();
            _TypeToCode = new Dictionary<Type, Tuple<string, string>>();
        }

        /// <summary>
        /// Outer key is the register code, inner key the excerpt code; both are stored upper-case.
        /// </summary>
        Dictionary<string, Dictionary<string, Type>> _CodeToType;
        protected Dictionary<string, Dictionary<string, Type>> CodeToType { get { return _CodeToType; } }
        Dictionary<Type, Tuple<string, string>> _TypeToCode;
        protected Dictionary<Type, Tuple<string, string>> TypeToCode { get { return _TypeToCode; } }



        public void Register(string registerCode, string excerptCode, Type excerptType)
        {
            // A null code throws here, before either dictionary is touched.
            registerCode = registerCode.ToUpper();
            excerptCode = excerptCode.ToUpper();

            Dictionary<string, Type> subDict = null;
            if (!CodeToType.TryGetValue(registerCode, out subDict))
            {
                subDict = new Dictionary<string, Type>();
                CodeToType.Add(registerCode, subDict);
            }
            // Dictionary.Add throws on a duplicate excerpt code within a register; a type
            // registered twice throws on the next line, after its code entry has already been
            // added here.
            subDict.Add(excerptCode, excerptType);

            TypeToCode.Add(excerptType, new Tuple<string, string>(registerCode, excerptCode));
        }

        public bool TryGetTypeByCode(string registerCode, string excerptCode, out Type foundType)
        {
            foundType = null;
            registerCode = registerCode.ToUpper();
            excerptCode = excerptCode.ToUpper();

            Dictionary<string, Type> subDict = null;
            if (CodeToType.TryGetValue(registerCode, out subDict))
            {
                // foundType stays null when the excerpt code is missing, and the return value
                // follows from that.
                subDict.TryGetValue(excerptCode, out foundType);
            }

            return foundType != null;
        }

        public bool TryGetCodeByType(Type excerptType, out string registerCode, out string excerptCode)
        {
            registerCode = null;
            excerptCode = null;
            bool foundSomething = false;

            Tuple<string, string> data = null;
            if (TypeToCode.TryGetValue(excerptType, out data))
            {
                // Returns the codes in their stored upper-case form, not in the spelling passed to
                // Register.
                registerCode = data.Item1;
                excerptCode = data.Item2;
                foundSomething = true;
            }

            return foundSomething;
        }
    }
}
