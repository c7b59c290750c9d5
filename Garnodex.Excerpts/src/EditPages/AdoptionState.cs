/*
 * Describes the state of an adoption: none, requesting, requested, on the stack, or failed.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;
using Garnodex.Helpers.Extensions;
using Garnodex.Controls;
using System.ComponentModel.Design;
using Garnodex.Helpers;
using Garnodex.Excerpts.Adoption;
using System.Windows;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.EditPages
{
	/// <summary>
	/// Values are implicit, so None is 0 and is the default of any unset field.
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
