/*
 * Defines a tag with settable Name and Value strings, and a basic implementation whose text form
 * shows only its Name.
 */
namespace Garnodex.PrimitiveControls
{
    /// <summary>
    /// interface du tag
    /// </summary>
    public interface ITag
    {
        string Name { get; set; }
        string Value { get; set; }

    }

    public class BaseTag : ITag
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
