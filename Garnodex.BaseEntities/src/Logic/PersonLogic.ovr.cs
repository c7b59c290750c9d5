/*
 * Supplies the person-specific object logic: composing, sorting and splitting display names,
 * looking people up by name, feeding the object picker, adding referencing objects to report XML,
 * and redacting personal data. GetFullName is the one name composer; DoGetName and
 * GetFullNameFromId both go through it, while SetFullName goes the other way through SplitName.
 * Find assembles a filter expression and a matching display expression step by step and hands both
 * to the inherited generic Find. Redact masks or clears every personal field and only then
 * refreshes the stored object name. JustizdienststelleLogic derives from this class and replaces
 * only the type name info.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Text;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers.ExpressionToolbox;
using System.Xml;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;
using Garnodex.Controls;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities.Logic
{
    [ModelAttribute(typeof(Person))]
    public class PersonLogic : ObjectLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return new NameInfo("Person/Personen/f");
        }

        /// <summary>
        /// A null id returns null at once, so GetObject is only called with an actual id.
        /// </summary>
        public static Person GetFromId(LxId id)
        {
            if (id == null)
                return null;
            return LxApp.Instance.ObjectAccess.GetObject<Person>(id);
        }

        /// <summary>
        /// Returns null both for a null or unknown id and for a person whose name parts are all
        /// empty.
        /// </summary>
        public static string GetFullNameFromId(LxId id)
        {
            var p = GetFromId(id);
            if (p == null)
                return null;
            return GetFullName(p);
        }

        /// <summary>
        /// A missing kind counts as natural, as does Unknown, which Redact sets.
        /// </summary>
        public static bool IsNaturalPerson(PersonKind? kind)
        {
            // For example, a null kind, Male, Female and Unknown all give true; any other
            // PersonKind value gives false.
            return !kind.HasValue ||
                kind == PersonKind.Male ||
                kind == PersonKind.Female ||
                kind == PersonKind.Unknown;
        }

        /// <summary>
        /// GetObjectIdFunc maps a picked person to its surname, and to an empty string when the
        /// person is null.
        /// </summary>
        protected override IObjectPickerController GetDefaultObjectPickerController()
        {
            // The picker filters by surname substring; a blank filter lists nothing.
            return new ObjectPickerController<Person>() { GetObjectIdFunc = (p => p?.Name ?? ""), ListObjectsFunc = s => getFilteredPersons(s) };
        }

        /// <summary>
        /// Because this is an iterator, the query runs only when the picker enumerates the result.
        /// Deleted persons are left out, and each hit is wrapped with the caption Person "text..."
        /// built from the filter text and the format "{0}".
        /// </summary>
        private IEnumerable<ExtendedObjectInfo<String>> getFilteredPersons(string filterText)
        {
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                var result = LxApp.Instance.ObjectAccess.GetInfoList<Person>(orderby: "Name", criteria: p => p.ObjectState != ObjectState.Deleted && p.Name.Contains(filterText)).Select(
                   objInfo => new ExtendedObjectInfo<string>(objInfo, $"Person \"{filterText}...\"", "{0}"));

                foreach (var r in result)
                {
                    yield return r;
                }
            }
        }

        protected override void OnInitialize(LxBaseObject baseObj)
        {
            base.OnInitialize(baseObj);
        }


        /// <summary>
        /// Objects that are not a Person get an empty string, while a Person without any name parts
        /// gets null from GetFullName.
        /// </summary>
        protected override string DoGetName(LxBaseObject baseObject)
        {
            string fullName = "";
            var p = baseObject as Person;
            if (p != null)
                fullName = GetFullName(p);
            return fullName;
        }
        /// <summary>
        /// Throws on a null name; the comparison is upper-cased, and the display text grows with
        /// each given criterion, e.g. "Muster, Anna (geb. ...)".
        /// </summary>
        public static IEnumerable<LxObjectInfo> Find(string name, string givenName = null, DateTime? dateOfBirth = null)
        {
            /* Der Vergleich erfolgt UnitorUpper-Case */
            Expression<Func<Person, bool>> predicate = p => (p.Name.SqlUpperLike(name.ToUpper()));
            Expression<Func<Person, bool>> expr;
            // The display expression starts as the surname alone and is extended alongside the
            // predicate for each optional criterion.
            Expression<Func<Person, object>> propExpr = p => p.Name;
            Expression<Func<Person, object>> propExpr2;

            if (givenName != null)
            {
                expr = p => (p.GivenName.SqlUpperLike(givenName.ToUpper()));
                // Both conditions are combined on the parameter of the existing predicate.
                predicate = Expression.Lambda<Func<Person, bool>>(Expression.AndAlso(predicate.Body, ExpressionToolbox<Person>.ReplaceParameter(expr, predicate.Parameters[0])), predicate.Parameters[0]);

                propExpr2 = p => ", " + p.GivenName;
                // Expression.Add is given string.Concat(object, object) explicitly, since the
                // plain addition node has no string operator. With givenName "Anna", the display
                // becomes Name + ", " + GivenName, e.g. "Muster, Anna".
                propExpr = Expression.Lambda<Func<Person, object>>(Expression.Add(propExpr.Body, ExpressionToolbox<Person>.ReplaceParameter(propExpr2, propExpr.Parameters[0]), typeof(string).GetMethod("Concat", new[] { typeof(object), typeof(object) })), propExpr.Parameters[0]);

            }

            if (dateOfBirth.HasValue)
            {
                // Only the date part of dateOfBirth is compared.
                expr = p => (p.DateOfBirth.Value == dateOfBirth.Value.Date);
                // The date condition is appended with AndAlso in the same way as the given-name
                // condition, so every criterion that is passed must match.
                predicate = Expression.Lambda<Func<Person, bool>>(Expression.AndAlso(predicate.Body, ExpressionToolbox<Person>.ReplaceParameter(expr, predicate.Parameters[0])), predicate.Parameters[0]);

                // DateOfBirth is joined in as an object, so its text form is whatever the
                // concatenation produces for a DateTime.
                propExpr2 = p => " (geb. " + p.DateOfBirth.Value + ")";
                propExpr = Expression.Lambda<Func<Person, object>>(Expression.Add(propExpr.Body, ExpressionToolbox<Person>.ReplaceParameter(propExpr2, propExpr.Parameters[0]), typeof(string).GetMethod("Concat", new[] { typeof(object), typeof(object) })), propExpr.Parameters[0]);

            }

            // The inherited generic Find runs the combined predicate and uses propExpr as the
            // display text of each result.
            return Find<Person>(predicate, propExpr);
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.BaseEntities.Person.xaml");
            templateList.Add(@"Template\Garnodex.BaseEntities.PersonRef.xaml");
        }

        #region Berichtserweiterungen
        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            // Local helper that builds the attribute dictionary holding a single Label entry.
            Dictionary<string, string> GetLabelDict(string label)
            {
                return new Dictionary<string, string>() { { "Label", label } };
            }

            base.ExtendOrModifyReportXml(parentElement, baseObj);
            if (baseObj is Person p)
            {
                // The References element is added for every person, even when nothing refers to
                // them.
                var referencesElement = AddElement(parentElement, "References", GetLabelDict("Referenzen"));
                var referencingObjects = PersonReferenceHandler.Instance.GetReferencingObjectInfos(p.Id);
                // Each person referencing this one becomes a Reference element with its type and
                // name.
                foreach (var refObj in referencingObjects)
                {
                    var refDetailElement = AddElement(referencesElement, "Reference");
                    // When the type cannot be resolved, refTypeInfo is null and the Type element
                    // gets a null value.
                    var refTypeInfo = LxApp.Instance.GetTypeInfo(refObj.Type);
                    ModifyOrAddElement(refDetailElement, "Type", GetLabelDict("Typ"), refTypeInfo?.Name, true);
                    ModifyOrAddElement(refDetailElement, "ObjectName", GetLabelDict("Name"), refObj.Name, true);
                }
            }
        }
        #endregion


        /// <summary>
        /// Example: a Male person with TitlePrefixed "Dr.", GivenName "Anna", Name "Muster" and
        /// TitlePostpositioned "MSc" yields "Dr. Anna Muster, MSc". A null p throws.
        /// </summary>
        public static string GetFullName(Person p)
        {
            // Only Male and Female get titles and given name; every other kind uses Name alone.
            if (p.Kind==PersonKind.Male || p.Kind==PersonKind.Female)
            {
                string fullName = p.TitlePrefixed;
                if (!string.IsNullOrEmpty(fullName))
                    fullName += " ";
                if (!string.IsNullOrEmpty(p.GivenName))
                    fullName += p.GivenName + " ";
                fullName += p.Name;
                if (!string.IsNullOrEmpty(p.TitlePostpositioned))
                    fullName += ", " + p.TitlePostpositioned;
                // Returns null instead of an empty string when no part is set.
                if (string.IsNullOrEmpty(fullName))
                    return null;
                return fullName;
            }
            else
            {
                if (string.IsNullOrEmpty(p.Name))
                    return null;
                return p.Name;
            }
        }

        /// <summary>
        /// Surname first for sorting, e.g. "Muster Dr. MSc, Anna"; titles come before the given
        /// name.
        /// </summary>
        public static string GetSortableFullName(Person p)
        {
            // Non-natural kinds, Unknown included, contribute the surname only; if that is empty
            // the builder stays empty and null is returned.
            StringBuilder sb = new StringBuilder();
            sb.Append(p.Name);
            if (p.Kind == PersonKind.Male || p.Kind == PersonKind.Female)
            {
                if (!string.IsNullOrEmpty(p.TitlePrefixed))
                    sb.AppendFormat(" {0}", p.TitlePrefixed);
                if (!string.IsNullOrEmpty(p.TitlePostpositioned))
                    sb.AppendFormat(" {0}", p.TitlePostpositioned);
                if (!string.IsNullOrEmpty(p.GivenName))
                    sb.AppendFormat(", {0}", p.GivenName);
            }
            if (sb.Length <= 0)
                return null;
            return sb.ToString();
        }

        /// <summary>
        /// Parts that SplitName cannot fill are cleared, and non-natural kinds keep the whole text
        /// as Name.
        /// </summary>
        public static void SetFullName(Person p, string fullName)
        {
            string partTitlePre;
            string partFirstName;
            string partName;
            string partTitlePost;
            // Unknown and all other non-natural kinds skip splitting, so a redacted person keeps
            // the whole text as Name.
            if (p.Kind == PersonKind.Male || p.Kind == PersonKind.Female)
                SplitName(fullName, out partTitlePre, out partFirstName, out partName, out partTitlePost);
            else
            {
                partFirstName = null;
                partTitlePost = null;
                partTitlePre = null;
                partName = fullName;
            }
            // All four fields are always overwritten, so parts missing from the new text are
            // cleared.
            p.TitlePrefixed = partTitlePre;
            p.GivenName = partFirstName;
            p.Name = partName;
            p.TitlePostpositioned = partTitlePost;
        }

        /// <summary>
        /// Example: "Dr. Anna Maria Muster, MSc" gives title "Dr.", given "Anna Maria", name
        /// "Muster", postfix "MSc".
        /// </summary>
        public static bool SplitName(string fullName, out string titlePrefixed, out string givenName, out string name, out string titlePostpositioned)
        {
            bool result = false;
            // A null fullName throws here. Because empty entries are removed, "Muster,,MSc" gives
            // the two parts "Muster" and "MSc".
            IEnumerable<string> parts = fullName.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            titlePostpositioned = titlePrefixed = givenName = name = null;
            if (parts != null && parts.Count() >= 2)
            {
                // Everything after the first comma is rejoined as the postfix title.
                titlePostpositioned = string.Join(",", parts.Skip(1));
                fullName = parts.ElementAt(0);
            }
            // Split never returns null, so for any non-null input the method goes on and returns
            // true.
            parts = fullName.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts != null)
            {
                // Leading words containing a dot are taken as prefix titles.
                var titles = parts.TakeWhile(s => s.Contains("."));
                // TakeWhile stops at the first word without a dot. In "Dr. Anna Prof. Muster",
                // only "Dr." becomes a title, and "Prof." stays part of the given name.
                if (titles != null && titles.Count() >= 1)
                {
                    titlePrefixed = string.Join(" ",titles);
                    parts = parts.Skip(titles.Count());
                }
                // Every word but the last becomes the given name. A single word such as "Muster"
                // gives an empty string here, not null, with "Muster" as the name.
                givenName = string.Join(" ", parts.Take(parts.Count() - 1));
                // Stays null when no words remain, e.g. for blank input or input made only of titles.
                name = parts.LastOrDefault();
                result = true;
            }
            return result;
        }

        /// <summary>
        /// The prefix title wins; the postfix title is returned only when there is no prefix, e.g.
        /// "MSc" for a person with no prefix and postfix "MSc".
        /// </summary>
        public static string GetAffix(Person p)
        {
            if (!string.IsNullOrEmpty(p.TitlePrefixed))
                return p.TitlePrefixed;
            return p.TitlePostpositioned;
        }

        /// <summary>
        /// Addresses, bank connections, internet addresses, register entries and telephone numbers
        /// are all masked in place on the person's own collections.
        /// </summary>
        public static void Redact(Person p)
        {
            foreach (var a in p.Addresses)
            {
                // Masking keeps each value's length while hiding its characters.
                a.FullAddressBlock = a.FullAddressBlock.ReplaceAllChars('*');
                a.Location = a.Location.ReplaceAllChars('*');
                a.Number = a.Number.ReplaceAllChars('*');
                a.PostalCode = a.PostalCode.ReplaceAllChars('*');
                a.Street = a.Street.ReplaceAllChars('*');
                // Zip, the dates of birth and death and MatchCodeName are cleared instead of
                // masked.
                a.Zip = null;
            }
            p.Annotations = p.Annotations.ReplaceAllChars('*');
            foreach (var b in p.BankConnections)
            {
                b.Bic = b.Bic.ReplaceAllChars('*');
                b.Iban = b.Iban.ReplaceAllChars('*');
            }
            // Kind becomes Unknown so the person still counts as natural while name composition
            // uses Name alone.
            p.Kind = PersonKind.Unknown;
            p.Comment = p.Comment.ReplaceAllChars('*');
            p.DateOfBirth = null;
            p.DateOfDeath = null;
            p.GivenName = p.GivenName.ReplaceAllChars('*');
            foreach (var i in p.InternetAddresses)
            {
                i.Address = i.Address.ReplaceAllChars('*');
            }
            p.MatchCodeName = null;
            p.Name = p.Name.ReplaceAllChars('*');
            p.Occupation = p.Occupation.ReplaceAllChars('*');
            p.PlaceOfBirth = p.PlaceOfBirth.ReplaceAllChars('*');
            p.PlaceOfDeath = p.PlaceOfDeath.ReplaceAllChars('*');
            foreach (var rr in p.RegisterEntries)
            {
                rr.Annotation = rr.Annotation.ReplaceAllChars('*');
                rr.Number = rr.Number.ReplaceAllChars('*');
            }
            foreach (var t in p.TelephoneNumbers)
            {
                t.Number = t.Number.ReplaceAllChars('*');
            }
            p.TitlePostpositioned = p.TitlePostpositioned.ReplaceAllChars('*');
            p.TitlePrefixed = p.TitlePrefixed.ReplaceAllChars('*');
            // Run last so the stored object name is rebuilt from the masked fields.
            p.UpdateObjectName();
        }





    }
}
