/*
 * Start-page tile built from a folder's LxObjectInfo; its additional-info override just returns
 * the base tile's text.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System.Windows;

namespace Garnodex.BaseEntities.StartGroups
{
	public class FolderListItem : ObjectInfoTile
	{
		public FolderListItem(LxObjectInfo objectInfo) : base(objectInfo)
		{
		}

		protected override string GetAdditionalInfos()
		{
			return base.GetAdditionalInfos();
		}
	}
}
