/*
 * Code-behind that loads the stack action page's XAML, plus a struct holding page state: the
 * selected ids, which of three tabs is selected, and an untyped filter object.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Garnodex.Excerpts.ActionPages
{
	public partial class StackActionPage : UserControl
	{
		public StackActionPage()
		{
			InitializeComponent();
		}
	}

	/// <summary>
	/// As a struct, copies of it are independent, but every copy shares the same SelectedItems
	/// list.
	/// </summary>
	public struct StackActionPageInfo
	{
		public List<Infrastructure.FieldTypes.LxId> SelectedItems { get; set; }
		public bool OpenTabSelected { get; set; }
		public bool DoneTabSelected { get; set; }
		public bool CostInfoTabSelected { get; set; }
		public object FilterInfo { get; set; }
	}
}
