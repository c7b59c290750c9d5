/*
 * Adds the Verfahrensparteien collection editor to every Hinverkehr document view model and reacts
 * to two property changes. A change of "Sender" builds a new participant from the sender person
 * and appends it to the parties as Vertreter. A change of "Owner" copies the owning folder's name
 * into EinbringerZeichen and refreshes the displayed text.
 */
using System;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhHinverkehrViewModel<T> : GhSchriftsatzViewModel<T>
        where T : GhHinverkehr
    {
        public GhHinverkehrViewModel(T schriftsatz) : base(schriftsatz)
        {
            // The lambda reads TypedObject when invoked, so the collection follows the current
            // document.
            AddChildren(
                new CollectionViewModel<GhBeteiligterViewModel>(this,
                    () => TypedObject.Verfahrensparteien,
                    "Verfahrenspartei/Verfahrensparteien/f", 300)
                {
                    ResourceNameText = "VerfahrensparteienHelp", 
                    ResourceNameUri = "VerfahrensparteienHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                }
            );
        }

        GhHinverkehr Hinverkehr
        {
            get { return Object as GhHinverkehr; }
        }

        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);

            switch (PropName)
            {
                case "Sender":

                    var person = PersonLogic.GetFromId(Hinverkehr.Sender);
                    var sender = GhBeteiligterLogic.CreateFromPerson(person);
                    // Removes trailing exclamation marks from the code, so "AB12!!" becomes
                    // "AB12"; characters elsewhere in the code stay.
                    sender.Rechtsanwaltcode = Hinverkehr.SenderCode.TrimEnd(new char[] { '!' });
                    sender.Verfahrensbeteiligung = GhVerfahrensbeteiligung.Vertreter;
                    // Each Sender change appends another entry; earlier entries stay in the list.
                    Hinverkehr.Verfahrensparteien.Add(sender);
                    break;

                case "Owner":
                    if (TypedObject.Owner != null)
                    {
                        // The owner affects EinbringerZeichen only when it resolves to a Folder;
                        // otherwise the value is left unchanged.
                        var folder = TypedObject.Owner.GetObject<Folder>();
                        if (folder != null)
                        {
	                        TypedObject.EinbringerZeichen = folder.Name;

                            NotifyPropertyChanged(this, "Text");
                        }
                    }
                    break;
            }
        }
    }
}
