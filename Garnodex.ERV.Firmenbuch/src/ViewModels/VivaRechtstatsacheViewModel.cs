/*
 * Builds the editing view model for one legal fact (rechtstatsache) of a VIVA firm register
 * application, exposing each field as a lazily created UI property. Bezug picks what the fact is
 * attached to: a person, a funktion, a zweigniederlassung, or the firm when BezugAuf.None. That
 * choice drives which reference property is shown and which code definitions are offered. The
 * chosen code definition then decides, through its Benoetigt flags, which detail fields are
 * mandatory, optional or hidden. Most fields are editable only while the entry is new. Text
 * details are read from and written to the first MultiRechtstatsachen entry of the sub-object.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
	/// <summary>
	/// Properties are built on first access and cached in their backing fields, so the dependency
	/// wiring in each getter runs once per view model instance.
	/// </summary>
	public class VivaRechtstatsacheViewModel : SubObjectViewModel<VivaRechtstatsache>
	{
		/// <summary>
		/// Null means not yet computed; after the first read of IsNewItem it holds the cached
		/// answer for the lifetime of this view model.
		/// </summary>
		private bool? _NewItem;

		/// <summary>
		/// Gets a value that indicates whether the current rechtstatsache is new.
		/// </summary>
		private bool IsNewItem
		{
			get
			{
				// The check against the list runs only once; later changes to the list do not
				// update the cached value.
				if (_NewItem == null)
				{
					_NewItem = VivaRechtstatsacheLogic.IsListEntryNew(TypedSubObject);
				}
				return _NewItem.Value;
			}
		}

		public VivaRechtstatsacheViewModel(GroupViewModel parentVm, Func<VivaRechtstatsache> subObject, NameInfo nameInfo, int position = 100) : base(parentVm, subObject, nameInfo, position) { }

		/// <summary>
		/// Entries cannot be deleted from this view model, whatever their state.
		/// </summary>
		protected override bool GetIsDeletable()
		{
			return false;
		}

		public override string ToString()
		{
			return BaseLogic.GetName(Object);
		}

		/// <summary>
		/// Get the antrag of the viva rechtssache
		/// </summary>
		protected VivaFbAntrag Antrag => Object as VivaFbAntrag;

		/// <summary>
		/// Backing field for Bezug; null until the getter first runs.
		/// </summary>
		private ExtendedProperty<BezugAuf> _Bezug;
		/// <summary>
		/// Get a property that provides the instance of <see cref="BezugAuf"/> as a viewmodel property.
		/// </summary>
		public ExtendedProperty<BezugAuf> Bezug
		{
			get
			{
				if (_Bezug == null)
				{
					// Enabled only for a new entry in an application whose AntragArt is not
					// Loeschung; any property getter that reads Antrag needs Object to be a
					// VivaFbAntrag, otherwise Antrag is null and the access throws.
					_Bezug = new ExtendedProperty<BezugAuf>(this, nameof(Bezug))
					{
						IsMandatory = true,
						GetIsEnabled = () => Antrag.AntragArt != VivaAntragArt.Loeschung && IsNewItem,
						LabelContent = ErvFirmenbuchRes.VivaAntragRechtstatsacheBezugLabel,
						ResourceNameText = "VivaAntragRechtstatsacheBezugHelp",
						ResourceNameUri = "VivaAntragRechtstatsacheBezugHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
					};
				}
				return _Bezug;
			}
		}

		private SubObjectReferenceProperty<VivaPerson> _BezugPerson;
		/// <summary>
		/// Get a property that provides the person to which the rechtstatsache is attached as a viewmodel property.
		/// </summary>
		public SubObjectReferenceProperty<VivaPerson> BezugPerson
		{
			get
			{
				if (_BezugPerson == null)
				{
					// Domain is read from Antrag.Personen once, when this property is first
					// created, and the property stays collapsed unless Bezug is Person.
					_BezugPerson = new SubObjectReferenceProperty<VivaPerson>(this, nameof(BezugPerson))
					{
						IsMandatory = true,
						Domain = Antrag.Personen,
						GetIsEnabled = () => IsNewItem,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBezugPersonLabel,
						ResourceNameText = "VivaRechtstatsacheBezugPersonHelp",
						ResourceNameUri = "VivaRechtstatsacheBezugPersonHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => (Bezug!=BezugAuf.Person),
					};
					// Ties this property to Bezug, so a change of the attachment kind reaches it.
					_BezugPerson.DependsOn(Bezug);
				}
				return _BezugPerson;
			}
		}

		private SubObjectReferenceProperty<VivaFunktion> _BezugFunktion;
		/// <summary>
		/// Get a property that provides the funktion to which the rechtstatsache is attached as a viewmodel property.
		/// </summary>
		public SubObjectReferenceProperty<VivaFunktion> BezugFunktion
		{
			get
			{
				if (_BezugFunktion == null)
				{
					// Same pattern as BezugPerson, with candidates from Antrag.Funktionen; visible
					// only when Bezug is Funktion.
					_BezugFunktion = new SubObjectReferenceProperty<VivaFunktion>(this, nameof(BezugFunktion))
					{
						IsMandatory = true,
						Domain = Antrag.Funktionen,
						GetIsEnabled = () => IsNewItem,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBezugFunktionLabel,
						ResourceNameText = "VivaRechtstatsacheBezugFunktionHelp",
						ResourceNameUri = "VivaRechtstatsacheBezugFunktionHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => (Bezug!=BezugAuf.Funktion),
					};
					_BezugFunktion.DependsOn(Bezug);
				}
				return _BezugFunktion;
			}
		}

		private SubObjectReferenceProperty<VivaZweigniederlassung> _BezugZweigniederlassung;
		/// <summary>
		/// Get a property that provides the zweigniederlassung to which the rechtstatsache is attached as a viewmodel property.
		/// </summary>
		public SubObjectReferenceProperty<VivaZweigniederlassung> BezugZweigniederlassung
		{
			get
			{
				if (_BezugZweigniederlassung == null)
				{
					// Same pattern again, with candidates from Antrag.Zweigniederlassungen;
					// visible only when Bezug is Zweigniederlassung.
					_BezugZweigniederlassung = new SubObjectReferenceProperty<VivaZweigniederlassung>(this, nameof(BezugZweigniederlassung))
					{
						IsMandatory = true,
						GetIsEnabled = () => IsNewItem,
						Domain = Antrag.Zweigniederlassungen,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBezugZweigniederlassungLabel,
						ResourceNameText = "VivaRechtstatsacheBezugZweigniederlassungHelp",
						ResourceNameUri = "VivaRechtstatsacheBezugZweigniederlassungHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => (Bezug!=BezugAuf.Zweigniederlassung),
					};
					_BezugZweigniederlassung.DependsOn(Bezug);
				}
				return _BezugZweigniederlassung;
			}
		}

		private ExtendedProperty<VivaRechtstatsacheLogic.RechtstatsachenDefinition> _Code;
		/// <summary>
		/// Get a property that provides the code of the rechtsstatsache as a viewmodel property.
		/// </summary>
		public ExtendedProperty<VivaRechtstatsacheLogic.RechtstatsachenDefinition> Code
		{
			get
			{
				if (_Code == null)
				{
					// The stored value is the code string on the sub-object; Getter resolves it to
					// its definition and Setter writes back only the definition's Code, so a null
					// selection passed to Setter would throw. Hidden while Bezug is None.
					_Code = new ExtendedProperty<VivaRechtstatsacheLogic.RechtstatsachenDefinition>(this, nameof(Code))
					{
						IsMandatory = true,
						GetIsEnabled = () => IsNewItem,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheCodeLabel,
						ResourceNameText = "VivaRechtstatsacheCodeHelp",
						ResourceNameUri = "VivaRechtstatsacheCodeHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						Getter = () => VivaRechtstatsacheLogic.GetRechtstatsachenDefinitionByCode(TypedSubObject.Code),
						Setter = (v) => TypedSubObject.Code = v.Code,

						UpdateDomainOnDependedChange = true,
						GetIsCollapsed = () => Bezug.Value == BezugAuf.None,
						GetDomain = () =>
						   {
							   // Maps the firm type to the tag searched for in each definition's
							   // Rechtsformen; a firm type not listed leaves type null, so the
							   // filters below then match only definitions whose Rechtsformen
							   // contain a null entry.
							   string type = null;
							   switch (Antrag.FirmenArt)
							   {
								   case VivaFirmenArt.EU:
									   type = "EU";
									   break;
								   case VivaFirmenArt.GmbH:
									   type = "GES";
									   break;
								   case VivaFirmenArt.OG:
									   type = "OG";
									   break;
								   case VivaFirmenArt.KG:
									   type = "KG";
									   break;
								   case VivaFirmenArt.FKG:
									   type = "FKG";
									   break;
							   }
							   // An existing entry gets every definition unfiltered, so its stored
							   // code resolves even when its definition would fail the new-entry
							   // filters below.
							   if (!IsNewItem)
							   {
								   return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitions().Select(c => c);
							   }
							   // New entries need NeuErlaubt, the flag for the chosen attachment
							   // kind and the firm's tag; e.g. a GmbH with Bezug Person gets
							   // definitions with NeuErlaubt, FuerPerson and "GES" in
							   // Rechtsformen.
							   switch (Bezug.Value)
							   {
								   case BezugAuf.Person:
									   return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitions().Where(c => c.NeuErlaubt && c.FuerPerson && c.Rechtsformen.Any(a => a == type));
								   case BezugAuf.Funktion:
									   return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitions().Where(c => c.NeuErlaubt && c.FuerFunktion && c.Rechtsformen.Any(a => a == type));
								   case BezugAuf.Zweigniederlassung:
									   return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitions().Where(c => c.NeuErlaubt && c.FuerZweigniederlassung && c.Rechtsformen.Any(a => a == type));
								   // Covers BezugAuf.None and any other value: firm-level facts
								   // filtered by FuerFirma.
								   default:
									   // Outside a Loeschung application, definitions that require
									   // LoeschungErforderlich are excluded; inside one they are
									   // offered.
									   if (Antrag.AntragArt != VivaAntragArt.Loeschung)
									   {
										   return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitions().Where(c => c.NeuErlaubt && !c.LoeschungErforderlich && c.FuerFirma && c.Rechtsformen.Any(a => a == type));
									   }
									   else
									   {
										   return VivaRechtstatsacheLogic.GetRechtstatsachenDefinitions().Where(c => c.NeuErlaubt && c.FuerFirma && c.Rechtsformen.Any(a => a == type));
									   }
							   }
						   }
					};
					// UpdateDomainOnDependedChange together with this dependency lets the offered
					// codes follow a change of Bezug.
					_Code.DependsOn(Bezug);
				}
				return _Code;
			}
		}

		private ExtendedProperty<DateTime?> _DatumUrkunde;
		/// <summary>
		/// Get a property that provides the datum von of der urkunde of the rechtsstatsache as a viewmodel property.
		/// </summary>
		public ExtendedProperty<DateTime?> DatumUrkunde
		{
			get
			{
				if (_DatumUrkunde == null)
				{
					// Mandatory only when the chosen definition marks UrkundeDatum as
					// Verpflichted; with no definition the comparison is against null and the
					// field is optional.
					_DatumUrkunde = new ExtendedProperty<DateTime?>(this, nameof(DatumUrkunde))
					{
						GetIsMandatory = () => Code.Value?.UrkundeDatum == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheDatumUrkundeLabel,
						ResourceNameText = "VivaRechtstatsacheDatumUrkundeHelp",
						ResourceNameUri = "VivaRechtstatsacheDatumUrkundeHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.UrkundeDatum == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					// Its mandatory and collapsed rules read Code, so it is registered as
					// depending on Code.
					_DatumUrkunde.DependsOn(Code);
				}
				return _DatumUrkunde;
			}
		}

		private StringProperty _Zeichen;
		/// <summary>
		/// Get a property that provides the value of the zeichen field of the rechtstatsache as a viewmodel property.
		/// </summary>
		public StringProperty Zeichen
		{
			get
			{
				if (_Zeichen == null)
				{
					// Follows the same Benoetigt rules as DatumUrkunde, using the definition's
					// Zeichen flag.
					_Zeichen = new StringProperty(this, nameof(Zeichen), true)
					{
						GetIsMandatory = () => Code.Value?.Zeichen == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheZeichenLabel,
						ResourceNameText = "VivaRechtstatsacheZeichenHelp",
						ResourceNameUri = "VivaRechtstatsacheZeichenHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.Zeichen == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					_Zeichen.DependsOn(Code);
				}
				return _Zeichen;
			}
		}

		private StringProperty _ZusatzText;
		/// <summary>
		/// Get a property that provides the value of the zusatztext field of the rechtstatsache as a viewmodel property.
		/// </summary>
		public StringProperty ZusatzText
		{
			get
			{
				if (_ZusatzText == null)
				{
					// Registered under the name "Zusatztext", which differs in case from the
					// property name.
					_ZusatzText = new StringProperty(this, "Zusatztext", true)
					{
						GetIsMandatory = () => Code.Value?.ZusatzText == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheZusatzTextLabel,
						ResourceNameText = "VivaRechtstatsacheZusatzTextHelp",
						ResourceNameUri = "VivaRechtstatsacheZusatzTextHelpUri",

						Setter = (a) => TypedSubObject.MultiRechtstatsachen[0].Zusatztext = a,
						Getter = () => TypedSubObject.MultiRechtstatsachen[0].Zusatztext,
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.HasMulti != false || Code.Value?.ZusatzText == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					_ZusatzText.DependsOn(Code);
				}
				return _ZusatzText;
			}
		}

		private StringProperty _Beschreibung;
		/// <summary>
		/// Get a property that provides the value of the beschreibung field of the rechtstatsache as a viewmodel property.
		/// </summary>
		public StringProperty Beschreibung
		{
			get
			{
				if (_Beschreibung == null)
				{
					// Multi-line text bound to the first MultiRechtstatsachen entry, with the same
					// mandatory and collapse rules as ZusatzText but using the Beschreibung flag.
					_Beschreibung = new StringProperty(this, nameof(Beschreibung), true)
					{
						GetIsMandatory = () => Code.Value?.Beschreibung == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBeschreibungLabel,
						PreferredInputKind = InputKind.MultiLineTextBox,
						ResourceNameText = "VivaRechtstatsacheBeschreibungHelp",
						ResourceNameUri = "VivaRechtstatsacheBeschreibungHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),
						Setter = (a) => TypedSubObject.MultiRechtstatsachen[0].Beschreibung = a,
						Getter = () => TypedSubObject.MultiRechtstatsachen[0].Beschreibung,
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.HasMulti != false || Code.Value?.Beschreibung == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					// The edit command is built from a lambda, so the firm type used to choose
					// text modules is read when the command runs, not when it is created.
					_Beschreibung.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Beschreibung, () => (Antrag.FirmenArt, "Rechtstatsache"));
					// EditCommand is assigned before the dependency is registered, both only on
					// the first access of the getter.
					_Beschreibung.DependsOn(Code);
				}
				return _Beschreibung;
			}
		}

		private StringProperty _Behoerde;
		/// <summary>
		/// Get a property that provides the value of the behorde field of the rechtstatsache as a viewmodel property.
		/// </summary>
		public StringProperty Behoerde
		{
			get
			{
				if (_Behoerde == null)
				{
					// Bound to the first MultiRechtstatsachen entry like Beschreibung, using the
					// definition's Behoerde flag for mandatory and collapse.
					_Behoerde = new StringProperty(this, nameof(Behoerde), true)
					{
						GetIsMandatory = () => Code.Value?.Behoerde == VivaRechtstatsacheLogic.Benoetigt.Verpflichted,
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheBehoerdeLabel,
						ResourceNameText = "VivaRechtstatsacheBehoerdeHelp",
						ResourceNameUri = "VivaRechtstatsacheBehoerdeHelpUri",
						Setter = (a) => TypedSubObject.MultiRechtstatsachen[0].Behoerde = a,
						Getter = () => TypedSubObject.MultiRechtstatsachen[0].Behoerde,
						ResourceType = typeof(ErvFirmenbuchRes),
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.HasMulti != false || Code.Value?.Behoerde == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					// Offers the same text modules as Beschreibung, keyed by firm type and
					// "Rechtstatsache".
					_Behoerde.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(_Behoerde, () => (Antrag.FirmenArt, "Rechtstatsache"));
					_Behoerde.DependsOn(Code);
				}
				return _Behoerde;
			}
		}

		private StringProperty _AuslaendischeFirmenbuchnummer;
		/// <summary>
		/// Get a property that provides the value of the auslaendische firmenbuchummer field of the rechtstatsache as a viewmodel property.
		/// </summary>
		public StringProperty AuslaendischeFirmenbuchnummer
		{
			get
			{
				if (_AuslaendischeFirmenbuchnummer == null)
				{
					// No mandatory rule is set here; the definition only decides whether the field
					// is collapsed, via its AuslaendischeFirmenbuchnummer flag.
					_AuslaendischeFirmenbuchnummer = new StringProperty(this, nameof(AuslaendischeFirmenbuchnummer), true)
					{
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischeFirmenbuchnummerLabel,
						ResourceNameText = "VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelp",
						ResourceNameUri = "VivaRechtstatsacheAuslaendischeFirmenbuchnummerHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),

						Setter = (a) => TypedSubObject.MultiRechtstatsachen[0].AuslaendischeFirmenbuchnummer = a,
						Getter = () => TypedSubObject.MultiRechtstatsachen[0].AuslaendischeFirmenbuchnummer,
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.HasMulti != false || Code.Value?.AuslaendischeFirmenbuchnummer == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					_AuslaendischeFirmenbuchnummer.DependsOn(Code);
				}
				return _AuslaendischeFirmenbuchnummer;
			}
		}

		private StringProperty _AuslaendischesGericht;
		/// <summary>
		/// Get a property that provides the value of the auslaendisches gericht field of the rechtstatsache as a viewmodel property.
		/// </summary>
		public StringProperty AuslaendischesGericht
		{
			get
			{
				if (_AuslaendischesGericht == null)
				{
					// Also without a mandatory rule; visibility follows the definition's
					// AuslaendischeGericht flag together with the shared empty-code and HasMulti
					// conditions.
					_AuslaendischesGericht = new StringProperty(this, nameof(AuslaendischesGericht), true)
					{
						LabelContent = ErvFirmenbuchRes.VivaRechtstatsacheAuslaendischesGerichtLabel,
						ResourceNameText = "VivaRechtstatsacheAuslaendischesGerichtHelp",
						ResourceNameUri = "VivaRechtstatsacheAuslaendischesGerichtHelpUri",
						ResourceType = typeof(ErvFirmenbuchRes),

						Setter = (a) => TypedSubObject.MultiRechtstatsachen[0].AuslaendischesGericht = a,
						Getter = () => TypedSubObject.MultiRechtstatsachen[0].AuslaendischesGericht,
						GetIsCollapsed = () => String.IsNullOrEmpty(Code.Value?.Code) || Code.Value?.HasMulti != false || Code.Value?.AuslaendischeGericht == VivaRechtstatsacheLogic.Benoetigt.Verboten,
					};
					_AuslaendischesGericht.DependsOn(Code);
				}
				return _AuslaendischesGericht;
			}
		}
	}
}
