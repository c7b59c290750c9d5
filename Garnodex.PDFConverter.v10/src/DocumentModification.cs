/*
 * Reads, prints and prunes the outline (bookmark) tree of a PDF opened through the SX.NET SDK.
 * GetOutlines wraps the SDK outline items in an Outline tree whose indices are numbered
 * depth-first from zero. PrintOutline dumps that tree as JSON, and RemoveOutlineById uses the same
 * numbering to find the items to delete. Before deleting an item, it can remove annotations of
 * chosen types that sit at the destination point of that item and of all its descendants. The
 * source file is only read; changes are saved to a separate target file.
 */
using Garnodex.PDFConverter.v10.Objects;
using Newtonsoft.Json;
using SX.NET;
using SX.NET.PDF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Garnodex.PDFConverter.v10
{
    internal static class DocumentModification
    {
        /// <summary>
        /// Builds the tree in pre-order: each item takes the next index before its own children are
        /// visited. For roots A (children A1, A2) and B, the indices are A=0, A1=1, A2=2, B=3. An
        /// empty outline yields an empty list.
        /// </summary>
        private static List<Outline> GetOutlines(IDocument pdfDocument)
        {
            List<Outline> list = new List<Outline>();
            // Every recursive call of the local function shares this counter, which is what makes
            // indices unique across the whole tree rather than per level.
            int i = 0;
            void IterateOverOutline(IOutlineItem item, Outline parent)
            {
                var firstChild = item.FirstChild();
                if (firstChild == null)
                {
                    return;
                }
                Outline outline = new Outline(i++, firstChild, parent);
                IterateOverOutline(firstChild, outline);
                // Outlines is only filled here once a first child is found, so a node without
                // children may keep a null list; the search and removal code check for null.
                if (parent.Outlines == null)
                {
                    parent.Outlines = new List<Outline>();
                }
                parent.Outlines.Add(outline);
                for (var child = item.NextChild(firstChild); child != null; child = item.NextChild(child))
                {
                    outline = new Outline(i++, child, parent);
                    parent.Outlines.Add(outline);
                    IterateOverOutline(child, outline);
                }
            }
            var firstOutline = pdfDocument.Outline.FirstChild();
            if (firstOutline == null)
            {
                return list;
            }
            Outline outlineFirst = new Outline(i++, firstOutline, null);
            IterateOverOutline(firstOutline, outlineFirst);
            list.Add(outlineFirst);
            for (var nextOutline = pdfDocument.Outline.NextChild(firstOutline); nextOutline != null; nextOutline = pdfDocument.Outline.NextChild(nextOutline))
            {
                outlineFirst = new Outline(i++, nextOutline, null);
                IterateOverOutline(nextOutline, outlineFirst);
                list.Add(outlineFirst);
            }
            return list;
        }

        internal static void PrintOutline(string sourceFile)
        {
            PdfSdk instance = PdfSdk.Instance;
            using (var pdfDocument = instance.SxApplication.Factory.CreatePDFDocument())
            {
                pdfDocument.OpenFileCopy(sourceFile, 100000u);
                // The indices in this JSON are the ids RemoveOutlineById expects, since both
                // number the outline through GetOutlines.
                string serializeObject = JsonConvert.SerializeObject(GetOutlines(pdfDocument), Formatting.Indented);
                Console.WriteLine(serializeObject);
            }
        }

        /// <summary>
        /// Depth-first search over the roots and their nested children; returns the first node
        /// whose Index equals id, or null when none does.
        /// </summary>
        private static Outline FindOutlineById(List<Outline> outlines, int id)
        {
            Outline Find(Outline outline)
            {
                if (outline.Outlines == null)
                {
                    return null;
                }
                foreach (var child in outline.Outlines)
                {
                    if (child.Index == id)
                    {
                        return child;
                    }
                    Outline found = Find(child);
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
            foreach (var root in outlines)
            {
                if (root.Index == id)
                {
                    return root;
                }
                Outline found = Find(root);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal static void RemoveOutlineById(string sourceFile, string targetFile, int[] ids, annot_type[] annot_Types_To_Remove)
        {
            using (var pdfDocument = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument())
            {
                // Visits every descendant only to remove annotations at its destination; the child
                // outline items are not removed one by one here.
                void RemoveOutlinesRecursive(List<Outline> items)
                {
                    foreach (var item in items)
                    {
                        RemoveDestinationAnnotations(item.OutlineItem);
                        if (item.Outlines?.Count > 0)
                        {
                            RemoveOutlinesRecursive(item.Outlines);
                        }
                    }
                }

                void RemoveDestinationAnnotations(IOutlineItem item)
                {
                    double left = 0.0;
                    double top = 0.0;
                    double right = 0.0;
                    double bottom = 0.0;
                    uint pageIndex = 0u;
                    // With null or empty types, no offsets are read and no annotation is touched.
                    if (annot_Types_To_Remove?.Length > 0)
                    {
                        item.Dest.GetOffsets(ref left, ref top, ref right, ref bottom, ref pageIndex);
                        // The search area is a 1 by 1 rectangle at the destination's left and top
                        // offsets, on the page given by Dest.PageIndex.
                        RemoveIntersectingAnnotations(pdfDocument.Pages.Item(item.Dest.PageIndex), new RectangleF((float)left, (float)top, 1f, 1f), annot_Types_To_Remove);
                    }
                }

                pdfDocument.OpenFileCopy(sourceFile, 100000u);
                // The tree is built once, so ids refer to the indices of the file as opened, not
                // as they would be after earlier removals in this loop.
                List<Outline> outlines = GetOutlines(pdfDocument);
                foreach (var id in ids)
                {
                    Outline outline = FindOutlineById(outlines, id);
                    // An id that does not exist is skipped, as is one whose node was already
                    // detached because an ancestor was removed earlier in the loop.
                    if (outline == null)
                    {
                        continue;
                    }
                    if (outline.Outlines?.Count > 0)
                    {
                        RemoveOutlinesRecursive(outline.Outlines);
                    }
                    RemoveDestinationAnnotations(outline.OutlineItem);
                    // Detaching the node from the in-memory tree stops later FindOutlineById calls
                    // from returning it or any of its descendants.
                    if (outline.Parent != null)
                    {
                        outline.Parent.Outlines.Remove(outline);
                    }
                    else
                    {
                        outlines.Remove(outline);
                    }
                    // Removes the item from its parent in the document itself, after its
                    // annotations were handled.
                    outline.OutlineItem.Parent().RemoveChild(outline.OutlineItem);
                }
                pdfDocument.SaveAsFile(targetFile);
            }
        }

        private static void RemoveIntersectingAnnotations(IPage page, RectangleF rect, annot_type[] types)
        {
            // Matches are collected first and removed afterwards, because removing inside the
            // index loop would shift later annotations down and skip them.
            List<IAnnot> matches = new List<IAnnot>();
            for (uint index = 0u; index < page.Annots.Count; index++)
            {
                IAnnot annot = page.Annots.Item(index);
                if (annot == null)
                {
                    continue;
                }
                RectangleF area = default(RectangleF);
                // An annotation is removed only if its rectangle can be read, overlaps rect, and
                // its type is one of types.
                if (annot.GetRectArea(ref area) && area.IntersectsWith(rect) && types.Any((annot_type t) => t == annot.Type))
                {
                    matches.Add(annot);
                }
            }
            foreach (var item in matches)
            {
                page.Annots.Remove(item);
            }
        }
    }
}
