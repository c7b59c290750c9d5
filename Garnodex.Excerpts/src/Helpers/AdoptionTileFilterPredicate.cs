/*
 * Decides whether a tile object stays visible in a filtered adoption tile list, and sets each
 * visible tile's caption and match flag as it decides. Without filter text, a tile is shown unless
 * some directory tile above it is collapsed. With filter text, collapsing is ignored. A tile whose
 * own caption matches is a direct match, and the matched words in its caption are wrapped in |~S~|
 * and |~E~| markers. With matchAll set, a tile is also shown when any descendant or ancestor
 * caption matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Helpers.Extensions;

namespace Garnodex.Excerpts.Helpers
{
    public static class AdoptionTileFilterPredicate
    {
        /// <summary>
        /// Any obj that is not an IAdoptionTile yields false. When anyTileCollapsed is false, the
        /// caller skips the ancestor walk entirely.
        /// </summary>
        public static bool FilterPredicate(object obj, ICollection<IAdoptionTile> adoptions, string filterText, bool anyTileCollapsed, bool filterTextSet, bool matchAll)
        {
            // Walks up the Source.Parent chain and looks up, for each parent, the directory tile
            // in adoptions whose Source is that parent. It returns true at the first collapsed
            // one. If a parent has no tile in adoptions, the walk stops and the tile counts as not
            // collapsed.
            bool IsCollapsed(IAdoptionTile tile)
            {
                if (tile.Source.Parent != null)
                {
                    var parentTile = adoptions.OfType<AdoptionDirectoryTile>().FirstOrDefault(o => o.Source == tile.Source.Parent);
                    while (parentTile != null)
                    {
                        if (parentTile.Collapsed)
                        {
                            return true;
                        }

                        if (parentTile.Source.Parent != null)
                        {
                            parentTile = adoptions.OfType<AdoptionDirectoryTile>().FirstOrDefault(p => p.Source == parentTile.Source.Parent);
                        }
                        else
                        {
                            parentTile = null;
                        }
                    }
                }
                return false;
            }

            if (obj is IAdoptionTile tile)
            {
                var isCollapsed = false;
                if (anyTileCollapsed)
                {
                    isCollapsed = IsCollapsed(tile);
                }

                // The collapse state only matters here. Once filter text is set, even tiles under
                // a collapsed directory can be shown.
                if (!filterTextSet)
                {
                    return !isCollapsed;
                }

                if (tile.Source.Caption.SearchString(filterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.OrderedWords))
                {
                    tile.IsDirectMatch = true;
                    var caption = tile.Source.Caption;
                    // Each space-separated word is escaped so characters such as '.' match
                    // literally. Only its first case-insensitive occurrence is taken, and Replace
                    // then wraps every exact-case copy of that text. For example, caption "Tax
                    // tax" with filter "tax" matches "Tax", giving "|~S~|Tax|~E~| tax". Double
                    // spaces give empty words, and the empty match they produce is skipped.
                    foreach (var splitFilterText in filterText.Split(' '))
                    {
                        var baseMatch = System.Text.RegularExpressions.Regex.Match(tile.Source.Caption, System.Text.RegularExpressions.Regex.Escape(splitFilterText), System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                        if (!string.IsNullOrWhiteSpace(baseMatch))
                        {
                            caption = caption.Replace(baseMatch, string.Format("|~S~|{0}|~E~|", baseMatch));
                        }
                    }
                    // The caption is rebuilt from Source.Caption on each call, so markers from an
                    // earlier filter do not pile up.
                    tile.Caption = caption;
                    return true;
                }
                else if (matchAll)
                {
                    if (childrenMatch(tile.Source, filterText) || parentMatch(tile.Source, filterText))
                    {
                        tile.IsDirectMatch = false;
                        // Resetting to the plain source caption clears any markers left by an
                        // earlier direct match.
                        tile.Caption = tile.Source.Caption;
                        return true;
                    }
                }
            }
            // On this path, IsDirectMatch and Caption keep whatever an earlier call set.
            return false;
        }

        /// <summary>
        /// Searches depth-first through all descendants and stops at the first matching caption.
        /// The caption of parentsource itself is not tested.
        /// </summary>
        private static bool childrenMatch(Adoption.IAdoptionItem parentsource, string filterText)
        {
            foreach (var child in parentsource.Children)
            {
                if (child.Caption.SearchString(filterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.OrderedWords))
                {
                    return true;
                }

                if (childrenMatch(child, filterText))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tests each ancestor up to the root and stops at the first match. The caption of
        /// childsource itself is not tested.
        /// </summary>
        private static bool parentMatch(Adoption.IAdoptionItem childsource, string filterText)
        {
            var parent = childsource.Parent;
            if (parent != null)
            {
                if (parent.Caption.SearchString(filterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.OrderedWords))
                {
                    return true;
                }

                if (parentMatch(parent, filterText))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
