using System.Windows.Media;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// A "back to" entry that leads back to an object.
	/// </summary>
	public class LxObjectBackToInfo : BackToInfo
	{
		public LxObjectBackToInfo(LxId lxId, string caption, ImageSource icon, int level)
			: base(caption, icon, level, null)
		{
			LxId = lxId;
		}

		public LxId LxId { get; private set; }
	}
}
