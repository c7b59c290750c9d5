using Garnodex.Base.Dialogs;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure;

namespace Garnodex.Base
{
    /// <summary>
    /// Helper class for TreeViews based on LxNode&lt;T&gt;
    /// </summary>
    /// <typeparam name="T"> The type of the t. </typeparam>
    public class LxTreeNodeViewModel<T> : TreeViewItemViewModel
    {
        private readonly LxNode<T> _Node;
        /// <summary>
        /// These callbacks are static, so one setting applies to every tree of the same T across
        /// the whole app.
        /// </summary>
        private static GetNameCallback _GetName;
        private static InitializeNodeCallback _InitializeNode;

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public T Value => _Node == null ? default(T) : _Node.Value;

        /// <summary>
        /// Gets the name of the value.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name => getName(Value);

        /// <summary>
        /// Gets or sets the get name.
        /// </summary>
        /// <value>
        /// The get name.
        /// </value>
        public static GetNameCallback GetName
        {
            get { return _GetName; }
            set
            {
                if (_GetName != value)
                    _GetName = value;
            }
        }

        /// <summary>
        /// Gets or sets the initialize node.
        /// </summary>
        /// <value>
        /// The initialize node.
        /// </value>
        public static InitializeNodeCallback InitializeNode
        {
            get { return _InitializeNode; }
            set
            {
                if (_InitializeNode != value)
                    _InitializeNode = value;
            }
        }

        /// <summary>
        /// Gets the name of the item.
        /// </summary>
        /// <param name="item"> Item to retrieve the name from. </param>
        /// <returns>
        /// Displayname.
        /// </returns>
        protected virtual string getName(T item)
        {
            // The name is chosen in this order: the global callback if set, then the LxObject
            // name, then ToString. A null item with no callback throws here.
            if (GetName != null)
                return GetName(item);

            if (item is LxObject lxObj)
                return lxObj.ObjectName;

            return item.ToString();
        }

        /// <summary>
        /// Creates a new node.
        /// </summary>
        /// <param name="node"> Node. </param>
        /// <param name="parent"> Parent node. </param>
        /// <param name="options">  Display options of the node. </param>
        /// <returns>
        /// 
        /// </returns>
        protected virtual LxTreeNodeViewModel<T> createNode(LxNode<T> node, LxTreeNodeViewModel<T> parent, TreeViewItemViewModelOptions options = TreeViewItemViewModelOptions.LazyLoadChildren)
        {
            // The new node always takes this node as its parent and inherits this node's Options;
            // the parent and options arguments passed in are ignored.
            var result = new LxTreeNodeViewModel<T>(node, this, Options);
            initializeNode(result);

            return result;
        }

        /// <summary>
        /// Initializes the node.
        /// </summary>
        /// <param name="node"> The node. </param>
        protected virtual void initializeNode(LxTreeNodeViewModel<T> node)
        {
            InitializeNode?.Invoke(node);
        }


        /// <summary>
        /// Initializes a new instance of <c>LxTreeNodeViewModel</c> class.
        /// </summary>
        /// <param name="node"> The node. </param>
        /// <param name="parent"> The parent. </param>
        /// <param name="options">  Display options of the node. </param>
        public LxTreeNodeViewModel(LxNode<T> node, LxTreeNodeViewModel<T> parent, TreeViewItemViewModelOptions options = TreeViewItemViewModelOptions.LazyLoadChildren) : base(parent, options)
        {
            _Node = node;

            // ExpandAll opens the node as soon as it is built, which in turn makes children load
            // at once instead of lazily.
            if ((options & TreeViewItemViewModelOptions.ExpandAll) != 0)
                IsExpanded = true;
        }

        /// <summary>
        /// Initializes a new instance of <c>LxTreeNodeViewModel</c> class.
        /// </summary>
        /// <param name="node"> The node. </param>
        /// <param name="options">  Display options node. </param>
        public LxTreeNodeViewModel(LxNode<T> node, TreeViewItemViewModelOptions options = TreeViewItemViewModelOptions.LazyLoadChildren) : this(node, null, options)
        {
        }

        /// <summary>
        /// When overriden, the deriving instance can load children on demand.
        /// </summary>
        protected override void LoadChildren()
        {
            // Children are wrapped through createNode, so subclasses can override it to change the
            // node type or how nodes are set up.
            foreach (var child in _Node.Children)
            {
                Children.Add(createNode(child, this, Options));
            }
        }

        /// <summary>
        /// Callback method for returning the name of a node.
        /// </summary>
        public delegate string GetNameCallback(T item);

        /// <summary>
        /// Callback method for initializing the node.
        /// </summary>
        public delegate void InitializeNodeCallback(LxTreeNodeViewModel<T> node);
    }
}
