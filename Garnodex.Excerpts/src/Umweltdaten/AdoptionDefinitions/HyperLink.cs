/*
 * MEF-exported adoption action. A source qualifies when it offers a "Hyperlink" value. Execute
 * opens that value with the shell only when it is an absolute http or https URI, and returns
 * silently for anything else. The action produces no excerpt.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Excerpts.Umweltdaten.AdoptionDefinitions
{
    [Export(typeof(Garnodex.Excerpts.Adoption.IAdoptionDefinition))]
    public class HyperLink : Excerpts.Adoption.BaseAdoption
    {
        public HyperLink()
        {
            // The only input set: a source matches when it has the mandatory "Hyperlink" key.
            CreateInputDefinition("Hyperlink");
        }

        public override Guid TypeId => Constants.HyperlinkTypeInfoId;

        public override int Score => 0;

        public override bool SameAdoptionTypeAllowed => false;

        /// <summary>
        /// An action creates no excerpt, so this returns null.
        /// </summary>
        public override Entities.Excerpt CreateExcerpt(Adoption.AdoptionTarget target)
        {
            return null;
        }

        public override void Execute(NameValueCollection parameters)
        {
            Uri uri;
            if (!Uri.TryCreate(parameters["Hyperlink"], UriKind.Absolute, out uri))
                return;
            // Other schemes, such as file or mailto, are ignored, so only web addresses reach
            // Process.Start.
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                return;
            Process.Start(uri.AbsoluteUri);
        }
        public override bool IsAction => true;
        public override string MultiActionCaption => Excerpts.Resources.ExcerptsRes.MultiLinkAdoptionTileCaptionP1;
        public override string SingleActionCaption => Excerpts.Resources.ExcerptsRes.SingleLinkAdoptionTileCaption;
        /// <summary>
        /// FindResource throws when the key is missing; the as cast gives null when the resource is
        /// not an ImageSource.
        /// </summary>
        public override ImageSource ActionIcon => Application.Current.FindResource("IconWebLinkDark") as ImageSource;
    }
}
