/*
 * Declares a printing registry. Print controls, known controls, predefined layouts, print types
 * and text variables are registered and read back. Page configurations are loaded and saved either
 * per layout token or per optional type and context id.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    #region Usings

    using System;

    #endregion

    public interface IGarnodexPrinting
    {
        void RegisterControls(IEnumerable<IPrintControl> controls);
        void RegisterKnownControls(IEnumerable<IPrintControl> controls);
        IEnumerable<IPrintControl> GetControls();
        IEnumerable<IPrintControl> GetKnownControls();
        /// <summary>
        /// Looks a control up by the Type of the print element item, not by an id.
        /// </summary>
        IPrintControl GetControl(Type printelementitemtype);

        /// <summary>
        /// Takes the resource path together with the full name of the assembly that holds it.
        /// </summary>
        void RegisterPredefinedLayout(string resourcepath, string assemblyfullname);
        IEnumerable<IPreDefinedLayout> GetPredefinedLayouts();

        void RegisterPrintTypes(IEnumerable<PrintingType> types);
        void RegisterPrintType(PrintingType type);
        IEnumerable<PrintingType> GetPrinttypes();
        PrintingType GetPrintType(Guid id);


        void RegisterVariable(string name, string text);
        IEnumerable<IPrintingVariable> GetVariables();

        /// <summary>
        /// A configuration is addressed in one of two ways: by a nullable LayoutToken, or by two
        /// optional Guids that both default to null.
        /// </summary>
        PageConfiguration GetPageConfiguration(LayoutToken? token);
        PageConfiguration GetPageConfiguration(Guid? typeInfoId = null, Guid? contextId = null);
        void SavePageConfiguration(PageConfiguration pageConfiguration, LayoutToken? token);
        void SavePageConfiguration(PageConfiguration pageConfiguration, Guid? typeInfoId = null, Guid? contextId = null);
        /// <summary>
        /// Both checks take a configuration and return a bool, so callers can test one before
        /// saving or replacing it.
        /// </summary>
        bool EmptyPageConfiguration(PageConfiguration pageConfiguration);
        bool IsDefaultPageConfiguration(PageConfiguration pageConfiguration);

        IEnumerable<Layout> GetActiveLayouts();

    }
}
