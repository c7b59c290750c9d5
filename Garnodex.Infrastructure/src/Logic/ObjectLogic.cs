/*
 * Object-level business rules and field validators. Static entry points fetch the ObjectLogic that
 * GetInstance returns for an object and call protected virtual hooks, so subclasses change commit,
 * cloning, picker and export behavior by overriding them; without such a logic, each method
 * returns false or null or throws NotSupportedException. A commit passes through AllowCommit,
 * BeforeCommit, the store commit and AfterCommit in that order, and a successful one then commits
 * each loaded extension. Extensions are loaded lazily per object, static checks normalize and
 * verify BIC, IBAN, Fnr, Aktenzeichen and SVNr strings, and report hooks shape the XML output.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Logic;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Infrastructure.ExtensionManagement;

namespace Garnodex.Infrastructure.Logic
{
	public class ObjectLogic : BaseLogic
	{
		#region ObjektSpeicherfunktionen
        /// <returns>true, when obejct was commited, false if error or not allowed to commit</returns>
		public static bool Commit(LxObject obj, object client = null)
		{
            var result = false;
            // A logic that is not an ObjectLogic, or an AllowCommit veto, skips every step and
            // leaves the result false.
            var logic = GetInstance(obj) as ObjectLogic;
            if (logic != null && logic.AllowCommit(obj, client))
            {
                // BeforeCommit runs before the store commit so the refreshed object name is saved
                // with it; AfterCommit runs even when the store reports failure and receives that
                // outcome.
                logic.BeforeCommit(obj, client);
                result = LxApp.Instance.ObjectAccess.Commit(obj);
                logic.AfterCommit(obj, result, client);
            }
            return result;
		}

        protected virtual bool AllowCommit(LxObject obj, object client)
        {
            return true;
        }

        protected virtual void BeforeCommit(LxObject obj, object client)
        {
            obj.UpdateObjectName();
        }

        /// <summary>
        /// On failure nothing here runs, so the object is left as it was.
        /// </summary>
        protected virtual void AfterCommit(LxObject obj, bool commitSuccessful, object client)
        {
            if (commitSuccessful)
            {
                // The stored state is now the current one.
                obj.AcceptChanges();

                // Only extensions that are already loaded get committed; a null collection is not
                // reloaded here. Each one goes through the full static Commit with its own logic's
                // hooks, and its result does not change the host's return value.
                if (obj.Extensions != null)
                {
                    foreach (var extension in obj.Extensions)
                    {
                        Commit(extension, client);
                    }
                }

                NotificationManager.BroadcastNotification(this, "AfterCommit", obj, client);
            }
        }

        #endregion ObjektSpeicherfunktionen

        #region Extensions

        /// <summary>
        /// Loads only while the collection is still null; an existing collection, even an empty
        /// one, is kept.
        /// </summary>
        private static void EnsureExtensions(LxObject obj)
		{
			if (obj.Extensions == null)
			{
				ReloadExtensions(obj);
			}
		}

		public static void ReloadExtensions(LxObject obj)
		{
			if (obj.Extensions == null)
			{
				obj.Extensions = new ObservableCollection<LxExtension>();
			}
            else
            {
                obj.Extensions.Clear();
            }

			// Fetches every stored extension whose Host is this object's id, whatever its type.
			var extensions = LxApp.Instance.ObjectAccess.GetInfoList<LxExtension>("", ext => ext.Host.Equals(obj.Id))
				.Select(oi => oi.Object as LxExtension).ToList();

            // The registered extension infos decide which extensions appear and in what order;
            // stored extensions without a matching info are left out of the collection.
            foreach (var extensionInfo in 
                ExtensionManager.Instance.GetExtensionInfos(obj.GetType()).
                    Where(ei => ei.ExtensionType != null))
                {
                    // Matching is by exact runtime type, and when several records share a type the
                    // first one wins; a type with no stored record gets a fresh instance.
                    LxExtension ext = extensions.FirstOrDefault(e => e.GetType().Equals(extensionInfo.ExtensionType));
                    if (ext == null && (extensionInfo.ExtensionType != null))
                    {
                        ext = Activator.CreateInstance(extensionInfo.ExtensionType) as LxExtension;
                    }

					// Host and info links are set on reused and new instances alike; the report
					// code later reads ext.Info.Name.
					ext.HostObject = obj;
					ext.Info = extensionInfo;
					obj.Extensions.Add(ext);
				}
		}

		/// <summary>
		/// Loads extensions on demand and returns the first one of type T, or null when the
		/// collection holds none.
		/// </summary>
		public static T Extension<T>(LxObject obj) where T : LxExtension, new()
		{
			EnsureExtensions(obj);
			return (T) obj.Extensions.FirstOrDefault(e => e is T);
		}

		/// <summary>
		/// Extensions are loaded before any view models are added; a null view model or a null
		/// object is ignored.
		/// </summary>
		public static void EmbedExtensions(Interfaces.IGroupVm vm)
		{
			if (vm != null && vm.Object != null)
			{
				EnsureExtensions(vm.Object);

				//.OrderBy(ei => ei.Position) just to be on the safe side...
				foreach (var extInfo in ExtensionManager.Instance.GetExtensionInfos(vm.Object.GetType())
					.OrderBy(ei => ei.Position))
				{
					extInfo.AddViewModels(vm);
				}
			}

		}

		#endregion Extensions

		/// <summary>
		/// The clone drops what its type says a copy must not take over.
		/// </summary>
		protected override void CleanupAfterCloning(LxBaseObject baseObject)
		{
			base.CleanupAfterCloning(baseObject);
			(baseObject as LxObject)?.CleanUpCopy();
		}

		#region Templates

		protected override void AddTemplates(List<string> templateList)
		{
			base.AddTemplates(templateList);
		}

		#endregion Templates

		#region ObjectPicker

        private Interfaces.IObjectPickerController _DefaultObjectPickerController;
        /// <summary>
        /// Created on first use by the virtual factory and cached per logic instance; a null result
        /// is not cached, so the factory is asked again on the next read.
        /// </summary>
        protected Interfaces.IObjectPickerController DefaultObjectPickerController
        {
            get { return _DefaultObjectPickerController ?? (_DefaultObjectPickerController = GetDefaultObjectPickerController()); } 
        }

		public static Interfaces.IObjectPickerController GetDefaultObjectPickerController(Type type)
		{
            // Null when the type has no ObjectLogic; otherwise that logic's cached controller.
            var logic = GetInstance(type) as ObjectLogic;
            if (logic == null)
                return null;

            return logic.DefaultObjectPickerController;
		}

		public static Interfaces.IObjectPickerController GetDefaultObjectPickerController<T>() where T : LxObject
		{
			return GetDefaultObjectPickerController(typeof (T));
		}

		protected virtual Interfaces.IObjectPickerController GetDefaultObjectPickerController()
		{
			return null;
		}

		#endregion ObjectPicker

		#region Feldprüfungen

		/// <summary>
		/// Null or empty input comes back unchanged; otherwise spaces are removed and letters
		/// upper-cased, e.g. "wxyz ab 12" becomes "WXYZAB12".
		/// </summary>
		public static string NormalizeBic(string str, bool onlyReturnIfCorrect = false)
		{
			if (!String.IsNullOrEmpty(str))
			{
				str = str.Replace(" ", String.Empty).ToUpper();
				// In strict mode only 8 or 11 characters of this shape survive; anything else
				// becomes an empty string.
				if (onlyReturnIfCorrect && !Regex.IsMatch(str, @"^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$"))
				{   // First  six characters : BANK code + COUNTRY code
					// Next   two characters : LOCATION code
					// Last three characters : OPTIONAL branch code. XXX for the head office or NOTPROVIDED
					str = String.Empty;
				}
			}
			return str;
		}

		public static string NormalizeIban(string str, bool onlyReturnIfCorrect = false)
		{
			if (!String.IsNullOrEmpty(str))
			{
				str = str.Replace(" ", String.Empty).ToUpper();
				// Strict mode keeps 5 to 34 characters that start with two letters and two digits
				// and continue with letters or digits; anything else becomes empty.
				if (onlyReturnIfCorrect)
				{
					// Max length is 34 characters
					if (str.Length < 5 || str.Length > 34 || !Regex.IsMatch(str, @"^[A-Z][A-Z][0-9][0-9][0-9A-Z]*$"))
						str = String.Empty;
				}
			}
			return str;
		}

		public static bool CheckBIC(string bic)
		{
			// Relies on strict normalization turning a malformed BIC into an empty string.
			return NormalizeBic(bic, true).NotEmpty();
		}

		public static bool CheckIBAN(string iban)
		{
			// 1. False: Zu kurze IBAN, die führenden Buchstabe ergeben keinen Ländercode oder die Länderprüfziffer ist ungültig
			bool result = false;

			// Shape errors fail here, before the checksum, and leave the result false.
			iban = NormalizeIban(iban, true);
			if (!String.IsNullOrEmpty(iban))
			{
				string arg = iban;

				#region Weights: powers of 10 modulo 97
				// Entry i weights the digit i places from the right, so the weighted sum modulo 97
				// equals the whole digit string read as a number modulo 97, with no big-number
				// arithmetic.
				int[] rw = new int[]
					{
						1, 10, 3, 30, 9, 90, 27, 76, 81, 34, 49, 5, 50, 15, 53, 45, 62, 38, 89, 17, 73, 51, 25, 56, 75, 71, 31,
						19, 93, 57, 85, 74, 61, 28, 86, 84, 64, 58, 95,
						77, 91, 37, 79, 14, 43, 42, 32, 29, 96, 87, 94, 67, 88, 7, 70, 21, 16, 63, 48, 92, 47, 82, 44, 52, 35, 59,
						8, 80, 24, 46, 72, 41, 22, 26, 66, 78, 4, 40,
						12, 23, 36, 69, 11, 13, 33, 39, 2, 20, 6, 60, 18, 83, 54, 55, 65, 68
					};

				#endregion

				int prod = 0;
				// Moves the first four characters to the end, e.g. "XY12ABC" becomes "ABCXY12".
				arg = arg.Substring(4) + arg.Substring(0, 4);

				int ichar;
				// Walking from the right lets each letter become two digits without shifting
				// characters still to be visited; A maps to 10 and Z to 35, so "ABCXY12" becomes
				// "101112333412".
				for (ichar = arg.Length - 1; ichar >= 0; ichar--)
				{
					if (arg[ichar] < '0' || arg[ichar] > '9')
					{
						// fix for Z -> 35 instead of 3599
						arg = arg.Insert(ichar + 1, (arg[ichar] - 65 + 10).ToString());
						arg = arg.Remove(ichar, 1);
					}
				}

				int max = arg.Length;
				for (ichar = 0; ichar < max; ichar++)
				{
					prod += (arg[max - ichar - 1] - 48) * rw[ichar];
				}

				result = (prod % 97) == 1;
			}

			return result;
		}

		/// <summary>
		/// E.g. " FN 012 345a " becomes "12345a"; null or empty input is returned unchanged, and an
		/// all-zero number ends up empty.
		/// </summary>
		public static string NormalizeFnr(string fnr)
		{
			if (!String.IsNullOrEmpty(fnr))
			{
				fnr = fnr.Trim().ToLower();

				// Prefix FN am Begin des FNs entfernen
				if (fnr.StartsWith("fn"))
					fnr = fnr.Substring(2).Trim();

				// Leerzeichen im FN entfernen
				int index;
				while ((index = fnr.IndexOf(' ')) >= 0)
					fnr = fnr.Remove(index, 1);

				// Leading Zeroes am Beginn entfernen
				while (fnr.StartsWith("0"))
					fnr = fnr.Substring(1);
			}
			return fnr;
		}

		/// <summary>
		/// Checks, whether a string contains only digits characters
		/// </summary>
		private static bool DigitsOnly(string str)
		{
			// An empty string counts as digits only, because the loop never runs.
			for (int i = str.Length - 1; i >= 0; i--)
			{
				if (str[i] < '0' || str[i] > '9')
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Expects a non-null string; every "fr" is removed, in any case, before it is split on
		/// spaces and slashes into exactly five parts.
		/// </summary>
		public static bool ValidateFBAktenzeichen(string aktenzeichen)
		{
			aktenzeichen = aktenzeichen.Trim().ToLower().Replace("fr", String.Empty);
			var parts = aktenzeichen.Split(new[] {' ', '/'}, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length != 5)
			   return false;

			return ValidateFBAktenzeichen(parts[0], parts[1], parts[2], parts[3], parts[4]);
		}

		/// <summary>
		/// The year has no length limit and may be empty, since DigitsOnly accepts an empty string;
		/// prz is not checked here but ends the number that CheckFnr validates.
		/// </summary>
		public static bool ValidateFBAktenzeichen(string ha, string ga, string fr, string jahr, string prz)
		{
			// HA und GA müssen dreistellig sein
			if (ha.Length != 3 || !DigitsOnly(ha)) 
				return false;

			if (ga.Length != 3 || !DigitsOnly(ga))
				return false;

			// Gerichtsstandsnummer muss maximal fünfstellig sein
			if (fr.Length > 5 || !DigitsOnly(fr))
				return false;

			if (!DigitsOnly(jahr))
				return false;

			// Order is ha, ga, year, then the court number padded to five digits, then prz: ha
			// 123, ga 456, fr 78, jahr 20, prz k gives "1234562000078k".
			return CheckFnr(ha + ga + jahr + fr.PadLeft(5, '0') + prz);
		}

		/// <summary>
		/// A valid number is digits followed by a check letter chosen from the digits modulo 17,
		/// e.g. 123456 % 17 = 2 selects 'd', so "123456d" passes.
		/// </summary>
		public static bool CheckFnr(string fnr)
		{
			char tayp = '\x0';
			string str = "";

			fnr = NormalizeFnr(fnr);

			// Leeren Fn ungültig
			if (String.IsNullOrEmpty(fnr))
				return false;

			// Only the first non-digit is taken as the check letter; anything after it is never
			// examined.
			for (int i = 0; i < fnr.Length; i++)
			{
				if (fnr[i] < '0' || fnr[i] > '9')
				{
					tayp = fnr[i];
					str = fnr.Substring(0, i);
					break;
				}
			}

			// FN ohne tayp-Zeichen
			if (!String.IsNullOrEmpty(fnr) && String.IsNullOrEmpty(str))
				str = fnr;

			// Fails when the number starts with a letter or has no letter at all.
			if (String.IsNullOrEmpty(str) || tayp == 0)
				return false;
	
			char mod = '\x0';
			ulong fieldval;
			
			// Digits that do not fit a ulong leave mod at zero, which no letter can match.
			if (ulong.TryParse(str, out fieldval))
			{
				switch (fieldval % 17)
				{
					case 0:  { mod = 'a'; break; }
					case 1:  { mod = 'b'; break; }
					case 2:  { mod = 'd'; break; }
					case 3:  { mod = 'f'; break; }
					case 4:  { mod = 'g'; break; }
					case 5:  { mod = 'h'; break; }
					case 6:  { mod = 'i'; break; }
					case 7:  { mod = 'k'; break; }
					case 8:  { mod = 'm'; break; }
					case 9:  { mod = 'p'; break; }
					case 10: { mod = 's'; break; }
					case 11: { mod = 't'; break; }
					case 12: { mod = 'v'; break; }
					case 13: { mod = 'w'; break; }
					case 14: { mod = 'x'; break; }
					case 15: { mod = 'y'; break; }
					case 16: { mod = 'z'; break; }
				}
			}
			return tayp == mod;
		}

        /// <summary>
        /// Accepts exactly ten characters that parse as a long; the fourth is the check digit, and
        /// the other nine are weighted and summed modulo 11.
        /// </summary>
        public static bool CheckSVNr(string svnr)
        {
            bool result = false;
            long lvnr;
            if (svnr.Length == 10 && long.TryParse(svnr, out lvnr))
            {
                int[] weight = new[]{ 3, 7, 9, 5, 8, 4, 2, 1, 6 };
                int digit = svnr[3] - '0';   // 4th digit of number as number not as char (0-9)
                int sum = 0;

                // 10 digit number, drop fourth digit
                svnr = svnr.Remove(3, 1); 
                for (int i = 0; i < 9; i++)
                {
                    sum += (svnr[i] - '0') * weight[i];
                }
                // E.g. "1237010180": 1*3+2*7+3*9+0*5+1*8+0*4+1*2+8*1+0*6 = 62, and 62 % 11 = 7
                // matches the fourth digit; a remainder of 10 matches no digit and always fails.
                result = (sum % 11) == digit;
            }
            return result;
        }

		#endregion

		#region Find Objects

		public static IEnumerable<LxObjectInfo> Find<T>(Expression<Func<T, bool>> criteria, Expression<Func<T, object>> nameExpression = null) where T : LxObject
        {
            return LxApp.Instance.ObjectAccess.GetInfoList("", criteria, nameExpression);
        }

        #endregion

		#region Reports
		/// <summary>
		/// For LxObjects, adds an ObjectType element with the short type name and one member group
		/// per extension, named by its info; if extensions are not yet loaded, this queries object
		/// access.
		/// </summary>
		protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
		{
			base.ExtendOrModifyReportXml(parentElement, baseObj);
			var lxObject = baseObj as LxObject;
			if (lxObject != null)
			{
				AddElement(parentElement, "ObjectType", baseObj.GetType().Name);

				EnsureExtensions(lxObject);
				if (lxObject.Extensions != null && lxObject.Extensions.Count > 0)
				{
					var extensions = AddElement(parentElement, "Extensions");
					foreach (var ext in lxObject.Extensions)
					{
						AddDataMembers(extensions, ext, ext.Info.Name);
					}
				}
			}
		}

		protected override object PrepareValueForReportXml(XmlNode parentNode, PropertyInfo pi, LxBaseObject baseObject, object value)
		{
			// Each message list becomes one element named after the property, with one child per
			// message named by trimming the trailing s, e.g. Errors holds Error elements; an empty
			// list gives null and the base is not asked.
			switch (pi.Name)
			{
				// Codeliste als separate Werte ausgeben
				case "Informations":
				case "Warnings":
				case "Errors":
					XmlElement result = null;
					var messages = value as ObservableCollection<DetailedMessage>;
					if (messages != null && messages.Count > 0)
					{
						result = parentNode.OwnerDocument.CreateElement(pi.Name);

						foreach (var msg in messages)
						{
							XmlElement msgElement = parentNode.OwnerDocument.CreateElement(pi.Name.TrimEnd('s'));
							result.AppendChild(msgElement);
							AddElement(msgElement, "Code", msg.Code);
							AddElement(msgElement, "MessageType", msg.MessageType);
							AddElement(msgElement, "Message", msg.Message);
							AddElement(msgElement, "Details", msg.Details);
						}
					}
					return result;
				default:
					return base.PrepareValueForReportXml(parentNode, pi, baseObject, value);
			}
		}

		protected override ReportPropertyHandling GetReportPropertyHandling(PropertyInfo pi)
		{
			// These properties are left out of reports entirely.
			switch (pi.Name)
			{
				case "User":
				case "UserFields":
				case "Group":
				case "Rights":
				case "History":
		        case "LxFiles":
					return ReportPropertyHandling.Skip;
				default:
					return base.GetReportPropertyHandling(pi);
			}
		}

        /// <summary>
        /// A null id gives null; an id without stored info falls back to the id's string form.
        /// </summary>
        public static string GetObjectName(Infrastructure.FieldTypes.LxId objectId)
        {
            if (objectId != null)
            {
                var objInfo = LxApp.Instance.ObjectAccess.GetObjectInfo(objectId);
                if (objInfo != null)
                    return objInfo.Name;

                return objectId.ToString();
            }
            return null;
        }

		#endregion Reports

		/// <summary>
		/// Null when the type has no ObjectLogic. The copy is made from the same runtime type, then
		/// local ids are remapped and type-specific cleanup runs, and the name is refreshed last so
		/// it reflects the cleaned copy.
		/// </summary>
		public static LxObject CloneObject(LxObject obj)
		{
			LxObject newObject = null;
			var logic = GetInstance(obj) as ObjectLogic;
			if (logic != null)
			{
				newObject = LxApp.Instance.ObjectAccess.NewObject(obj.GetType());
                Copy(obj, newObject);
                RemapLocalIds(obj, newObject);
                logic.CleanupAfterCloning(newObject);

                if (obj != null)
                    newObject.UpdateObjectName();
			}
			return newObject;
		}

		/// <summary>
		/// Only LxObjects are touched; an empty name from GetName is replaced by a placeholder
		/// formatted from GetTypeNameInfo.
		/// </summary>
		protected override void OnInitialize(LxBaseObject baseObj)
		{
			var obj = baseObj as LxObject;

			if (obj != null)
			{

				// Initialize object name to make sure it is not null. This prevents issues regarding saving the object.
				string name = GetName(baseObj);
				if (string.IsNullOrEmpty(name))
				{
					name = String.Format("({0:Neu,1sg})", GetTypeNameInfo());
				}
				obj.ObjectName = name;
			}
		}

        /// <summary>
        /// Diese Methode liefert einen alternativen Pfad für eine LxFile. Falls dieser initialisiert wird, so müssen die Änderungen von Clients speziell beachtet werden. Da
        /// die Datei extern geändert wird, muss beim Commit des Objekts die Status-Überwachung der Dateien deaktiviert werden. Folgende Änderungen müssen gemacht werden:
        /// 
        /// 1. LxGlobal.StatusManager.Unregister(file.InternalUri);
        /// 
        /// => Danach muss die Dateireferenz auf den bisher internen Uri ersetzt werden auf den externen: 
        /// 
        /// ((LxFile)DataContext).InternalUri = new Uri(alternativeFile)
        /// 
        /// Damit wird die Datei von LxGlobal.StatusManager gleich verwaltet. 
        /// Der bisherige Dateiname des Objektes muss gelöscht werden => Damit ist klar, dass das Objekt gerade eben ohne Speicherung geschlossen werden kann
        /// Das LxFileGrid muss zuletz aktualisiert werden, um additiv alle Dateien anzuzeigen
        /// Zu guter letzt muss nun die Datei auch noch geöffnet werden.
        /// </summary>
        public static bool GetLxFileAlternativeFile(LxObject obj, LxFile file, out string alternativeFile)
        {
            // Both arguments are required, and a type without ObjectLogic throws
            // NotSupportedException instead of returning false.
            if (obj == null) throw new ArgumentNullException("obj");
            if (file == null) throw new ArgumentNullException("file");
            var logic = GetInstance(obj) as ObjectLogic;
            if (logic != null)
            {
                return logic.DoGetGetLxFileAlternativeFile(obj, file, out alternativeFile);
            }
            throw new NotSupportedException();
        }

        
        protected virtual bool DoGetGetLxFileAlternativeFile(LxObject obj, LxFile file, out string alternativeFile)
        {
            alternativeFile = null;
            return false;
        }

        /// <summary>
        /// Diese Methode liefert die speziellen LxFiles eines Objektes. Bei einer Partner-PersonExcerpt sind die angelegten ID-Dokumente solche speziellen Dateien.
        /// Die Exporte fragen die speziellen Dateien extra ab. Nur wenn eine Datei spezial ist, kann sie auf einer anderen LxDatei basieren.
        /// </summary>
        public static List<LxFile> GetSpecialLxFiles(LxObject obj)
	    {
            if (obj == null) throw new ArgumentNullException("obj");

            var logic = GetInstance(obj) as ObjectLogic;
            if (logic != null)
            {
                return logic.DoGetSpecialLxFiles(obj);
            }

            throw new NotSupportedException();
	    }

	    /// <summary>
	    /// The default returns null rather than an empty list, so callers have to handle null.
	    /// </summary>
	    protected virtual List<LxFile> DoGetSpecialLxFiles(LxObject obj)
        {
            return null;
        }

        /// <summary>
        /// Liefert die Revisionen zu einem LxObject
        /// </summary>
        public static IEnumerable<Interfaces.IRevision> GetRevisions(LxObject obj)
        {
            return LxApp.Instance.ObjectAccess.GetRevisions(obj.Id);
        }

        /// <summary>
        /// Löscht die angegebenen Revisionen.
        /// </summary>
        public static void DeleteRevisions(IEnumerable<Interfaces.IRevision> revisions)
        {
            LxApp.Instance.ObjectAccess.DeleteRevisions(revisions);
        }
        
        /// <summary>
        /// Lazy iterator: nothing is read until enumeration, and messages come as errors, then
        /// warnings, then informations, each list skipped when its flag is false or it is null; a
        /// null object yields nothing.
        /// </summary>
        public static IEnumerable<string> GetMessages(LxObject obj, bool errors = true, bool warnings = true, bool informations = true, Func<DetailedMessage, string> makeMessage = null)
        {
            if (obj != null)
            {
                if (makeMessage == null)
                    makeMessage = (dm) => dm.Message;

                if (errors && obj.Errors != null)
                {
                    foreach (var ex in obj.Errors) yield return makeMessage(ex);                    
                }

                if (warnings && obj.Warnings != null)
                {
                    foreach (var ex in obj.Warnings) yield return makeMessage(ex);
                }

                if (informations && obj.Informations != null)
                {
                    foreach (var ex in obj.Informations) yield return makeMessage(ex);
                }
            }
        }

	    public static bool HideLxFileInExport(LxObject excerpt, LxFile file)
	    {
	        // Arguments are checked at call time; a type without ObjectLogic never hides a file.
	        if (excerpt == null) throw new ArgumentNullException("excerpt");
            if (file == null) throw new ArgumentNullException("file");

            var logic = GetInstance(excerpt) as ObjectLogic;
	        return logic != null && logic.GetHideLxFileInExport(excerpt, file);
	    }

	    protected virtual bool GetHideLxFileInExport(LxObject excerpt, LxFile file)
	    {
	        return false;
	    }

        public static bool FileRequiresConvertForExport(LxObject lxObject, LxFile file, out string targetMimeType)
        {
            // Without ObjectLogic the && short-circuits, so the answer is false and the MIME type
            // stays null.
            targetMimeType = null;
            if (lxObject == null) throw new ArgumentNullException("lxObject");
            if (file == null) throw new ArgumentNullException("file");

            var logic = GetInstance(lxObject) as ObjectLogic;
            return logic != null && logic.DoFileRequiresConvertForExport(lxObject, file, out targetMimeType);
        }

        protected virtual bool DoFileRequiresConvertForExport(LxObject lxObject, LxFile file, out string targetMimeType)
        {
            targetMimeType = null;
            return false;
        }

        public static (string, string)? ConvertForExport(LxObject lxObject, LxFile file, string targetPath = null)
        {
            if (lxObject == null) throw new ArgumentNullException("lxObject");
            if (file == null) throw new ArgumentNullException("file");
            
            var logic = GetInstance(lxObject) as ObjectLogic;
            // Null both when there is no ObjectLogic and when the hook declines, which the default
            // hook always does.
            return logic == null ? null : logic.DoConvertForExport(lxObject, file, targetPath);
        }

        protected virtual (string, string)? DoConvertForExport(LxObject lxObject, LxFile file, string targetPath = null)
        {
            return null;
        }
	}
}
