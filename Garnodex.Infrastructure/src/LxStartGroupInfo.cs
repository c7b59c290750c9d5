using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Read-only descriptor of a start-page group: the page type, its view-model type and a
	/// suggested position for ordering.
	/// </summary>
	public class LxStartGroupInfo : IIdAndName
	{
		private Guid _Id;
		private string _Name;
		private int _SuggestedPosition;
		private Type _PageType;
		private Type _PageVmType;

		public LxStartGroupInfo(Guid id, string name, int suggestedPosition, Type pageType, Type pageVmType)
		{
			_Id = id;
			_Name = name;
			_SuggestedPosition = suggestedPosition;
			_PageType = pageType;
			_PageVmType = pageVmType;
		}

		public Guid Id
		{
			get { return _Id; }
		}

		public string Name
		{
			get { return _Name; }
		}

		public int SuggestedPosition
		{
			get { return _SuggestedPosition; }
		}

		public Type PageType
		{
			get { return _PageType; }
		}

		public Type PageVmType
		{
			get { return _PageVmType; }
		}
	}
}
