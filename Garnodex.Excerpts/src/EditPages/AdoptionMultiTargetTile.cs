/*
 * A tile for one adoption type with several targets, keeping the excerpt and the target list. Its
 * caption is built once in the constructor from the target count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.EditPages
{
    public class AdoptionMultiTargetTile : AdoptionTile
    {

        public AdoptionMultiTargetTile(ICommand tileclickCommand, Excerpt excerpt, AdoptionSource typeSource, AdoptionTarget typeTarget, List<AdoptionTarget> targets)
            : base(tileclickCommand, typeSource, typeTarget)
        {
            BaseExcerpt = excerpt;
            Targets = targets;
            // Action definitions format their own MultiActionCaption with the count. Other
            // definitions use the shared resource caption with the first target's type name and
            // the count.
            if(typeTarget.Defintion.IsAction)
            {
                Caption = string.Format(typeTarget.Defintion.MultiActionCaption, Targets.Count);
            }
            else
            {
                Caption = string.Format(ExcerptsRes.MultiAdoptionTileCaptionP2,Targets.FirstOrDefault().TypeInfo.Name, Targets.Count);    
            }
            
        }

        private Excerpt _BaseExcerpt;
        /// <summary>
        /// The setter always raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        public Excerpt BaseExcerpt
        {
            get { return _BaseExcerpt; }
            set
            {
                _BaseExcerpt = value;
                OnPropertyChanged("BaseExcerpt");
            }
        }

        private List<AdoptionTarget> _Targets;
        public List<AdoptionTarget> Targets
        {
            get { return _Targets; }
            set
            {
                _Targets = value;
                OnPropertyChanged("Targets");
            }
        }
    }
}
