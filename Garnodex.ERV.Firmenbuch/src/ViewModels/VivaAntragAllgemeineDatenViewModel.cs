/*
 * Groups the general data of a VivaFbAntrag (the kind of application, register number, company
 * kind, correction flag, case number and two free-text fields) as editable properties for the
 * form. Each property getter builds its property on first access, caches it in a backing field and
 * calls DependsOn so that visibility and enabled state are re-evaluated when the source properties
 * change. The application kind drives most of this: it decides whether the register number and the
 * company kind are shown. It also decides which category of text modules the two text fields
 * offer, while the correction flag decides whether the case number is shown.
 */
using System;
using Garnodex.ERV.Firmenbuch.Helpers;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Views;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Helpers.Extensions;
using System.Windows;
using Garnodex.ERV.Firmenbuch.Logic;
using Resource = Garnodex.ERV.Firmenbuch.Resources.ErvFirmenbuchRes;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Extensions;
using Garnodex.ERV.Firmenbuch.Resources;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
  public class VivaAntragAllgemeineDatenViewModel : GroupViewModel
  {
    /// <summary>
    /// Passes the group title, null and 100 to the base group, then points the group-level help
    /// text and help link at keys in ErvFirmenbuchRes.
    /// </summary>
    public VivaAntragAllgemeineDatenViewModel()
      : base("Allgemeine Antragsdaten", null, 100)
    {
      this.ResourceNameText = "VivaAntragAllgemeineDatenHelp";
      this.ResourceNameUri = "VivaAntragAllgemeineDatenHelpUri";
      this.ResourceType = typeof(ErvFirmenbuchRes);
    }

    /// <summary>
    /// The group always reports itself as not deletable, whatever the object holds.
    /// </summary>
    protected override bool GetIsDeletable() => false;

    /// <summary>
    /// Typed view of the bound object; "as" yields null when Object is not a VivaFbAntrag, and the
    /// lambdas below dereference it without a check.
    /// </summary>
    VivaFbAntrag Antrag => this.Object as VivaFbAntrag;


    #region  AtragArt      

    private ExtendedProperty<VivaAntragArt> _AntragArt;
    public ExtendedProperty<VivaAntragArt> AntragArt
    {
      get
      {
        if (this._AntragArt == null)
        {
          // Disabled when the object runs in BraleMexCompat mode or when VivaFbAntragLogic reports
          // that an Auszug was requested; otherwise editable.
          this._AntragArt = new ExtendedProperty<VivaAntragArt>(this, nameof(AntragArt))
          {
            LabelContent = Resource.VivaAntragAllgemeineDatenAntragArtLabel,
            IsMandatory = true,

            ResourceNameText = "VivaAntragAllgemeineDatenAntragArtHelp",
            ResourceNameUri = "VivaAntragAllgemeineDatenAntragArtHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsEnabled = () => !Antrag.BraleMexCompat && !VivaFbAntragLogic.AuszugRequested(Antrag)
          };
          // Looks up the company-data view model under the child name "Firma". When it is found,
          // the kind is re-evaluated whenever the company name changes; when it is not found, no
          // dependency is registered.
          var firmenDaten = this.GetFarNeighbor<VivaAntragFirmenDatenViewModel>(childName: "Firma");
          if (firmenDaten != null)
          {
            this._AntragArt.DependsOn(firmenDaten.Firmenwortlaut);
          }
        }

        return this._AntragArt;
      }
    }

    #endregion

    #region  Fn      

    private StringProperty _Fn;
    public StringProperty Fn
    {
      get
      {
        if (this._Fn == null)
        {
          // Hidden for Neueintragung and None, so for Aenderung or Loeschung the register number
          // is shown and mandatory. It uses the same enabled rule as AntragArt.
          this._Fn = new StringProperty(this, nameof(Fn))
          {
            IsMandatory = true,
            GetIsCollapsed = () => this.AntragArt.Value.EqualsAnyOf(VivaAntragArt.Neueintragung, VivaAntragArt.None),
            LabelContent = Resource.VivaAntragAllgemeineDatenFirmenbuchnummerLabel,
            ResourceNameText = "AntragAllgemeineDatenFnHelp",
            ResourceNameUri = "AntragAllgemeineDatenFnHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsEnabled = () => !Antrag.BraleMexCompat && !VivaFbAntragLogic.AuszugRequested(this.Object as VivaFbAntrag)
          };
          // Reading AntragArt and Verbesserung here creates those properties if they do not exist
          // yet. Fn is re-evaluated when either of them changes.
          this._Fn.DependsOn(this.AntragArt, this.Verbesserung);
        }

        return this._Fn;
      }
    }

    #endregion

    #region  FirmenArt      

    private ExtendedProperty<VivaFirmenArt> _FirmenArt;
    public ExtendedProperty<VivaFirmenArt> FirmenArt
    {
      get
      {
        if (this._FirmenArt == null)
        {
          // Visibility is the reverse of Fn for the three named kinds. It is hidden for Aenderung,
          // Loeschung and None and shown for Neueintragung, so a new registration asks for the
          // company kind instead of a register number.
          this._FirmenArt = new ExtendedProperty<VivaFirmenArt>(this, nameof(FirmenArt))
          {
            LabelContent = Resource.VivaAntragAllgemeineDatenFirmenArtLabel,
            IsMandatory = true,
            GetIsCollapsed = () => AntragArt?.Value.EqualsAnyOf(VivaAntragArt.Aenderung, VivaAntragArt.Loeschung, VivaAntragArt.None) ?? false,
            ResourceNameText = "VivaAntragAllgemeineDatenFirmenArtHelp",
            ResourceNameUri = "VivaAntragAllgemeineDatenFirmenArtHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes),
          };
          this._FirmenArt.DependsOn(this.AntragArt);

        }

        return this._FirmenArt;
      }
    }

    #endregion

    #region  Verbesserung      

    private BooleanProperty _Verbesserung;
    public BooleanProperty Verbesserung
    {
      get
      {
        if (this._Verbesserung == null)
        {
          // The correction flag is hidden whenever the object is in BraleMexCompat mode,
          // regardless of the application kind.
          this._Verbesserung = new BooleanProperty(this, nameof(Verbesserung))
          {
            IsMandatory = true,
            LabelContent = Resource.VivaAntragVerbesserungLabel,
            ResourceNameText = "VivaAntragVerbesserungHelp",
            ResourceNameUri = "VivaAntragVerbesserungHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsCollapsed = () => this.Antrag.BraleMexCompat,
          };
        }

        return this._Verbesserung;
      }
    }

    #endregion

    #region  Aktenzahl      

    private StringProperty _Aktenzahl;
    public StringProperty Aktenzahl
    {
      get
      {
        if (this._Aktenzahl == null)
        {
          // Collapsed while the correction flag compares equal to false, so the case number only
          // appears for a correction. The DependsOn below re-evaluates this when the flag is
          // toggled.
          this._Aktenzahl = new StringProperty(this, nameof(Aktenzahl))
          {
            IsMandatory = true,

            LabelContent = Resource.VivaAntragAktenzahlLabel,
            ResourceNameText = "VivaAntragAktenzahlHelp",
            ResourceNameUri = "VivaAntragAktenzahlHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes),
            GetIsCollapsed = () => this.Verbesserung == false
          };
          this._Aktenzahl.DependsOn(this.Verbesserung);

        }

        return this._Aktenzahl;
      }
    }

    #endregion

    #region  Sachverhalt      

    private StringProperty _Sachverhalt;
    public StringProperty Sachverhalt
    {
      get
      {
        if (this._Sachverhalt == null)
        {
          // Optional multi-line text, edited through a text-editor input rather than a single-line
          // box.
          this._Sachverhalt = new StringProperty(this, nameof(Sachverhalt))
          {
            IsMandatory = false,
            PreferredInputKind = InputKind.TextEditor,
            LabelContent = Resource.VivaAntragSachverhaltLabel,
            ResourceNameText = "AntragSachverhaltHelp",
            ResourceNameUri = "AntragSachverhaltUri",
            ResourceType = typeof(ErvFirmenbuchRes),
          };

          // The edit command asks for text modules keyed by the FirmenArt stored on the object,
          // not the FirmenArt property's value, plus a category derived from the kind chosen at
          // the time the command runs. For example, Loeschung yields (Antrag.FirmenArt,
          // "Löschung"), and None or any other value falls through to "Alle".
          this._Sachverhalt.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(this._Sachverhalt, () =>
          {
            switch (this.AntragArt.Value)
            {
              case VivaAntragArt.Aenderung: return (this.Antrag.FirmenArt, "Änderung");
              case VivaAntragArt.Neueintragung: return (this.Antrag.FirmenArt, "Gründung");
              case VivaAntragArt.Loeschung: return (this.Antrag.FirmenArt, "Löschung");
              default: return (this.Antrag.FirmenArt, "Alle");
            }
          });
        }

        return this._Sachverhalt;
      }
    }

    #endregion

    #region  KumulierterAntrag      

    private StringProperty _KumulierterAntrag;
    public StringProperty KumulierterAntrag
    {
      get
      {
        if (this._KumulierterAntrag == null)
        {
          this._KumulierterAntrag = new StringProperty(this, nameof(KumulierterAntrag))
          {
            IsMandatory = false,
            PreferredInputKind = InputKind.TextEditor,

            LabelContent = Resource.VivaKumulierterAntragLabel,
            ResourceNameText = "KumulierterAntragHelp",
            ResourceNameUri = "KumulierterAntragUri",
            ResourceType = typeof(ErvFirmenbuchRes),
          };

          // Uses the same kind-to-category mapping as Sachverhalt. If the mapping changes, both
          // switches must be changed together to keep both fields offering the same modules.
          this._KumulierterAntrag.EditCommand = VivaFbAntragLogic.CreateTextBausteinCommand(this._KumulierterAntrag, () =>
          {
            switch (this.AntragArt.Value)
            {
              case VivaAntragArt.Aenderung: return (this.Antrag.FirmenArt, "Änderung");
              case VivaAntragArt.Neueintragung: return (this.Antrag.FirmenArt, "Gründung");
              case VivaAntragArt.Loeschung: return (this.Antrag.FirmenArt, "Löschung");
              default: return (this.Antrag.FirmenArt, "Alle");
            }
          });
        }

        return this._KumulierterAntrag;
      }
    }

    #endregion
  }
}
