/*
 * Represents one row in an attachment's list of statistical data. It is an item of a collection,
 * the user may delete it, and it exposes three editable fields bound by property name to
 * FbAnhangStatistischeDaten. Each field is created on first access and then reused, and carries
 * its label text and help resources from ErvFirmenbuchRes.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using System;
    using System.ComponentModel.Composition;

    using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
    using Garnodex.ERV.Firmenbuch.Resources;
    using Garnodex.Infrastructure.Extensions;
    using Garnodex.ObjectUI.Validation;
    using Garnodex.ObjectUI.ViewModels;
    using Garnodex.ObjectUI.Views;

    /// <summary>
    /// UI Element for a <see cref="T:Garnodex.ERV.Firmenbuch.Models.AnhangMetadata.FbAnhangStatistischeDaten" />.
    /// </summary>
    public class FbAnhangStatistischeDatenViewModel : CollectionItemViewModel<FbAnhangStatistischeDaten>
    {
        /// <summary>
        /// Creates a new instance of the ViewModel.
        /// </summary>
        public FbAnhangStatistischeDatenViewModel()
        {
        }

        /// <summary>
        /// Wether this instance can be deleted by the user or not. Should be <c>true</c> for instances of <see cref="T:System.Collections.IList" />.<br />
        /// </summary>
        /// <returns>
        /// True, if this instance may be deleted by the user.
        /// </returns>
        protected override bool GetIsDeletable()
        {
            // Always true, so the user may remove any row from the statistics list.
            return true;
        }

        /// <summary>
        /// Backing field for Jahr; null until the property is first read.
        /// </summary>
        private ExtendedProperty<DateTime> _Jahr;
        /// <summary>
        /// Created on first read and cached through ??, so later reads return the same instance
        /// with the same settings. The second constructor argument is the model property name taken
        /// with nameof, which ties this field to FbAnhangStatistischeDaten.Jahr. The value type is
        /// DateTime, so the field carries a full date.
        /// </summary>
        public ExtendedProperty<DateTime> Jahr => this._Jahr ??
                                                  (this._Jahr = new ExtendedProperty<DateTime>(this, nameof(FbAnhangStatistischeDaten.Jahr))
                                                                    {
                                                                        LabelContent = ErvFirmenbuchRes.FbAnhangStatistischeDatenJahrLabel,
                                                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangStatistischeDatenJahrHelp),
                                                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangStatistischeDatenJahrUrl),
                                                                        ResourceType = typeof(ErvFirmenbuchRes)
                                                                    });

        /// <summary>
        /// Backing field, null until Mitarbeiteranzahl is first read.
        /// </summary>
        private ExtendedProperty<decimal> _Mitarbeiteranzahl;
        /// <summary>
        /// Same lazy pattern as Jahr, bound to FbAnhangStatistischeDaten.Mitarbeiteranzahl; because
        /// the value is typed as decimal, the type itself does not restrict it to whole numbers.
        /// </summary>
        public ExtendedProperty<decimal> Mitarbeiteranzahl => this._Mitarbeiteranzahl ??
                                                              (this._Mitarbeiteranzahl = new ExtendedProperty<decimal>(this, nameof(FbAnhangStatistischeDaten.Mitarbeiteranzahl))
                                                                                             {
                                                                                                 LabelContent = ErvFirmenbuchRes.FbAnhangStatistischeDatenMitarbeiteranzahlLabel,
                                                                                                 ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangStatistischeDatenMitarbeiteranzahlHelp),
                                                                                                 ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangStatistischeDatenMitarbeiteranzahlUrl),
                                                                                                 ResourceType = typeof(ErvFirmenbuchRes)
                                                                                             });

        /// <summary>
        /// Backing field, null until Umsatzerloese is first read.
        /// </summary>
        private ExtendedProperty<decimal> _Umsatzerloese;
        /// <summary>
        /// Same lazy pattern, bound to FbAnhangStatistischeDaten.Umsatzerloese as a decimal. The
        /// label text is read from ErvFirmenbuchRes when the field is created, while the help text
        /// and link are given as resource names resolved through ResourceType.
        /// </summary>
        public ExtendedProperty<decimal> Umsatzerloese => this._Umsatzerloese ??
                                                          (this._Umsatzerloese = new ExtendedProperty<decimal>(this, nameof(FbAnhangStatistischeDaten.Umsatzerloese))
                                                                                     {
                                                                                         LabelContent = ErvFirmenbuchRes.FbAnhangStatistischeDatenUmsatzerloeseLabel,
                                                                                         ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangStatistischeDatenUmsatzerloeseHelp),
                                                                                         ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangStatistischeDatenUmsatzerloeseUrl),
                                                                                         ResourceType = typeof(ErvFirmenbuchRes)
                                                                                     });
    }
}
