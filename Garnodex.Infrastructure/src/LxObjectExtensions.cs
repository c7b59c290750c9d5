using System.Windows.Media;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Members of LxObject that use WPF types; kept out of the class so that reading the object
	/// model (serializer, persistence) needs no WPF assembly.
	/// </summary>
	public static class LxObjectExtensions
	{
		/// <summary>
		/// The icon of the object's type.
		/// </summary>
		public static ImageSource GetIcon(this LxObject obj)
		{
			return obj.GetTypeInfo()?.ImageSource;
		}
	}
}
