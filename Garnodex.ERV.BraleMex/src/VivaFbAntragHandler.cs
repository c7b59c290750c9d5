/*
 * Opens the VivaFbAntrag linked to a BraleMex ANTRAG record and returns only once it has been
 * exported. The record's key comes from -k, and its LXOBJID links it to a VivaFbAntrag, which is
 * created and filled from the record when missing. If the object has no owner, the folder behind
 * the record's first 'Akt' assignment is found or created and set as owner. After the commit, the
 * link ids are written back to the database and the object is shown. An AfterCommit subscription
 * then exports its files and shuts the application down once the object is committed as Completed.
 */
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.ERV.Logic;
using Garnodex.ERV.BraleMex.Model;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.NotificationManagement;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Garnodex.ERV.BraleMex
{
    class VivaFbAntragHandler : IBraleMexHandler
    {
        private BraleMexPersistence _BraleMexPersistence;

        public VivaFbAntragHandler(BraleMexPersistence braleMexPersistence)
        {
            this._BraleMexPersistence = braleMexPersistence ?? throw new ArgumentNullException(nameof(braleMexPersistence));
        }

        public async Task HandleAsync(Dictionary<string, string> parameters)
        {
            // -k must be present and must parse as a long, e.g. '4711'; both failures throw before
            // the database is touched.
            if (!parameters.ContainsKey(ERVBraleMexModule.SchriftsatzId))
            {
                throw new NullReferenceException("No Schriftsatzid (-k) supplied");
            }
            long primaryKey;
            if (!long.TryParse(parameters[ERVBraleMexModule.SchriftsatzId], out primaryKey))
            {
                throw new NullReferenceException("Cannot parse Schriftsatzid (" + parameters[ERVBraleMexModule.SchriftsatzId] + " to long)");
            }

            ANTRAG object_ = null;
            // A key with no record and a fetch that returns null both end in the exception below.
            if (await this._BraleMexPersistence.ObjectExists(primaryKey))
            {
                object_ = await this._BraleMexPersistence.GetObjektByKAsync<ANTRAG>(primaryKey);
            }
            if (object_ == null)
            {
                throw new NullReferenceException($"No Object if PrimaryKey={primaryKey} found");
            }

            var commitIfChanged = false;
            Garnodex.ERV.Firmenbuch.Models.VivaFbAntrag fbAntrag = null;

            // A missing or empty LXOBJID means the record is not linked yet; if GetObject returns
            // null for a stored id, a new object is created as well.
            if (object_.LXOBJID.HasValue && object_.LXOBJID != Guid.Empty)
            {
                fbAntrag = LxApp.Instance.ObjectAccess.GetObject<Garnodex.ERV.Firmenbuch.Models.VivaFbAntrag>((LxId)object_.LXOBJID.Value);
            }

            if (fbAntrag == null)
            {
                fbAntrag = LxApp.Instance.ObjectAccess.NewObject<Garnodex.ERV.Firmenbuch.Models.VivaFbAntrag>();
                // The new id is set only on the in-memory record here; it reaches the database
                // through SetLxObjectId after the commit.
                object_.LXOBJID = (Guid)fbAntrag.Id;
                fbAntrag.Comment = "Aus BraleMex";
                // NEUFBART selects the kind: 'N' copies name and seat, while 'A' and 'L' copy the
                // FN. Any other value sets no kind and copies nothing.
                switch (object_.NEUFBART)
                {
                    case "N":
                        fbAntrag.AntragArt = Garnodex.ERV.Firmenbuch.Models.VivaAntragArt.Neueintragung;
                        if (!string.IsNullOrWhiteSpace(object_.FIRMENWORTLAUT))
                        {
                            fbAntrag.Firmenwortlaut = object_.FIRMENWORTLAUT;
                        }
                        if (!string.IsNullOrWhiteSpace(object_.SITZ))
                        {
                            // SITZ is matched against a PolitischeGemeinde's Number; no match
                            // leaves Sitz unset.
                            var furtherFields = LxApp.Instance.ObjectAccess.GetSingleObject<BaseEntities.PolitischeGemeinde>(a => a.Number == object_.SITZ);
                            if (furtherFields != null)
                            {
                                fbAntrag.Sitz = furtherFields.Id;
                            }
                        }
                        break;
                    case "A":
                        fbAntrag.AntragArt = Garnodex.ERV.Firmenbuch.Models.VivaAntragArt.Aenderung;
                        fbAntrag.Fn = object_.FN;
                        break;
                    case "L":
                        fbAntrag.AntragArt = Garnodex.ERV.Firmenbuch.Models.VivaAntragArt.Loeschung;
                        fbAntrag.Fn = object_.FN;
                        break;
                }

                // A newly created object always needs a commit.
                commitIfChanged = true;
            }

            //Schriftsatz aus MDX-Akt in VIVA-Akt referenzieren
            if (fbAntrag.Owner == null)
            {
                // Takes the first 'Akt' assignment of the record; if there is none, no owner is
                // set.
                var zuordnung = (await this._BraleMexPersistence.GetZUORDNUNGen(object_.K, false, "Akt"))?.FirstOrDefault();
                if (zuordnung != null)
                {
                    var proxy = await this._BraleMexPersistence.GetObjektByKAsync<AKT>(zuordnung.OBJEKT);
                    if (proxy != null)
                    {
                        Folder lxAkt = null;
                        // The folder is looked up in order: by the id stored on the AKT record,
                        // then by a folder named like its BEZEICHNUNG, and otherwise a new folder
                        // is created. A folder found by name is used without storing its id on the
                        // AKT record.
                        if (proxy.LXOBJID.HasValue && proxy.LXOBJID != Guid.Empty)
                        {
                            lxAkt = LxApp.Instance.ObjectAccess.GetObject<Folder>((LxId)proxy.LXOBJID.Value);
                        }
                        if (lxAkt == null)
                        {
                            lxAkt = LxApp.Instance.ObjectAccess.GetSingleObject<Folder>(a => a.Name == proxy.BEZEICHNUNG);
                        }
                        if (lxAkt == null)
                        {
                            lxAkt = LxApp.Instance.ObjectAccess.NewObject<Folder>();
                            proxy.LXOBJID = (Guid)lxAkt.Id;
                            // A new folder's id is written back at once, so the next run finds it
                            // by id.
                            await this._BraleMexPersistence.SetLxObjectId(proxy.K, proxy.LXOBJID.Value);

                            lxAkt.Comment = "Aus bralemex";
                            lxAkt.Name = proxy.BEZEICHNUNG;
                            lxAkt.UpdateObjectName();
                            // Committed before the object refers to it as owner.
                            LxApp.Instance.ObjectAccess.Commit(lxAkt);
                        }

                        fbAntrag.Owner = lxAkt.Id;

                        commitIfChanged = true;
                    }
                }
            }

            if (commitIfChanged)
            {
                LxApp.Instance.ObjectAccess.Commit(fbAntrag);
                // Stores the link so that a later run with the same -k reopens this object instead
                // of creating another.
                await this._BraleMexPersistence.SetLxObjectId(object_.K, object_.LXOBJID.Value);
            }

            // A state that is no longer editable is moved to Exported before the object is shown.
            if (!SchriftsatzLogic.IsStateEditable(fbAntrag.State))
            {
                SchriftsatzLogic.UpdateState(fbAntrag, Models.State.Exported);
            }

            var commited = false;
            // Reacts only to a commit of this very object in state Completed, and only when a
            // target path was given.
            NotificationManager.Subscribe(this, "AfterCommit", async (sender, args) =>
             {
                 if (args.Object == fbAntrag && fbAntrag.State == Models.State.Completed && parameters.ContainsKey(ERVBraleMexModule.TargetPath))
                 {

                     var path = parameters[ERVBraleMexModule.TargetPath];
                     var folder = Path.GetDirectoryName(path);
                     if (!Directory.Exists(folder))
                     {
                         Directory.CreateDirectory(folder);
                     }

                     // The 'ANTRAG' attachment is written to the target path itself, and the
                     // 'ANTRAG_PDF' attachment goes next to it with the extension changed, e.g.
                     // 'c:\out\a.xml' gives 'c:\out\a.pdf'. Either one is skipped if absent.
                     var attachment = fbAntrag.LxFiles.FirstOrDefault(a => a.Caption == "ANTRAG");
                     if (attachment != null)
                     {
                         LxFileOperator.SaveDataToDisk(attachment, path);
                     }

                     var pdfAttachment = fbAntrag.LxFiles.FirstOrDefault(a => a.Caption == "ANTRAG_PDF");
                     if (pdfAttachment != null)
                     {
                         var pdfExportPath = Path.Combine(folder, Path.GetFileNameWithoutExtension(path) + ".pdf");
                         LxFileOperator.SaveDataToDisk(pdfAttachment, pdfExportPath);
                     }

                     // Set before the delay, so the waiting loop at the end of HandleAsync can
                     // finish.
                     commited = true;

                     //let talravo5 import the generated file before closing the clutching garnodex instance
                     await Task.Delay(250);

                     LxApp.Instance.ShutdownGracefully();
                 }
             });

            fbAntrag.BraleMexCompat = true;
            LxApp.Instance.Navigation.Show(fbAntrag);

            // Keeps HandleAsync pending, checking every 100 ms, until the AfterCommit handler has
            // exported the files.
            while (!commited)
            {
                await Task.Delay(100);
            }
        }
    }
}
