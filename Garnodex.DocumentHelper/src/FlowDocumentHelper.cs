/*
 * Reads and edits WPF flow-document trees. Three lookups map a node to the collection that
 * directly holds its children, returning null when the node has none of that kind. The recursive
 * walkers List, ListBlocks and ListInlines combine the block and inline lookups with explicit
 * descent into tables and lists. They yield matching nodes lazily in depth-first pre-order, and
 * GetBlock builds on ListBlocks. The edit methods find the right collection from a node's Parent
 * and its kind, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;

namespace Garnodex.DocumentHelper
{
    public static class FlowDocumentHelper
    {
        /// <summary>
        /// Covers the five content types that hold a BlockCollection; Figure and Floater count
        /// through AnchoredBlock. Anything else gives null, including null itself, Table, List and
        /// Paragraph, and the walkers read null as "no block children".
        /// </summary>
        public static BlockCollection GetDirectSubBlocks(DependencyObject depObj)
        {
            if (depObj is FlowDocument)
            {
                return (depObj as FlowDocument).Blocks;
            }
            else if (depObj is Section)
            {
                return (depObj as Section).Blocks;
            }
            else if (depObj is ListItem)
            {
                return (depObj as ListItem).Blocks;
            }
            else if (depObj is TableCell)
            {
                return (depObj as TableCell).Blocks;
            }
            else if (depObj is AnchoredBlock)
            {
                return (depObj as AnchoredBlock).Blocks;
            }
            return null;
        }
        /// <summary>
        /// Span also covers Bold, Italic, Underline and Hyperlink, which derive from it. TextBlock
        /// is a UI element rather than a content element, so the walkers never pass one here; only
        /// a direct call reaches that branch.
        /// </summary>
        public static InlineCollection GetDirectSubInlines(DependencyObject depObj)
        {
            if (depObj is Paragraph)
            {
                return (depObj as Paragraph).Inlines;
            }
            if (depObj is Span)
            {
                return (depObj as Span).Inlines;
            }
            if (depObj is System.Windows.Controls.TextBlock)
            {
                return (depObj as System.Windows.Controls.TextBlock).Inlines;
            }
            return null;
        }
        /// <summary>
        /// Returns the hosted child of a block or inline UI container, or null. None of the walkers
        /// in this class descend into these children.
        /// </summary>
        public static UIElement GetDirectSubUIElement(TextElement txtElem)
        {
            if (txtElem is BlockUIContainer)
            {
                return (txtElem as BlockUIContainer).Child;
            }
            if (txtElem is InlineUIContainer)
            {
                return (txtElem as InlineUIContainer).Child;
            }
            return null;
        }


        /// <summary>
        /// Walks up from fce itself, nearest first, so fce is yielded when it is already a T. The
        /// walk ends when Parent is null or is not a content element.
        /// </summary>
        public static IEnumerable<T> ListAncestors<T>(FrameworkContentElement fce)
            where T : FrameworkContentElement
        {
            // For a Run inside a Paragraph inside a Section, ListAncestors<Block> yields the
            // Paragraph and then the Section.
            while (fce != null)
            {
                if (fce is T)
                {
                    yield return fce as T;
                }

                fce = fce.Parent as FrameworkContentElement;
            }
        }
        /// <summary>
        /// Logical children that are not content elements, such as a UI element held by a
        /// container, are skipped. Only one level is returned.
        /// </summary>
        public static IEnumerable<FrameworkContentElement> GetChildren(this FrameworkContentElement fce)
        {
            foreach (object child in LogicalTreeHelper.GetChildren(fce))
            {
                if (child is FrameworkContentElement)
                {
                    yield return child as FrameworkContentElement;
                }
            }
        }

        /// <summary>
        /// Each node is yielded before anything beneath it. Then its block children, inline
        /// children, table columns, row groups (and through them rows and cells) and list items are
        /// visited, in that order. Example: a FlowDocument holding one Table whose single cell
        /// contains a Paragraph with a Run. List&lt;FrameworkContentElement&gt; yields the
        /// document, Table, columns, row group, row, cell, Paragraph and Run.
        /// </summary>
        public static IEnumerable<T> List<T>(FrameworkContentElement fce)
            where T : FrameworkContentElement
        {
            if (fce != null)
            {
                if (fce is T)
                {
                    yield return (T)fce;
                }

                // Both lookups run for every node, but for each type they cover only one is
                // non-null, so no child is visited twice.
                BlockCollection subBlocks = GetDirectSubBlocks(fce);
                if (subBlocks != null)
                {
                    foreach (Block blk in subBlocks)
                    {
                        foreach (T output in List<T>(blk))
                            yield return output;
                    }
                }

                // Walking inlines also reaches Figure and Floater, whose own blocks are found
                // through GetDirectSubBlocks on the recursive call.
                InlineCollection subInlines = GetDirectSubInlines(fce);
                if (subInlines != null)
                {
                    foreach (Inline blk in subInlines)
                    {
                        foreach (T output in List<T>(blk))
                            yield return output;
                    }
                }

                // Table, TableRowGroup and TableRow hold no BlockCollection, so their parts are
                // walked explicitly. A node matches at most one of these checks.
                if (fce is Table)
                {
                    foreach (TableColumn col in (fce as Table).Columns)
                    {
                        foreach (T output in List<T>(col))
                            yield return output;
                    }
                    foreach (TableRowGroup rowGroup in (fce as Table).RowGroups)
                    {
                        foreach (T output in List<T>(rowGroup))
                            yield return output;
                    }
                }
                if (fce is TableRowGroup)
                {
                    foreach (TableRow row in (fce as TableRowGroup).Rows)
                    {
                        foreach (T output in List<T>(row))
                            yield return output;
                    }
                }
                if (fce is TableRow)
                {
                    foreach (TableCell cell in (fce as TableRow).Cells)
                    {
                        foreach (T output in List<T>(cell))
                            yield return output;
                    }
                }
                // List holds ListItems rather than blocks; each item's blocks are then reached
                // through GetDirectSubBlocks.
                if (fce is List)
                {
                    foreach (ListItem listItem in (fce as List).ListItems)
                    {
                        foreach (T output in List<T>(listItem))
                            yield return output;
                    }
                }
            }
        }

        /// <summary>
        /// Untyped form of List: every content element of the tree.
        /// </summary>
        public static IEnumerable<FrameworkContentElement> List(this FrameworkContentElement fce)
        {
            return List<FrameworkContentElement>(fce);
        }

        /// <summary>
        /// Same walk as List&lt;T&gt;, but a table goes straight to its cells, skipping columns,
        /// row groups and rows, which are not blocks. Inlines are still walked so that blocks
        /// inside a Figure or Floater are found. Table and List are blocks themselves, so they can
        /// match T before their contents are visited.
        /// </summary>
        public static IEnumerable<T> ListBlocks<T>(FrameworkContentElement fce)
            where T : Block
        {
            if (fce != null)
            {
                if (fce is T)
                {
                    yield return (T)fce;
                }

                BlockCollection subBlocks = GetDirectSubBlocks(fce);
                if (subBlocks != null)
                {
                    foreach (Block blk in subBlocks)
                    {
                        foreach (T output in ListBlocks<T>(blk))
                            yield return output;
                    }
                }

                InlineCollection subInlines = GetDirectSubInlines(fce);
                if (subInlines != null)
                {
                    foreach (Inline blk in subInlines)
                    {
                        foreach (T output in ListBlocks<T>(blk))
                            yield return output;
                    }
                }

                if (fce is Table)
                {
                    foreach (TableRowGroup rowGroup in (fce as Table).RowGroups)
                    {
                        foreach (TableRow row in rowGroup.Rows)
                        {
                            foreach (TableCell cell in row.Cells)
                            {
                                foreach (T output in ListBlocks<T>(cell))
                                    yield return output;
                            }
                        }
                    }
                }
                if (fce is List)
                {
                    foreach (ListItem listItem in (fce as List).ListItems)
                    {
                        foreach (T output in ListBlocks<T>(listItem))
                            yield return output;
                    }
                }
            }
        }
        /// <summary>
        /// Same walk, limited to inlines. For table cells and list items it walks their blocks
        /// directly, since a cell or item can never match T. Example: for a Paragraph holding
        /// Bold(Run "a") and Run "b", ListInlines&lt;Run&gt; yields "a" and then "b".
        /// </summary>
        public static IEnumerable<T> ListInlines<T>(FrameworkContentElement fce)
            where T : Inline
        {
            if (fce != null)
            {
                if (fce is T)
                {
                    yield return (T)fce;
                }

                BlockCollection subBlocks = GetDirectSubBlocks(fce);
                if (subBlocks != null)
                {
                    foreach (Block blk in subBlocks)
                    {
                        foreach (T output in ListInlines<T>(blk))
                            yield return output;
                    }
                }

                InlineCollection subInlines = GetDirectSubInlines(fce);
                if (subInlines != null)
                {
                    foreach (Inline blk in subInlines)
                    {
                        foreach (T output in ListInlines<T>(blk))
                            yield return output;
                    }
                }

                if (fce is Table)
                {
                    foreach (TableRowGroup rowGroup in (fce as Table).RowGroups)
                    {
                        foreach (TableRow row in rowGroup.Rows)
                        {
                            foreach (TableCell cell in row.Cells)
                            {
                                foreach (Block blk in cell.Blocks)
                                    foreach (T output in ListInlines<T>(blk))
                                        yield return output;
                            }
                        }
                    }
                }
                if (fce is List)
                {
                    foreach (ListItem listItem in (fce as List).ListItems)
                    {
                        foreach (Block blk in listItem.Blocks)
                            foreach (T output in ListInlines<T>(blk))
                                yield return output;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first match in pre-order, or null when nothing matches. A null name accepts
        /// any T; otherwise Name must equal it exactly, case included. fce itself is tested first,
        /// so GetBlock&lt;Section&gt;(section) returns that section.
        /// </summary>
        public static T GetBlock<T>(FrameworkContentElement fce, string name = null) where T : Block
        {
            return ListBlocks<T>(fce).FirstOrDefault(b => name == null || b.Name == name);
        }

        /// <summary>
        /// Extension form with no type filter. A null name returns fce itself when it is a Block,
        /// or else its first block descendant.
        /// </summary>
        public static Block GetBlock(this FrameworkContentElement fce, string name)
        {
            return GetBlock<Block>(fce, name);
        }

        /// <summary>
        /// Puts newBlock in oldBlock's slot. Inserting after and then removing keeps the position:
        /// [A, old, C] becomes [A, old, new, C], then [A, new, C]. Returns false and changes
        /// nothing in four cases: either block is null, the parent holds no BlockCollection,
        /// oldBlock is not in it, or newBlock is already there.
        /// </summary>
        public static bool ReplaceBlock(this Block oldBlock, Block newBlock)
        {
            bool replaced = false;
            if (oldBlock != null && newBlock != null)
            {
                BlockCollection dad = GetDirectSubBlocks(oldBlock.Parent);
                if (dad != null && dad.Contains(oldBlock) && !dad.Contains(newBlock))
                {
                    dad.InsertAfter(oldBlock, newBlock);
                    replaced = dad.Remove(oldBlock);
                }
            }
            return replaced;
        }

        /// <summary>
        /// Appends newBlock unless parent holds no BlockCollection or already contains it. A given
        /// insertion callback replaces the append. For example, (c, b) =&gt;
        /// c.InsertBefore(c.FirstBlock, b) puts the block first. True is returned once the callback
        /// has run, whatever it did.
        /// </summary>
        public static bool AddBlock(this FrameworkContentElement parent, Block newBlock, Action<BlockCollection,Block> insertion=null)
        {
            bool added = false;
            if (parent != null && newBlock != null)
            {
                BlockCollection dad = GetDirectSubBlocks(parent);
                if (dad != null && !dad.Contains(newBlock))
                {
                    if (insertion != null)
                    {
                        insertion(dad, newBlock);
                    }
                    else
                    {
                        dad.Add(newBlock);
                    }
                    added = true;
                }
            }
            return added;
        }


        /// <summary>
        /// Deep-copies element by saving it as XAML to memory and loading it back, which gives a
        /// new, parentless tree that can be added elsewhere. Returns null for a null element. Event
        /// handlers are not part of the saved XAML and are not copied.
        /// </summary>
        public static T CloneXaml<T>(this T element) where T : FrameworkContentElement
        {
            T output = null;
            if (element != null)
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                System.Windows.Markup.XamlWriter.Save(element, stream);
                // Load reads from the current position, so the stream must be rewound after Save
                // leaves it at the end.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                output = (T)System.Windows.Markup.XamlReader.Load(stream);
            }
            return output;
        }
        /// <summary>
        /// Chooses the collection by newElement's kind. A Block or Inline needs a parent that holds
        /// that kind of collection. Table parts and list items are added only under the matching
        /// container type and are otherwise ignored.
        /// </summary>
        public static void AddElement(this FrameworkContentElement parent, FrameworkContentElement newElement)
        {
            if (newElement is Block)
            {
                GetDirectSubBlocks(parent).Add(newElement as Block);
            }
            if (newElement is Inline)
            {
                GetDirectSubInlines(parent).Add(newElement as Inline);
            }
            if (newElement is TableColumn)
            {
                if (parent is Table)
                {
                    (parent as Table).Columns.Add(newElement as TableColumn);
                }
            }
            if (newElement is TableRowGroup)
            {
                if (parent is Table)
                {
                    (parent as Table).RowGroups.Add(newElement as TableRowGroup);
                }
            }
            if (newElement is TableRow)
            {
                if (parent is TableRowGroup)
                {
                    (parent as TableRowGroup).Rows.Add(newElement as TableRow);
                }
            }
            if (newElement is TableCell)
            {
                if (parent is TableRow)
                {
                    (parent as TableRow).Cells.Add(newElement as TableCell);
                }
            }
            if (newElement is ListItem)
            {
                if (parent is List)
                {
                    (parent as List).ListItems.Add(newElement as ListItem);
                }
            }
        }
        
        /// <summary>
        /// Insert first, then remove. Removal detaches fce from its parent, so in the opposite
        /// order InsertElementAfter would no longer find the collection or the position.
        /// </summary>
        public static void ReplaceElement(this FrameworkContentElement fce, FrameworkContentElement newElement)
        {
            InsertElementAfter(fce, newElement);
            RemoveElement(fce);
        }
        /// <summary>
        /// Dispatches on newElement's kind and inserts it into fce's parent right after fce. The
        /// indexed collections use IndexOf + 1: with fce at index 2 the new row lands at 3. If fce
        /// is not found, -1 + 1 puts the new element first.
        /// </summary>
        public static void InsertElementAfter(FrameworkContentElement fce, FrameworkContentElement newElement)
        {
            DependencyObject dad = fce.Parent;

            if (newElement is Block)
            {
                GetDirectSubBlocks(dad).InsertAfter(fce as Block, newElement as Block);
            }
            if (newElement is Inline)
            {
                GetDirectSubInlines(dad).InsertAfter(fce as Inline, newElement as Inline);
            }
            if (newElement is TableColumn)
            {
                Table tDad = dad as Table;
                if (tDad != null)
                {
                    tDad.Columns.Insert(tDad.Columns.IndexOf(fce as TableColumn) + 1, newElement as TableColumn);
                }
            }
            if (newElement is TableRowGroup)
            {
                Table tDad = dad as Table;
                if (tDad != null)
                {
                    tDad.RowGroups.Insert(tDad.RowGroups.IndexOf(fce as TableRowGroup) + 1, newElement as TableRowGroup);
                }
            }
            if (newElement is TableRow)
            {
                TableRowGroup tDad = dad as TableRowGroup;
                if (tDad != null)
                {
                    tDad.Rows.Insert(tDad.Rows.IndexOf(fce as TableRow) + 1, newElement as TableRow);
                }
            }
            if (newElement is TableCell)
            {
                TableRow tDad = dad as TableRow;
                if (tDad != null)
                {
                    tDad.Cells.Insert(tDad.Cells.IndexOf(fce as TableCell) + 1, newElement as TableCell);
                }
            }
            if (newElement is ListItem)
            {
                List dDad = dad as List;
                if (dDad != null)
                {
                    dDad.ListItems.InsertAfter(fce as ListItem, newElement as ListItem);
                }
            }
        }

        /// <summary>
        /// Unlike InsertElementAfter, this dispatches on fce's own kind, so every new element must
        /// be of that same kind. Each element goes after the previous one, so inserting [a, b]
        /// after X gives X, a, b rather than X, b, a.
        /// </summary>
        public static void InsertElementsAfter(this FrameworkContentElement fce, FrameworkContentElement[] newElements)
        {
            DependencyObject dad = fce.Parent;
            if (fce is Block)
            {
                BlockCollection bc = GetDirectSubBlocks(dad);
                Block insAfter = fce as Block;
                foreach (var newElement in newElements)
                {
                    bc.InsertAfter(insAfter, newElement as Block);
                    insAfter = newElement as Block;
                }
            }
            if (fce is Inline)
            {
                InlineCollection bc = GetDirectSubInlines(dad);
                Inline insAfter = fce as Inline;
                foreach (var newElement in newElements)
                {
                    bc.InsertAfter(insAfter, newElement as Inline);
                    insAfter = newElement as Inline;
                }
            }
            if (fce is TableColumn)
            {
                Table tDad = dad as Table;
                if (tDad != null)
                {
                    // i advances once per insert: with fce at index 1, a goes to 2 and b goes to
                    // 3.
                    int i = tDad.Columns.IndexOf(fce as TableColumn) + 1;
                    foreach (var newElement in newElements)
                        tDad.Columns.Insert(i++, newElement as TableColumn);
                }
            }
            if (fce is TableRowGroup)
            {
                Table tDad = dad as Table;
                if (tDad != null)
                {
                    int i = tDad.RowGroups.IndexOf(fce as TableRowGroup) + 1;
                    foreach (var newElement in newElements)
                        tDad.RowGroups.Insert(i++, newElement as TableRowGroup);
                }
            }
            if (fce is TableRow)
            {
                TableRowGroup tDad = dad as TableRowGroup;
                if (tDad != null)
                {
                    int i = tDad.Rows.IndexOf(fce as TableRow) + 1;
                    foreach (var newElement in newElements)
                        tDad.Rows.Insert(i++, newElement as TableRow);
                }
            }
            if (fce is TableCell)
            {
                TableRow tDad = dad as TableRow;
                if (tDad != null)
                {
                    int i = tDad.Cells.IndexOf(fce as TableCell) + 1;
                    foreach (var newElement in newElements)
                        tDad.Cells.Insert(i++, newElement as TableCell);
                }
            }
            if (fce is ListItem)
            {
                List dDad = dad as List;
                if (dDad != null)
                {
                    ListItem insAfter = fce as ListItem;
                    foreach (var newElement in newElements)
                    {
                        dDad.ListItems.InsertAfter(insAfter, newElement as ListItem);
                        insAfter = newElement as ListItem;
                    }
                }
            }
        }
        /// <summary>
        /// Removes fce from its parent's collection of the matching kind. A Block or Inline
        /// requires the parent to hold that collection. Table parts and list items under a parent
        /// of another type are left in place.
        /// </summary>
        public static void RemoveElement(this FrameworkContentElement fce)
        {
            if (fce is Block)
            {
                GetDirectSubBlocks(fce.Parent).Remove(fce as Block);
            }
            if (fce is Inline)
            {
                GetDirectSubInlines(fce.Parent).Remove(fce as Inline);
            }
            if (fce is TableColumn)
            {
                if (fce.Parent is Table)
                {
                    (fce.Parent as Table).Columns.Remove(fce as TableColumn);
                }
            }
            if (fce is TableRowGroup)
            {
                if (fce.Parent is Table)
                {
                    (fce.Parent as Table).RowGroups.Remove(fce as TableRowGroup);
                }
            }
            if (fce is TableRow)
            {
                if (fce.Parent is TableRowGroup)
                {
                    (fce.Parent as TableRowGroup).Rows.Remove(fce as TableRow);
                }
            }
            if (fce is TableCell)
            {
                if (fce.Parent is TableRow)
                {
                    (fce.Parent as TableRow).Cells.Remove(fce as TableCell);
                }
            }
            if (fce is ListItem)
            {
                if (fce.Parent is List)
                {
                    (fce.Parent as List).ListItems.Remove(fce as ListItem);
                }
            }
        }

        /// <summary>
        /// Lazy depth-first pre-order search of the logical tree, including UI elements hosted in
        /// containers. A node is yielded at most once. It matches first on Name, checked only on
        /// content elements and never when empty, and otherwise on its runtime type's short name.
        /// The type match is exact: "Paragraph" finds paragraphs, but "Block" does not match them.
        /// The search continues below a match.
        /// </summary>
        public static IEnumerable<DependencyObject> FindDependencyObjectsByNameOrType(this DependencyObject baseObject, string nameOrType)
        {
            if (baseObject != null)
            {
                FrameworkContentElement fce = baseObject as FrameworkContentElement;
                if (fce != null && !string.IsNullOrEmpty(fce.Name) && fce.Name == nameOrType)
                {
                    yield return fce;
                }
                else if (baseObject.GetType().Name == nameOrType)
                {
                    yield return baseObject;
                }

                // OfType drops logical children that are not dependency objects, such as plain
                // strings.
                foreach (DependencyObject child in LogicalTreeHelper.GetChildren(baseObject).OfType<DependencyObject>())
                {
                    foreach (var dp in FindDependencyObjectsByNameOrType(child, nameOrType))
                        yield return dp;
                }
            }
        }
    }
}
