using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.CodeCreation;
using Garnodex.Infrastructure.DataAccess;
using Garnodex.Infrastructure.Models;
using Garnodex.ObjectUI.ComponentModel;

namespace Garnodex.BaseEntities.EditPages
{
	public class XmlViewEditPageVm : EditPageViewModelBase
	{
		/// <summary>
		/// Serialized afresh on every read, with no caching of the text.
		/// </summary>
		public string XmlText => LxApp.Instance.ObjectAccess.SerializeToXmlText(LxObject, SaveOptions.OmitDuplicateNamespaces);

	}
}
