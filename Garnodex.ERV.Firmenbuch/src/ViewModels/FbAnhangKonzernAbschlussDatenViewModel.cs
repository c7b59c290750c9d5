/*
 * Builds the group shown for an attachment's consolidated financial statement data. The
 * constructor points this group's help text at ErvFirmenbuchRes and creates four child view
 * models: one general group and three report groups. The three report groups share the
 * FbAnhangBasisBerichtViewModel type and differ only in which report sub object they read and
 * which help resources their Anwendbar, Befreiung and Begruendung fields use. The general child
 * receives the same delegate as this view model, while each report child gets a delegate that
 * reaches through TypedSubObject.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    using System;
    using System.ComponentModel.Composition;

    using Garnodex.ERV.Firmenbuch.Models.AnhangMetadata;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Extensions;
    using Garnodex.ObjectUI.Validation;
    using Garnodex.ObjectUI.ViewModels;
    using Garnodex.ERV.Firmenbuch.Resources;

    /// <inheritdoc />
    /// <summary>
    /// UI Element for a <see cref="T:Garnodex.ERV.Firmenbuch.Models.AnhangMetadata.FbAnhangKonzernabschlussdaten" />.
    /// </summary>
    public class FbAnhangKonzernAbschlussDatenViewModel : SubObjectViewModel<FbAnhangKonzernabschlussdaten>
    {
        /// <summary>
        /// Creates a new instance of the ViewModel.
        /// </summary>
        /// <param name="parentVM">The ParentViewModel. Typically a <see cref="T:Garnodex.ERV.Firmenbuch.ViewModels.FbAnhangViewModel" />.</param>
        /// <param name="konzernabschlussdaten">Function to retrieve the Subojbect of this ViewModel from its parent Object.<br />
        /// For instance, if the parentVM is a <see cref="T:Garnodex.ERV.Firmenbuch.ViewModels.FbAnhangViewModel" />, the function may look like<br />
        /// <c>() => ((FbAnhang)Object).Konzernabschlussdaten.SubObject</c></param>
        /// <param name="nameInfo">Name object for this ViewModel. See <see cref="T:Garnodex.Infrastructure.NameInfo" /> </param>
        /// <param name="position">Optional: For ordering of this ViewModel below its parent. Defaults to 100.</param>
        public FbAnhangKonzernAbschlussDatenViewModel(GroupViewModel parentVM, Func<FbAnhangKonzernabschlussdaten> konzernabschlussdaten, NameInfo nameInfo, int position = 100) : base(parentVM, konzernabschlussdaten, nameInfo, position)
        {
            // Help resources are given by name, not by value, and are looked up in the type set on
            // ResourceType. Using nameof keeps each name in step with its resource property, so
            // renaming a resource breaks the build instead of the lookup.
            this.ResourceNameText = nameof(ErvFirmenbuchRes.KonzernAbschlussDatenHelp);
            this.ResourceNameUri = nameof(ErvFirmenbuchRes.KonzernAbschlussDatenHelpUri);
            this.ResourceType = typeof(ErvFirmenbuchRes);
            // Passes the constructor's own delegate on, so the general child reads the same
            // FbAnhangKonzernabschlussdaten object as this view model. The name string holds a
            // singular form, a plural form and a one-letter marker, separated by slashes, and is
            // passed where a NameInfo is expected; the sibling children use the same pattern.
            var konzernAbschlussDatenAllgemeinViewModel = new FbAnhangKonzernAbschlussDatenAllgemeinViewModel(this, konzernabschlussdaten, "Allgemein/Allgemeine/f");
            // The delegate runs only when the child asks for its object, so it reads whatever
            // TypedSubObject holds at that moment, not the value at construction. The nested
            // initializers such as Anwendbar = { ... } assign no new objects. They set properties
            // on the instances that the child's Anwendbar, Befreiung and Begruendung getters
            // return, so those getters must yield non-null objects once the child's constructor
            // has run.
            var konzernberichterstattungViewModel = new FbAnhangBasisBerichtViewModel(this, () => TypedSubObject.Konzernberichterstattung.SubObject, "Konzernberichterstattung/Konzernberichterstattungen/m")
            {
                Anwendbar =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonzernberichterstattungAnwendbarHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonzernberichterstattungAnwendbarUrl)
                                    },
                Befreiung =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonzernberichterstattungBefreiungHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonzernberichterstattungBefreiungUrl)
                                    },
                Begruendung =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonzernberichterstattungBegruendungHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonzernberichterstattungBegruendungUrl)
                                    }
            };
            // Same setup as the previous child, bound to the KonsolNachhaltigkeitsbericht sub
            // object and using its own help resource names.
            var nachhaltigkeitsberichtViewModel = new FbAnhangBasisBerichtViewModel(this, () => TypedSubObject.KonsolNachhaltigkeitsbericht.SubObject, "Konsolidierten Nachhaltigkeitsberichterstattung/Konsolidierten Nachhaltigkeitsberichterstattungen/f")
            {
                Anwendbar =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonsolNachhaltigkeitsberichtAnwendbarHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonsolNachhaltigkeitsberichtAnwendbarUrl)
                                    },
                Befreiung =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonsolNachhaltigkeitsberichtBefreiungHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonsolNachhaltigkeitsberichtBefreiungUrl)
                                    },
                Begruendung =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonsolNachhaltigkeitsberichtBegruendungHelp)
                                        ,
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonsolNachhaltigkeitsberichtBegruendungUrl)
                                    }
            };
            // Third report child, bound to KonsolBerichtZahlungStaatlicheStellen; only the
            // delegate, the name string and the resource names differ from the two above.
            var zahlungenAnStaatlicheStellenViewModel = new FbAnhangBasisBerichtViewModel(this, () => TypedSubObject.KonsolBerichtZahlungStaatlicheStellen.SubObject, "Konsolidierten Berichts über Zahlungen an staatliche Stellen/Konsolidierten Berichts über Zahlungen an staatliche Stellen /f")
            {
                Anwendbar =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonsolBerichtZahlungStaatlicheStellenAnwendbarHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonsolBerichtZahlungStaatlicheStellenAnwendbarUrl)
                                    },
                Befreiung =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonsolBerichtZahlungStaatlicheStellenBefreiungHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonsolBerichtZahlungStaatlicheStellenBefreiungUrl)
                                    },
                Begruendung =
                                    {
                                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangKonsolBerichtZahlungStaatlicheStellenBegruendungHelp),
                                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangKonsolBerichtZahlungStaatlicheStellenBegruendungUrl)
                                    }
            };
            // The four children exist only as locals until this call; a child left out here would
            // be configured but never attached to this group.
            this.AddChildren(
                             konzernAbschlussDatenAllgemeinViewModel,
                             konzernberichterstattungViewModel,
                             nachhaltigkeitsberichtViewModel,
                             zahlungenAnStaatlicheStellenViewModel);
        }

        /// <summary>
        /// Gets the root ViewModel for this Object.<br />
        /// Returns <c>null</c>, if <see cref="P:Garnodex.ObjectUI.ViewModels.GroupViewModel.ParentVm">ParentVm</see> is not a FbAnhangViewModel.
        /// </summary>
        public FbAnhangViewModel FbAnhangVm => this.ParentVm as FbAnhangViewModel;

        /// <summary>
        /// Wether this instance can be deleted by the user or not. Should be <c>false</c> for SubObjects.
        /// </summary>
        /// <returns>
        /// True, if this instance may be deleted by the user.
        /// </returns>
        protected override bool GetIsDeletable()
        {
            // Returns false for every instance and state, so the user may not delete this group on
            // its own.
            return false;
        }
    }
}
