using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Helpers
{
  /// <summary>
  /// Order in which LxTree/LxNode.Traverse visits nodes. Without Preorder the nodes are visited
  /// level by level (TopDown: the roots first; LeafUp: the deepest level first); Preorder walks
  /// depth-first (TopDown: a node before its children; LeafUp: the children before their node).
  /// </summary>
  [Flags]
  public enum LxTreeTraversalOptions
  {
    TopDown = 0,
    LeafUp = 1,
    Preorder = 2
  }

  /// <summary>
  /// Node of an LxTree: a value with its parent and ordered children. Setting Parent to null
  /// detaches the node with its whole subtree.
  /// </summary>
  public class LxNode<T> : ICloneable
  {
    private LxNode<T> _Parent;
    private List<LxNode<T>> _Children = new List<LxNode<T>>();
    private bool _ChildrenLoaded;

    public T Value { get; set; }

    public LxNode() { }
    public LxNode(T value) { Value = value; }

    public LxNode<T> Parent {
      get { return _Parent; }
      set { SetParent(value, -1); }
    }

    /// <summary>
    /// The tree this node hangs in (through its top-most parent), or null for a detached node.
    /// </summary>
    public virtual LxTree<T> Tree { get { return _Parent?.Tree; } }

    /// <summary>
    /// The children; when the tree has an OnLoadChildren callback, they are loaded through
    /// LxTree.LoadChildren on the first access and appended.
    /// </summary>
    public List<LxNode<T>> Children {
      get {
        if (!_ChildrenLoaded)
        {
          var tree = Tree;
          if (tree != null && tree.OnLoadChildren != null && !(this is LxInvisibleRoot<T>))
          {
            _ChildrenLoaded = true;
            var loaded = new List<LxNode<T>>();
            tree.LoadChildren(this, loaded);
            foreach (var child in loaded) child.SetParent(this, -1);
          }
        }
        return _Children;
      }
    }

    public int ChildrenCount { get { return Children.Count; } }
    public bool IsLeaf { get { return ChildrenCount == 0; } }
    /// <summary>True for a top-level node of a tree (or a detached node).</summary>
    public bool IsRoot { get { return _Parent == null || _Parent is LxInvisibleRoot<T>; } }
    /// <summary>Position among the parent's children; -1 without parent.</summary>
    public int Index { get { return _Parent == null ? -1 : _Parent._Children.IndexOf(this); } }
    /// <summary>Number of levels below this node (0 for a leaf).</summary>
    public int SubDepth { get { return IsLeaf ? 0 : 1 + Children.Max(c => c.SubDepth); } }
    /// <summary>Number of nodes in this subtree, the node itself included.</summary>
    public virtual int Count { get { return 1 + Children.Sum(c => c.Count); } }

    /// <summary>
    /// Moves the node under parent at index (-1 or out of range: at the end); null detaches it.
    /// </summary>
    public void SetParent(LxNode<T> parent, int index)
    {
      if (parent != null)
      {
        for (var p = parent; p != null; p = p._Parent)
          if (p == this) throw new InvalidOperationException("A node cannot become a child of its own subtree.");
      }
      _Parent?._Children.Remove(this);
      _Parent = parent;
      if (parent != null)
      {
        var children = parent.Children;
        if (index < 0 || index > children.Count) children.Add(this);
        else children.Insert(index, this);
      }
    }

    public LxNode<T> AddChild(T item, int index = -1)
    {
      var node = new LxNode<T>(item);
      node.SetParent(this, index);
      return node;
    }

    public void AddChildren(params LxNode<T>[] nodes)
    {
      if (nodes == null) return;
      foreach (var node in nodes)
        node?.SetParent(this, -1);
    }

    /// <summary>
    /// Puts node between this node and its children: the former children move under node, which
    /// becomes the only child here.
    /// </summary>
    public LxNode<T> InsertAsChild(LxNode<T> node)
    {
      if (node == null) return null;
      node.SetParent(null, -1);
      foreach (var child in Children.ToList())
        child.SetParent(node, -1);
      node.SetParent(this, -1);
      return node;
    }

    /// <summary>
    /// Adds a node for item next to this one under the same parent, at index (-1: at the end).
    /// </summary>
    public LxNode<T> AddSibling(T item, int index = -1)
    {
      if (_Parent == null) throw new InvalidOperationException("A node without parent has no siblings.");
      return _Parent.AddChild(item, index);
    }

    /// <summary>
    /// Inserts a node for item above this node and its siblings: they all move under it, and it
    /// takes their place under the parent. A detached node simply gets it as its parent.
    /// </summary>
    public LxNode<T> InsertAsCommonParent(T item)
    {
      var node = new LxNode<T>(item);
      if (_Parent == null) SetParent(node, -1);
      else _Parent.InsertAsChild(node);
      return node;
    }

    /// <summary>Appends copies of the roots of tree as children.</summary>
    public void AddTree(LxTree<T> tree)
    {
      if (tree == null) return;
      foreach (var root in tree.Roots.ToList())
        ((LxNode<T>)root.Clone()).SetParent(this, -1);
    }

    public LxNode<T> FindNode(T item)
    {
      return Traverse(LxTreeTraversalOptions.Preorder, node => EqualityComparer<T>.Default.Equals(node.Value, item)).FirstOrDefault();
    }

    /// <summary>
    /// Detaches every node (with its subtree) below this node that meets the condition; children
    /// are checked before their parent. Returns the number of nodes taken out.
    /// </summary>
    public int RemoveNodes(Func<LxNode<T>, bool> condition)
    {
      int removed = 0;
      foreach (var child in Children.ToList())
      {
        removed += child.RemoveNodes(condition);
        if (condition(child))
        {
          removed += child.Count;
          child.SetParent(null, -1);
        }
      }
      return removed;
    }

    /// <summary>
    /// This node and its subtree in the given order; nodes for which condition is false are
    /// skipped, but their children are still visited.
    /// </summary>
    public IEnumerable<LxNode<T>> Traverse(LxTreeTraversalOptions options = LxTreeTraversalOptions.TopDown, Func<LxNode<T>, bool> condition = null)
    {
      var nodes = new List<LxNode<T>>();
      bool leafUp = (options & LxTreeTraversalOptions.LeafUp) != 0;
      if ((options & LxTreeTraversalOptions.Preorder) != 0)
        collectDepthFirst(this, leafUp, nodes);
      else
      {
        var levels = new List<List<LxNode<T>>> { new List<LxNode<T>> { this } };
        while (levels[levels.Count - 1].Count > 0)
          levels.Add(levels[levels.Count - 1].SelectMany(n => n.Children).ToList());
        if (leafUp) levels.Reverse();
        foreach (var level in levels) nodes.AddRange(level);
      }
      return nodes.Where(n => !(n is LxInvisibleRoot<T>) && (condition == null || condition(n)));
    }

    private static void collectDepthFirst(LxNode<T> node, bool leafUp, List<LxNode<T>> nodes)
    {
      if (!leafUp) nodes.Add(node);
      foreach (var child in node.Children) collectDepthFirst(child, leafUp, nodes);
      if (leafUp) nodes.Add(node);
    }

    /// <summary>Copies this node and its subtree (the values themselves are not copied).</summary>
    public virtual object Clone()
    {
      var copy = (LxNode<T>)MemberwiseClone();
      copy._Parent = null;
      copy._Children = new List<LxNode<T>>();
      copy._ChildrenLoaded = true;
      foreach (var child in Children)
        ((LxNode<T>)child.Clone()).SetParent(copy, -1);
      return copy;
    }

    /// <summary>"Value" for a leaf, "Value(Child1, Child2(...))" otherwise.</summary>
    public override string ToString()
    {
      var own = Value == null ? "" : Value.ToString();
      return IsLeaf ? own : own + "(" + string.Join(", ", Children.Select(c => c.ToString())) + ")";
    }
  }

  /// <summary>
  /// The hidden node that holds the top-level nodes of an LxTree; it is never part of a
  /// traversal, of Count or of ToString.
  /// </summary>
  public class LxInvisibleRoot<T> : LxNode<T>
  {
    private readonly LxTree<T> _Tree;

    public LxInvisibleRoot(LxTree<T> tree) { _Tree = tree; }

    public override LxTree<T> Tree { get { return _Tree; } }
    public override int Count { get { return Children.Sum(c => c.Count); } }

    public override string ToString()
    {
      return string.Join(", ", Children.Select(c => c.ToString()));
    }
  }
}
