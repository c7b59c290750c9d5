/*
 * Data model for adopting values from an excerpt into other excerpt types or actions. An
 * AdoptionSource holds named values from one occurrence of a category, and AdoptionRegistry fills
 * its Targets with one AdoptionTarget per matching definition, keyed by the definition's TypeId.
 * BaseAdoption is the base for definitions: a subclass registers input and output field sets,
 * usually from its constructor, and these sets decide which sources and definitions match.
 * BaseAutoAdoption wraps a delegate that decides whether an excerpt is adopted into a target
 * automatically. BaseAdoption also converts adoption dates to and from the invariant "yyyy-MM-dd"
 * form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media;

namespace Garnodex.Excerpts.Adoption
{
    /// <summary>
    /// Node in the tree of groups and sources shown for adoption; Parent and Children link the
    /// nodes in both directions.
    /// </summary>
    public interface IAdoptionItem
    {
        string Caption { get; }
        IAdoptionItem Parent { get; set; }
        List<IAdoptionItem> Children { get; }
    }
    /// <summary>
    /// Pure grouping node in the adoption tree; the constructor rejects a null caption.
    /// </summary>
    public class AdoptionGroup : IAdoptionItem
    {
        public AdoptionGroup(string caption)
        {
            Caption = caption ?? throw new ArgumentNullException(nameof(caption));
            Children = new List<IAdoptionItem>();
        }

        public string Caption { get; }
        public List<IAdoptionItem> Children { get; }
        public IAdoptionItem Parent { get; set; }
    }
    /// <summary>
    /// Values of one source occurrence that can be adopted; Caption is not checked and may be null.
    /// </summary>
    public class AdoptionSource : IAdoptionItem
    {
        private Guid _CategoryId;

        public AdoptionSource(Guid categoryId, int occurence, string caption)
        {
            _CategoryId = categoryId;
            Occurence = occurence;
            Caption = caption;
            SourceValues = new NameValueCollection();
            Children = new List<IAdoptionItem>();

        }

        public Guid CategoryId => _CategoryId;
        public int Occurence { get; }
        public string Caption { get; }
        public IAdoptionItem Parent { get; set; }
        public List<IAdoptionItem> Children { get; }
        public NameValueCollection SourceValues { get; }
        private Dictionary<Guid, AdoptionTarget> _Targets;
        /// <summary>
        /// Created on first access; GetAdoptionTargets adds at most one target per definition
        /// TypeId.
        /// </summary>
        public Dictionary<Guid, AdoptionTarget> Targets => _Targets ?? (_Targets = new Dictionary<Guid, AdoptionTarget>());


        /// <summary>
        /// Appends each key followed by its value, in the collection's key order, and hashes the
        /// text through HashGenerator. For example, Street=Main and City=X give "StreetMainCityX".
        /// The same pairs added in a different order give a different hash.
        /// </summary>
        public string GetHash()
        {
            var val = new System.Text.StringBuilder();
            foreach (var key in SourceValues.AllKeys)
            {
                val.Append(key);
                val.Append(SourceValues[key]);
            }
            return Garnodex.Helpers.HashGenerator.HashToHex(Garnodex.Helpers.HashGenerator.GenerateMD5(val.ToString()));
        }

        /// <summary>
        /// Starts at 17 and folds in each key's hash and then its value's hash with factor 23;
        /// unchecked lets the product wrap on overflow. An empty collection returns 17.
        /// </summary>
        public override int GetHashCode()
        {
            int hc = 17;
            foreach (var key in SourceValues.AllKeys)
            {
                hc = unchecked(hc * 23 + key.GetHashCode());
                hc = unchecked(hc * 23 + SourceValues[key].GetHashCode());
            }
            return hc;
        }

        /// <summary>
        /// Equality rests only on GetHash of SourceValues, so CategoryId, Occurence and Caption do
        /// not take part.
        /// </summary>
        public override bool Equals(object obj)
        {
            var source = obj as AdoptionSource;
            if (source == null) return false;
            return GetHash() == source.GetHash();
        }

    }
    /// <summary>
    /// One way to adopt a source: either an excerpt type to create or open, or an action to run.
    /// Excerpt starts null and is set only when an existing excerpt was found.
    /// </summary>
    public class AdoptionTarget
    {
        private int _Occurence;
        private IAdoptionDefinition _Definition;
        private string _Caption;
        private int _Score;
        private Garnodex.Infrastructure.TypeInfo _TypeInfo;
        private Entities.Excerpt _Excerpt;
        public AdoptionTarget(IAdoptionDefinition definition, string caption, int score, int occurence)
        {
            _Definition = definition;
            _Caption = caption;
            _Score = score;
            _Excerpt = null;
            _Occurence = occurence;
        }
        public int Occurence => _Occurence;
        public IAdoptionDefinition Defintion => _Definition;
        public string Caption => _Caption;
        public int Score => _Score;
        public Garnodex.Infrastructure.TypeInfo TypeInfo { get => _TypeInfo; set => _TypeInfo = value; }
        public Entities.Excerpt Excerpt { get => _Excerpt; set => _Excerpt = value; }
        private NameValueCollection _Parameters;
        public NameValueCollection Parameters => _Parameters ?? (_Parameters = new NameValueCollection());
    }
    /// <summary>
    /// Auto-adoption rule whose decision comes from the delegate given to the constructor.
    /// </summary>
    public class BaseAutoAdoption : IAutoAdoptionDefinition
    {
        private Func<Entities.Excerpt, AdoptionTarget, bool> _AutoAdopt;

        public BaseAutoAdoption(Func<Entities.Excerpt, AdoptionTarget, bool> autoAdopt, Guid id, string info, string help, string uri, Type resourcetype)
        {
            _AutoAdopt = autoAdopt ?? throw new ArgumentNullException(nameof(autoAdopt));
            AutoAdoptionHelpResourceType = resourcetype ?? throw new ArgumentNullException(nameof(resourcetype));
            AutoAdoptionInfoString = info ?? throw new ArgumentNullException(nameof(info));
            AutoAdoptionHelpText = help ?? throw new ArgumentNullException(nameof(help));
            AutoAdoptionHelpUri = uri ?? throw new ArgumentNullException(nameof(uri));
            // An empty id is rejected with ArgumentNullException, like the null strings above.
            if (id == Guid.Empty) throw new ArgumentNullException(nameof(id));
            AutoAdoptionId = id;
        }
        public string AutoAdoptionInfoString { get; private set; }
        public string AutoAdoptionHelpText { get; private set; }
        public string AutoAdoptionHelpUri { get; private set; }
        public Type AutoAdoptionHelpResourceType { get; private set; }
        public Guid AutoAdoptionId { get; private set; }

        public bool AutoAdopt(Entities.Excerpt excerpt, AdoptionTarget target)
        {
            return _AutoAdopt(excerpt, target);
        }
    }
    /// <summary>
    /// Base for adoption definitions found through MEF. Input field sets decide which sources a
    /// definition accepts. Output field sets decide which other definitions can take this
    /// definition's data.
    /// </summary>
    public abstract class BaseAdoption : IAdoptionDefinition
    {

        public abstract Guid TypeId { get; }

        private List<AdoptionFieldsDefinition> _InputFieldSets;
        private List<AdoptionFieldsDefinition> _OutputFieldSets;

        protected const string AdoptionDateStringFormat = "yyyy-MM-dd";

        public abstract bool SameAdoptionTypeAllowed { get; }

        /// <summary>
        /// Builds a field set without registering it in either list, unlike CreateInputDefinition
        /// and CreateOutputDefinition.
        /// </summary>
        public AdoptionFieldsDefinition CreateDefinition(params string[] mandatories)
            => new AdoptionFieldsDefinition().AppendMandatories(mandatories);
        /// <summary>
        /// Builds a field set from the mandatory names and adds it to the input sets that
        /// AdoptionRegistry matches against source keys.
        /// </summary>
        public AdoptionFieldsDefinition CreateInputDefinition(params string[] mandatories)
        {
            var definition =  new AdoptionFieldsDefinition().AppendMandatories(mandatories);
            if (_InputFieldSets == null) _InputFieldSets = new List<AdoptionFieldsDefinition>();
            _InputFieldSets.Add(definition);
            return definition;
        }
        public AdoptionFieldsDefinition CreateInputDefinition(string[] mandatories, string[] optionals)
        {
            var definition = new AdoptionFieldsDefinition().AppendMandatories(mandatories).AppendOptionals(optionals);
            if (_InputFieldSets == null) _InputFieldSets = new List<AdoptionFieldsDefinition>();
            _InputFieldSets.Add(definition);
            return definition;
        }
        /// <summary>
        /// Registers a set in OutputFieldSets, whose mandatory fields GetAdoptionDefinitions tests
        /// against other definitions' input sets.
        /// </summary>
        public AdoptionFieldsDefinition CreateOutputDefinition(params string[] mandatories)
        {
            var definition =  new AdoptionFieldsDefinition().AppendMandatories(mandatories);
            if (_OutputFieldSets == null) _OutputFieldSets = new List<AdoptionFieldsDefinition>();
            _OutputFieldSets.Add(definition);
            return definition;

        }
        public AdoptionFieldsDefinition CreateOutputDefinition(string[] mandatories, string[] optionals)
        {
            var definition = new AdoptionFieldsDefinition().AppendMandatories(mandatories).AppendOptionals(optionals);
            if (_OutputFieldSets == null) _OutputFieldSets = new List<AdoptionFieldsDefinition>();
            _OutputFieldSets.Add(definition);
            return definition;
        }
        public AdoptionFieldsDefinition CreateDefinition(string[] mandatories, string[] optionals)
            => new AdoptionFieldsDefinition().AppendMandatories(mandatories).AppendOptionals(optionals);

        /// <summary>
        /// Empty, not null, when a subclass never registered a set.
        /// </summary>
        public IEnumerable<AdoptionFieldsDefinition> InputFieldSets => _InputFieldSets ?? (_InputFieldSets = new List<AdoptionFieldsDefinition>());
        public IEnumerable<AdoptionFieldsDefinition> OutputFieldSets => _OutputFieldSets ?? (_OutputFieldSets = new List<AdoptionFieldsDefinition>());

        public abstract Entities.Excerpt CreateExcerpt(AdoptionTarget target);

        public abstract int Score { get; }

        public virtual bool IsAction => false;

        public virtual void Execute(NameValueCollection parameters) { }

        public virtual string MultiActionCaption => null;

        public virtual string SingleActionCaption => null;

        public virtual ImageSource ActionIcon => null;

        public virtual Brush ActionForegroundBrush => null;

        public virtual Brush ActionBackgroundBrush => null;

        public virtual bool Hide => false;
        public virtual IEnumerable<IAutoAdoptionDefinition> GetAutoAdoptionDefinitions() => new IAutoAdoptionDefinition[] { };

        private IEnumerable<IAutoAdoptionDefinition> _AutoAdoptions;
        /// <summary>
        /// GetAdoptionDefinitions is called only once; its result is cached for later reads.
        /// </summary>
        public IEnumerable<IAutoAdoptionDefinition> AutoAdoptions => _AutoAdoptions ?? (_AutoAdoptions = GetAutoAdoptionDefinitions());

        /// <summary>
        /// Tries the exact invariant "yyyy-MM-dd" form first, read as local time, then falls back
        /// to DateTime.Parse with the current culture, which throws FormatException for text that
        /// is not a date.
        /// </summary>
        public static DateTime ToDateTime(string adoptionDateString)
        {
            DateTime result;
            if (DateTime.TryParseExact(adoptionDateString, AdoptionDateStringFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
                return result;
            return DateTime.Parse(adoptionDateString);
        }
        /// <summary>
        /// Same two parsing steps as ToDateTime, but returns false instead of throwing.
        /// </summary>
        public static bool TryDateTime(string adoptionDateString, out DateTime date)
        {
            if (DateTime.TryParseExact(adoptionDateString, AdoptionDateStringFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out date))
                return true;
            if (DateTime.TryParse(adoptionDateString, out date))
                return true;
            return false;
        }
        public static string ToString(DateTime dateTime)
        {
            return dateTime.ToString(AdoptionDateStringFormat, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Needs a value; a null argument makes Value throw InvalidOperationException.
        /// </summary>
        public static string ToString(DateTime? dateTime)
        {
            return dateTime.Value.ToString(AdoptionDateStringFormat, CultureInfo.InvariantCulture);
        }

    }
}
