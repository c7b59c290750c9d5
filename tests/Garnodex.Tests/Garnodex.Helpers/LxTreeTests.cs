/*
 * Tests for the LxTree/LxNode hierarchy: traversal orders and filtering, counting and printing,
 * finding and removing subtrees, pruning null leaves, editing the structure (siblings, common
 * parents, a single root, cycle rejection), cloning, and children loaded on demand through
 * OnLoadChildren. Most tests start from the four-node sample A(B(D), C) built by sample().
 */
using System.Collections.Generic;
using System.Linq;
using Garnodex.Helpers;
using Xunit;

namespace Garnodex.Tests.Helpers
{
    public class LxTreeTests
    {
        // A(B(D), C)
        private static LxTree<string> sample(out LxNode<string> a, out LxNode<string> b)
        {
            // Hands back nodes A and B through out parameters so tests can attach new nodes under
            // them.
            var tree = new LxTree<string>();
            a = tree.AddRoot("A");
            b = tree.AddNode("B", a);
            tree.AddNode("C", a);
            tree.AddNode("D", b);
            return tree;
        }

        private static string order(IEnumerable<LxNode<string>> nodes) => string.Concat(nodes.Select(n => n.Value));

        [Fact]
        public void Traversal_orders_and_the_dependent_objects_walk()
        {
            var tree = sample(out _, out _);
            // The default order goes level by level: A, then B and C, then D.
            Assert.Equal("ABCD", order(tree.Traverse()));
            // LeafUp alone reverses the level order.
            Assert.Equal("DBCA", order(tree.Traverse(LxTreeTraversalOptions.LeafUp)));
            // Preorder goes depth first, finishing B's subtree before moving to C.
            Assert.Equal("ABDC", order(tree.Traverse(LxTreeTraversalOptions.Preorder)));
            // Garnodex.DbPersistence deletes dependents leaves first and leaves the root object out
            Assert.Equal("DBC", order(tree.Traverse(LxTreeTraversalOptions.Preorder | LxTreeTraversalOptions.LeafUp, n => !n.IsRoot)));
            Assert.Equal(new[] { "A", "B", "C", "D" }, tree.ToArray());
            Assert.Equal(4, tree.Count);
            // Depth counts levels along the longest path A, B, D, which is 3.
            Assert.Equal(3, tree.Depth);
            Assert.Equal("A(B(D), C)", tree.ToString());
        }

        [Fact]
        public void Find_remove_and_null_leaves()
        {
            var tree = sample(out var a, out var b);
            Assert.Same(b, tree.FindNode("B"));
            // Removing B also removes its subtree, D, and detaches B, so its Parent becomes null.
            Assert.True(tree.Remove("B"));
            Assert.DoesNotContain("D", tree);
            Assert.False(tree.Remove("X"));
            Assert.Null(b.Parent);

            // a null leaf whose removal leaves another null leaf: both go
            var n1 = tree.AddNode((string)null, a);
            tree.AddNode((string)null, n1);
            // Pruning repeats until no null leaf is left: the inner null leaf goes first, which
            // turns n1 into a null leaf, so 2 are removed.
            Assert.Equal(2, tree.RemoveNullLeaves());
            Assert.Equal("A(C)", tree.ToString());
            Assert.DoesNotContain(null, new LxTree<string>());
        }

        [Fact]
        public void Excerpt_tree_building_siblings_common_parent_and_single_root()
        {
            var tree = new LxTree<string>();
            var x = tree.AddRoot("X");
            var y = x.AddChild("Y");
            // Using y's own index as the position puts Z in front of Y.
            y.AddSibling("Z", y.Index);          // history: before the current node
            // P takes Y's place under X, and Y and its sibling Z move under P in their existing
            // order.
            var p = y.InsertAsCommonParent("P");  // derivation: base above the node and its siblings
            Assert.Equal("X(P(Z, Y))", tree.ToString());
            Assert.Same(x, p.Parent);

            // Assigning SingleRoot puts the existing root X under the new node R.
            tree.SingleRoot = new LxNode<string>("R");
            Assert.Equal("R(X(P(Z, Y)))", tree.ToString());
            // Making X a child of its own descendant Y would create a cycle, so it throws.
            Assert.Throws<System.InvalidOperationException>(() => x.SetParent(y, -1));
        }

        [Fact]
        public void Clone_is_independent_and_children_load_lazily()
        {
            var tree = sample(out _, out _);
            var copy = tree.Clone();
            // Adding to the tree creates a new root, shown after a comma; the original tree keeps
            // its 4 nodes.
            copy.Add("E");
            Assert.Equal(4, tree.Count);
            Assert.Equal("A(B(D), C), E", copy.ToString());

            // Worked example: values shorter than 3 characters get two children, so r gets r1 and
            // r2, and each of those gets two more (r11 to r22), which stop at length 3; reading
            // Count loads every level, giving 1 + 2 + 4 = 7.
            var lazy = new LxTree<string> { OnLoadChildren = (item, list) => { if (item.Length < 3) { list.Add(item + "1"); list.Add(item + "2"); } } };
            var root = lazy.AddRoot("r");
            Assert.Equal(new[] { "r1", "r2" }, root.Children.Select(c => c.Value));
            Assert.Equal(7, lazy.Count);
        }
    }
}
