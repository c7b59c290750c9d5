/*
 * Keeps two Guid-keyed registries: support-info groups and support infos, where each info names
 * its group through Parent. Registration rejects a duplicate Id with ArgumentException. In any run
 * mode that includes the AppSetting flag, registration silently does nothing, so later lookups by
 * Id throw. GetSupportInfoText renders the application's registered groups and infos as plain text
 * sections.
 */
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.About
{
	public class AboutConfig : IAboutConfig
	{
		/// <summary>
		/// Created on first read of the property and never replaced, so callers that hold the
		/// dictionary see every later change.
		/// </summary>
		private Dictionary<Guid, SupportInfoGroup> _SupportInfoGroups;
		public Dictionary<Guid, SupportInfoGroup> SupportInfoGroups
		{
			get
			{
				if (_SupportInfoGroups == null)
				{
					_SupportInfoGroups = new Dictionary<Guid, SupportInfoGroup>();
				}

				return _SupportInfoGroups;
			}
		}

		private Dictionary<Guid, ISupportInfo> _SupportInfos;

		public Dictionary<Guid, ISupportInfo> SupportInfos
		{
			get
			{
				if (_SupportInfos == null)
					_SupportInfos = new Dictionary<Guid, ISupportInfo>();

				return _SupportInfos;
			}
		}

		/// <summary>
		/// Score defaults to 50; GetSupportInfoText lists groups with higher scores first.
		/// </summary>
		public void RegisterSupportInfoGroup(Guid id, string name, int score = 50)
		{
			if (LxApp.Instance.RunMode.HasFlag(AppRunMode.AppSetting))
			{
				// we actually do not need that for the app settings
				return;
			}

			if (SupportInfoGroups.ContainsKey(id))
				throw new ArgumentException("A SupportInfoGroup with this Id was already registered");

			SupportInfoGroups.Add(id, new SupportInfoGroup { Id = id, Name = name, Score = score });
		}

		public void RegisterSupportInfo(ISupportInfo info)
		{
			if (LxApp.Instance.RunMode.HasFlag(AppRunMode.AppSetting))
			{
				// we actually do not need that for the app settings
				return;
			}

			if (SupportInfos.ContainsKey(info.Id))
				throw new ArgumentException("A SupportInfo with this Id was already registered");

			SupportInfos.Add(info.Id, info);
		}

		public SupportInfoGroup GetSupportInfoGroup(Guid id)
		{
			if (SupportInfoGroups.ContainsKey(id))
				return SupportInfoGroups[id];

			throw new ArgumentException("Unkown ParentSupportInfoGroup");
		}

		/// <summary>
		/// Lazy iterator over the live dictionary; registering while it is being enumerated makes
		/// the enumeration throw InvalidOperationException.
		/// </summary>
		public IEnumerable<SupportInfoGroup> GetSupportInfoGroups()
		{
			foreach (var supportInfoGroup in SupportInfoGroups)
			{
				yield return supportInfoGroup.Value;
			}
		}
		public ISupportInfo GetSupportInfo(Guid id)
		{
			if (SupportInfos.ContainsKey(id))
				return SupportInfos[id];

			throw new ArgumentException("Unkown ParentSupportInfo");
		}

		public IEnumerable<ISupportInfo> GetSupportInfos()
		{
			foreach (var supportInfo in SupportInfos)
			{
				yield return supportInfo.Value;
			}
		}

		/// <summary>
		/// Only infos are removed; groups stay registered, so infos can be registered again under
		/// existing groups.
		/// </summary>
		public void ClearInfos()
		{
			SupportInfos.Clear();
		}

		/// <summary>
		/// Example: group A (Score 80) holds info x, and group B (Score 50) holds none. The output
		/// is "[A]\r\nx = value\r\n\r\n", and B is left out. An exception from one GetInfoValue
		/// drops only that line. Any other exception returns the text built so far.
		/// </summary>
		public string GetSupportInfoText(SupportInfoContext context = SupportInfoContext.Default)
		{
			StringBuilder str = new StringBuilder();
			try
			{
				// Reads from LxApp.Instance.AboutConfig, ordered by Score descending. Infos whose
				// Parent matches no group never appear.
				List<ISupportInfo> infos = LxApp.Instance.AboutConfig.GetSupportInfos().OrderByDescending(a => a.Score).ToList();
				foreach (var group in LxApp.Instance.AboutConfig.GetSupportInfoGroups().OrderByDescending(a => a.Score))
				{
					if (infos.Any(a => a.Parent == group.Id))
					{
						str.AppendFormat("[{0}]\r\n", group.Name);
						foreach (var info in infos.Where(a => a.Parent == group.Id))
						{
							try
							{
								str.AppendFormat("{0} = {1}\r\n", info.Name, info.GetInfoValue(context));
							}
							catch (Exception) { }
						}
						str.AppendLine();
					}
				}
			}
			catch (Exception)
			{
			}

			return str.ToString();
		}
	}
}
