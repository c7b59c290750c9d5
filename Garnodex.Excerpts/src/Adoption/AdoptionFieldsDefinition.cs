/*
 * Gathers mandatory and optional field names into two sets and tests whether a set of keys covers
 * every mandatory name. The append methods return the same instance, so a definition can be built
 * in one chained expression.
 */
namespace Garnodex.Excerpts.Adoption
{
    using System.Collections.Generic;
    using System.Collections.Specialized;

    public class AdoptionFieldsDefinition
    {
        private HashSet<string> _MandatoryFields;

        private HashSet<string> _OptionalFields;

        public AdoptionFieldsDefinition()
        {
            this._MandatoryFields = new HashSet<string>();
            this._OptionalFields = new HashSet<string>();
        }

        public HashSet<string> MandatoryFields
        {
            get
            {
                return this._MandatoryFields;
            }
        }

        public HashSet<string> OptionalFields
        {
            get
            {
                return this._OptionalFields;
            }
        }

        /// <summary>
        /// Returns true when each mandatory name occurs in keys, and optional names play no part.
        /// With mandatory {"a","b"}, keys ["a","b","c"] give true and ["a"] gives false, and an
        /// empty mandatory set matches any keys.
        /// </summary>
        public bool IsMatching(IEnumerable<string> keys)
        {
            return this.MandatoryFields.IsSubsetOf(keys);
        }

        /// <summary>
        /// Builds a new collection that holds a copy of every key and value of source.
        /// </summary>
        public NameValueCollection GetMatchingParameters(NameValueCollection source)
        {
            NameValueCollection nc = new NameValueCollection();

            foreach (string key in source.Keys)
            {
                nc[key] = source[key];
            }

            return nc;
        }

        /// <summary>
        /// Adds names to the mandatory set, and a name added twice is kept once because the set
        /// ignores duplicates.
        /// </summary>
        public AdoptionFieldsDefinition AppendMandatories(params string[] mandatories)
        {
            if (mandatories != null && mandatories.Length == 0)
            {
                throw new System.NullReferenceException("mandatories");
            }

            foreach (var man in mandatories)
            {
                this.MandatoryFields.Add(man);
            }

            return this;
        }

        public AdoptionFieldsDefinition AppendOptionals(params string[] optionals)
        {
            if (optionals != null && optionals.Length == 0)
            {
                throw new System.NullReferenceException("optionals");
            }

            foreach (var opt in optionals)
            {
                this.OptionalFields.Add(opt);
            }

            return this;
        }
    }
}
