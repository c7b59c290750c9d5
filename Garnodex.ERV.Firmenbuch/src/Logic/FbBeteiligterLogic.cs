/*
 * Supplies the participant-specific behaviour for FbBeteiligter objects: a display name,
 * conversion between the two register enums, per-field length limits and redaction. The overrides
 * of BuildFieldConstraints and DoRedact call the BeteiligterLogic base first, so its constraints
 * and redaction apply before the participant fields are added or masked. The two static Convert
 * overloads are not inverses of each other. UnterzeichnenderLogic builds its display name the same
 * way as DoGetName here.
 */
using System;

using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

using Garnodex.Helpers.Extensions;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(FbBeteiligter))]
	public class FbBeteiligterLogic : BeteiligterLogic
	{
		#region Overridden methods

		protected override String DoGetName(LxBaseObject baseObject)
		{
			// The as-cast means any object that is not an FbBeteiligter gets an empty name instead
			// of an exception.
			FbBeteiligter beteiligter = baseObject as FbBeteiligter;
			String name = "";
			if (beteiligter != null)
			{
				// The name is assembled as Titel, Vorname, Nachname, and empty parts are skipped.
				// For example, Titel "Dr", no Vorname and Nachname "Muster" give "Dr Muster". Only
				// Titel "Dr" gives "Dr " with the trailing space, because the space is written
				// after each of the first two parts.
				if (!string.IsNullOrEmpty(beteiligter.Titel))
				{
					name = String.Format("{0} ", beteiligter.Titel);
				}
				if (!string.IsNullOrEmpty(beteiligter.Vorname))
				{
					name += String.Format("{0} ", beteiligter.Vorname);
				}
				if (!string.IsNullOrEmpty(beteiligter.Nachname))
				{
					name += String.Format("{0}", beteiligter.Nachname);
				}
			}
			return name;
		}

		/// <summary>
		/// Every other register kind collapses to SonstigesRegister, so this mapping cannot be
		/// reversed for them.
		/// </summary>
		public static Register Convert(RegisterKind registerKind)
		{
			// Only three RegisterKind values have a counterpart.
			switch (registerKind)
			{
				case RegisterKind.CommercialRegister:
					return Register.Firmenbuch;
				case RegisterKind.RegisterOfAssociations:
					return Register.Vereinsregister;
				case RegisterKind.Other:
					return Register.SonstigesRegister;
				// Any RegisterKind value not listed above maps to None, not to SonstigesRegister.
				default:
					return Register.None;
			}
		}
		/// <summary>
		/// Not the inverse of the overload above: None, KeinRegister, SonstigesRegister and any
		/// unknown value all become Other.
		/// </summary>
		public static RegisterKind Convert(Register register)
		{
			switch (register)
			{
				case Register.Firmenbuch:
					return RegisterKind.CommercialRegister;
				case Register.Vereinsregister:
					return RegisterKind.RegisterOfAssociations;
				case Register.None:
				case Register.KeinRegister:
				default:
					return RegisterKind.Other;
			}
		}	

		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();

			// PersKennung is capped at 3 characters. Titel and Registernummer are capped at 20,
			// and the name fields at 38.
			this.AddFieldConstraints(new FieldConstraints("PersKennung")
			{
				MaxLength = 3
			});
			this.AddFieldConstraints(new FieldConstraints("Titel")
			{
				MaxLength = 20
			});
			this.AddFieldConstraints(new FieldConstraints("Vorname")
			{
				MaxLength = 38
			});
			this.AddFieldConstraints(new FieldConstraints("Nachname")
			{
				MaxLength = 38
			});
			this.AddFieldConstraints(new FieldConstraints("Registernummer")
			{
				MaxLength = 20
			});
			// Firmenname is the only field here with a line limit as well (11 lines) besides its
			// length of 38.
			this.AddFieldConstraints(new FieldConstraints("Firmenname")
			{
				MaxLength = 38,
				MaxLines = 11
			});
		}

		protected override void DoRedact(Beteiligter beteiligter)
		{
			// The base redaction runs first, and then the participant fields are masked.
			base.DoRedact(beteiligter);

			FbBeteiligter b = beteiligter as FbBeteiligter;
			if (b != null)
			{
				// Text fields are passed through ReplaceAllChars('*'), while Geburtsdatum is
				// cleared to null instead.
				b.Firmenname = b.Firmenname.ReplaceAllChars('*');
				b.Geburtsdatum = null;
				b.Nachname = b.Nachname.ReplaceAllChars('*');
				b.PersKennung = b.PersKennung.ReplaceAllChars('*');
				b.Registernummer = b.Registernummer.ReplaceAllChars('*');
				b.Titel = b.Titel.ReplaceAllChars('*');
				b.Vorname = b.Vorname.ReplaceAllChars('*');
			}
		}
		#endregion
	}
}
