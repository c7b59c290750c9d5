/*
 * A picker text box with a minimum filter text length of 1. It takes its items from
 * ServiceKgBackend in any service run mode and from LxObjectKgBackend otherwise.
 */
using Garnodex.Controls;
using Garnodex.Excerpts.Controls.Backends;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;

namespace Garnodex.Excerpts.Controls
{
	public class KgTextBox : BackendObjectPickerTextBox
	{
		static KgTextBox()
		{
		}

		protected override int getMinFilterTextLength()
		{
			return 1;
		}

		protected override IObjectPickerBackend GetBackend()
		{
			// Any one of the three service flags is enough to choose the service backend.
			if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Service, AppRunMode.ServiceOperator, AppRunMode.ServiceViewOnly))
			{
				return new ServiceKgBackend();
			}
			else
			{
				return new LxObjectKgBackend();
			}
		}
	}
}
