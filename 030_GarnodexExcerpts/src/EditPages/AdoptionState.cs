using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.UndoRedo;
using Garnodex.Infrastructure;
using Garnodex.Helpers.Extensions;
using Garnodex.Controls;
using Garnodex.Controls.Primitives;
using System.ComponentModel.Design;
using Garnodex.Helpers;
using Garnodex.Excerpts.Properties;
using Garnodex.Excerpts.Adoption;
using Garnodex.Infrastructure.Helpers;
using Garnodex.UIHelper.Commands;
using System.Windows;
using Garnodex.UIHelper.Base.Infrastructure.BaseUI.Controller;
using Garnodex.UIHelper.Base.Infrastructure;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure.Items.Fields;
using Garnodex.Infrastructure.Items;
using Garnodex.Controls.Infrastructure;
using Garnodex.Excerpts.Entities;
using Garnodex.Embeddable.Shared.Controls;
using Garnodex.Helpers.Misc;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.EditPages
{
	/// <summary>
	/// Adoption progress on an edit page. This is separate from StateType, so the two must be
	/// mapped explicitly where both are used.
	/// </summary>
	public enum AdoptionState
	{
		None,
		Requesting,
		Requested,
		OnStack,
		Error
	}
}
