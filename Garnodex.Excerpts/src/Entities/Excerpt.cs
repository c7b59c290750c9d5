using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Logic;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Excerpts.Attributes;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using Garnodex.Excerpts.Services;
using System.Reflection;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.PdfTools;
using System.Text;

namespace Garnodex.Excerpts.Entities
{
  [DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts")]
  [KnownType(typeof(LxSingleSubObject<ReadOnlyProperty>))]
  [Logic(typeof(ExcerptLogic))]
  [NonMetaData]
  [Nameable("{OBJECTNAME} {CAPTION}")]
  public class Excerpt : LxObject, IExportable
  {
    #region Felder

    private StateType _State;
    private DateTime? _Date;
    private Decimal _Charge;
    private Decimal _Surcharge;
    private Decimal _Fee;
    private Decimal _UsewareCosts;
    private Decimal _VAT;
    private Decimal _TotalCostsIncludingVAT;
    private Decimal _TotalCostsExcludingVAT;
    private LxId _BaseExcerpt;
    private LxId _PreviousVersion;
    private string _TransactionId;
    private byte[] _Files;
    private LxId _RequestingUser;
    private LxCollection<ReadOnlyProperty> _ReadOnlyProperties;
    private LxCollection<RequestedAdoption> _RequestedAdoptions;
    private LxCollection<DataFingerprint> _DataFingerprints;
    private LxCollection<AutoAdoption> _AutoAdoptions;
    private LxId _ServiceReference;
    private string _RequestCredentials;

    /// <summary>
    /// Enthält die Id des UserProviders, der beim letzten Request verwendet wurde.
    /// </summary>
    private LxId _UsedRequesterId;
    #endregion
    #region Konstruktor
    public Excerpt()
    {
      // New extracts are dated at creation; ResetExcerpt sets the date to now again.
      this.Date = DateTime.Now;
    }
    #endregion
    #region öffentliche Properties
    [DataMember(IsRequired = true, Order = 0)]
    public StateType State
    {
      get => _State;
      set
      {
        // The notification is sent on every set, even when the value did not change.
        this.RaiseAndSetIfChanged(ref _State, value);
        NotificationManager.BroadcastNotification(this, "ExcerptStateChanged", value);
      }
    }

    [DataMember(IsRequired = false, Order = 1)]
    [NameInfoField("DATE", typeof(ExcerptsRes), "NameFieldDate")]
    [NameInfoField("DATE:yyyy-MM-dd", typeof(ExcerptsRes), "NameFieldDate")]
    public DateTime? Date
    {
      get => _Date;
      set => this.RaiseAndSetIfChanged(ref _Date, value);
    }

    [DataMember(IsRequired = true, Order = 2)]
    public Decimal Charge
    {
      get => _Charge;
      set => this.RaiseAndSetIfChanged(ref _Charge, value);
    }

    [DataMember(IsRequired = true, Order = 3)]
    public Decimal Surcharge
    {
      get => _Surcharge;
      set => this.RaiseAndSetIfChanged(ref _Surcharge, value);
    }

    [DataMember(IsRequired = true, Order = 4)]
    public Decimal Fee
    {
      get => _Fee;
      set => this.RaiseAndSetIfChanged(ref _Fee, value);
    }

    [DataMember(IsRequired = true, Order = 5)]
    public Decimal UsewareCosts
    {
      get => _UsewareCosts;
      set => this.RaiseAndSetIfChanged(ref _UsewareCosts, value);
    }

    [DataMember(IsRequired = true, Order = 6)]
    public Decimal VAT
    {
      get => _VAT;
      set => this.RaiseAndSetIfChanged(ref _VAT, value);
    }

    [DataMember(IsRequired = true, Order = 7)]
    public Decimal TotalCostsIncludingVAT
    {
      get => _TotalCostsIncludingVAT;
      set => this.RaiseAndSetIfChanged(ref _TotalCostsIncludingVAT, value);
    }

    [DataMember(IsRequired = true, Order = 8)]
    public Decimal TotalCostsExcludingVAT
    {
      get => _TotalCostsExcludingVAT;
      set => this.RaiseAndSetIfChanged(ref _TotalCostsExcludingVAT, value);
    }

    [DataMember(IsRequired = false, Order = 9)]
    public LxId BaseExcerpt
    {
      get => _BaseExcerpt;
      set => this.RaiseAndSetIfChanged(ref _BaseExcerpt, value);
    }

    [DataMember(IsRequired = false, Order = 10)]
    public LxId PreviousVersion
    {
      get => _PreviousVersion;
      set => this.RaiseAndSetIfChanged(ref _PreviousVersion, value);
    }

    [DataMember(IsRequired = false, Order = 11)]
    public string TransactionId
    {
      get => _TransactionId;
      set => this.RaiseAndSetIfChanged(ref _TransactionId, value);
    }

    [Obsolete("IFileOperations von LxObject verwenden"), DataMember(IsRequired = false, Order = 12)]
    public byte[] Files
    {
      get => _Files;
      set => this.RaiseAndSetIfChanged(ref _Files, value);
    }

    [DataMember(IsRequired = false, Order = 13)]
    public LxId RequestingUser
    {
      get => _RequestingUser;
      set => this.RaiseAndSetIfChanged(ref _RequestingUser, value);
    }

    [DataMember(IsRequired = false, Order = 15)]
    public LxCollection<ReadOnlyProperty> ReadOnlyProperties
    {
      get
      {
        if (null == this._ReadOnlyProperties)
          this._ReadOnlyProperties = new LxCollection<ReadOnlyProperty>(this);
        return this._ReadOnlyProperties;
      }
    }

    [DataMember(IsRequired = false, Order = 16)]
    public LxCollection<RequestedAdoption> RequestedAdoptions
    {
      get
      {
        if (null == this._RequestedAdoptions)
          this._RequestedAdoptions = new LxCollection<RequestedAdoption>(this);
        return this._RequestedAdoptions;
      }
    }

    [DataMember(Order = 17, IsRequired = false)]
    public LxCollection<DataFingerprint> DataFingerprints
    {
      get
      {
        if (null == this._DataFingerprints)
          this._DataFingerprints = new LxCollection<DataFingerprint>(this);
        return this._DataFingerprints;
      }
    }

    [DataMember(IsRequired = false, Order = 18)]
    public LxCollection<AutoAdoption> AutoAdoptions
    {
      get
      {
        if (null == this._AutoAdoptions)
          this._AutoAdoptions = new LxCollection<AutoAdoption>(this);
        return this._AutoAdoptions;
      }
    }

    [DataMember(IsRequired = false, Order = 19)]
    public LxId ServiceReference
    {
      get => _ServiceReference;
      set => this.RaiseAndSetIfChanged(ref _ServiceReference, value);
    }

    [DataMember(IsRequired = false, Order = 20)]
    public string RequestCredentials
    {
      get => _RequestCredentials;
      set => this.RaiseAndSetIfChanged(ref _RequestCredentials, value);
    }

    [DataMember(IsRequired = false, Order = 21)]
    public LxId UsedRequesterId
    {
      get => _UsedRequesterId;
      set => this.RaiseAndSetIfChanged(ref _UsedRequesterId, value);
    }

    public string RegisterCode => getRegisterCode();

    public string ExcerptCode => getExcerptCode();

    public string Parameters => getParameters();

    /// <summary>
    /// Fragt ab, ob das Excerpt Werte zur Adoption zur Verfügung stellt.
    /// </summary>
    /// <param name="adoptionSources">Gibt die Liste der gefundenen Werte zurück.</param>
    /// <returns>True, wenn Werte bereitgestellt wurden, ansonsten false.</returns>
    public bool GetAdoptionSources(List<Adoption.IAdoptionItem> adoptionSources)
    {
      string typename = this.GetType().FullName;
      ICreateAdoptionSources adoptionCreator = LxApp.Instance.Composition.GetExportedValue<ICreateAdoptionSources>(typename);
      if (null != adoptionCreator)
      {
        adoptionCreator.CreateAdoptionSources(this, adoptionSources);
        return true;
      }
      else
        return doGetAdoptionSources(adoptionSources);
    }

    public DocumentType ResultDocumentType => GetResultDocumentType();

    #region ----- Helper-Properties -----

    public LxId Folder
    {
      get => Owner;
      set => Owner = value;
    }

    #endregion
    #endregion
    #region CopyNewObject
    public Excerpt CopyNewObject()
    {
      // The new object is created first so its fresh Id can be kept; CopyTo overwrites the Id with
      // this one's and ResetExcerpt puts the new Id back.
      Excerpt newObject = LxApp.Instance.ObjectAccess.NewObject(this.GetType()) as Excerpt;
      var id = newObject.Id;
      base.CopyTo(newObject);
      // If ClearAntwort resets nothing and the type lacks NoAntwortAttribute, the copy is
      // abandoned and null is returned.
      if (!newObject.ClearAntwort())
        return null;
      // Resetting clears costs, files, messages, fingerprints and requested adoptions and sets
      // State to NewRequest and Date to now, so the copy starts as an unsent request.
      newObject.ResetExcerpt(id);
      OnCopyNewObject(this, newObject);
      return newObject;
    }

    protected virtual void OnCopyNewObject(Excerpt oldObject, Excerpt newObject) { }

    public virtual bool CanCopyNewObject()
    {
      return true;
    }
    #endregion
    #region CustomizableReport-Support

    /// <summary>
    /// Prüft, ob das Excerpt als Auszug für das gegebene item in Frage kommt.
    /// Die Implementierung von CanCreateDocumentInfo prüft lediglich, ob das excerpt.State==FinishedOk ist.
    /// </summary>
    /// <param name="item">Das Dokument, auf Basis dessen der Auszug erstellbar sein könnte.</param>
    /// <returns>True, wenn der Auszug geeignet ist, ansonsten False.</returns>
    public virtual bool CanCreateDocumentInfo(LxFile item)
    {
      return State == StateType.FinishedOK;
    }

    /// <summary>
    /// Liefert für das Excerpt die Daten, die einem Excerpt entsprechen und weiterverarbeitet werden sollen.
    /// </summary>
    /// <returns>Die aufbereiteten Excerpt-Liste</returns>
    public IEnumerable<Excerpt> GenerateAutoAdoptions()
    {
      // The sources are gathered anew for every AutoAdoption entry, because GetAdoptionSources
      // fills a fresh list each time and the list is not shared between entries.
      foreach (AutoAdoption a in this.AutoAdoptions)
      {
        List<IAdoptionItem> sources = new List<IAdoptionItem>();
        this.GetAdoptionSources(sources);
        // FirstOrDefault yields null when no adoption definition has the requested type id; such
        // entries are skipped.
        var adoption = AdoptionRegistry.Instance.AdoptionDefinitions.Where(a1 => a1.TypeId == a.ExcerptTypeId).FirstOrDefault();
        if (adoption == null)
          continue;
        foreach (var inputfields in adoption.InputFieldSets)
        {
          // Only AdoptionSource items whose keys satisfy this input field set are used; other
          // IAdoptionItem kinds are dropped by OfType.
          List<AdoptionSource> _sources = sources.OfType<AdoptionSource>().Where(a2 => inputfields.IsMatching(a2.SourceValues.AllKeys)).ToList();
          if (_sources != null)
          {
            foreach (AdoptionSource item in _sources)
            {
              var excerpt = this.generateExcerptFromAdoptionSource(item, inputfields, adoption, a.AutoAdoptionId);
              if (excerpt != null)
                yield return excerpt;
            }
          }
        }


      }
    }
    #endregion
    #region Dependency Tree
    /// <summary>
    /// Liefert ein Hierarchie, das das gesamte von einem gegebenen Auszug abhängige Netzwerk von Auszügen abbildet. Die Options-Paramater kann so gesetzt werden, dass nur bestimme Teilaspekte abgebildet werden.
    /// </summary>
    /// <param name="options">Parameter zur Bestimmung, welche Abhängigkeiten für den Tree berücksichtigt werden sollen.</param>
    /// <returns>Ein Tree mit dem ermittelten Abhängigkeiten entsprechend den gegebenen ExcerptTreeOptions.</returns>
    public LxTree<Excerpt> GetDependencyTree(ExcerptTreeOptions options = ExcerptTreeOptions.All)
    {
      LxTree<Excerpt> result = new LxTree<Excerpt>();
      this.addDependentExcerptsToTree(result, result.AddNode(this), options);
      return result;
    }
    #endregion
    #region cleanUpCopyTo
    protected override void cleanUpCopyTo()
    {
      base.cleanUpCopyTo();
      // Requested adoptions and the service reference belong to the source extract, so a copy must
      // not take them over.
      this.RequestedAdoptions.Clear();
      this.ServiceReference = null;
    }
    #endregion
    /// <summary>
    /// Returns the Id of the DataProviderGroup associated to this Excerpts service.
    /// </summary>
    public Guid? ExcerptServiceGroupId => GetExcerptServiceGroupId();

    protected virtual Guid? GetExcerptServiceGroupId()
    {
      return null;
    }

    /// <summary>
    /// Returns the Id of the requester configured for the given user and this Excerpts service group.
    /// </summary>
    public Guid? ExcerptRequesterId(Guid userId)
    {
      Guid? result = null;
      Guid? id = this.ExcerptServiceGroupId;
      // Types without a service group return null, and no setting is read.
      if (id != null)
      {
        // The requester is stored per user under the service group id formatted as 32 hex digits
        // without dashes ("N").
        result = LxApp.Instance.Settings.GetValue<Guid>(userId, Constants.ExcerptProviderSettingId, id.Value.ToString("N"));
      }
      return result;
    }

    /// <summary>
    /// Ermittelt, ob eine Auszugsdarstellung für diesen Auszug vorhanden ist. Die Methode kann über entsprechende Ableitungsoptionen ein abweichendes Verhalten aufweisen.
    /// </summary>
    /// <param name="document">Das von der Ableitung generierte Dokument</param>
    /// <param name="template">ein Template, falls die Ableitung von bestehenden Dokumenten nicht komplett abweicht.</param>
    /// <param name="reportBuilder">Gibt an, dass als Template ein ReportBuilder-XML-String zurückgegeben wird</param>
    /// <param name="hasHyperLinks">Ein Flag, welches angibt, ob im Report-Preview HyperLinks enthalten sind.</param>
    /// <returns>true, falls für diesen Auszug bereits eine Auszugsdarstellung vorhanden ist, ansonsten false, falls die allgemeine Auszugsdarstellung zum Einsatz kommen muß.</returns>
    protected virtual bool GetAuszugReport(LxFile item, out XmlDocument document, out string template, out bool reportBuilder, out bool hasHyperLinks)
    {
      document = null;
      template = null;
      reportBuilder = false;
      hasHyperLinks = false;
      return false;
    }

    /// <summary>
    /// Ermittelt, ob eine Auszugsdarstellung für diesen Auszug vorhanden ist. Zunächst wird die virtuelle Methode GetAuszugReport versucht.
    /// Falls diese nicht zum Erfolgt führt, wird nach einem IExcerptReport, zunächst in Kombination mit der ausgewählten Ausgabeart gesucht. Falls das nicht geht, wird dann nach einer anderen IExcerptReport gesucht.
    /// </summary>
    /// <returns>Wenn erfolgreich das ReportResult zum Angezeigen in ReportViewer bzw. ReportBuilderViewer. Falls keine IExcerptReport gefunden wird oder diese IExcerptReport die Generierung nicht anbietet, ist das Ergebnis null.</returns>
    public ReportResult GetReport(LxFile item)
    {
      XmlDocument report;
      string template;
      bool reportBuilder, hasHyperLinks;
      // A subclass override of GetAuszugReport takes precedence over any exported IExcerptReport.
      if (GetAuszugReport(item, out report, out template, out reportBuilder, out hasHyperLinks))
      {
        // The reportBuilder flag selects the template kind; hyperlinks are added as an extra flag
        // on top of either kind.
        ReportOptions modus = reportBuilder ? ReportOptions.ReportBuilderTemplate : ReportOptions.PrintDocumentTemplate;
        if (hasHyperLinks)
          modus |= ReportOptions.HasHyperLinks;

        return new ReportResult { XmlDocument = report, Template = template, Options = modus };
      }
      else
      {
        var typename = this.GetType().FullName;
        var mimetype = item.MimeType;
        // The report creator is looked up first under "<full type name>_<mime type>", then under
        // the bare type name; for example "X.Ex_application/pdf" before "X.Ex".
        var creator = LxApp.Instance.Composition.GetExportedValue<IExcerptReport>(typename + "_" + mimetype);
        if (null == creator)
          creator = LxApp.Instance.Composition.GetExportedValue<IExcerptReport>(typename ?? "");

        // Null is returned when no creator is found or the creator declines this item.
        if (null != creator && creator.CanGenerateReport(this, item))
          return creator.GetExcerptReport(this, item);
        else
          return null;
      }
    }
    #region Methods for "Nutzungsnachweis"
    /// <summary>
    /// Berechnet und liefert die aus dem im Excerpt-Objekt enthaltenen Datenbestand für den "Nutzungsnachweis" Hash-Wert.
    /// </summary>
    /// <returns>Der berechnete Hash-Wert für den Nutzungsnachweis.</returns>
    public IEnumerable<Byte[]> GetInputHash()
    {
      // One hash is yielded per input string; when generateInputString returns null the sequence
      // is empty.
      IEnumerable<string> source = this.generateInputString();
      if (source != null)
      {
        foreach (string s in source)
        {
          yield return s.ComputeHash();
        }
      }
    }

    protected virtual IEnumerable<string> generateInputString()
    {
      return null;
    }
    #endregion
    /// <summary>
    /// Löst das PropertyChanged.. Event mit null als Name-Parameter aus. Alle PropertyChanged-Event-Abonnenten, nicht nur die Host-GUI, sollten beim Empfang auf den Namen reagieren.
    /// </summary>
    public void SendAllPropertiesChanged()
    {
      this.OnPropertyChanged(null);
    }
    /// <summary>
    /// Stellt fest, ob das Excerpt als ein nur als Hilfs-Objekt ohne eigenen originären Inhalt anzusehen ist.
    /// </summary>
    public bool Auxiliary => this.isAuxiliary();

    #region Methods for "Volltextsuche"

    public bool ConvertToText(LxFile item, TextWriter textWriter)
    {
      return this.DoConvertToText(item, textWriter);
    }

    public bool ConvertToText(Stream pdfStream, TextWriter textWriter)
    {
      List<string> lines = ConvertPdfStreamToListOfStrings(pdfStream);
      this.DoFilterTextLines(lines);
      foreach (string line in lines)
      {
        textWriter.WriteLine(line);
      }
      return true;
    }

    public bool IsConvertToTextPossible(LxFile item)
    {
      return this.DoIsConvertToTextPossible(item);
    }

    /// <summary>
    /// übergibt in dieser Klasse den PDF-Stream an eine externe ConvertApp und fügt die Ergebnisstrings in einer List-Liste zusammen.
    /// </summary>
    /// <param name="pdfStream">Stream mit dem PDF-Dokument.</param>
    /// <returns>List-Liste aus Ergebnisstrings</returns>
    protected static List<string> ConvertPdfStreamToListOfStrings(Stream pdfStream)
    {
      // The stream is rewound so the whole document is copied even if the caller already read from
      // it.
      pdfStream.Position = 0;
      List<string> list = new List<string>();
      // The external converter works on files, so the PDF is written to a temp file and the text
      // comes back through a second temp file.
      string pdffile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, ".pdf");
      using (FileStream pdfFileStream = new FileStream(pdffile, FileMode.Create, FileAccess.Write))
      {
        pdfStream.CopyTo(pdfFileStream);
        pdfStream.Flush();
      }

      string textfile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);

      string errDetail;
      // A failed conversion throws with the converter's error detail instead of returning an empty
      // list.
      if (!ConvertExternal.ConvertDocument(ConvertMethods.PDF2TXT, pdffile, textfile, out errDetail))
        throw new Exception(errDetail);

      using (FileStream fs = new FileStream(textfile, FileMode.Open, FileAccess.Read))
      {
        fs.Position = 0;
        // The text file is read as UTF-16 (Encoding.Unicode); the converter output must use that
        // encoding, or lines come out garbled.
        StreamReader sr = new StreamReader(fs, Encoding.Unicode);
        while (!sr.EndOfStream)
        {
          string line = sr.ReadLine();
          list.Add(line);
        }
      }
      return list;
    }
    #endregion
    public void Parse(ExcerptRequestResult result)
    {
      this.DoParse(result);
      // Committing runs on the dispatcher, so parsing may run on a worker thread but storing
      // happens on the UI thread.
      InvokeOnDispatcher.Invoke<bool>(()=>LxApp.Instance.ObjectAccess.Commit(this));
    }
    /// <summary>
    /// Liefert die zusätzlich angezeigten Informationen für die Kosteninformation if Service Recording.
    /// </summary>
    public string CostInfoAdditionalInformation => GetCostInfoAdditionalInformation();

    /// <summary>
    /// Legt im Leistungsbearbeitungssystem eine neue Leistung an oder aktualisiert die vorhanden.
    /// </summary>
    /// <param name="updateIfExists">Existiert schon ein Service-Eintrag, dann be- oder überschreiben, wenn der Parameter true ist. Sonst nur die Responsevariante verwenden.</param>
    /// <param name="showMessageOnResponse">Zeigt einen Info-Dialog zum Ergebnis.</param>
    /// <returns>Eine positive oder negative Rückmeldung, ob das Hinzufügen gelungen ist.</returns>
    public bool AddOrModifyService(bool updateIfExists = true, bool showMessageOnResponse = false, string explicitFolderName = null)
    {
      // With no service recording implementation present, all service methods return false without
      // showing anything.
      if (ServiceRecording.ServiceRecordingImplementation.Instance == null)
        return false;

      bool result;
      // Only extracts in state FinishedOK can be booked; any other state shows a warning and
      // returns false.
      if (this.State == StateType.FinishedOK)
      {
        // Without a Date the booking uses the current time as the service date.
        DateTime serviceDate = Date.HasValue ? Date.Value : DateTime.Now;
        // An explicit folder name wins over the owning folder's name; with neither, an empty
        // string is sent.
        string folder = explicitFolderName ?? Folder?.GetObject<Garnodex.BaseEntities.Folder>()?.Name ?? "";

        DxResponseHandler response = null;
        // Without a ServiceReference a new service is booked and its reference stored; with one,
        // the existing service is updated, or left alone when updateIfExists is false.
        if (ServiceReference == null)
        {
          if (showMessageOnResponse)
            response = r => ShowResponse(r, "Neue Leistung anlegen", "Leistung erfolgreich angelegt",
                              "Anlegen der Leistung gescheitert:\n\n{0}");

          ServiceReference = ServiceRecording.ServiceRecordingImplementation.Instance.AddService(serviceDate, folder,
                                RegisterCode, TotalCostsExcludingVAT, VAT, this.Comment, response);
          // Booking counts as successful only when the service system returned a reference.
          result = (ServiceReference != null);

          // After a new booking the service is opened only if the ServiceRecordingOpenSid setting
          // is on.
          if (result && LxApp.Instance.Settings.GetValue<bool>(Constants.ServiceRecordingOpenSid))
            ShowService();
        }
        else
        {
          if (showMessageOnResponse)
            response = r => ShowResponse(r, "Leistung aktualisieren", "Leistung erfolgreich aktualisiert",
                                      "Aktualisierung der Leistung gescheitert:\n\n{0}");

          if (updateIfExists)
          {
            result = ServiceRecording.ServiceRecordingImplementation.Instance.ModifyService(ServiceReference, serviceDate,
                                        folder, RegisterCode,
                                        TotalCostsExcludingVAT, VAT, this.Comment, response);
          }
          else
          {
            result = true;
          }
        }

        if (!result)
        {
          LxApp.Instance.UserInteraction.ShowWarningBox(
            String.Format(ExcerptsRes.ServiceRecordingFailedP1,
                          ServiceRecording.ServiceRecordingImplementation.Instance.LastError));
        }
      }
      else
      {
        result = false;
        LxApp.Instance.UserInteraction.ShowWarningBox(
          String.Format(ExcerptsRes.ServiceRecordingFailedP1, "Abfrage noch nicht durchgeführt"));
      }
      return result;
    }

    private void ShowResponse(IDxResponse Response, string caption = "", string messageSuccess = "Operation erfolgreich", string formatFailure = "{0}")
    {
      if (Response != null)
      {
        // Success means all three flags, admin, authenticated and authorized, are set; any one
        // missing is reported as failure with the result and message.
        if ((Response.Result & (UserAuthResults.UserIsAdmin |
                               UserAuthResults.UserIsAuthenticated |
                               UserAuthResults.UserIsAuthorized)) == (UserAuthResults.UserIsAdmin |
                               UserAuthResults.UserIsAuthenticated |
                               UserAuthResults.UserIsAuthorized))
        {
          LxApp.Instance.UserInteraction.ShowMessageBox(messageSuccess, caption);
        }
        else
        {
          LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(formatFailure, String.Format("{0}: {1}", Response.Result, Response.Message)), caption);
        }
      }
      else
      {
        LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(formatFailure, "Keine Response vorhanden."), caption);
      }
    }

    /// <summary>
    /// Öffnet die Leistungsdarstellung der Leistung.
    /// </summary>
    /// <returns>Ein bool, ja bzw. nein.</returns>
    public bool ShowService()
    {
      if (ServiceRecording.ServiceRecordingImplementation.Instance == null)
        return false;

      bool result;
      if (this.ServiceReference != null)
      {

        result = ServiceRecording.ServiceRecordingImplementation.Instance.ShowService(ServiceReference);
        if (!result)
        {
          LxApp.Instance.UserInteraction.ShowWarningBox(
            String.Format(ExcerptsRes.ShowServiceFailedP1,
                          ServiceRecording.ServiceRecordingImplementation.Instance.LastError));
        }
      }
      else
      {
        result = false;
        LxApp.Instance.UserInteraction.ShowWarningBox(
          String.Format(ExcerptsRes.ShowServiceFailedP1, "Keine Leistung vorhanden"));
      }
      return result;
    }

    public bool DeleteService(bool showMessageOnResponse=false)
    {
      if (ServiceRecording.ServiceRecordingImplementation.Instance == null)
        return false;

      bool result;
      if (this.ServiceReference != null)
      {
        DxResponseHandler response = null;
        if (showMessageOnResponse)
          response = r => ShowResponse(r, "Leistung löschen", "Leistung erfolgreich gelöscht",
                                      "Löschen der Leistung gescheitert:\n\n{0}");

        result = ServiceRecording.ServiceRecordingImplementation.Instance.DeleteService(ServiceReference, response);
        // The reference is cleared only after a successful delete, so a failed delete can be
        // retried.
        if (result)
          this.ServiceReference = null;
        else
        {
          LxApp.Instance.UserInteraction.ShowWarningBox(
            String.Format(ExcerptsRes.DeleteServiceFailedP1,
              ServiceRecording.ServiceRecordingImplementation.Instance.LastError));
        }
      }
      else
      {
        result = false;
        LxApp.Instance.UserInteraction.ShowWarningBox(
          String.Format(ExcerptsRes.DeleteServiceFailedP1, "Keine Leistung vorhanden"));
      }
      return result;
    }
    /// <summary>
    /// Wird vor der eigentlichen Abfrage aufgerufen.
    /// </summary>
    /// <param name="isChild">Flag, ob die Abfrage von einem Kindobjekt angestoßen wurde.</param>
    /// <param name="childId">Id des Kind-Objekts, falls die Abfrge von einem Kind-Objekt ausging.</param>
    public void OnRequestStart(bool isChild, LxId childId)
    {
      DoOnRequestStart(isChild, childId);
    }
    /// <summary>
    /// Wird nach der eigentlichen Abfrage aufgerufen.
    /// </summary>
    /// <param name="isChild">Flag, ob die Abfrage von einem Kindobjekt angestoßen wurde.</param>
    /// <param name="childId">Id des Kind-Objekts, falls die Abfrge von einem Kind-Objekt ausging.</param>
    public void OnRequestEnd(bool isChild, LxId childId)
    {
      DoOnRequestEnd(isChild, childId);
    }

    #region internal helper Methods
    private Excerpt generateExcerptFromAdoptionSource(AdoptionSource adoptionSource, AdoptionFieldsDefinition inputfields, IAdoptionDefinition adoption, Guid autoAdoptionId)
    {
      NameValueCollection paramdict = inputfields.GetMatchingParameters(adoptionSource.SourceValues);
      // The target is built with the occurrence of the source, so several matches of the same
      // category each give their own extract.
      AdoptionTarget target = new AdoptionTarget(adoption, "DirectAdoption", 1337, adoptionSource.Occurence);
      target.Parameters.Add(paramdict);
      // An extract is created only if an auto adoption with the given id exists on the definition
      // and its AutoAdopt accepts this extract and target; otherwise null is returned and nothing
      // is committed.
      if (adoption.AutoAdoptions.Any(a => a.AutoAdoptionId == autoAdoptionId && a.AutoAdopt(this, target)))
      {
        Excerpt newObject = adoption.CreateExcerpt(target);
        // The follow-up extract points back to this one as its base and lands in the same folder,
        // so it appears as a derivation in GetDependencyTree.
        newObject.BaseExcerpt = this;
        newObject.Owner = this.Owner;
        // Indexing one past the end makes the collection append a new entry; the new
        // RequestedAdoption is filled in place, so it links the follow-up extract back to this
        // one.
        RequestedAdoption requestedAdoption = this.RequestedAdoptions[this.RequestedAdoptions.Count];
        requestedAdoption.Category = adoptionSource.CategoryId;
        requestedAdoption.Index = adoptionSource.Occurence;
        requestedAdoption.ExcerptTypeId = adoption.TypeId;
        requestedAdoption.Excerpt = newObject;
        // Each generated extract is committed at once, so extracts yielded before a later failure
        // are already stored.
        LxApp.Instance.ObjectAccess.Commit(newObject);
        return newObject;
      }
      else
        return null;
    }

    /// <summary>
    /// Ergänzt nach vorgegebenem Schema voneinander abhängige Auszüge eines Baumes.
    /// </summary>
    /// <param name="tree">Der als Ergebnisliste verwendete Baum, der vom aufrufenden Kontext zuvor erstellt wurde.</param>
    /// <param name="baseNode">Das baseNode der zu evaluierenden Knoten.</param>
    /// <param name="options">Parameter zur Bestimmung, welche Abhängigkeiten für den Tree berücksichtigt werden sollen.</param>
    private void addDependentExcerptsToTree(LxTree<Excerpt> tree, LxNode<Excerpt> baseNode, ExcerptTreeOptions options)
    {
      // Each excerpt is added at most once because every branch checks tree.Contains first; this
      // stops endless recursion when base and version links form a cycle.
      if (baseNode != null && baseNode.Value != null)
      {
        // Options is a flag set; Derivations and History can be chosen alone or together, and All
        // covers both.
        if ((options & ExcerptTreeOptions.Derivations) != 0)
        {
          // The base extract is inserted as a common parent above the current node, so the tree
          // grows upwards for derivations.
          Excerpt baseExcerpt = baseNode.Value.BaseExcerpt?.GetObject<Excerpt>();
          if (baseExcerpt != null && !tree.Contains(baseExcerpt))
            this.addDependentExcerptsToTree(tree, baseNode.InsertAsCommonParent(baseExcerpt), options);
        }

        if ((options & ExcerptTreeOptions.History) != 0)
        {
          // Earlier versions go next to the current node at its index, so history is shown as
          // siblings rather than children.
          Excerpt previousExcerpt = baseNode.Value.PreviousVersion?.GetObject<Excerpt>();
          if (previousExcerpt != null && !tree.Contains(previousExcerpt))
            this.addDependentExcerptsToTree(tree, baseNode.AddSibling(previousExcerpt, baseNode.Index), options);
        }

        if ((options & ExcerptTreeOptions.Derivations) != 0)
          foreach (Excerpt sExcerpt in LxId.ObjectAccess.GetIdList("Date", (Excerpt x) => x.BaseExcerpt == baseNode.Value.Id).Select(id => id.Object as Excerpt))
          {
            if (!tree.Contains(sExcerpt))
              this.addDependentExcerptsToTree(tree, baseNode.AddChild(sExcerpt), options);
          }

        if ((options & ExcerptTreeOptions.History) != 0)
          foreach (Excerpt sExcerpt in LxId.ObjectAccess.GetIdList("Date", (Excerpt x) => x.PreviousVersion == baseNode.Value.Id).Select(id => id.Object as Excerpt))
          {
            if (!tree.Contains(sExcerpt))
              this.addDependentExcerptsToTree(tree, baseNode.AddSibling(sExcerpt), options);
          }
      }
    }


    #endregion

    protected override void doInitialize()
    {
      base.doInitialize();
    }

    protected virtual string getRegisterCode()
    {
      return null;
    }

    protected virtual string getExcerptCode()
    {
      return null;
    }

    protected virtual string getParameters()
    {
      return null;
    }
    /// <summary>
    /// Gibt an, ob das Excerpt als ein nur als Hilfs-Objekt ohne eigenen originären Inhalt anzusehen ist.
    /// </summary>
    /// <returns>true, wenn das Objekt nur als Hilfs-Objekt genutzt wird, ohne eigene und originäre Daten zu haben.</returns>
    protected virtual bool isAuxiliary()
    {
      return false;
    }

    /// <summary>
    /// Fragt ab, ob das Excerpt Werte zur Adoption zur Verfügung stellt.
    /// </summary>
    /// <param name="adoptionSources">Gibt die Liste der gefundenen Werte zurück.</param>
    /// <returns>True wenn genau 1 Datensatz gefunden wurde, ansonsten false.</returns>
    protected virtual bool doGetAdoptionSources(List<Adoption.IAdoptionItem> adoptionSources)
    {
      return false;
    }

    #region Export-Support
    /// <summary>
    /// Ist der Auszug generell exportierbar?
    /// </summary>
    /// <returns>True, wenn der Auszug Exportierbar ist, ansonsten aus.</returns>
    public virtual bool CanExport()
    {
      return false;
    }

    /// <summary>
    /// Exportiert den Auszug nach dem Export-Format in ein DataSet.
    /// </summary>
    /// <param name="modul">Gibt den Namen des Moduls zurück, so dass die Werte in der ausserhalb der Exceropts-Assembly passiert werden.</param>
    /// <returns>Das entsprechend der Vorgabe erstellte DataSet</returns>
    public virtual DataSet Export(out string modul, out string excerpttype)
    {
      modul = null;
      excerpttype = null;
      return null;
    }
    #endregion

    /// <summary>
    /// Konvertiert den Inhalt des LxFile-Objekts (PDF, XML oder HTML) in Textzeilen und schreibt sie auf den TextWriter.
    /// </summary>
    /// <param name="item">LxFile-Objekt mit dem Dokument.</param>
    /// <param name="textWriter">TextWriter-Objekt, auf das die Zeilen geschrieben werden.</param>
    /// <returns>true, falls die Konvertierung gelungen ist, andernfalls false.</returns>
    protected virtual bool DoConvertToText(LxFile item, TextWriter textWriter)
    {
      bool result = false;
      if (!string.IsNullOrEmpty(item.MimeType))
      {
        if (item.MimeType.Equals(@"application/pdf", StringComparison.InvariantCultureIgnoreCase))
        {
          using (FileStream fileStream = new FileStream(LxFileOperator.SaveDataToDisk(item), FileMode.Open, FileAccess.ReadWrite))
          {
            List<string> lines = ConvertPdfStreamToListOfStrings(fileStream);
            this.DoFilterTextLines(lines);
            foreach (string line in lines)
            {
              textWriter.WriteLine(line);
            }
            result = true;
          }
        }
        else if (item.MimeType.Equals(@"text/xml", StringComparison.InvariantCultureIgnoreCase) || item.MimeType.Equals(@"text/html", StringComparison.InvariantCultureIgnoreCase))
        {
          bool error = false;
          // XML and HTML are first rendered as a fixed document, converted from XPS to PDF, and
          // then pass through the same PDF-to-text path.
          DocumentInfo di =  ExcerptDocumentManager.GetDocumentInfo(this, item, ref error, DocumentType.FixedDocument);
          string pdffile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
          string errDetail;
          // When the document info is null or the XPS conversion fails, the result stays false and
          // nothing is written.
          if (di != null && ConvertExternal.ConvertDocument(ConvertMethods.MSOXPS2PDF, di.FilePath, pdffile, out errDetail))
          {
            
            using (FileStream fileStream = new FileStream(pdffile, FileMode.Open, FileAccess.Read))
            {
              List<string> lines = ConvertPdfStreamToListOfStrings(fileStream);
              this.DoFilterTextLines(lines);
              foreach (string line in lines)
              {
                textWriter.WriteLine(line);
              }
              result = true;
            }
          }
          else
            result = false;
        }
      }
      return result;
    }
    /// <summary>
    /// Prüft, ob ein LxFile ein Objekt ist, welches nach Text konvertiert werden kann.
    /// </summary>
    /// <param name="item">Das zu prüfende LxFile-Objekt.</param>
    /// <returns>Gibt an, ob je nach LxFile-Objekt-Typ die Konvertierung vorbereitet werden kann.</returns>
    protected virtual bool DoIsConvertToTextPossible(LxFile item)
    {
      // The mime type is compared case-sensitively here, while DoConvertToText ignores case, so
      // for example "Application/PDF" is rejected here but would be converted there.
      if (item.MimeType != @"application/pdf" && item.MimeType != @"text/xml" && item.MimeType != @"text/html")
        return false;
      return true;
    }
    /// <summary>
    /// Filtert Textinhalte noch einmal gezielt und ersetzt prozessintern den Vorgängerinhalt.
    /// </summary>
    /// <param name="lines">Eingabe- und Ausgabe-String-Liste</param>
    protected virtual void DoFilterTextLines(List<string> lines)
    {
    }

    protected virtual void DoParse(ExcerptRequestResult result)
    {
    }
    protected virtual string GetCostInfoAdditionalInformation()
    {
      return null;
    }
    /// <summary>
    /// Liefert den Typ des Output-Dokuments. Hauptsächlich wird damit entschieden, welche Support-Funktionen implementiert und welche Aktionsbeschränkungen greifen.
    /// </summary>
    /// <returns>Einer der Werte: Text, FlowDocument, FixedDocument</returns>
    protected virtual DocumentType GetResultDocumentType()
    {
      return DocumentType.FixedDocument;
    }
    /// <summary>
    /// Wird vor der eigentlichen Abfrage aufgerufen.
    /// </summary>
    protected virtual void DoOnRequestStart(bool isChild, LxId childId)
    {
    }
    /// <summary>
    /// Wird nach der eigentlichen Abfrage aufgerufen.
    /// </summary>
    protected virtual void DoOnRequestEnd(bool isChild, LxId childId)
    {
    }
    /// <summary>
    /// Setzt alle Properties zurück, die mit dem ClearAntwortAttribute gekennzeichnet sind. Bei IList wird die Clear-Methode aufgerufen, sonst wird der ClearValue des Attributs gesetzt.
    /// </summary>
    /// <returns>true, falls der Typ mit NoAntwortAttribute gekennzeichnet ist oder mindestens eine Property zurückgesetzt wurde, ansonsten false.</returns>
    public bool ClearAntwort()
    {
      Type ilist = typeof(IList);
      OnClearAntwort();
      var entity = this.GetType();
      // Types marked with NoAntwortAttribute count as cleared without touching any property,
      // though OnClearAntwort has already run.
      if (entity.GetCustomAttributes(typeof(NoAntwortAttribute), true).Length != 0)
        return true;

      bool cleared = false;
      foreach (PropertyInfo pinfo in entity.GetProperties())
      {
        ClearAntwortAttribute[] att = pinfo.GetCustomAttributes(typeof(ClearAntwortAttribute), true) as ClearAntwortAttribute[];
        if (att != null && att.Length != 0)
        {
          // List properties are emptied in place through IList.Clear; all others get the
          // ClearValue of their first attribute.
          if (ilist.IsAssignableFrom(pinfo.PropertyType))
          {
            MethodInfo m = ilist.GetMethod("Clear");
            var value1 = pinfo.GetValue(this, null);
            m.Invoke(value1, null);
          }
          else
          {
            ClearAntwortAttribute caatt = att.First();
            pinfo.SetValue(this, caatt.ClearValue, null);
          }
          cleared = true;
        }
      }
      return cleared;
    }

    protected virtual void OnClearAntwort()
    {
    }

    protected override bool getDropPossible()
    {
      var dropPossible = base.getDropPossible();
      // An extract may also be dropped when it is unchanged and still a new request.
      if (!dropPossible)
        dropPossible = this.ObjectState == LxObjectState.Unchanged && this.State == StateType.NewRequest;
      return dropPossible;
    }
    protected override void setSpecificState(string state)
    {
      StateType enumResult;
      // Unknown state names are ignored and leave State as it was.
      if (Enum.TryParse<StateType>(state,out enumResult))
        this.State = enumResult;
    }
    protected override string getSpecificState()
    {
      return this.State.ToString();
    }
    protected override string BuildObjectName()
    {
      var typeInfo = LxApp.Instance.GetTypeInfo(this.GetType());
      var infoString = this.Parameters;
      // New requests have no parameters yet, so their name carries only type and date.
      if (State == StateType.NewRequest)
        return string.Format("{0} {1:d}", typeInfo.Name, Date);
      else
        return string.Format("{0} {1:d} {2}", typeInfo.Name, Date, infoString);
    }

    public void ResetExcerpt(LxId id)
    {
      Id = id;
      Errors.Clear();
      if (DataFingerprints != null)
        DataFingerprints.Clear();
      Warnings.Clear();
      Informations.Clear();
      Fee = Decimal.Zero;
      Charge = Decimal.Zero;
      Surcharge = Decimal.Zero;
      TotalCostsExcludingVAT = Decimal.Zero;
      TotalCostsIncludingVAT = Decimal.Zero;
      UsewareCosts = Decimal.Zero;
      VAT = Decimal.Zero;
      Files = null;
      // The list is copied first because removing files changes LxFiles while it is being walked.
      foreach (LxFile lxFile in LxFiles.ToList())
        LxFileOperator.RemoveFile(this, lxFile, false);

      TransactionId = null;
      State = StateType.NewRequest;
      if (RequestedAdoptions != null)
        RequestedAdoptions.Clear();
      Date = DateTime.Now;
    }

    protected override void beforeSave()
    {
      // The requesting user is filled in once, from the current user on the first save with none
      // set; later saves keep it.
      if (RequestingUser==null)
      {
        var current = LxApp.Instance?.UsersAndRights?.CurrentUser?.Id;
        if (current.HasValue)
        {
          this.RequestingUser = LxId.GetInstance(LxApp.Instance.UsersAndRights.CurrentUser.Id);
        }
      }
    }
  }
}
