/*
 * Prepares a VivaUnternehmensdauer for validation by making sure the owning application has a
 * parsed copy of its requested excerpt in Original. That copy is read from the file captioned
 * AUSZUG.
 */
using System.IO;
using System.Linq;
using Garnodex.Base;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Firmenbuch.Validation
{
  public class VivaUnternehmensdauerValidator : LxGenericValidator<VivaUnternehmensdauer>
  {
    protected override void PrepareForValidation(VivaUnternehmensdauer p)
    {
      base.PrepareForValidation(p);
      // The owning application is either the direct parent or, for a duration attached to a
      // VivaZweigniederlassung, that branch's parent. Any other parent leaves antrag null, so
      // nothing is loaded.
      var antrag = p.BaseObject as VivaFbAntrag
                ?? (p.BaseObject as VivaZweigniederlassung)?.BaseObject as VivaFbAntrag;
      // Original is filled only once, so a later call finds it set and does not read the file
      // again.
      if (antrag != null && VivaFbAntragLogic.AuszugRequested(antrag) && antrag.Original == null)
      {
        // First throws if no attached file has the caption "AUSZUG"; the stream is disposed once
        // parsing ends.
        using (Stream xml = LxFileOperator.GetAsStream(antrag.LxFiles.First(b => b.Caption == "AUSZUG")))
        {
          // Original is assigned before parsing, so ParseAusug fills this instance in place.
          antrag.Original = new VivaFbAntrag();
          GetVivaApp.GetApp().ParseAusug(antrag.Original, xml);
        }
      }
    }

    private static bool ValidationRequired(VivaUnternehmensdauer dauer)
    {
      VivaUnternehmensdauer original = null;
      switch (dauer.BaseObject)
      {
        case VivaFbAntrag a when a.AntragArt == VivaAntragArt.Aenderung || a.AntragArt == VivaAntragArt.Loeschung:
          original = a.Original.Dauer.SubObject;
          break;
        case VivaZweigniederlassung z when !VivaZweigniederlassungLogic.IsListEntryNew(z):
          original = (z.BaseObject as VivaFbAntrag)?.Original.Zweigniederlassungen
            .FirstOrDefault(o => o.Niederlassungskennung == z.Niederlassungskennung)?.Dauer.SubObject;
          break;
      }
      return original == null || VivaUnternehmensdauerLogic.DauerDiffers(original, dauer);
    }
  }
}
