/*
 * Wraps a child CompositionContainer that the caller owns and that takes its exports from the
 * given parent, plus any values composed directly into it. Lookups swallow every failure and give
 * default(T) or null, and Dispose releases only the child. Nesting and assembly queries are
 * refused with NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Composition
{
    public class LxDisposableComposition : ILxDisposableComposition
    {
        private CompositionContainer _Parent;
        private CompositionContainer _ChildContainer;

        public LxDisposableComposition(CompositionContainer parent)
        {
            if (parent == null)
                throw new ArgumentNullException(nameof(parent));

            _Parent = parent;
            // No catalog is passed, so the child adds nothing beyond values composed into it and
            // resolves everything else through the parent.
            _ChildContainer = new CompositionContainer(parent);
        }

        public void ComposeExportedValue<T>(T obj)
        {
            // The value is added to the child only: lookups through this object see it, while the
            // parent container does not.
            AttributedModelServices.ComposeExportedValue(_ChildContainer, obj);
        }

        public void ComposeParts(object anObject)
        {
            AttributedModelServices.ComposeParts(_ChildContainer, anObject);
        }

        public void Dispose()
        {
            _ChildContainer?.Dispose();
        }

        public ILxDisposableComposition GetDisposableComposition()
        {
            throw new NotImplementedException("A ChildComposition cannot spawn an new ChildComposition");
        }

        public T GetExportedValue<T>(string contractName)
        {
            T result = default(T);
            try
            {
                result = _ChildContainer.GetExportedValueOrDefault<T>(contractName);
            }
            catch (Exception)
            {
            }
            return result;
        }

        public T GetExportedValue<T>()
        {
            T result = default(T);
            try
            {
                // A null contract name makes MEF derive the default contract from T.
                result = _ChildContainer.GetExportedValueOrDefault<T>(null);
            }
            catch (Exception)
            {
            }
            return result;
        }

        public IEnumerable<T> GetExportedValues<T>()
        {
            IEnumerable<T> result = null;
            try
            {
                result = _ChildContainer.GetExportedValues<T>();
            }
            catch (Exception)
            {
            }
            return result;
        }

        public IEnumerable<T> GetExportedValues<T>(string contractName)
        {
            IEnumerable<T> result = null;
            try
            {
                result = _ChildContainer.GetExportedValues<T>(contractName);
            }
            catch (Exception)
            {
            }
            return result;
        }

        public IEnumerable<Assembly> GetModuleAssemblies()
        {
            throw new NotImplementedException("A ChildComposition does not hold assemblyinformation");
        }
    }
}
