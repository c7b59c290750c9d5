/*
 * Turns country text into a CrifStaaten value and builds the country list for a combobox.
 * ParseStaat tries the enum names first, then the two code enums, and falls back to Unbekannt.
 * GetStaatenValues lists every CrifStaaten value and marks only Österreich and Unbekannt as
 * selectable.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure.Logic;
using System;
using System.Linq;

namespace Garnodex.Excerpts.CRIF.Helpers
{
    public static class StaatenHelper
    {
        public static CrifStaaten ParseStaat(string staat)
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric strings; null or
            // unmatched text falls through to the next attempt.
            if (Enum.TryParse(staat, out CrifStaaten result))
                return result;
            // The cast keeps the numeric value of the code enum member, so the result depends on
            // matching underlying values between the enums.
            if (Enum.TryParse(staat, out CrifStaatenCodeAplha3 aplha3))
                return (CrifStaaten)aplha3;
            if (Enum.TryParse(staat, out CrifStaatenCode aplhanum2))
                return (CrifStaaten)aplhanum2;
            return CrifStaaten.Unbekannt;
        }

        public static StaatenComboboxItem[] GetStaatenValues()
        {
            return Enum.GetValues(typeof(CrifStaaten)).OfType<CrifStaaten>().Select(c => new StaatenComboboxItem
            {
                IsAvailable = c == CrifStaaten.Österreich || c == CrifStaaten.Unbekannt,
                DisplayOnScreen = BaseLogic.GetDescriptionValue(c),
                ActualValue = c
            }).ToArray();
        }

        public class StaatenComboboxItem
        {
            public string DisplayOnScreen { get; set; }
            public CrifStaaten ActualValue { get; set; }
            public bool IsAvailable { get; set; }
        }
    }
}
