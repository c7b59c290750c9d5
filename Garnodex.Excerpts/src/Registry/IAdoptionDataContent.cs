using System.Windows;
using System.Xml;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Controls;

namespace Garnodex.Excerpts.Registry
{
	/// <summary>
	/// Handles registry XML data packages for one type, selected by FullTypeName or TypeId.
	/// </summary>
	public interface IAdoptionDataContent
	{
		string FullTypeName { get; }
		int TypeId { get; }

		/// <summary>
		/// Reagiert auf Import eines registry Daten Paketes
		/// </summary>
		/// <param Name="Data">XML Daten aus Registry</param>
		bool? RegistryImport(XmlDocument Data);

		/// <summary>
		/// Methode zum Ergänzung von Daten die per Registry
		/// </summary>
		/// <param Name="Data">XML Daten aus Registry</param>
		/// <param Name="Antwort">Objekt (FeldKontainer), das zur IPM geschickt wird</param>
		bool? RegistryExport(XmlDocument Data, object Antwort);

		/// <summary>
		/// Erstellt ein neues FeldKontainer und zeigt in darzustellt
		/// </summary>
		/// <param Name="NewObjectData">Daten für FeldKontainer aus IPM (z.B, Aktenzahl)</param>
		bool CreateAndShowNewObject(object NewObjectData);
	}
}
