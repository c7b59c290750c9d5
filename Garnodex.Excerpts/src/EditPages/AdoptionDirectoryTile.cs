/*
 * Builds a tile for an AdoptionDirectory, copying its caption and working out its nesting depth.
 * The depth is the number of Parent links above the source, counted by a recursive walk.
 */
using Garnodex.Base;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Interfaces;

namespace Garnodex.Excerpts.EditPages
{
    public class AdoptionDirectoryTile : ViewModelBase, IAdoptionTile
    {
        public AdoptionDirectoryTile(AdoptionDirectory source)
        {
            Caption = source.Caption;
            var level = 0;
            GetLevel(source, ref level);
            Level = level;
        }

        /// <summary>
        /// Adds one per ancestor; a source with a parent and grandparent, where the grandparent has
        /// no parent, ends with level 2.
        /// </summary>
        private void GetLevel(IAdoptionItem source, ref int level)
        {
            if(source.Parent != null)
            {
                level++;
                GetLevel(source.Parent, ref level);
            }
        }


        private string _Caption;
        public string Caption
        {
            get { return _Caption; }
            set { RaiseAndSetIfChanged(ref _Caption, value, () => Caption); }
        }

        private int _Level;
        public int Level
        {
            get { return _Level; }
            set { RaiseAndSetIfChanged(ref _Level, value, () => Level); }
        }
    }
}
