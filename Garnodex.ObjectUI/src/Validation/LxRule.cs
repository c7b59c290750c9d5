/*
 * Evaluates one validation rule against an object of type T. A rule is either a predicate with a
 * severity and a message, or a grouping node whose dependent rules run only when its predicate
 * passes. Rules form a tree: AddRules links each child LxRule back to its parent, and a child with
 * no property name takes the nearest ancestor's. Validate walks the tree depth first into a shared
 * LxValidationResult. It records an error for each failing rule whose severity is not None and
 * whose property passes the optional property-name filter, with {Name} placeholders in the message
 * filled from the validated object.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ObjectUI.Validation
{
    public class LxRule<T> : IRule, IGenericRule<T> where T : class
    {
        /// <summary>
        /// Set only by AddRules on the parent rule; PropertyName uses it to inherit the owning
        /// rule's property.
        /// </summary>
        LxRule<T> Parent;
        private string _PropertyName;
        private ValidationState Severity;
        private Func<T, bool> Predicate;
        private string Message;
        /// <summary>
        /// Stays null until a dependent rule is actually added, and Validate treats null here as
        /// "no children". An empty params array adds nothing, so it leaves this null.
        /// </summary>
        private List<IGenericRule<T>> _DependentRules;

        #region Construcors

        public LxRule(string propertyName, Func<T, bool> predicate, ValidationState severity, string message, params IGenericRule<T>[] dependentRules)
        {
            Initialize(propertyName, predicate, severity, message, dependentRules);
        }

        public LxRule(Func<T, bool> predicate, ValidationState severity, string message, params IGenericRule<T>[] dependentRules)
        {
            Initialize(null, predicate, severity, message, dependentRules);
        }

        public LxRule(string propertyName, Func<T, bool> predicate, params IGenericRule<T>[] dependentRules)
        {
            Initialize(propertyName, predicate, ValidationState.None, null, dependentRules);
        }

        /// <summary>
        /// A rule set without predicate or severity: it only forwards validation to its dependent
        /// rules, which inherit propertyName.
        /// </summary>
        public LxRule(string propertyName, params IGenericRule<T>[] dependentRules)
        {
            Initialize(propertyName, null, ValidationState.None, null, dependentRules);
        }

        public LxRule(Func<T, bool> predicate, params IGenericRule<T>[] dependentRules)
        {
            Initialize(null, predicate, ValidationState.None, null, dependentRules);
        }

        #endregion

        #region Public Methods

        public void AddRules(params IGenericRule<T>[] rules)
        {
            AddRules(rules as IEnumerable<IGenericRule<T>>);
        }

        public void AddRules(IEnumerable<IGenericRule<T>> rules)
        {
            // Only LxRule children get a parent link; other IGenericRule implementations are added
            // without one.
            foreach (IGenericRule<T> r in rules)
            {
                if (r is LxRule<T>)
                {
                    (r as LxRule<T>).Parent = this;
                }
                DependentRules.Add(r);
            }
        }

        #endregion 

        #region Private Methods

        private void Initialize(string propertyName, Func<T, bool> predicate, ValidationState severity, string message = null, IEnumerable<IGenericRule<T>> dependentRules = null)
        {
            this.Parent = null;
            this.PropertyName = propertyName;
            this.Predicate = predicate;
            this.Severity = severity;
            this.Message = message;
            if (dependentRules != null)
            {
                this.AddRules(dependentRules);
            }
        }

        

        private List<IGenericRule<T>> DependentRules
        {
            get
            {
                return (_DependentRules != null) ? _DependentRules : _DependentRules = new List<IGenericRule<T>>();
            }
        }

        /// <summary>
        /// Resolves through the Parent chain: a child created without a name reports its parent's,
        /// or the grandparent's, and so on. It is null if no rule on the chain has one.
        /// </summary>
        public string PropertyName 
        { 
            get
            {
                if (_PropertyName != null)
                {
                    return _PropertyName;
                }
                else if (Parent != null)
                {
                    return Parent.PropertyName;
                }
                return null;                
            }
            
            private set
            {
                _PropertyName = value;
            }
        }

        #endregion

        public LxValidationResult Validate(object obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            if (!(obj is T))
            {
                // Also thrown for null, since a null obj is never of type T.
                throw new ArgumentException("Invalid argument type", "obj");
            }
            return this.Validate((T)obj, propertyName, tag, options);
        }
        
        public LxValidationResult Validate(T source, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            // Empty builds a new result on each access, so each call collects into its own list.
            LxValidationResult validationResult = LxValidationResult.Empty;
            this.Validate(validationResult, source, propertyName, tag, options);
            return validationResult;
        }
        
        public void Validate(LxValidationResult result, T obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            bool matches = this.Matches(propertyName);
            
            // Entered when there are children to visit, or when this rule can report an error for
            // the requested property. Example: a RuleSet for "Name" with children is entered even
            // under the filter "Street", so each child is filtered on its own. A bare rule with
            // severity None and no children does nothing.
            if (_DependentRules != null || (Severity != ValidationState.None && matches))
            {
                // A null predicate counts as passed. A passing predicate adds nothing itself and
                // only opens the way to the dependent rules.
                if (Predicate == null || Predicate(obj))
                {
                    if (_DependentRules != null)
                    {
                        foreach (IGenericRule<T> lr in DependentRules) 
                        {
                            // Children receive the same object, property filter and tag and write
                            // into the same result, but are called with ValidationOptions.Default.
                            lr.Validate(result, obj, propertyName, tag, ValidationOptions.Default);
                        }
                    }
                }
                else if (Severity != ValidationState.None && matches)
                {
                    // Reached only when the predicate fails, so children of a failing rule are
                    // skipped entirely; PropertyName here may be inherited from a parent.
                    result.AddError(new LxErrorInfo(Severity, PropertyName, PrepareMessage(Message, obj), tag));
                }
            }
        }

        private string PrepareMessage(string msg, T obj)
        {
            if (obj != null)
            {
                Type tObj = obj.GetType();
                // A placeholder is {Name} with optional whitespace. The property is tried first,
                // then a public field, on the runtime type. For example, "{ Code }" with Code 7
                // becomes "7". An unknown name becomes "{!***Name***!}", which the pattern no
                // longer matches, so the loop ends. Each placeholder is replaced where it stands and
                // the search resumes after the inserted text.
                Regex rx = new Regex(@"\{\s*\w+\s*\}");
                string m, p;
                Match match = rx.Match(msg);
                while (match.Success)
                {
                    // Only braces, spaces and tabs are trimmed, so a name padded with other
                    // whitespace that the pattern allows will not resolve and gets the marker
                    // text.
                    m = match.Value.Trim(new char[] { '{', '}', ' ', '\t' }); 
                    p = null;
                    // Lookup is on the runtime type, so properties of a subclass of T can appear
                    // in the message. A property that exists but holds null is not retried as a
                    // field and also gets the marker.
                    PropertyInfo pi = tObj.GetProperty(m);
                    if (pi != null)
                    {
                        p = pi.GetValue(obj)?.ToString();
                    }
                    else
                    {
                        FieldInfo fi = tObj.GetField(m);
                        if (fi != null)
                        {
                            p = fi.GetValue(obj)?.ToString();
                        }
                    }
                    if (p == null)
                    {
                        p = "{!***" + m + "***!}";
                    }
                    msg = msg.Substring(0, match.Index) + p + msg.Substring(match.Index + match.Length);
                    match = rx.Match(msg, match.Index + p.Length);
                }
            }

            return msg;
        }

        /// <summary>
        /// True when no filter is given or this rule has no property name, own or inherited;
        /// otherwise the names must be equal, case-sensitive.
        /// </summary>
        private bool Matches(string propertyName)
        {
            return
                propertyName == null ? true :
                this.PropertyName == null ? true :
                propertyName == this.PropertyName;
        }
    }
}
