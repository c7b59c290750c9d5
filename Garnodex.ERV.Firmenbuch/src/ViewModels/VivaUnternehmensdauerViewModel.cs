/*
 * Presents a VivaUnternehmensdauer sub-object through five lazily built properties: the flags
 * DauerAngegeben and MitEintragung, the dates DauerVon and DauerBis, and the text DauerText. Each
 * property is created on its first read and cached in its backing field. Most of them also get a
 * GetIsCollapsed rule and DependsOn registrations, so they are shown or hidden as the flags
 * change. MitEintragung and DauerVon are wired by parent type: under a
 * VivaZweigniederlassungViewModel they depend only on local flags. Elsewhere they are wired only
 * if a neighbouring VivaAntragAllgemeineDatenViewModel is found, and then they also list its
 * FirmenArt as a dependency.
 */
using System;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Extensions;
using Garnodex.ObjectUI.Helpers;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// ViewModel for <see cref="VivaUnternehmensdauer"/>.
    /// </summary>
    public class VivaUnternehmensdauerViewModel : SubObjectViewModel<VivaUnternehmensdauer>
    {
        #region Overrides

        /// <summary>
        /// Initializes the objects children.
        /// </summary>
        protected override void InitChildren()
        {
            // Adds no children of its own; the properties below are built on demand by their
            // getters, not here.
            base.InitChildren();
        }

        /// <summary>
        /// IsDeletable
        /// </summary>
        /// <returns></returns>
        protected override bool GetIsDeletable()
        {
            // Returns false, so the sub-object cannot be deleted from its parent.
            return false;
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        protected override string GetText()
        {
            return base.GetText();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Acts as the switch that the collapse rules of the other four properties read.
        /// </summary>
        private BooleanProperty _DauerAngegeben;

        /// <summary>
        /// Gets the DauerAngegeben.
        /// </summary>
        public BooleanProperty DauerAngegeben => _DauerAngegeben ?? (_DauerAngegeben = new BooleanProperty(this, nameof(DauerAngegeben))
        {
            IsMandatory = false,
            LabelContent = ErvFirmenbuchRes.AntragDauerAngegebenLabel,
            ResourceNameText = nameof(ErvFirmenbuchRes.AntragDauerAngegebenHelp),
            ResourceNameUri = nameof(ErvFirmenbuchRes.AntragDauerAngegebenHelpUri),
            ResourceType = typeof(ErvFirmenbuchRes)
        });

        private BooleanProperty _MitEintragung;

        /// <summary>
        /// Gets the MitEintragung.
        /// </summary>
        public BooleanProperty MitEintragung
        {
            get
            {
                // The property is built only once, so the parent check and the neighbour lookup
                // below run only on this first read; a neighbour that appears later is never wired
                // in.
                if (_MitEintragung == null)
                {
                    _MitEintragung = new BooleanProperty(this, nameof(MitEintragung))
                    {
                        IsMandatory = false,
                        LabelContent = ErvFirmenbuchRes.AntragDauerMitEintragungLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.AntragDauerMitEintragungHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.AntragDauerMitEintragungHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    // Outside a VivaZweigniederlassungViewModel, if no far neighbour is found
                    // under "Allgemein", neither a collapse rule nor a dependency is set, and the
                    // field keeps its BooleanProperty defaults.
                    if (!(ParentVm is VivaZweigniederlassungViewModel))
                    {
                        var vivaAntragAllgemeineDatenViewModel = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                        if (vivaAntragAllgemeineDatenViewModel != null)
                        {
                            // Comparing the nullable value with false hides the field only for an
                            // explicit false: when DauerAngegeben is null, null == false is false,
                            // so the field stays visible.
                            _MitEintragung.GetIsCollapsed = () => (bool?)DauerAngegeben == false;
                            // Lists FirmenArt as a dependency next to DauerAngegeben, even though
                            // the collapse rule reads only DauerAngegeben.
                            _MitEintragung.DependsOn(vivaAntragAllgemeineDatenViewModel.FirmenArt, DauerAngegeben);
                        }
                    }
                    else
                    {
                        // Gives the same result as the other branch, traced: null gives !null =
                        // null, and null ?? false = false (visible); true gives false (visible);
                        // false gives true (collapsed).
                        _MitEintragung.GetIsCollapsed = () => !(bool?)DauerAngegeben ?? false;
                        _MitEintragung.DependsOn(DauerAngegeben);
                    }
                }
                return _MitEintragung;
            }
        }

        private ExtendedProperty<DateTime?> _DauerVon;

        /// <summary>
        /// Gets the DauerVon.
        /// </summary>
        public ExtendedProperty<DateTime?> DauerVon
        {
            get
            {
                if (_DauerVon == null)
                {
                    _DauerVon = new ExtendedProperty<DateTime?>(this, nameof(DauerVon))
                    {
                        IsMandatory = false,
                        LabelContent = ErvFirmenbuchRes.VivaAntragDauerVonLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.AntragDauerVonHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.AntragDauerVonHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    if (!(ParentVm is VivaZweigniederlassungViewModel))
                    {
                        var vivaAntragAllgemeineDatenViewModel = this.GetFarNeighbor<VivaAntragAllgemeineDatenViewModel>(null, "Allgemein");
                        if (vivaAntragAllgemeineDatenViewModel != null)
                        {
                            // Collapsed when no duration is given or when MitEintragung is true,
                            // so the start date shows only when a duration is given without
                            // MitEintragung.
                            _DauerVon.GetIsCollapsed = () => (bool?)DauerAngegeben == false || (bool?)MitEintragung == true;
                            // Reading MitEintragung here creates that property if it does not
                            // exist yet, including its own parent check and neighbour lookup.
                            _DauerVon.DependsOn(vivaAntragAllgemeineDatenViewModel.FirmenArt, MitEintragung, DauerAngegeben);
                        }
                    }
                    else
                    {
                        // Same rule with the operands swapped; for example, DauerAngegeben true
                        // and MitEintragung null leave the field visible.
                        _DauerVon.GetIsCollapsed = () => (bool?)MitEintragung == true || (bool?)DauerAngegeben == false;
                        _DauerVon.DependsOn(MitEintragung, DauerAngegeben);
                    }
                }
                return _DauerVon;
            }
        }

        private ExtendedProperty<DateTime?> _DauerBis;

        /// <summary>
        /// Gets the DauerBis.
        /// </summary>
        public ExtendedProperty<DateTime?> DauerBis
        {
            get
            {
                if (_DauerBis == null)
                {
                    _DauerBis = new ExtendedProperty<DateTime?>(this, nameof(DauerBis))
                    {
                        LabelContent = ErvFirmenbuchRes.AntragDauerBisLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.AntragDauerBisHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.AntragDauerBisHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    // Unlike DauerVon, the end date ignores MitEintragung and the parent type, so
                    // it shows whenever DauerAngegeben is not explicitly false.
                    _DauerBis.GetIsCollapsed = () => (bool?)DauerAngegeben == false;
                    _DauerBis.DependsOn(DauerAngegeben);
                }
                return _DauerBis;
            }
        }

        private StringProperty _DauerText;

        /// <summary>
        /// Gets the DauerText.
        /// </summary>
        public StringProperty DauerText
        {
            get
            {
                if (_DauerText == null)
                {
                    _DauerText = new StringProperty(this, "DauertText", true)
                    {
                        IsMandatory = false, PreferredInputKind = InputKind.TextBox, LabelContent = ErvFirmenbuchRes.VivaAntragDauerTextLabel,
                        ResourceNameText = nameof(ErvFirmenbuchRes.AntragDauerTextHelp), ResourceNameUri = nameof(ErvFirmenbuchRes.AntragDauerTextHelpUri), ResourceType = typeof(ErvFirmenbuchRes)
                    };
                    // The text follows the same rule as DauerBis and stays visible while
                    // DauerAngegeben is null.
                    _DauerText.GetIsCollapsed = () => (bool?)DauerAngegeben == false;
                    _DauerText.DependsOn(DauerAngegeben);
                }
                return _DauerText;
            }
        }

        #endregion

        #region .ctors

        /// <summary>
        /// Initializes a new instance of <see cref="VivaUnternehmensdauerViewModel" />.
        /// </summary>
        /// <param name="parentVm">The parent.</param>
        /// <param name="subObject">The subObject-delegate.</param>
        /// <param name="nameInfo">The nameInfo</param>
        /// <param name="position">The position.</param>
        public VivaUnternehmensdauerViewModel(GroupViewModel parentVm, Func<VivaUnternehmensdauer> subObject, NameInfo nameInfo, int position = 100)
            : base(parentVm, subObject, nameInfo, position)
        {
        }
        #endregion
    }
}
