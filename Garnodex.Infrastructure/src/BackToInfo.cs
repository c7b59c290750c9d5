using System;
using System.Windows.Media;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// An entry of a page's "back to" history: caption and icon of the target, its level in the
	/// history and data of the page that created it. Id tells entries apart.
	/// </summary>
	public class BackToInfo
	{
		public BackToInfo(string caption, ImageSource icon, int level, object additionalInfo)
		{
			Id = Guid.NewGuid();
			Caption = caption;
			Icon = icon;
			Level = level;
			AdditionalInfo = additionalInfo;
		}

		public Guid Id { get; private set; }

		public string Caption { get; private set; }

		public ImageSource Icon { get; private set; }

		public int Level { get; private set; }

		public object AdditionalInfo { get; private set; }
	}
}
