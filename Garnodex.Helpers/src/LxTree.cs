/*
 * A generic tree that also acts as an ICollection of its node values. Every visible top-level node
 * hangs under a hidden root object, and most operations, such as search, removal by condition,
 * traversal, counting and cloning, are handed to that root. Enumerating the collection walks the
 * nodes top-down and yields their values. Child values can be supplied on demand through the
 * OnLoadChildren callback, which LoadChildren wraps into new nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Helpers
{
  public class LxTree<T> : ICollection<T>, ICloneable
  {
    /// <summary>
    /// The callback receives a node's value and an empty list that it fills with that node's child
    /// values.
    /// </summary>
    public delegate void LoadChildrenCallback(T item, List<T> children);
    public LoadChildrenCallback OnLoadChildren
    {
      get {
        return _OnLoadChildren;
      }
      set {
        if (_OnLoadChildren != value)
        {
          _OnLoadChildren = value;
        }
      }
    }
    LoadChildrenCallback _OnLoadChildren;

    readonly LxInvisibleRoot<T> invisibleRoot;

    /// <summary>
    /// The getter yields null unless the hidden root has exactly one child, so two roots give null;
    /// the setter passes the node to the hidden root's InsertAsChild.
    /// </summary>
    public LxNode<T> SingleRoot {
      get {
        if (invisibleRoot.ChildrenCount != 1) return null;
        return invisibleRoot.Children[0];
      }
      set { invisibleRoot.InsertAsChild(value); }
    }

    public List<LxNode<T>> Roots { get { return invisibleRoot.Children; } }

    public bool Empty { get { return invisibleRoot.IsLeaf; } }
    public int Depth { get { return invisibleRoot.SubDepth; } }

    public LxTree() { invisibleRoot = new LxInvisibleRoot<T>(this); }
    public LxTree(params LxNode<T>[] nodes) : this() { invisibleRoot.AddChildren(nodes); }

    /// <summary>
    /// The clone wraps a clone of the hidden root; if the cast yields null, the private constructor
    /// falls back to a fresh, empty root.
    /// </summary>
    public LxTree<T> Clone() { 
      return new LxTree<T>(invisibleRoot.Clone() as LxInvisibleRoot<T>);
    }

    LxTree(LxInvisibleRoot<T> invRoot) {
      invisibleRoot = invRoot ?? new LxInvisibleRoot<T>(this);
    }

    public LxNode<T> FindNode(T item) { return invisibleRoot.FindNode(item); }
    public bool HasNode(T item) { return FindNode(item) != null; }

    /// <summary>
    /// Nothing is added for a null node or when no callback is set; otherwise each collected value
    /// becomes a new node appended after the caller's existing entries.
    /// </summary>
    public virtual void LoadChildren(LxNode<T> node, List<LxNode<T>> children) {
      if (node != null && OnLoadChildren != null) 
      {
        List<T> list = new List<T>();
        OnLoadChildren(node.Value, list);
        children.AddRange(list.Select(item => new LxNode<T>(item)));
      }
    }

    /// <summary>
    /// A null node is replaced by a new empty node, and a null parent makes the node top-level
    /// under the hidden root.
    /// </summary>
    public LxNode<T> AddNode(LxNode<T> node, LxNode<T> parentNode = null, int index = -1) {
      if (node == null) node = new LxNode<T>();
      node.SetParent(parentNode ?? invisibleRoot, index);
      return node;
    }
    public LxNode<T> AddNode(T item, LxNode<T> parentNode = null, int index = -1) {
      return AddNode(new LxNode<T>(item), parentNode, index);
    }
    public LxNode<T> AddRoot(T item) { return AddNode(new LxNode<T>(item)); }
    public LxNode<T> AddRoot(LxNode<T> node) { return AddNode(node); }
    public void AddTree(LxTree<T> tree, LxNode<T> parentNode = null) {
      (parentNode ?? invisibleRoot).AddTree(tree);
    }

    public bool RemoveNode(LxNode<T> node) { 
      // Detaching works by clearing Parent, and true is returned for any non-null node.
      if (node != null) { node.Parent = null; return true; }
      return false;
    }
    public bool RemoveNode(T item) { return RemoveNode(FindNode(item)); }
    public int RemoveNodes(Func<LxNode<T>, bool> condition) { return invisibleRoot.RemoveNodes(condition); }
    /// <summary>
    /// Only leaves whose value is null match; the count comes from the hidden root's RemoveNodes.
    /// </summary>
    public int RemoveNullLeaves() { return RemoveNodes(node => node.IsLeaf && node.Value == null); }

    /// <summary>
    /// Defaults to top-down order with no filter, so every node is visited.
    /// </summary>
    public IEnumerable<LxNode<T>> Traverse(LxTreeTraversalOptions traversalOptions = LxTreeTraversalOptions.TopDown, Func<LxNode<T>, bool> condition = null) { 
      return invisibleRoot.Traverse(traversalOptions, condition);
    }
    public IEnumerable<LxNode<T>> Traverse(Func<LxNode<T>, bool> condition) { return Traverse(LxTreeTraversalOptions.TopDown, condition); }

    public override string ToString() { return Empty ? "" : invisibleRoot.ToString(); }

    #region ICollection<T>

    public int Count { get { return invisibleRoot.Count; } }
    public bool IsReadOnly { get { return false; } }
    public void Add(T item) { invisibleRoot.AddChild(item, -1); }
    /// <summary>
    /// Clearing the hidden root's child list drops all top-level nodes, and with them the whole
    /// tree.
    /// </summary>
    public void Clear() { invisibleRoot.Children.Clear(); }
    public bool Contains(T item) { return HasNode(item); }
    /// <summary>
    /// Values are written in top-down enumeration order, starting at arrayIndex and advancing one
    /// slot per value.
    /// </summary>
    public void CopyTo(T[] array, int arrayIndex) { foreach (T item in this) array[arrayIndex++] = item; }
    public bool Remove(T item) { return RemoveNode(item); }

    public IEnumerator<T> GetEnumerator() {
      foreach (LxNode<T> node in Traverse()) yield return node.Value;
    }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

    object ICloneable.Clone() => Clone();
    #endregion
  }
}
