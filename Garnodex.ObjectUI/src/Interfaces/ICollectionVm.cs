using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure;
using System.Collections;
using Garnodex.Base;

namespace Garnodex.ObjectUI.Interfaces
{
    /// <summary>
    /// Object for grouping tasks for lists in the GUI.
    /// </summary>
    public interface ICollectionVm : IGroupVm
    {
        /// <summary>
        /// If current item is not null, this property returns also
        /// the corresponding item view model
        /// </summary>
        ICollectionItemVm CurrentItemVm
        {
            get;
            set;
        }

        /// <summary>
        /// Removes item from the list of items.
        /// </summary>
        void Delete(ICollectionItemVm item);

        /// <summary>
        /// For which type will the collection VM look for autobound VMs to instantiate
        /// </summary>
        NameInfo NameInfo {get;}

        /// <summary>
        /// This is how vm children may be created for items of the list.
        /// </summary>
        Type ItemVmType { get; }

        /// <summary>
        /// Returns the items to display in VM.
        /// </summary>
        IList Items { get; }

        /// <summary>
        /// This method reloads children, replacing all references to current vms
        /// </summary>
        void ReloadChildren();
    }
}
