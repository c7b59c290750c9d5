/*
 * Supplies the support-info entry for the document store, in the same group as the database entry.
 * GetInfoValue reads DocStoreMode from the application settings and returns a mode label, a comma
 * and details. For database-based mode these are the support text for the stored doc-store
 * connection string; for file-based mode, the stored path. Any other mode returns only a fixed
 * label.
 */
using System;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;

namespace Garnodex.DatabaseManagement
{
	public class DocStoreSupportInfo : ISupportInfo
	{
		public Guid Id
		{
			get { return GarnodexBaseConsts.DocStoreSupportInfoId; }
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
			get { return GarnodexRes.DocstoreSupportInfoName; }
		}

		public string GetInfoValue(SupportInfoContext context)
		{
			var mode = LxApp.Instance.Settings.GetValue<DocStoreMode>(GarnodexBaseConsts.DocStoreModeSi);
			switch (mode)
			{
				case DocStoreMode.DBBased:
					var connectionString = LxApp.Instance.Settings.GetValue<string>(GarnodexConsts.DocStoreConnectionStringSi);
					// Looked up by this fixed name regardless of the main database's provider; the
					// result is used without a null check.
					var provider = DbProviderManager.GetProviderInfo("FirebirdSql.Data.FirebirdClient");
					return $"Datenbankbasiert,{provider.GetSupportInfo(connectionString)}";
				case DocStoreMode.FileBased:
					var dbString = LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.FileBasedDocStorePathSi);
					return string.Format("Dateibasiert,{0}", dbString);
				default:
					return "Deaktiviert";
			}
		}
	}
}
