/*
 * Declares a composition container. It composes parts into an object, resolves exported values
 * singly or as sequences with or without a contract name, and adds values as exports.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxComposition
    {
        void ComposeParts(object anObject);

        T GetExportedValue<T>(string contractName);

        T GetExportedValue<T>();

        IEnumerable<T> GetExportedValues<T>();

        IEnumerable<T> GetExportedValues<T>(string contractName);

        void ComposeExportedValue<T>(T obj);

        /// <summary>
        /// Returns a separate composition typed as ILxDisposableComposition.
        /// </summary>
        ILxDisposableComposition GetDisposableComposition();

        IEnumerable<Assembly> GetModuleAssemblies();

    }

}
