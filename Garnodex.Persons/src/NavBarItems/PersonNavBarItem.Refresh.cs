using System.Collections.Generic;
using System.Linq;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;

namespace Garnodex.Persons.NavBarItems
{
	/// <summary>
	/// Loading half of the person list: reads the infos of the persons (Justizdienststellen
	/// included) into the cache and rebuilds the list from it.
	/// </summary>
	public partial class PersonNavBarItem
	{
		/// <summary>
		/// Runs on the refresh worker. The items are built anew (FillPersonList); worker_DoWork
		/// restores the selection by id afterwards.
		/// </summary>
		private void DoRefresh()
		{
			var infos = LxApp.Instance.ObjectAccess.GetInfoList<Person>("Name",
				p => p.ObjectState != ObjectStates.System && p.ObjectState != LxObjectState.Deleted).ToList();

			CachedPersonInfos.Clear();
			foreach (var info in infos)
				CachedPersonInfos[info.Id] = info;

			var list = new List<PersonViewItem>();
			FillPersonList(list, null);
			Persons.Clear();
			Persons.AddRange(list);
		}
	}
}
