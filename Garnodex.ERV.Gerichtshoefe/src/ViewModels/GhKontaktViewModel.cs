/*
 * Edits one contact entry of a participant, exposing its kind and value as lazily created
 * properties and rendering both as a single line of text.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhKontaktViewModel : CollectionItemViewModel<GhKontakt>
    {
        private ExtendedProperty<KontaktArt> _Art;
        private StringProperty _Wert;

        /// <summary>
        /// Shows the description of Art, a colon and Wert, so a kind described as X with value Y
        /// yields "X: Y"; GetText builds the same string.
        /// </summary>
        public override string ToString()
        {
            return $"{TypedItem.Art.GetEnumDescription()}: {TypedItem.Wert}";
        }

        protected override string GetText()
        {
            return $"{TypedItem.Art.GetEnumDescription()}: {TypedItem.Wert}";
        }

        public ExtendedProperty<KontaktArt> Art
		{
			get
			{
				// Built on the first read and cached in the backing field, so all later reads
				// share one instance.
				return _Art ?? (_Art = new ExtendedProperty<KontaktArt>(this, "Art")
                {
                    ResourceNameText = "GhKontaktArtHelp", 
                    ResourceNameUri = "GhKontaktArtHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}
	
        public StringProperty Wert
		{
			get
			{
				return _Wert ?? (_Wert = new StringProperty(this, "Wert")
                {
                    ResourceNameText = "GhKontaktWertHelp", 
                    ResourceNameUri = "GhKontaktWertHelpUri", 
                    ResourceType = typeof(ErvGerichtshoefeRes),
                });
			}
		}
    }
}
