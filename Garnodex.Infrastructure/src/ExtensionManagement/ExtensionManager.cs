/*
 * Keeps a process-wide table of extension descriptions keyed by Guid Id and filled from the
 * composition container of the application. The table is built on first use and rebuilt by
 * UpdateExtensionInfos; lookup by id gives null for an unknown id, and host lookup returns the
 * descriptions whose HostType accepts the type, sorted by Position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Garnodex.Infrastructure.ExtensionManagement
{
	/// <summary>
	/// This sington-class manages all possible extensions.
	/// </summary>
	public sealed class ExtensionManager
	{
		private static ExtensionManager _Instance;

		private object _ExtensionInfos;

		private ExtensionManager(){}

		/// <summary>
		/// The static singelton instance of the class <see cref="ExtensionManager"/>
		/// </summary>
		public static ExtensionManager Instance
		{
			get
			{
				if(_Instance==null)
				{
					_Instance = new ExtensionManager();
				}
				return _Instance;
			}
		}

		private Dictionary<Guid,ExtensionInfo> ExtensionInfos
		{
			get
			{
				// The field is set before UpdateExtensionInfos runs. That method reads this
				// property again, and with the field still null it would recurse without end.
				if(_ExtensionInfos==null)
				{
					_ExtensionInfos = new Dictionary<Guid,ExtensionInfo>();
					UpdateExtensionInfos();
				}
				return (Dictionary<Guid,ExtensionInfo>)_ExtensionInfos;
			}
		}

		public void UpdateExtensionInfos()
		{
			// Clearing first drops descriptions that are no longer exported; when two exports
			// share an Id, the later one overwrites the earlier.
			ExtensionInfos.Clear();
			foreach(ExtensionInfo extInfo in LxApp.Instance.Composition.GetExportedValues<ExtensionInfo>())
			{
				ExtensionInfos[extInfo.Id] = extInfo;
			}
		}

		public ExtensionInfo GetExtensionInfo(Guid extensionId)
		{
			ExtensionInfo result;

			ExtensionInfos.TryGetValue(extensionId,out result);

			return result;
		}

		public ExtensionInfo this[Guid extensionId]
		{
			get { return GetExtensionInfo(extensionId); }
		}

		public IEnumerable<Guid> ExtensionKeys
		{
			get { return ExtensionInfos.Keys; }
		}

		public IEnumerable<ExtensionInfo> GetExtensionInfos(Type hostType)
		{
			// IsAssignableFrom matches the host type, its base classes and its interfaces: a
			// HostType of Control matches a Button host. The query runs when enumerated, so it
			// sees the table as it is at that moment.
			return (from ei in ExtensionInfos.Values
			        where ei.HostType.IsAssignableFrom(hostType)
					orderby ei.Position
			        select ei);
		}

		public IEnumerable<Type> GetExtensionTypes(Type hostType)
		{
			return (from ei in GetExtensionInfos(hostType)
			        select ei.ExtensionType);
		}
		
	}
}
