/*
 * Turns object types and owner ids into display data for grids, keeping static caches so repeated
 * lookups avoid new calls to the application. GetType builds and caches a ColumnType per type from
 * the registered type info, and falls back to an error-icon entry for unknown types. GetPath walks
 * owner links upward to build a slash-separated folder path, caching folder info and the main
 * folder's name.
 */
using Garnodex.Base;
using Garnodex.Controls.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace Garnodex.Controls
{
    public class GridObjectHelper
    {
        /// <summary>
        /// These caches are static and shared by all callers; they are created on first access, and
        /// nothing here removes entries.
        /// </summary>
        private static Dictionary<Type, ColumnType> _ColumnTypes;
        private static System.Windows.Media.ImageSource _UnknownImage;
        private static Dictionary<Guid, LxObjectInfo> _CachedFolders;
        private static string _MainFolderName;

        public static Dictionary<Type, ColumnType> ColumnTypes
        {
            get
            {
                if (_ColumnTypes == null)
                {
                    _ColumnTypes = new Dictionary<Type, ColumnType>();
                }

                return _ColumnTypes;
            }
        }

        /// <summary>
        /// Used when no type info exists. It takes the name from the type group info if there is
        /// one, otherwise a not-installed text, and the IconError resource is loaded once and
        /// reused.
        /// </summary>
        public static ColumnType GetUnknownColumnType(Type type)
        {
            var oldInfo = LxApp.Instance.GetTypeGroupInfo(type);

            if (_UnknownImage == null)
            {
                _UnknownImage = Application.Current.FindResource("IconError") as ImageSource;
            }

            return new ColumnType() { Name = oldInfo != null ? oldInfo.Name : ControlResource.ModuleNotInstalled, Pic = _UnknownImage };
        }

        public static ColumnType GetType(Type type)
        {
            if (!ColumnTypes.ContainsKey(type))
            {
                var info = LxApp.Instance.GetTypeInfo(type);
                if (info != null)
                {
                    ImageSource small = null;
                    // A type without its own image borrows the image of its group. When it has an
                    // image, or has no group, its own image is used, which may be null.
                    if (info.ImageSource == null && info.GroupId.HasValue)
                    {
                        var groupInfo = LxApp.Instance.GetTypeGroupInfo(info.GroupId.Value);
                        if (groupInfo != null)
                        {
                            small = groupInfo.ImageSource;
                        }
                    }
                    else
                    {
                        small = info.ImageSource;
                    }

                    var ct = new ColumnType() { Name = info.Name, Pic = small, Background = info.BackgroundBrush, Foreground = info.ForegroundBrush };
                    ColumnTypes.Add(type, ct);
                    return ct;
                }
                else
                {
                    // This result is not stored in ColumnTypes, so each call for an unresolved
                    // type asks the application again and builds a new entry.
                    return GetUnknownColumnType(type);
                }
            }

            return ColumnTypes[type];
        }

        public static Dictionary<Guid, LxObjectInfo> CachedFolders
        {
            get
            {
                if (_CachedFolders == null)
                {
                    _CachedFolders = new Dictionary<Guid, LxObjectInfo>();
                }
                return _CachedFolders;
            }
        }

        /// <summary>
        /// Example: owner A is named Docs, its owner is folder B named Root, and B is its own
        /// owner. GetPath(A) appends Docs and recurses into B, which yields Root and stops there,
        /// giving Root/Docs.
        /// </summary>
        public static string GetPath(LxId owner, HashSet<Guid> usedFolders = null)
        {
            var builder = new StringBuilder();
            if (usedFolders == null)
            {
                usedFolders = new HashSet<Guid>();
            }

            if (owner != null)
            {

                LxObjectInfo info = null;

                if (!CachedFolders.TryGetValue(owner, out info))
                {
                    info = LxApp.Instance.ObjectAccess.GetObjectInfo<LxObject>(owner);
                    if (info != null)
                    {
                        CachedFolders[info.Id] = info;
                    }
                }

                // usedFolders stops cycles, because a folder met a second time adds nothing. For a
                // chain A to B to A, the inner call for A returns an empty string, so the result
                // is /B/A.
                if (info != null && !usedFolders.Contains(owner.Guid))
                {
                    usedFolders.Add(owner.Guid);
                    builder.Append(info.Name);
                    if (info.Owner != null && info.Id != info.Owner)
                    {
                        builder.Insert(0, $"{GetPath(info.Owner, usedFolders)}/");
                    }
                }
            }
            else
            {
                // A null owner means the main folder. Its name is fetched once and kept; while the
                // lookup fails nothing is appended, and the lookup is tried again on the next
                // call.
                if (string.IsNullOrWhiteSpace(_MainFolderName))
                {
                    var mainFolderInfo = LxApp.Instance.ObjectAccess.GetObjectInfo(Base.GarnodexBaseConsts.MainFolderId);
                    if (mainFolderInfo != null)
                    {
                        _MainFolderName = mainFolderInfo.Name;
                    }
                }

                builder.Append(_MainFolderName);
            }

            return builder.ToString();
        }
    }
}
