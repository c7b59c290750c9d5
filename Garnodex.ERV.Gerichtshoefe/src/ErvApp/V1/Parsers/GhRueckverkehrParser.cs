/*
 * Turns an outgoing court message file into a model object. Parse decodes the XML payload into the
 * generated Ausgang_CC types and hands the AusgangSG choice to the subclass's Create, which builds
 * the concrete model and, in the shown subclasses, fills it by calling ParseMessage. The protected
 * helpers copy case number, sender and parties from the generated types onto the model. Optional
 * elements are written only when their isSet check reports them present, so missing ones leave the
 * model's defaults in place. CreatePartei picks a party kind from the choice field and then adds
 * addresses, contact data and role for every kind.
 */
using System;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;
using BeteiligterGh = Garnodex.ERV.Gerichtshoefe.Models.GhBeteiligter;
using ErvAttachmentsModels = Garnodex.ERV.ErvAttachments;
using FamilienstandGh = Garnodex.ERV.Gerichtshoefe.Models.GhFamilienstand;
using GeschlechtGh = Garnodex.ERV.Gerichtshoefe.Models.GhGeschlecht;
using KontaktdatenGh = Garnodex.ERV.Gerichtshoefe.Models.GhKontakt;
using KontaktArtGh = Garnodex.ERV.Gerichtshoefe.Models.KontaktArt;
using PostadresseGh = Garnodex.ERV.Gerichtshoefe.Models.GhAdresse;
using VerfahrensparteiGh = Garnodex.ERV.Gerichtshoefe.Models.GhVerfahrensbeteiligung;
using ArtGh = Garnodex.ERV.Gerichtshoefe.Models.GhArt;
using KontotypGh = Garnodex.ERV.Gerichtshoefe.Models.GhKontoTyp;
using TypenTypen = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2;
using System.Collections.Generic;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
  /// <summary>
  /// T is the concrete message model; each subclass fixes it and supplies Create.
  /// </summary>
  public abstract class GhRueckverkehrParser<T> where T : Garnodex.ERV.Gerichtshoefe.Models.GhRueckverkehr
  {
    /// <summary>
    /// Descriptor passed in by the matching info class's CreateParser; it is held only to be
    /// returned through Info.
    /// </summary>
    private IErvParserInfo _Info;

    /// <summary>
    /// Implemented per message type: builds a new T from the decoded element and fills it.
    /// </summary>
    protected abstract T Create(_AusgangSG ausgangSg);

    public GhRueckverkehrParser(IErvParserInfo info)
    {
      _Info = info;
    }

    public IErvParserInfo Info => _Info;

    /// <summary>
    /// Hook for filling the model; it is empty here, so overrides can call the base first and then
    /// add their own steps.
    /// </summary>
    protected virtual void ParseMessage(_AusgangSG ausgangSg, T schriftsatz)
    {
    }

    /// <summary>
    /// Reads the payload from its file path; the file is opened read-only, and both it and the
    /// reader are closed before Create runs.
    /// </summary>
    public Garnodex.ERV.Models.Schriftsatz Parse(ErvAttachmentsModels.MessageData data)
    {
      var ausgang = new Ausgang_CC();
      using (var streamReader = new System.IO.FileStream(data.Payload.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
      {
        using (var reader = new System.Xml.XmlTextReader(streamReader))
        {
          // With no resolver, the reader does not fetch external resources that the document
          // refers to, such as a DTD, while decoding.
          reader.XmlResolver = null;
          ausgang.decodeDocument(reader);
        }
      }

      // A document whose root holds no AusgangSG choice is rejected with an exception rather than
      // returned as an empty model.
      if (ausgang.isSet_AusgangSG())
      {
        return Create(ausgang._AusgangSGProperty);
      }
      throw new Exception("Element AusgangSG nicht gesetzt.");

    }

    /// <summary>
    /// Copies the case number unconditionally and the responsible unit and officer only when
    /// present; a null model or null case number leaves everything unchanged.
    /// </summary>
    protected void SetAktenzeichen(Garnodex.ERV.Gerichtshoefe.Models.GhRueckverkehr rv, AktenzeichenTyp aktz)
    {
      if (rv != null && aktz != null)
      {
        rv.Aktenzahl = aktz.Aktenzahlgericht;
        if (aktz.isSetZustaendigeOE())
        {
          rv.ZustaendigeOE = aktz.ZustaendigeOE;
        }
        if (aktz.isSetZustaendigerReferent())
        {
          rv.ZustaendigerReferent = aktz.ZustaendigerReferent;
        }
      }
    }

    /// <summary>
    /// Copies the sender's name, address and phone as given; the extension overwrites only when
    /// present, and null arguments make the call a no-op.
    /// </summary>
    protected void SetAbsender(Garnodex.ERV.Gerichtshoefe.Models.GhRueckverkehr rv, AbsenderTyp abs)
    {
      if (rv != null && abs != null)
      {
        rv.AbsenderBezeichnung = abs.Bezeichnung;
        rv.AbsenderOrt = abs.Ort;
        rv.AbsenderStrasse = abs.Strasse;
        rv.AbsenderPostleitzahl = abs.Postleitzahl;
        rv.AbsenderTelefon = abs.Telefon;
        if (abs.isSetDurchwahl())
        {
          rv.AbsenderDurchwahl = abs.Durchwahl;
        }
      }
    }

    /// <summary>
    /// The switch sets kind, names and lawyer data, and keeps the chosen element in part so that
    /// address and role handling runs once for every branch. A choice outside the five cases leaves
    /// part null, and the party comes back with only its defaults.
    /// </summary>
    protected BeteiligterGh CreatePartei(TypenTypen._VerfahrensparteiSG vpSg)
    {
      var result = new BeteiligterGh();
      TypenTypen.AbstractParteiType part = null;

      switch (vpSg.getWhichField())
      {
        case TypenTypen._VerfahrensparteiSG.NATUERLICHEPERSON:
          part = vpSg.NatuerlichePerson;
          result.Art = ArtGh.NatuerlichePerson;
          SetNatPerson(result, vpSg.NatuerlichePerson);
          break;
        case TypenTypen._VerfahrensparteiSG.NICHTNATUERLICHEPERSON:
          result.Art = ArtGh.JuristischePerson;
          part = vpSg.NichtNatuerlichePerson;
          SetJurPerson(result, vpSg.NichtNatuerlichePerson);
          break;
        // SetNatPerson sets Art to NatuerlichePerson, so Art is set again after it. The same holds
        // for the company case below through SetJurPerson.
        case TypenTypen._VerfahrensparteiSG.RECHTSANWALT:
          SetNatPerson(result, vpSg.Rechtsanwalt);
          result.Art = ArtGh.Rechtsanwalt;
          if (vpSg.Rechtsanwalt.isSetBankverbindung())
          {
            AddBankverbindung(result, vpSg.Rechtsanwalt.Bankverbindung);
          }
          if (vpSg.Rechtsanwalt.isSetRechtsanwaltcode())
          {
            result.Rechtsanwaltcode = vpSg.Rechtsanwalt.Rechtsanwaltcode;
          }
          if (vpSg.Rechtsanwalt.isSetVollmacht())
          {
            result.Vollmacht = vpSg.Rechtsanwalt.Vollmacht;
          }
          part = vpSg.Rechtsanwalt;
          break;
        case TypenTypen._VerfahrensparteiSG.RECHTSANWALTGESELLSCHAFT:
          SetJurPerson(result, vpSg.RechtsanwaltGesellschaft);
          result.Art = ArtGh.Rechtsanwaltsgesellschaft;
          if (vpSg.RechtsanwaltGesellschaft.isSetBankverbindung())
          {
            AddBankverbindung(result, vpSg.RechtsanwaltGesellschaft.Bankverbindung);
          }
          if (vpSg.RechtsanwaltGesellschaft.isSetRechtsanwaltcode())
          {
            result.Rechtsanwaltcode = vpSg.RechtsanwaltGesellschaft.Rechtsanwaltcode;
          }
          if (vpSg.RechtsanwaltGesellschaft.isSetVollmacht())
          {
            result.Vollmacht = vpSg.RechtsanwaltGesellschaft.Vollmacht;
          }
          part = vpSg.RechtsanwaltGesellschaft;
          break;
        // A plain party gets no kind and no names; only its addresses and role are copied below.
        case TypenTypen._VerfahrensparteiSG.VERFAHRENSPARTEI:
          part = vpSg.Verfahrenspartei;
          break;
      }

      if (part != null)
      {
        SetAdressen(result, part);

        if (part.isSetVerfahrensbeteiligung())
        {
          // The role is looked up from the schema value's string form through
          // BaseLogic.GetFromExportValue.
          result.Verfahrensbeteiligung = BaseLogic.GetFromExportValue<VerfahrensparteiGh>(part.Verfahrensbeteiligung.ToString());
        }
      }

      return result;
    }

    /// <summary>
    /// Any account type other than Einzahlungskonto maps to Einziehung, comparing the enum names as
    /// strings; without a type, KontoTyp stays untouched. BIC and IBAN are read from the
    /// international account block in every case.
    /// </summary>
    private void AddBankverbindung(BeteiligterGh btg, TypenTypen.BankverbindungTyp bv)
    {
      if(bv.isSetTyp())
        btg.KontoTyp = string.Equals(bv.Typ.ToString(), TypenTypen.KontoTyp.Einzahlungskonto.ToString()) ? KontotypGh.Einzahlung : KontotypGh.Einziehung;

      btg.Bic = bv.InternationaleBankverbindung.BIC;
      btg.Iban = bv.InternationaleBankverbindung.IBAN;
    }

    /// <summary>
    /// Name1 takes the family name and Name2 the first name. Every other field is written only when
    /// the message sets it, and null arguments do nothing.
    /// </summary>
    private void SetNatPerson(BeteiligterGh btg, TypenTypen.NatuerlichePersonTyp np)
    {
      if (btg != null && np != null)
      {
        btg.Art = ArtGh.NatuerlichePerson;

        if (np.isSetPersonenName())
        {
          btg.Name2 = np.PersonenName.Vorname;
          btg.Name1 = np.PersonenName.Familienname;
          if (np.PersonenName.isSetAffix())
          {
            btg.Affix = np.PersonenName.Affix;
          }
        }
        if (np.isSetAnrede())
        {
          btg.Anrede = np.Anrede;
        }
        if (np.isSetGeschlecht())
        {
          btg.Geschlecht = BaseLogic.GetFromExportValue<GeschlechtGh>(np.Geschlecht.ToString());
        }
        if (np.isSetGeburtsdatum())
        {
          // An empty or unparseable birth date yields null instead of an exception.
          btg.Geburtsdatum = GhStrToDateTime(np.Geburtsdatum);
        }
        if (np.isSetGeburtsort())
        {
          btg.Geburtsort = np.Geburtsort;
        }
        if (np.isSetStaatsangehoerigkeit())
        {
          var sTyp = np.Staatsangehoerigkeit;
          if (sTyp.isSetStaatsangehoerigkeitTyp_1())
          {
            var sTyp1 = sTyp.StaatsangehoerigkeitTyp_1;

            string wert = null;
            // An ISO code takes precedence over a status. A listed status is turned into the code
            // string below, while an unlisted one leaves wert null, so the party's existing value
            // is kept.
            if (sTyp1.isSetISOCode3())
            {
              wert = sTyp1.ISOCode3.ToString();
            }
            else if (sTyp1.isSetStatus())
            {
              switch (sTyp1.Status.ToString())
              {
                case "Staatenlos":
                  wert = "0";
                  break;
                case "Ungeklaert":
                  wert = "1";
                  break;
                case "Unbekannt":
                  wert = "2";
                  break;
              }
            }

            if (!String.IsNullOrEmpty(wert))
            {
              btg.Staatsangehoerigkeit = wert;
            }
          }
        }
        if (np.isSetBeruf())
        {
          btg.Beruf = np.Beruf;
        }
        if (np.isSetFamilienstand())
        {
          btg.Familienstand = BaseLogic.GetFromExportValue<FamilienstandGh>(np.Familienstand.ToString());
        }
        if (np.isSetAliasName())
        {
          // Alias names are appended after any already in the party's list.
          foreach (var s in np.AliasName)
          {
            btg.AliasNamen.Add(s);
          }
        }
        if (np.isSetHerkunftsland())
        {
          btg.Herkunftsland = np.Herkunftsland;
        }
        if (np.isSetSozialversicherungsnummer())
        {
          btg.Sozialversicherungsnummer = np.Sozialversicherungsnummer.ToString();
        }
      }
    }


    /// <summary>
    /// Name1 gets the first name part and Name2 the optional second part; Art is forced to
    /// JuristischePerson.
    /// </summary>
    private void SetJurPerson(BeteiligterGh btg, TypenTypen.NichtNatuerlichePersonTyp jp)
    {
      if (btg != null && jp != null)
      {
        btg.Art = ArtGh.JuristischePerson;

        btg.Name1 = jp.ErsterNamensteil;
        if (jp.isSetZweiterNamensteil())
        {
          btg.Name2 = jp.ZweiterNamensteil;
        }
      }
    }

    /// <summary>
    /// Adds each address entry in message order: postal entries go to Adressen, and phone, e-mail
    /// and web entries go to Kontaktdaten. Other choices are skipped.
    /// </summary>
    private void SetAdressen(BeteiligterGh btg, TypenTypen.AbstractParteiType pt)
    {
      if (pt.isSetAddress())
      {
        foreach (TypenTypen._AddressSG a in pt.Address)
        {
          switch (a.getWhichField())
          {
            case TypenTypen._AddressSG.POSTADRESSE:
              btg.Adressen.Add(CreateAdresse(a.TypisiertePostAdresse));
              break;
            case TypenTypen._AddressSG.TELEFON:
              btg.Kontaktdaten.Add(CreateKontakt(a.TelefonAdresse));
              break;
            case TypenTypen._AddressSG.EMAIL:
              btg.Kontaktdaten.Add(CreateKontakt(a.EmailAdresse));
              break;
            case TypenTypen._AddressSG.INTERNET:
              btg.Kontaktdaten.Add(CreateKontakt(a.InternetAdresse));
              break;
          }
        }
      }
    }

    /// <summary>
    /// A null input, or one without a postal block, still yields an address object, and street and
    /// number are copied even when null. The country is stored as the id that CountryLogic returns
    /// for the ISO3 code's string form.
    /// </summary>
    private PostadresseGh CreateAdresse(TypenTypen.TypisiertePostAdresseTyp ad)
    {
      var result = new PostadresseGh();

      if (ad != null)
      {
        if (ad.isSetPostAdresse())
        {
          if (ad.PostAdresse.isSetStaatscode())
          {
            result.Staat = Garnodex.BaseEntities.Logic.CountryLogic.GetIdFromIso3(ad.PostAdresse.Staatscode.ToString());
          }
          result.Postleitzahl = ad.PostAdresse.Postleitzahl;
          result.Ort = ad.PostAdresse.Ortschaft;
        }
        result.Strasse = ad.Strasse;
        result.Nummer = ad.Nummer;
        if (ad.isSetSonstiges())
        {
          result.Sonstiges = ad.Sonstiges;
        }
      }

      return result;
    }

    /// <summary>
    /// Typ F marks a fax and any other type a phone; without a type, Art keeps the model's default.
    /// The number is taken in its formatted form.
    /// </summary>
    private KontaktdatenGh CreateKontakt(TypenTypen.TelefonAdresseTyp tf)
    {
      var result = new KontaktdatenGh();

      if (tf != null)
      {
        if (tf.isSetTyp())
        {
          result.Art = tf.Typ == TypenTypen.Telfax.F ? KontaktArtGh.Fax : KontaktArtGh.Telefon;
        }
        if (tf.isSetNummer())
        {
          result.Wert = tf.Nummer.FormatierteNummer;
        }
      }

      return result;
    }

    /// <summary>
    /// E-mail and web contacts carry the address text unchanged; a null input yields a contact with
    /// default values.
    /// </summary>
    private KontaktdatenGh CreateKontakt(TypenTypen.EmailAdresseTyp ea)
    {
      var result = new KontaktdatenGh();

      if (ea != null)
      {
        result.Art = KontaktArtGh.Mail;
        result.Wert = ea.Adresse;
      }

      return result;
    }

    private KontaktdatenGh CreateKontakt(TypenTypen.InternetAdresseTyp ia)
    {
      var result = new KontaktdatenGh();

      if (ia != null)
      {
        result.Art = KontaktArtGh.Web;
        result.Wert = ia.Adresse;
      }
      return result;
    }

    private int? RefToInt(string refStr)
    {
      int? result = null;
      if (!string.IsNullOrEmpty(refStr))
      {
        if (refList == null)
        {
          refList = new List<string>();
        }

        if (!refList.Contains(refStr))
        {
          refList.Add(refStr);
        }

        result = refList.IndexOf(refStr) + 1;
      }
      return result;
    }

    private List<String> refList;

    /// <summary>
    /// Uses DateTime.TryParse, so the current culture's formats apply; empty or unparseable text
    /// gives null.
    /// </summary>
    private static DateTime? GhStrToDateTime(String str)
    {
      DateTime? result = null;
      DateTime dt;
      if (!String.IsNullOrEmpty(str) && DateTime.TryParse(str, out dt))
      {
        result = dt;
      }
      return result;
    }
  }
}
