/*
 * Holds the general data of a Schriftsatz under the caption "Allgemein" and shows
 * SchriftsatzAllgemeineDatenEdit1 as its edit content. The folder, case description, Streitwert
 * and Kapitalforderung are built on first read and cached. Akt reads and writes the object's Owner
 * rather than a field of the same name. The group cannot be deleted.
 */
using System;
using System.Windows;
using Garnodex.BaseEntities;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Views;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Views;
using Garnodex.PdfTools;
using Garnodex.Helpers;

namespace Garnodex.ERV.ViewModels
{
    public class SchriftsatzAllgemeineDatenAllgemeinViewModel : GroupViewModel
    {
        #region Konstruktoren

        public SchriftsatzAllgemeineDatenAllgemeinViewModel()
            : base("Allgemein", null, 100)
        {
        }
        #endregion Konstruktoren

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override FrameworkElement GetEditContent()
        {
            return new SchriftsatzAllgemeineDatenEdit1();
        }

        #region Eigenschaften

        private ExtendedProperty<Folder> _Akt;

        public ExtendedProperty<Folder> Akt
        {
            get
            {
                // The getter yields null when the owner's object is not a Folder. The setter
                // converts the chosen folder to an LxId and stores it as Owner, so picking a
                // folder reassigns the owner.
                return _Akt ?? (_Akt = new ExtendedProperty<Folder>(this, nameof(Akt))
                {
                    Getter = () => Object.Owner.Object as Folder, Setter = a => Object.Owner = (Infrastructure.FieldTypes.LxId)a
                });
            }
        }

        private StringProperty _Fallbeschreibung;

        public StringProperty Fallbeschreibung
        {
            get
            {
                // Bound by its property name, and built on first read like the other properties.
                return _Fallbeschreibung ?? (_Fallbeschreibung = new StringProperty(this, nameof(Fallbeschreibung), true));
            }
        }

        private ExtendedProperty<Decimal> _Streitwert;

        public ExtendedProperty<Decimal> Streitwert
        {
            get
            {
                // Streitwert is a non-nullable decimal and Kapitalforderung below is nullable, so
                // only Kapitalforderung can be left empty.
                return _Streitwert ??
                    (_Streitwert = new ExtendedProperty<Decimal>(this, nameof(Streitwert)));
            }
        }

        private ExtendedProperty<Decimal?> _Kapitalforderung;

        public ExtendedProperty<Decimal?> Kapitalforderung
        {
            get
            {
                return _Kapitalforderung ??
                    (_Kapitalforderung = new ExtendedProperty<Decimal?>(this, nameof(Kapitalforderung)));
            }
        }

        #endregion Eigenschaften
    }
}
