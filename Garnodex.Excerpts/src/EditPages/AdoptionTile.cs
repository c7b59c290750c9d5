/*
 * View model for one tile in the adoption tree, acting either as a source tile or as a target
 * tile. A tile built with only a source is a source tile, while one built with a target or an
 * excerpt is a target tile. Level is the depth found by walking the Parent chain of the source.
 * Caption and score come from the source or the target. Layout information is resolved lazily from
 * the target's type or action definition, or fixed in the excerpt constructor.
 */
using System.Windows.Input;
using Garnodex.Base;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.EditPages
{
    public class AdoptionTile : ViewModelBase, IAdoptionTile
    {
        private Excerpt _Excerpt;
        private int _Level;
        private bool _IsDirectMatch;
        protected AdoptionSource _Source;
        private AdoptionTarget _Target;
        private ILayoutInformation _LayoutInformation;
        private AdoptionState _AdoptionState;
        private string _Caption;
        private int _Score;
        private ICommand _TileClickCommand;

        public AdoptionTile(ICommand clickCommand, AdoptionSource source)
            :this (clickCommand, source, null)
        { }


        /// <summary>
        /// A null target makes a source tile with the source caption and score 0. Otherwise the
        /// target supplies both caption and score.
        /// </summary>
        public AdoptionTile(ICommand clickCommand, AdoptionSource source, AdoptionTarget target)
        {
            _Excerpt = null;
            if (target == null)
                IsTarget = false;
            else
                IsTarget = true;
            _TileClickCommand = clickCommand;
            _Source = source;
            _Target = target;
            var level = 0;
            GetLevel(source, ref level);
            Level = level;
            AreTargetsLoaded = false;
            if (IsSource)
            {
                Caption = Source.Caption;
                _Score = 0;
            }
            else
            {
                Caption = Target.Caption;
                _Score = Target.Score;
            }

        }

        /// <summary>
        /// Counts the ancestors above the item. For an item whose parent has no parent, level
        /// becomes 1. A null item leaves level at 0.
        /// </summary>
        private void GetLevel(IAdoptionItem source, ref int level)
        {
            if (source?.Parent != null)
            {
                level++;
                GetLevel(source.Parent, ref level);
            }
            
        }

        /// <summary>
        /// Always builds a target tile. The caption is derived from the source caption and the
        /// excerpt's type info, or is the excerpt's object name when there is no source.
        /// </summary>
        public AdoptionTile(ICommand clickCommand, Excerpt excerpt, AdoptionSource source)
        {
            _TileClickCommand = clickCommand;
            AreTargetsLoaded = false;
            IsTarget = true;
            var level = 0;
            GetLevel(source, ref level);
            Level = level;
            _Excerpt = excerpt;
            _Source = source;
            if (source != null)
            {

                var tpi = LxApp.Instance.GetTypeInfo(excerpt.ObjectType);
                _Caption = AdoptionRegistry.GetAdoptionTargetCaption(source.Caption, tpi, true);
            }
            else
            {
                _Caption = excerpt.ObjectName;
            }

            // Setting the layout here means the lazy lookup in LayoutInformation is skipped for
            // these tiles.
            _LayoutInformation = LayoutInfoFromType.Create(excerpt.ObjectType);
        }

        /// <summary>
        /// A directly supplied excerpt wins over the target's excerpt. The result is null for a
        /// source tile built without one.
        /// </summary>
        public Excerpt Excerpt => _Excerpt ?? _Target?.Excerpt;


        public int Level
        {
            get => _Level;
            set => RaiseAndSetIfChanged(ref _Level, value);
        }

        public bool IsDirectMatch
        {
            get => _IsDirectMatch;
            set => RaiseAndSetIfChanged(ref _IsDirectMatch, value);
        }

        public AdoptionSource Source => _Source;

        public AdoptionTarget Target => _Target;

        public ILayoutInformation LayoutInformation
        {
            get
            {
                // The result is cached once it is non-null. If the target has neither type info
                // nor definition, it stays null and is looked up again on every read.
                if (_LayoutInformation == null)
                {
                    if (Target != null)
                    {
                        // The target's object type takes precedence over its action definition.
                        if (Target.TypeInfo != null && Target.TypeInfo.ObjectType != null)
                        {
                            _LayoutInformation = LayoutInfoFromType.Create(Target.TypeInfo.ObjectType);
                        }
                        else if (Target.Defintion != null)
                        {
                            _LayoutInformation = new ActionDefinitionLayoutInformation(Target.Defintion);
                        }
                    }
                }
                return _LayoutInformation;
            }
        }

        /// <summary>
        /// Fixed in the constructors and never changed afterwards.
        /// </summary>
        public bool IsTarget { get; }
        
        public bool IsSource => !IsTarget;

        public AdoptionState AdoptionState
        {
            get => _AdoptionState;
            set => RaiseAndSetIfChanged(ref _AdoptionState, value);
        }

        public string Caption
        {
            get => _Caption;
            set => RaiseAndSetIfChanged(ref _Caption, value);
        }

        public int Score => _Score;

        public ICommand TileClickCommand => _TileClickCommand;

        /// <summary>
        /// Starts false in both constructors and is changed only from outside.
        /// </summary>
        public bool AreTargetsLoaded { get; set; }
    }
}
