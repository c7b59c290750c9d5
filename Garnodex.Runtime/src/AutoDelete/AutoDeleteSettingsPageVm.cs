/*
 * Settings page view model for automatic deletion. It exposes four global settings as lazily built
 * editors and a tree of type groups and types. Each node in the tree can be marked and given its
 * own mark-after and delete-after ages. UpdateData rebuilds the tree in global edit mode from the
 * application's type groups and type infos, the list of marked Guids and per-type overrides keyed
 * by the type Id in "N" format. Callbacks from the tree nodes write changes back to settings, push
 * a group's value down to all of its descendants and keep DeleteCache and MarkCache in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography.X509Certificates;
using Garnodex.Base.Settings;
using Garnodex.Controls.EditSetting;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.AutoDelete
{
	public class AutoDeleteSettingsPageVm : SettingsPageViewModelBase
	{
		private EditSettingVm<bool> _AutoDeleteEnabled;

		public EditSettingVm<bool> AutoDeleteEnabled
		{
			get
			{
				// Built on first read with the page's Dialog. The cast throws InvalidCastException
				// unless the registered definition is a SettingDefinition<bool>; the other three
				// editors follow the same pattern.
				if (_AutoDeleteEnabled == null)
					_AutoDeleteEnabled = new EditSettingVm<bool>(Dialog, (SettingDefinition<bool>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexConsts.AutoDeleteEnabledSettingsId));

				return _AutoDeleteEnabled;
			}
		}

		private EditSettingVm<DateTime> _AutoDeleteLastRun;

		public EditSettingVm<DateTime> AutoDeleteLastRun
		{
			get
			{
				if (_AutoDeleteLastRun == null)
					_AutoDeleteLastRun = new EditSettingVm<DateTime>(Dialog, (SettingDefinition<DateTime>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexConsts.AutoDeleteLastRunSettingsId));
				return _AutoDeleteLastRun;
			}
		}

		private EditSettingVm<int> _AutoDeleteMarkAfter;
		public EditSettingVm<int> AutoDeleteMarkAfter
		{
			get
			{
				if (_AutoDeleteMarkAfter == null)
					_AutoDeleteMarkAfter = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexConsts.AutoDeleteMarkAfterSettingsId));
				return _AutoDeleteMarkAfter;
			}
		}

		private EditSettingVm<int> _AutoDeleteDeleteAfter;
		public EditSettingVm<int> AutoDeleteDeleteAfter
		{
			get
			{
				if (_AutoDeleteDeleteAfter == null)
					_AutoDeleteDeleteAfter = new EditSettingVm<int>(Dialog, (SettingDefinition<int>)LxApp.Instance.Settings.GetSettingDefinition(GarnodexConsts.AutoDeleteDeleteAfterSettingsId));
				return _AutoDeleteDeleteAfter;
			}
		}

		/// <summary>
		/// Holds the children of the first top-level group, not the top-level list. It stays null
		/// until UpdateData runs in global mode.
		/// </summary>
		private List<AvailableTypeVm> _AvailableTypes;
		public List<AvailableTypeVm> AvailableTypes
		{
			get
			{
				return _AvailableTypes;
			}

			set
			{
				_AvailableTypes = value;
				OnPropertyChanged(nameof(AvailableTypes));
			}
		}

		/// <summary>
		/// Raises both mode flags first so bindings refresh even on the early return. Outside
		/// global mode the caches and AvailableTypes keep their previous values.
		/// </summary>
		protected override void UpdateData()
		{
			OnPropertyChanged(nameof(IsGlobalMode));
			OnPropertyChanged(nameof(IsNotGlobalMode));
			if (IsNotGlobalMode)
				return;

			// New caches on every rebuild, so Ids of types that are no longer present are dropped.
			DeleteCache = new Dictionary<Guid, int>();
			MarkCache = new Dictionary<Guid, int>();

			var groups = LxApp.Instance.GetTypeGroupInfos().ToList();
			var typeInfos = LxApp.Instance.GetTypeInfos().ToList();
			// A missing list counts as nothing marked.
			var marked = LxApp.Instance.Settings.GetValue<List<Guid>>(GarnodexConsts.AutoDeleteTypesSettingsId);
			if (marked == null)
				marked = new List<Guid>();
			List<AvailableTypeVm> availableTypes = new List<AvailableTypeVm>();
			// Recursive walk. Groups whose ParentGroupId matches the parent's Id come first; with
			// a null parent these are the top-level groups. A group is kept only if its subtree
			// holds an eligible type. Types are attached only under a non-null parent. Example:
			// group G has type T and a child group H with nothing eligible; H is dropped and G is
			// kept with T.
			bool Iterate(AvailableTypeVm parent, List<AvailableTypeVm> target)
			{
				bool result = false;
				List<AvailableTypeVm> tmpTarget = new List<AvailableTypeVm>();
				foreach (AvailableTypeGroupVm abg in groups.Where(a => a.ParentGroupId == parent?.TypeInfoId).Select(a => new AvailableTypeGroupVm(this, a, marked.Contains(a.Id))))
				{
					if (Iterate(abg, abg.TypeInfos))
					{
						tmpTarget.Add(abg);
						// Overrides are read only for kept nodes; a stored 0 counts as no
						// override.
						int DeleteAge = LxApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, abg.TypeInfoId.ToString("N"));
						SetCacheAndVmValue(DeleteCache, abg.TypeInfoId, DeleteAge, abg.SetDeleteAge);
						int MarkAge = LxApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, abg.TypeInfoId.ToString("N"));
						SetCacheAndVmValue(MarkCache, abg.TypeInfoId, MarkAge, abg.SetMarkAge);

						result = true;
					}
				}
				if (parent != null)
				{
					List<AvailableTypeVm> tis = typeInfos.Where(a => !IsNoAutoDelete(a) && a.GroupId == parent?.TypeInfoId)
						.Select(a => new AvailableTypeVm(this, a, marked.Contains(a.Id))).ToList();
					if (tis.Count > 0)
					{
						result = true;
						foreach (AvailableTypeVm ti in tis)
						{
							int DeleteAge = LxApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, ti.TypeInfoId.ToString("N"));
							SetCacheAndVmValue(DeleteCache, ti.TypeInfoId, DeleteAge, ti.SetDeleteAge);
							int MarkAge = LxApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, ti.TypeInfoId.ToString("N"));
							SetCacheAndVmValue(MarkCache, ti.TypeInfoId, MarkAge, ti.SetMarkAge);

							tmpTarget.Add(ti);
						}
					}
				}

				// Nodes are collected in tmpTarget and added only on success, so a group with
				// nothing eligible leaves the caller's list unchanged.
				if (result)
					target.AddRange(tmpTarget);

				return result;
			}
			Iterate(null, availableTypes);

			// Only the first top-level group's children are shown. If there is no top-level group,
			// AvailableTypes becomes null.
			AvailableTypes = (availableTypes?.FirstOrDefault() as AvailableTypeGroupVm)?.TypeInfos;
		}

		/// <summary>
		/// Null and 0 both mean no override: the cache entry is removed and the node gets null. Any
		/// other value goes to both the cache and the node.
		/// </summary>
		private void SetCacheAndVmValue(Dictionary<Guid, int> cache, Guid info, int? value, Action<int?> method)
		{
			if (value == null || value == 0)
			{
				cache.Remove(info);
				method.Invoke(null);
				return;
			}

			cache[info] = value.Value;
			method.Invoke(value);
		}

		internal Dictionary<Guid, int> DeleteCache;

		/// <summary>
		/// The changed node's DeleteAge is stored for the node itself and, when the node is a
		/// group, for every descendant group and type. Example: setting 14 on a group replaces
		/// every age below it with 14, and null removes all of those overrides.
		/// </summary>
		internal void DeleteAgeChangedCallback(AvailableTypeVm availableTypeVm)
		{
			void Iterate(AvailableTypeGroupVm vm)
			{
				this.SetValue(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, vm.TypeInfoId, availableTypeVm.DeleteAge);
				SetCacheAndVmValue(DeleteCache, vm.TypeInfoId, availableTypeVm.DeleteAge, vm.SetDeleteAge);
				foreach (AvailableTypeVm abs in vm.TypeInfos)
				{
					if (abs is AvailableTypeGroupVm abg)
						Iterate(abg);
					else
					{
						this.SetValue(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, abs.TypeInfoId, availableTypeVm.DeleteAge);
						SetCacheAndVmValue(DeleteCache, abs.TypeInfoId, availableTypeVm.DeleteAge, abs.SetDeleteAge);
					}
				}
			}

			if (availableTypeVm is AvailableTypeGroupVm abg)
				Iterate(abg);
			else
			{
				this.SetValue(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, availableTypeVm.TypeInfoId, availableTypeVm.DeleteAge);
				SetCacheAndVmValue(DeleteCache, availableTypeVm.TypeInfoId, availableTypeVm.DeleteAge, availableTypeVm.SetDeleteAge);
			}
		}

		internal Dictionary<Guid, int> MarkCache;
		/// <summary>
		/// Same propagation as DeleteAgeChangedCallback, applied to MarkAge, MarkCache and the
		/// mark-after override setting.
		/// </summary>
		internal void MarkAgeChangedCallback(AvailableTypeVm availableTypeVm)
		{
			void Iterate(AvailableTypeGroupVm vm)
			{
				this.SetValue(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, vm.TypeInfoId, availableTypeVm.MarkAge);
				SetCacheAndVmValue(MarkCache, vm.TypeInfoId, availableTypeVm.MarkAge, vm.SetMarkAge);
				foreach (AvailableTypeVm abs in vm.TypeInfos)
				{
					if (abs is AvailableTypeGroupVm abg)
						Iterate(abg);
					else
					{
						this.SetValue(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, abs.TypeInfoId, availableTypeVm.MarkAge);
						SetCacheAndVmValue(MarkCache, abs.TypeInfoId, availableTypeVm.MarkAge, abs.SetMarkAge);
					}
				}
			}

			if (availableTypeVm is AvailableTypeGroupVm abg)
				Iterate(abg);
			else
			{
				this.SetValue(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, availableTypeVm.TypeInfoId, availableTypeVm.MarkAge);
				SetCacheAndVmValue(MarkCache, availableTypeVm.TypeInfoId, availableTypeVm.MarkAge, availableTypeVm.SetMarkAge);
			}
		}

		/// <summary>
		/// Null removes the stored override for that type's key; any other value, including 0, is
		/// stored.
		/// </summary>
		private void SetValue(Guid settingsId, Guid typeInfoId, int? value)
		{
			if (value == null)
			{
				LxApp.Instance.Settings.RemoveValue(settingsId, typeInfoId.ToString("N"));
				return;
			}

			LxApp.Instance.Settings.SetValue(settingsId, typeInfoId.ToString("N"), value.Value);
		}


		/// <summary>
		/// SetSingleType reports whether the list changed. For a group, every descendant Id plus
		/// the group's own Id takes the group's Marked value, and the list is always saved. A
		/// single type is saved only if the list changed. Example: marking group G with types T1
		/// and T2 adds G, T1 and T2 where they are absent.
		/// </summary>
		internal void MarkedChangedCallback(AvailableTypeVm availableTypeVm)
		{
			List<Guid> marked = LxApp.Instance.Settings.GetValue<List<Guid>>(GarnodexConsts.AutoDeleteTypesSettingsId);
			bool SetSingleType(Guid typeInfoId, bool markValue)
			{
				if (!markValue && marked.Contains(typeInfoId))
					marked.Remove(typeInfoId);
				else if (markValue && !marked.Contains(typeInfoId))
					marked.Add(typeInfoId);
				else
					return false;

				return true;
			}
			// SetSingleType captures the variable, not its value, so it sees this replacement
			// list.
			if (marked == null)
				marked = new List<Guid>();
			if (availableTypeVm is AvailableTypeGroupVm abg)
			{
				foreach (Guid id in Iterate(abg))
				{
					SetSingleType(id, availableTypeVm.Marked);
				}
				SetSingleType(abg.TypeInfoId, availableTypeVm.Marked);
			}
			else
			{
				if (!SetSingleType(availableTypeVm.TypeInfoId, availableTypeVm.Marked))
					return;
			}

			LxApp.Instance.Settings.SetValue(GarnodexConsts.AutoDeleteTypesSettingsId, marked);
		}

		public bool IsGlobalMode => EditMode == SettingsEditMode.Global;

		public bool IsNotGlobalMode => EditMode != SettingsEditMode.Global;

		/// <summary>
		/// Checks only attributes declared on ObjectType itself (inherit false), so a subclass of a
		/// type carrying NoAutoDeleteAttribute is still offered.
		/// </summary>
		internal static bool IsNoAutoDelete(Infrastructure.TypeInfo typeInfo)
		{
			if (typeInfo.ObjectType.GetCustomAttributes(false).Any(a => a is NoAutoDeleteAttribute))
				return true;

			return false;
		}

		/// <summary>
		/// Depth-first: each subgroup's Id comes before its contents, and the starting group's own
		/// Id is not yielded. Null TypeInfos yields nothing.
		/// </summary>
		internal static IEnumerable<Guid> Iterate(AvailableTypeGroupVm group)
		{
			if (group.TypeInfos != null)
			{
				foreach (AvailableTypeVm typeInfo in group.TypeInfos)
				{
					if (typeInfo is AvailableTypeGroupVm subGroup)
					{
						yield return typeInfo.TypeInfoId;
						foreach (Guid tub in Iterate(subGroup))
						{
							yield return tub;
						}
					}
					else
						yield return typeInfo.TypeInfoId;
				}
			}
		}
	}
}
