/*
 * Names Verwaltungseinheit objects as their number followed by their name, and supplies the type's
 * NameInfo. PolitischeGemeindeLogic inherits this naming.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Controls;
using Garnodex.Infrastructure.FieldTypes;
using System.Windows;
using Garnodex.Base;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Helpers;
using System.Windows.Controls;

namespace Garnodex.BaseEntities.Logic
{
	[Model(typeof(Verwaltungseinheit))]
	public class VerwaltungseinheitLogic : ObjectLogic
	{
		protected override NameInfo GetTypeNameInfo()
		{
			return new NameInfo("Verwaltungseinheit/Verwaltungseinheiten/f");
		}

		protected override string DoGetName(LxBaseObject baseObject)
		{
			// Any other object falls back to the base name; a unit with Number 12 and Name "Nord"
			// shows as "12 Nord".
			var ve = baseObject as Verwaltungseinheit;
			if (ve == null)
				return base.DoGetName(baseObject);

			return $"{ve.Number} {ve.Name}";
		}
	}
}
