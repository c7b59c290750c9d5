/*
 * Shows the current object as XML text, serialized again on each read of XmlText.
 */
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.EditPages
{
	public class XmlViewEditPageVm : EditPageViewModelBase
	{
		/// <summary>
		/// Nothing is cached, so each read reflects the object's current state;
		/// OmitDuplicateNamespaces drops repeated namespace declarations from the output.
		/// </summary>
		public string XmlText => LxApp.Instance.ObjectAccess.SerializeToXmlText(LxObject, SaveOptions.OmitDuplicateNamespaces);

	}
}
