/*
 * Handles outgoing Firmenbuch filings (FbHinverkehr) on top of FbSchriftsatzLogic. It appends its
 * own input template, reports that there is no receiver, allows signatories, and adds limits for
 * the bank and reference fields. After a successful commit, the IBAN and BIC entered on the filing
 * are copied to the sender as a bank connection of kind Other. This happens only when the sender
 * has no such connection yet, and the sender is then committed separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(FbHinverkehr))]
	public class FbHinverkehrLogic : FbSchriftsatzLogic
	{
		#region Overridden methods

		protected override NameInfo GetTypeNameInfo()
		{
			return "Firmenbuch-Ausgang/Firmenbuch-Ausgänge/m";
		}

		/// <summary>
		/// Gib eine Liste mit Namen der XAML-Dateien an, die den Inhalt der Eingabemaske steuern.
		/// </summary>
		protected override void AddTemplates(List<String> templateList)
		{
			base.AddTemplates(templateList);
			// Added after the base call, so this template comes last, after the FbSchriftsatz
			// template.
			templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.FbHinverkehr.xaml");
		}

		protected override bool GetHasReceiver()
		{
			return false;
		}

		protected override Boolean DoAreSignatoriesAllowed(FbSchriftsatz fbs)
		{
			// Overrides the base default of false, so FbSchriftsatzLogic.AreSignatoriesAllowed
			// returns true for FbHinverkehr objects.
			return true;
		}

		protected override void AfterCommit(LxObject obj, bool commitSuccessful, object client)
		{
			base.AfterCommit(obj, commitSuccessful, client);

			// On a failed commit nothing is copied to the sender.
			if (commitSuccessful)
			{
				FbHinverkehr fbh = obj as FbHinverkehr;

				if (!string.IsNullOrEmpty(fbh.Iban))
				{
					Person absender = SchriftsatzLogic.GetSender(fbh);
					if (absender != null)
					{
						// Only connections of kind Other are looked at, and connections of other
						// kinds do not stop a new one being added.
						BankConnection bc = absender.BankConnections.FirstOrDefault(c => c.Kind == BankConnectionKind.Other);
						// An existing Other connection is never overwritten, so only the first
						// IBAN/BIC ever saved is kept.
						if (bc == null)
						{
							absender.BankConnections.Add(new BankConnection()
							{
								Kind = BankConnectionKind.Other,
								Bic = fbh.Bic,
								Iban = fbh.Iban
							});

							// The sender is committed with the same client, and only when a
							// connection was actually added.
							ObjectLogic.Commit(absender, client);
						}
					}
				}
			}
		}

		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();

			// A BIC must have 8 to 11 characters and an IBAN 5 to 35.
			AddFieldConstraints(new FieldConstraints("Bic")
			{
				MinLength = 8,
				MaxLength = 11
			});	
			AddFieldConstraints(new FieldConstraints("Iban")
			{
				MinLength = 5,
				MaxLength = 35
			});	
			AddFieldConstraints(new FieldConstraints("Bezug")
			{
				MaxLength = 25
			});
			AddFieldConstraints(new FieldConstraints("Kundendaten")
			{
				MaxLength = 12
			});
		}
		#endregion
	}
}
