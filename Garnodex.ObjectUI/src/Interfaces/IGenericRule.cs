/*
 * Typed form of IRule. One overload returns a new LxValidationResult for a source of type T, and
 * the other adds its findings to a result the caller passes in.
 */
namespace Garnodex.ObjectUI.Interfaces
{
    public interface IGenericRule<T> : IRule
        where T: class
    {
        Garnodex.ObjectUI.Validation.LxValidationResult Validate(T source, string propertyName = null, object tag = null, Garnodex.ObjectUI.Validation.ValidationOptions options = Garnodex.ObjectUI.Validation.ValidationOptions.Default);


        void Validate(Garnodex.ObjectUI.Validation.LxValidationResult result, T source, string propertyName = null, object tag = null, Garnodex.ObjectUI.Validation.ValidationOptions options = Garnodex.ObjectUI.Validation.ValidationOptions.Default);
    }
}
