/*
 * Contract for a group view model that wraps one entry of a collection view model: it exposes the
 * owning collection and the wrapped item, creates items, and moves relative to another item, with
 * CanMove as the check.
 */
using Garnodex.Base;
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.ObjectUI.Interfaces
{
    /// <summary>
    /// Interface for itemviewmodel of collectionvm
    /// </summary>
    public interface ICollectionItemVm : IGroupVm
    {
        ICollectionVm CollectionVm { get; }
        Object Item { get; set; }

        Object CreateItem();

        void Move(ICollectionItemVm target);

        bool CanMove(ICollectionItemVm target);
    }
}
