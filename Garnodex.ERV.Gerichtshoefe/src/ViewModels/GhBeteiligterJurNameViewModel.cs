/*
 * Shows and edits the name of a party that is a legal person or a law firm, and offers to copy it
 * into the person master data when the party is committed. The group appears only for those two
 * kinds of party. It re-checks visibility when the parent's Art changes. Its caption is the
 * party's name, and validation runs against the GhBeteiligterViewModel ancestor's validatable
 * object.
 */
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;
using System.Windows;
using ModelsGh = Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
	public class GhBeteiligterJurNameViewModel : GroupViewModel
	{
		#region Ctor

		public GhBeteiligterJurNameViewModel() : base("Juristische Person - Name", position: 100) { }

		protected override bool GetIsDeletable()
		{
			return false;
		}

		#endregion Ctor
		protected override bool GetIsVisible()
		{
			var btg = BtgVm.TypedItem;
			return btg != null && (btg.Art == ModelsGh.GhArt.JuristischePerson || btg.Art == ModelsGh.GhArt.Rechtsanwaltsgesellschaft);
		}

		/// <summary>
		/// The visibility dependency is set up only after the parent is attached, since the
		/// parent's Art property is what is watched.
		/// </summary>
		protected override void AfterParentChange()
		{
			base.AfterParentChange();
			VisibilityDependsOn(ParentVm, nameof(ModelsGh.GhBeteiligter.Art));
		}

		private GhBeteiligterViewModel BtgVm => GetAncestor<GhBeteiligterViewModel>();

		/// <summary>
		/// The caption is built from the party's name through BaseLogic rather than from the two
		/// name fields.
		/// </summary>
		protected override string GetText()
		{
			var btg = BtgVm.TypedItem;
			return String.Format("{0}", BaseLogic.GetName(btg));
		}

		protected override void OnPropertyChanged(string propName)
		{
			base.OnPropertyChanged(propName);
		}

		protected override object GetValidatable()
		{
			return BtgVm?.Validatable;
		}

		/// <summary>
		/// The master-data step runs only after a successful commit and only when the party has a
		/// name; a cancel or a rejected accept returns without asking.
		/// </summary>
		protected override bool Accept(bool commit)
		{
			bool accepted = base.Accept(commit);
			if (accepted && commit)
			{
				ModelsGh.GhBeteiligter btg = (ParentVm as GhBeteiligterViewModel).TypedItem;
				if (!String.IsNullOrEmpty(btg.Name1))
				{
					String infoText = null;

					var person = BtgVm.Person;
					// Without a linked person the user is asked to create one. A linked person
					// triggers an update question when its name or given name differs, or when its
					// birth date differs by day. A party without a birth date never triggers the
					// question on that ground.
					if (person == null)
					{
						infoText = "Soll die Person in den Stammdaten gespeichert werden?";
					}
					else if (person.Name != btg.Name1
						|| person.GivenName != btg.Name2
						|| ((!person.DateOfBirth.HasValue && btg.Geburtsdatum.HasValue
						|| person.DateOfBirth.HasValue && btg.Geburtsdatum.HasValue && person.DateOfBirth.Value.Date != btg.Geburtsdatum.Value.Date)))
					{
						infoText = "Sollen die Personenstammdaten aktualisiert werden?";
					}

					if (!String.IsNullOrEmpty(infoText))
					{
						// No is the default answer, so the master data stay unchanged unless the
						// user confirms.
						var res = LxApp.Instance.UserInteraction.ShowMessageBox(infoText, "Person", MessageBoxButton.YesNo, Infrastructure.Interfaces.LxMessageBoxImage.Question, MessageBoxResult.No);
						if (res == MessageBoxResult.Yes)
						{
							if (person == null)
							{
								person = LxApp.Instance.ObjectAccess.NewObject<BaseEntities.Person>();
							}
							// Only Name is always overwritten. Given name, birth date and prefixed
							// title are copied only when the party has them, so empty party fields
							// never clear existing person data.
							person.Name = btg.Name1;
							if (!String.IsNullOrEmpty(btg.Name2))
							{
								person.GivenName = btg.Name2;
							}
							if (btg.Geburtsdatum.HasValue)
							{
								if (btg.Geburtsdatum.HasValue)
								{
									person.DateOfBirth = btg.Geburtsdatum;
								}
							}
							if (!String.IsNullOrEmpty(btg.Affix))
							{
								person.TitlePrefixed = btg.Affix;
							}
							// A failed commit throws before the link is set, so the party keeps
							// its previous person link.
							if (!ObjectLogic.Commit(person, this))
							{
								throw new Exception("Commit gescheitert!");
							}
							// The party's view model keeps the stored person, so a later commit of
							// the party compares with it instead of storing the person again.
							BtgVm.Person = person;
						}
					}
				}
			}
			// Returns the base result, so declining the question does not keep the party from
			// being accepted.
			return accepted;
		}

		#region Properties

		ObjectUI.Validation.StringProperty _Name1;
		public ObjectUI.Validation.StringProperty Name1 =>
			_Name1 ?? (_Name1 = new ObjectUI.Validation.StringProperty(this, nameof(Name1))
			{
				LabelContent = "Name",
				ResourceNameText = nameof(ErvGerichtshoefeRes.GhBeteiligterJurName1Help),
				ResourceNameUri = nameof(ErvGerichtshoefeRes.GhBeteiligterJurName1HelpUri),
				ResourceType = typeof(ErvGerichtshoefeRes)
			});

		ObjectUI.Validation.StringProperty _Name2;
		/// <summary>
		/// When the user agrees to store the data, this value goes to the person's GivenName.
		/// </summary>
		public ObjectUI.Validation.StringProperty Name2 =>
			_Name2 ?? (_Name2 =  new ObjectUI.Validation.StringProperty(this, nameof(Name2))
			{
				LabelContent = "Name (Ergänzung)",
				ResourceNameText = nameof(ErvGerichtshoefeRes.GhBeteiligterJurName2Help),
				ResourceNameUri = nameof(ErvGerichtshoefeRes.GhBeteiligterJurName2HelpUri),
				ResourceType = typeof(ErvGerichtshoefeRes)
			});
		#endregion Properties
	}
}
