/*
 * Builds the view for a court submission from the base SchriftsatzViewModel, swapping the
 * sender/receiver section under "Allgemein" for a court-specific one and adding a list of
 * attachments.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.ViewModels;
using Garnodex.ObjectUI.ViewModels;
using System.Collections;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels;

public class GhSchriftsatzViewModel<T> : SchriftsatzViewModel<T> where T : GhSchriftsatz
{
    public GhSchriftsatzViewModel(T schriftsatz)
        : base(schriftsatz)
    {
        // The base section is removed before the court-specific one is added under the same group.
        this.RemoveChild("Allgemein", "Absender und Empfänger");
        // The constructor flag is true only when the submission is a GhFolgeeingabe.
        this.AddChildren(
            "Allgemein",
            new GhSchriftsatzSenderReceiverViewModel(this.TypedObject is GhFolgeeingabe));
        // The attachment list is read through a delegate, so it reflects GhAnhaenge when accessed;
        // help text and link come from ErvGerichtshoefeRes.
        this.AddChildren(
            new CollectionViewModel<GhAnhangViewModel>(this, () => this.TypedObject.GhAnhaenge, "Anhang/Anhänge/m", position: 800)
            {
                ResourceNameText = nameof(ErvGerichtshoefeRes.GhAnhaengeHelp),
                ResourceNameUri = nameof(ErvGerichtshoefeRes.GhAnhaengeHelpUri),
                ResourceType = typeof(ErvGerichtshoefeRes)
            });
    }

    private IList Anhaenge() => TypedObject.GhAnhaenge;
}
