/*
 * A picker text box with a minimum filter text length of 2. It takes its items from
 * ServicePLZBackend in any service run mode and from LxObjectPLZBackend otherwise.
 */
using Garnodex.Controls;
using Garnodex.Excerpts.Controls.Backends;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;

namespace Garnodex.Excerpts.Controls
{
	public class PLZTextBox : BackendObjectPickerTextBox
	{
		protected override IObjectPickerBackend GetBackend()
		{
			// Any one of the three service flags is enough to choose the service backend.
			if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Service, AppRunMode.ServiceOperator, AppRunMode.ServiceViewOnly))
			{
				return new ServicePLZBackend();
			}
			else
			{
				return new LxObjectPLZBackend();
			}
		}

		protected override int getMinFilterTextLength()
		{
			return 2;
		}
	}
}
