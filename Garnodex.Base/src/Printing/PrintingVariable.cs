using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Printing
{
    /// <summary>
    /// Holds a placeholder name and the text that replaces it when printing. Both are set only
    /// through the constructor, and null is passed through unchecked.
    /// </summary>
    public class PrintingVariable : IPrintingVariable
    {
        #region Konstruktor

        public PrintingVariable(string name, string text)
        {
            Name = name;
            VariableText = text;
        }

        #endregion

        #region Implementierung von IPrintingVariable

        /// <summary>
        /// Der Textbaustein, in dem die Variable zu ersetzen ist.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Der Textbaustein, der an der Stelle eingefügt werden soll.
        /// </summary>
        public string VariableText { get; private set; }

        #endregion
    }
}
