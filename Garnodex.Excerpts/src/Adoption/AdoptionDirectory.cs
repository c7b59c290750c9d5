/*
 * Tree node for adoption items, holding a fixed caption, a settable parent link and a child list
 * that the constructor creates empty.
 */
namespace Garnodex.Excerpts.Adoption
{
    using System.Collections.Generic;

    public class AdoptionDirectory : IAdoptionItem
    {
        public AdoptionDirectory(string caption)
        {
            this.Caption = caption;
            this.Children = new List<IAdoptionItem>();
        }

        public string Caption { get; }

        public IAdoptionItem Parent { get; set; }

        public List<IAdoptionItem> Children { get; }
    }
}
