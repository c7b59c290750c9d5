/*
 * In-memory registry for printing that collects print controls, predefined layouts, printing types
 * and variables, each in a list created on first access, and hands them back through lazy
 * iterators. Controls are validated before registration: RegisterControls fills both the active
 * and the known list, while RegisterKnownControls fills only the known list. Page configurations
 * are loaded and saved per LayoutToken. The last-used layout id lives in app settings under the
 * token's string, and the configuration itself is committed through ObjectAccess only when it
 * differs from the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Base.Printing
{
	public class PrintSettings : IGarnodexPrinting
	{
		/// <summary>
		/// RegisterControls adds each accepted control here and to KnownPrintControls.
		/// </summary>
		private List<IPrintControl> _PrintControls;
		private List<IPrintControl> _KnownPrintControls;

        public List<IPrintControl> PrintControls
		{
            get
            {
				if (_PrintControls == null)
				{
					_PrintControls = new List<IPrintControl>();
				}

				return _PrintControls;
            }
		}

        public List<IPrintControl> KnownPrintControls
        {
            get
            {
                if (_KnownPrintControls == null)
                {
	                _KnownPrintControls = new List<IPrintControl>();
                }

                return _KnownPrintControls;
            }
        }

        /// <summary>
        /// Immutable pair of a resource path and an assembly full name that describes one
        /// predefined layout; both values are set only in the constructor.
        /// </summary>
        public class PredefinedLayout : IPreDefinedLayout
        {
			public PredefinedLayout(string res, string assembly)
	        {
				this.ResourcePath = res;
				this.AssemblyFullName = assembly;
	        }

			public string ResourcePath { get; private set; }

	        public string AssemblyFullName { get; private set; }
		}

        public void RegisterControls(IEnumerable<IPrintControl> controls)
        {
	        // Each control is checked in order and the first failure throws, so controls accepted
	        // earlier in the same call stay registered.
	        foreach (var control in controls)
	        {
		        if (String.IsNullOrWhiteSpace(control.Name))
		        {
					throw new Exception("Name ist null");
				}

		        if (control.PrintElement == null)
		        {
					throw new Exception("PrintElement ist null");
				}

		        // PrintElement and FrameworkElement hold types, not instances, so these checks
		        // test that the type derives from the required base class.
		        if (!typeof(PrintElement).IsAssignableFrom(control.PrintElement))
		        {
					throw new Exception("PrintElement leitet nicht von 'Garnodex.Infrastructure.PrintElement' ab");		        
				}

		        // ConfigControl is optional; only a non-null value must be a FrameworkElement
		        // type.
		        if (control.ConfigControl != null && !typeof(System.Windows.FrameworkElement).IsAssignableFrom(control.ConfigControl))
		        {
					throw new Exception("ConfigControl leitet nicht von 'System.Windows.FrameworkElement' ab");		        
		        }

		        if (control.FrameworkElement == null)
		        {
			        throw new Exception("FrameworkElement ist null");
		        }

		        if (!typeof(System.Windows.FrameworkElement).IsAssignableFrom(control.FrameworkElement))
		        {
					throw new Exception("FrameworkElement leitet nicht von 'System.Windows.FrameworkElement' ab");
		        }


				// A control whose Id is already in PrintControls is skipped without error; this Id
				// check looks only at PrintControls, not at KnownPrintControls.
				if (PrintControls.Where(a => a.Id == control.Id).FirstOrDefault() == null)
		        {
			        if (PrintControls.Where(a => a.PrintElement == control.PrintElement && a.Id == control.Id).FirstOrDefault() != null)
			        {
				        throw new Exception("Ein Item mit diesem PrintElementItemtypen wurde bereit registriert");
			        }

			        this.PrintControls.Add(control);
			        this.KnownPrintControls.Add(control);
		        }
	        }
        }

        public void RegisterKnownControls(IEnumerable<IPrintControl> controls)
        {
	        foreach (var control in controls)
	        {
		        if (String.IsNullOrWhiteSpace(control.Name))
		        {
			        throw new Exception("Name ist null");
		        }

		        if (control.PrintElement == null)
		        {
			        throw new Exception("PrintElement ist null");
		        }

		        if (!typeof(PrintElement).IsAssignableFrom(control.PrintElement))
		        {
			        throw new Exception("PrintElement leitet nicht von 'Garnodex.Infrastructure.PrintElement' ab");
		        }

		        if (control.ConfigControl != null && !typeof(System.Windows.FrameworkElement).IsAssignableFrom(control.ConfigControl))
		        {
			        throw new Exception("ConfigControl leitet nicht von 'System.Windows.FrameworkElement' ab");
		        }

		        if (control.FrameworkElement == null)
		        {
			        throw new Exception("FrameworkElement ist null");
		        }

		        if (!typeof(System.Windows.FrameworkElement).IsAssignableFrom(control.FrameworkElement))
		        {
			        throw new Exception("FrameworkElement leitet nicht von 'System.Windows.FrameworkElement' ab");
		        }


		        // Duplicates by Id are skipped silently, here checked against KnownPrintControls
		        // only.
		        if (KnownPrintControls.Where(a => a.Id == control.Id).FirstOrDefault() == null)
		        {
			        if (KnownPrintControls.Where(a => a.PrintElement == control.PrintElement && a.Id == control.Id).FirstOrDefault() != null)
			        {
				        throw new Exception("Ein Item mit diesem PrintElementItemtypen wurde bereit registriert");
			        }

			        this.KnownPrintControls.Add(control);
		        }
	        }
        }

		/// <summary>
		/// Deferred iterator over the live list: registering controls while a caller is still
		/// enumerating makes List throw InvalidOperationException.
		/// </summary>
		public IEnumerable<IPrintControl> GetControls()
        {
	        foreach (var c in this.PrintControls)
	        {
				yield return c;
	        }

			yield break;
        }

        public IEnumerable<IPrintControl> GetKnownControls()
        {
            foreach (var c in this.KnownPrintControls)
            {
                yield return c;
            }

            yield break;
        }

        public IPrintControl GetControl(Type printelementitemtype)
        {
            // Returns the first control registered for exactly this PrintElement type, or null;
            // derived types do not match.
            return this.PrintControls.Where(a => a.PrintElement == printelementitemtype).FirstOrDefault();
        }

        public void RegisterPredefinedLayout(string resourcepath, string assemblyfullname)
        {
			// No duplicate check is made, so the same resource path can be registered more than
			// once.
			this.PredefinedLayouts.Add(new PrintSettings.PredefinedLayout(resourcepath, assemblyfullname));
        }

        private List<PredefinedLayout> _PredefinedLayouts;
        public List<PredefinedLayout> PredefinedLayouts
        {
            get
            {
				if (this._PredefinedLayouts == null)
				{
					this._PredefinedLayouts = new List <PrintSettings.PredefinedLayout>();
				}

	            return this._PredefinedLayouts;
            }
        }

        public IEnumerable<IPreDefinedLayout> GetPredefinedLayouts()
        {
            foreach (var c in this.PredefinedLayouts)
            {
                yield return c;
            }

            yield break;
        }

        private List<PrintingType> _PrintingTypes;
        public List<PrintingType> PrintingTypes
        {
            get
            {
                if (this._PrintingTypes == null)
                {
                    this._PrintingTypes = new List<PrintingType>();
                }

                return this._PrintingTypes;
            }
        }

        public void RegisterPrintTypes(IEnumerable<PrintingType> types)
        {
            // Types are appended as given, with no duplicate or null checks; GetPrintType later
            // returns the first entry with a matching Id.
            this.PrintingTypes.AddRange(types);
        }

        public void RegisterPrintType(PrintingType type)
        {
            this.PrintingTypes.Add(type);
        }

        public IEnumerable<PrintingType> GetPrinttypes()
        {
            foreach (var c in this.PrintingTypes)
            {
                yield return c;
            }

            yield break;
        }

        public PrintingType GetPrintType(Guid id)
        {
            return this.PrintingTypes.Where(a => a.Id == id).FirstOrDefault();
        }

        public List<PrintingVariable> Variables
        {
            get
            {
                if (this._Variables == null)
                {
                    this._Variables = new List<PrintingVariable>();
                }

                return this._Variables;
            }
        }

        private List<PrintingVariable> _Variables;

        public void RegisterVariable(string name, string text)
        {
            // Variables are appended without checking for an existing name.
            this.Variables.Add(new PrintingVariable(name, text));
        }

        public IEnumerable<IPrintingVariable> GetVariables()
        {
            foreach (var c in this.Variables)
            {
                yield return c;
            }

            yield break;
        }

        public PageConfiguration GetPageConfiguration(LayoutToken? token)
		{
            // The settings key is the token's string form, the same key SavePageConfiguration
            // writes to, so both calls must build equal tokens for the saved layout to come back.
            Guid layoutId = LxApp.Instance.Settings.GetValue<Guid>(GarnodexBaseConsts.LastUsedLayoutSettingId, token.ToString());

	        PageConfiguration pageConfiguration;
			pageConfiguration = LxUiMethods.GetPageConfiguration(token.ToString());

			// The stored layout replaces the configuration's layout only if it still exists and is
			// Active; otherwise the configuration keeps whatever layout LxUiMethods returned.
			var layout = LxApp.Instance.ObjectAccess.GetObject<Garnodex.Infrastructure.Layout>(layoutId);
	        if (layout != null && layout.ObjectState == LxObjectState.Active)
	        {
		        pageConfiguration.Layout = layout;
	        }

			return pageConfiguration;
        }

	    public PageConfiguration GetPageConfiguration(Guid? typeInfoId = null, Guid? contextId = null)
	    {
		    // Both ids default to null, so a call with no arguments reads the configuration stored
		    // for a token built from two nulls.
		    return GetPageConfiguration(new LayoutToken(typeInfoId, contextId));
	    }

        public void SavePageConfiguration(PageConfiguration pageConfiguration, LayoutToken? token)
		{
			// Throws NullReferenceException rather than ArgumentNullException for missing
			// arguments.
			if (token == null) throw new NullReferenceException("token");
            if (pageConfiguration == null) throw new NullReferenceException("pageConfiguration");

			// The layout choice is written first, regardless of the default check, so a default
			// configuration still remembers its layout; a missing layout stores null.
			LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.LastUsedLayoutSettingId, token.ToString(), pageConfiguration.Layout?.Id);

	        // Example: no vertical items with both scales at 1.0 counts as default and is not
	        // committed, even when a layout is set. One vertical item, or a scale of 0.8, makes it
	        // commit.
	        if (!IsDefaultPageConfiguration(pageConfiguration))
	        {
				LxApp.Instance.ObjectAccess.Commit(pageConfiguration);
	        }
		}

		public bool EmptyPageConfiguration(PageConfiguration pageConfiguration)
		{
			// True for null, or for a configuration that has no layout and also meets every
			// condition of IsDefaultPageConfiguration. Because && binds tighter than ||, the null
			// test alone short-circuits.
			return pageConfiguration == null ||
				   pageConfiguration.Layout == null &&
				   pageConfiguration.Items.SubObject.VerticalItems.Count == 0 &&
				   pageConfiguration.VerticalContent.SubObject.Scale == 1.0 &&
				   pageConfiguration.HorizontalContent.SubObject.Scale == 1.0;
		}

		public bool IsDefaultPageConfiguration(PageConfiguration pageConfiguration)
		{
			// Ignores Layout and does not null-check its argument or the sub-objects;
			// SavePageConfiguration rejects a null configuration before calling it.
			return  pageConfiguration.Items.SubObject.VerticalItems.Count == 0 &&
					pageConfiguration.VerticalContent.SubObject.Scale == 1.0 &&
					pageConfiguration.HorizontalContent.SubObject.Scale == 1.0;
		}

        public void SavePageConfiguration(PageConfiguration pageConfiguration, Guid? typeInfoId = null, Guid? contextId = null)
	    {
		    SavePageConfiguration(pageConfiguration, new LayoutToken(typeInfoId, contextId));
	    }

        public IEnumerable<Garnodex.Infrastructure.Layout> GetActiveLayouts()
        {
            // Loads each Active layout one at a time as the caller enumerates; every new
            // enumeration queries the id list and loads the objects again.
            foreach (var id in LxApp.Instance.ObjectAccess.GetIdList<Garnodex.Infrastructure.Layout>(null, a => a.ObjectState == LxObjectState.Active))
            {
                yield return LxApp.Instance.ObjectAccess.GetObject<Garnodex.Infrastructure.Layout>(id);
            }
        }
    }
}
