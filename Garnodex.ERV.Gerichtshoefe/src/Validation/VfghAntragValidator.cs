/*
 * Registers six error rules on construction: the party list must include an applicant, an opponent
 * and a representative, and Sachgebiet, Verfahrensart and Eingabengebuehr must not be None.
 */
using System.Linq;
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
	public class VfghAntragValidator : GhHinverkehrValidator<VfghAntrag>
	{
		public VfghAntragValidator()
		{
			// Each rule pairs the property an error is reported against, a predicate stating the
			// required state, and a coded message; the three party rules share Verfahrensparteien,
			// so one list can raise up to three errors.
			AddRules(
					ErrorRule(nameof(VfghAntrag.Verfahrensparteien),
							(ghh) => ghh.Verfahrensparteien.Any((btg) => btg.Verfahrensbeteiligung == GhVerfahrensbeteiligung.Antragsteller),
							$"VF-0002: Es muss mindestens ein Antragsteller angegeben werden."),
					ErrorRule(nameof(VfghAntrag.Verfahrensparteien),
							(ghh) => ghh.Verfahrensparteien.Any((btg) => btg.Verfahrensbeteiligung == GhVerfahrensbeteiligung.Antragsgegner),
							$"VF-0003: Es muss mindestens ein Antragsgegner angegeben werden."),
					ErrorRule(nameof(VfghAntrag.Verfahrensparteien),
							(ghh) => ghh.Verfahrensparteien.Any((btg) => btg.Verfahrensbeteiligung == GhVerfahrensbeteiligung.Vertreter),
							$"VF-0004: Es muss mindestens ein Vertrerer angegeben werden."),
					ErrorRule(nameof(VfghAntrag.Sachgebiet),
							(ghh) => ghh.Sachgebiet != VfghSachgebiet.None,
							$"VF-0011: Bitte geben Sie ein Sachgebiet an!"),
					ErrorRule(nameof(VfghAntrag.Verfahrensart),
							(ghh) => ghh.Verfahrensart != VfghVerfahrensart.None,
							$"VF-0012: Bitte geben Sie eine Verfahrensart an!"),
					ErrorRule(nameof(VfghAntrag.Eingabengebuehr),
							(ghh) => ghh.Eingabengebuehr != Eingabengebuehr.None,
							$"VF-0013: Bitte geben Sie die Eingabegebühr an!")
					);
		}
	}
}
