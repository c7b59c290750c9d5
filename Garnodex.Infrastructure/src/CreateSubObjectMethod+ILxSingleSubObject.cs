/*
 * Declares a parameterless factory for T and an interface that gets and sets one untyped
 * sub-object.
 */
namespace Garnodex.Infrastructure
{
	public delegate T CreateSubObjectMethod<T>();

	public interface ILxSingleSubObject
	{
		void SetSubObject( object value );

		object GetSubObject();
	}
}
