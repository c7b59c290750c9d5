/*
 * Group "Allgemeine Daten" for a filing that cannot be deleted and whose summary text is always
 * empty.
 */
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class FbSchriftsatzAllgemeineDatenViewModel : GroupViewModel
    {
        public FbSchriftsatzAllgemeineDatenViewModel() : base("Allgemeine Daten")
        {
        }
        protected override bool GetIsDeletable()
        {
            return false;
        }
        protected override string GetText()
        {
            return "";
        }
    }
}
