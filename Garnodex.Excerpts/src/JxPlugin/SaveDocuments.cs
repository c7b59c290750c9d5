/*
 * Exports a finished excerpt, together with its documents, as an XML description file through the
 * MEF contract IJxPluginSaveDocuments. GetDocuments checks the id and the target directory and
 * loads the excerpt. Only for the FinishedOK or FinishedError state does it let
 * ExportedFileInfo.ExportExcerpt write the files into the directory of filePath. GetXmlDocument
 * then describes the excerpt and those files, and the result is saved to filePath. The return
 * value tells whether the XML file was written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Linq;

using Garnodex.BaseEntities;
using Garnodex.Embeddable.Shared;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Logic;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.JxPlugin
{
	/// <summary>
	/// NonShared gives each import its own instance.
	/// </summary>
	[Export(typeof(IJxPluginSaveDocuments))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	public class SaveDocuments : IJxPluginSaveDocuments
	{
		/// <summary>
		/// Assigning InnerText and reading InnerXml escapes markup characters; for example,
		/// "a&lt;b&amp;c" becomes "a&amp;lt;b&amp;amp;c".
		/// </summary>
		static string XmlEscape(string unescaped)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement node = doc.CreateElement("root");
			node.InnerText = unescaped;
			return node.InnerXml;
		}

		/// <summary>
		/// The reverse of XmlEscape: it parses the input as XML content and returns its text, so
		/// "a&amp;lt;b" becomes "a&lt;b".
		/// </summary>
		static string XmlUnescape(string escaped)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement node = doc.CreateElement("root");
			node.InnerXml = escaped;
			return node.InnerText;
		}

		/// <summary>
		/// Builds an ExcerptData root with the excerpt Id as an attribute. AssignedFile holds the
		/// folder name, or an empty string when no folder object is found. FileName keeps only the
		/// file-name part of ActualFilePath. Messages lists the errors first, then the warnings,
		/// then the informations.
		/// </summary>
		private XDocument GetXmlDocument(
			Excerpt excerpt,
			IEnumerable<ExportedFileInfo> fileInfos)
		{
			XNamespace ns = XNamespace.None; // Kein Standard-Namensraum

			var folderObj = excerpt.Folder?.GetObject<Folder>();
			var folder = folderObj != null ? folderObj.Name : "";

			XElement root = new XElement(ns + "ExcerptData",
				new XAttribute("Id", excerpt.Id),
				new XElement(ns + "Timestamp", DateTime.Now),
				new XElement(ns + "AssignedFile", XmlEscape(folder)),
				new XElement(ns + "Module", excerpt.RegisterCode),
				new XElement(ns + "QueryType", excerpt.ExcerptCode),
				ExcerptLogic.GetQueryData(excerpt, ns),
				new XElement(ns + "TotalCostsExcludingVAT", excerpt.TotalCostsExcludingVAT),
				new XElement(ns + "TotalCostsIncludingVAT", excerpt.TotalCostsIncludingVAT),
				new XElement(ns + "VAT", excerpt.VAT),
				new XElement(ns + "Comment", XmlEscape(excerpt.Comment)),
				new XElement(ns + "Useware", excerpt.UsewareCosts),
				new XElement(ns + "Fee", excerpt.Fee),
				new XElement(ns + "Surcharge", excerpt.Surcharge),
				new XElement(ns + "Charge", excerpt.Charge),

				// Dateien
				new XElement(ns + "Files",
					from f in fileInfos
					select new XElement(ns + "File",
						new XElement(ns + "FileName", XmlEscape(Path.GetFileName(f.ActualFilePath))),
						new XElement(ns + "Name", XmlEscape(f.GeneralFileName)),
						new XElement(ns + "Caption", XmlEscape(f.NiceName)),
						new XElement(ns + "MimeType", f.MimeType)
					)
				),

				// Nachrichten direkt aus den Listen
				new XElement(ns + "Messages",
					from msg in excerpt.Errors.Concat(excerpt.Warnings).Concat(excerpt.Informations)
					select new XElement(ns + "Message",
						new XElement(ns + "Type", msg.MessageType.ToString()),
						new XElement(ns + "Code", msg.Code),
						new XElement(ns + "Text", XmlEscape(msg.Message)),
						new XElement(ns + "Details", XmlEscape(msg.Details))
					)
				)
			);

			// Dokument mit Standard-UTF-8-Deklaration
			var doc = new XDocument(
				new XDeclaration("1.0", "utf-8", null),
				root
			);

			return doc;
		}

		/// <summary>
		/// Returns false for an empty id, a directory that cannot be created, a missing excerpt or
		/// an unfinished state. Files are exported only after the state check, so an unfinished
		/// excerpt writes nothing to disk.
		/// </summary>
		public bool GetDocuments(Guid objectId, string filePath)
		{
			if (objectId == Guid.Empty)
			{
				return false;
			}

			// For a bare file name the directory is empty; Directory.Exists then fails and
			// CreateDirectory throws, which the catch turns into false.
			var dir = Path.GetDirectoryName(filePath);
			if (!Directory.Exists(dir))
			{
				try
				{
					Directory.CreateDirectory(dir);
					if (!Directory.Exists(dir))
					{
						return false;
					}
				}
				catch (Exception)
				{
					return false;
				}
			}

			var excerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(objectId);

			if (excerpt == null)
			{
				return false;
			}

			if (excerpt.State.EqualsAnyOf(StateType.FinishedOK, StateType.FinishedError))
			{
				XDocument doc = GetXmlDocument(excerpt, ExportedFileInfo.ExportExcerpt(excerpt, dir));
				if (doc != null)
				{
					doc.Save(filePath);
					return true;
				}
			}

			return false;
		}
	}
}
