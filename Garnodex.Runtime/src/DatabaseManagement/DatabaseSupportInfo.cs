/*
 * Supplies the support-info entry for the currently selected database, under the database group
 * with score 50 and hidden from the status bar. GetInfoValue asks the selected entry's provider
 * for its support text. It falls back to fixed resource texts when nothing is selected or the
 * provider is unknown.
 */
using System;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;

namespace Garnodex.DatabaseManagement
{
	public class DatabaseSupportInfo : ISupportInfo
	{
		public Guid Id
		{
			get { return GarnodexBaseConsts.DatabaseSupportInfoId; }
		}

		public Guid Parent
		{
			get { return GarnodexBaseConsts.DatabaseSupportInfoGroupId; }
		}

		public int Score
		{
			get { return 50; }
		}

		public bool ShowInStatusBar
		{
			get { return false; }
		}

		public string Name
		{
			get { return GarnodexRes.DbSupportInfoName; }
		}

		public string GetInfoValue(SupportInfoContext context)
		{
			if (DrariLixApp.Instance.SelectedDatabaseSettings == null)
			{
				return GarnodexRes.DatabaseSupportInfoNoDatabaseSelected;
			}
			// Any exception from the provider lookup or GetSupportInfo is swallowed and ends in
			// the no-info text.
			try
			{
				var provider = DbProviderManager.GetProviderInfo(DrariLixApp.Instance.SelectedDatabaseSettings.ProviderName);
				if (provider != null)
				{
					return provider.GetSupportInfo(DrariLixApp.Instance.SelectedDatabaseSettings.ConnectionString);
				}
            }
			catch (Exception)
			{
			}
			return GarnodexRes.DatabaseSupportInfoNoDatabaseInfoAvailable;
		}
	}
}
