/*
 * Defines an items control whose template is expected to supply a main border, a default button
 * presenter, a toggle button, a popup and an items presenter. Each time the template is applied,
 * it looks these parts up by name and stores them in fields.
 */
namespace Garnodex.Controls
{
  using System;
  using System.Data.OleDb;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;


  using Garnodex.Infrastructure;

  /// <summary>
  /// Declares the named parts that a control template for this type is expected to provide.
  /// </summary>
  [TemplatePart(Name = "PART_MainBorder", Type = typeof(Border))]
  [TemplatePart(Name = "PART_DefaultButtonPresenter", Type = typeof(ContentPresenter))]
  [TemplatePart(Name = "PART_SubToggleButton", Type = typeof(ToggleButton))]
  [TemplatePart(Name = "PART_SubContentPopup", Type = typeof(Popup))]
  [TemplatePart(Name = "PART_ItemPresenter", Type = typeof(ItemsPresenter))]
  public class MultiButton : ItemsControl
  {
    #region Private fields

    private Border _PART_MainBorder;
    private ContentPresenter _PART_DefaultButtonPresenter;
    private ToggleButton _PART_SubToggleButton;
    private Popup _PART_SubContentPopup;
    private ItemsPresenter _PART_ItemPresenter;

    #endregion Private fields

    #region Constructors

    static MultiButton()
    {
      // Makes the control pick up the default style keyed by its own type instead of the
      // ItemsControl style.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(MultiButton), new FrameworkPropertyMetadata(typeof(MultiButton)));
    }

    #endregion Constructors

    #region Public Methods

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      if (Template != null)
      {

        // Each lookup casts with as, so a part that is missing or of another type leaves its field
        // null.
        this._PART_MainBorder = Template.FindName("PART_MainBorder", this) as Border;

        this._PART_DefaultButtonPresenter = Template.FindName("PART_DefaultButtonPresenter", this) as ContentPresenter;
        this._PART_SubToggleButton = Template.FindName("PART_SubToggleButton", this) as ToggleButton;


        this._PART_SubContentPopup = Template.FindName("PART_SubContentPopup", this) as Popup;

        this._PART_ItemPresenter = Template.FindName("PART_ItemPresenter", this) as ItemsPresenter;

      }


    }

    #endregion Public Methods
  }
}
