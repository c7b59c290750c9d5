/*
 * Holds an ordered list of untyped rules for one validated type and runs them all against an
 * object, collecting into one LxValidationResult. A validator is found through a
 * ValidatorAttribute on the validated type. It must derive from LxGenericValidator over that type
 * or one of its bases, and one shared instance per validator type is cached. The rule list is
 * built lazily: the first read of Rules calls InitializeRules, which subclasses override to add
 * their rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ObjectUI.Validation
{
    public abstract class LxValidator 
    {
        private List<IRule> _Rules;

        public LxValidator()
        {
        }

        /// <summary>
        /// Static and shared by all callers; an entry lives until FreeValidatorCache clears it.
        /// </summary>
        static Dictionary<Type, LxValidator> Validators = new Dictionary<Type, LxValidator>();

        /// <summary>
        /// Acquires the appropriate validator for a certain type out of a linked <see cref="ValidatorAttribute"/>.
        /// </summary>
        /// <param name="validatableType">The type the acquired validator is appropriate for.</param>
        /// <returns>The validator type linked to the validatable type.</returns>
        private static Type GetValidatorType(System.Type validatableType)
        {
            Type validatorType = null;

            if (validatableType != null)
            {
                // The attribute is also looked up on base classes, so a derived type without its
                // own attribute uses its base's validator.
                ValidatorAttribute validatorAttribute = System.Attribute.GetCustomAttribute(validatableType, typeof(ValidatorAttribute), true) as ValidatorAttribute;

                if (validatorAttribute != null)
                {
                    validatorType = validatorAttribute.Type;
                    if (validatorType != null)
                    {
                        if (!validatorType.IsSubclassOf(typeof(LxValidator)))
                        {
                            throw new Exception(string.Format("{0} is not a validator class.", validatorType.Name));
                        }
                        else
                        {
                            Type vt = GetGenericArgumentIn(typeof(LxGenericValidator<>), validatorType);
                            // Example: if B derives from A and the validator derives from
                            // LxGenericValidator<A>, vt is A and B is accepted. A validator for B
                            // is rejected when validating A.
                            if (!((vt != null) && (validatableType == vt || validatableType.IsSubclassOf(vt))))
                            {
                                throw new Exception(string.Format("{0} is not an appropriate validator for {1}.", validatorType.Name, validatableType.Name));
                            }
                        }
                    }
                }
            }

            return validatorType;
        }

        public static LxValidator Get(Type type)
        {
            LxValidator validator = null;

            Type validatorType = GetValidatorType(type);
            // Returns null when neither the type nor any base carries the attribute; otherwise the
            // cached instance is reused or created once.
            if ((validatorType != null) && (!Validators.TryGetValue(validatorType, out validator)))
            {
                Validators[validatorType] = validator = Activator.CreateInstance(validatorType) as LxValidator;
            }
            
            return validator;
        }

        /// <summary>
        /// Walks up the base-type chain until it finds a constructed form of the generic definition
        /// and returns its first type argument. It returns null on reaching Object or a null base.
        /// </summary>
        private static Type GetGenericArgumentIn(Type genericTypeDefinition, Type constructedType)
        {
            if ((constructedType != null) && (constructedType != typeof(Object)))
            {
                if ((constructedType.IsGenericType) && (constructedType.GetGenericTypeDefinition() == genericTypeDefinition))
                {
                    return constructedType.GetGenericArguments().FirstOrDefault();
                }
                else
                {
                    return GetGenericArgumentIn(genericTypeDefinition, constructedType.BaseType);
                }
            }
            return null;
        }


        public static void FreeValidatorCache()
        {
            LxValidator.Validators.Clear();
        }

        public List<IRule> Rules
        {
            get
            {
                if (_Rules == null)
                {
                    // The list is stored before InitializeRules runs, so AddRules calls made from
                    // inside it reach this same list instead of starting initialization again.
                    _Rules = new List<IRule>();
                    InitializeRules();
                }
                return _Rules;
            }
        }

        protected virtual void InitializeRules()
        {
        }

        public void AddRules(params IRule[] rules)
        {
            this.Rules.AddRange(rules);
        }

        public void AddRules(IEnumerable<IRule> rules)
        {
            this.Rules.AddRange(rules);
        }

        public BranchRule<T, S> Branch<T, S>(Func<T, IEnumerable<S>> getSubValidatables, LxValidator validator = null) where T : class where S : class
        {
            return new BranchRule<T, S>(getSubValidatables, validator);
        }

        protected virtual void PrepareForValidationUntyped(object obj)
        {
        }

        public LxValidationResult Validate(object obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            LxValidationResult validationResult = LxValidationResult.Empty;
            this.Validate(validationResult, obj, propertyName, tag, options);
            return validationResult;
        }
        
        public void Validate(LxValidationResult validationResult, object obj, string propertyName = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
        {
            // Runs before any rule, so a subclass can set up per-object state that the rules read.
            this.PrepareForValidationUntyped(obj);

            // Reads the property, so InitializeRules runs on first use if it has not run yet.
            if (this.Rules != null)
            {
                foreach (IRule rule in this.Rules)
                {
                    // Each rule builds its own result, which is then appended and re-sorted into
                    // the shared one in rule order.
                    validationResult.Append(rule.Validate(obj, propertyName, tag, options));
                }
            }
        }
    }
}
