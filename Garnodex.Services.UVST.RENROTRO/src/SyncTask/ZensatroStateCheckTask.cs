/*
 * Runs as a background task that polls the XML status feed on a timer and shows tray popups when
 * service state or current messages change. Start reads the interval in minutes from settings,
 * starts the timer and also runs one check at once; each tick pauses the timer while its check
 * runs. A check reduces the parsed feed to two MD5 fingerprints, one for overall states plus
 * failing services and one for messages active within the next day, and compares them with the
 * last values kept in fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Controls;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.Tray;
using Timer = System.Timers.Timer;

namespace Garnodex.Services.UVSt.RENROTRO.SyncTask
{
  public class ZensatroStateCheckTask : IBackgroundTask
  {
    private Timer                    _CheckTimer;
    /// <summary>
    /// Fingerprint of the last seen states and failing services; null until the first completed
    /// check, so that check always counts as a change.
    /// </summary>
    private string _LastStateHash;
    private string _LastMessageHash;

    public Guid       Id        { get; set; }
    public bool       ShowAsProcess => false;
    public bool       GuidSet       => IdSet;
    public bool       Stopable      => true;
    public int        Progress      => 0;
    public UserControl InfoPage   => null;
    public string      InfoString => null;
    public TaskState   TaskState  { get; private set; }

    public bool IdSet { get; set; }

    /// <summary>
    /// Accepts only the first id; later calls return false and leave Id unchanged.
    /// </summary>
    public bool SetGuid(Guid id)
    {
      if (IdSet)
      {
        return false;
      }
      IdSet = true;
      Id    = id;
      return true;
    }

    public bool Start()
    {
      _CheckTimer?.Dispose();
      var interval = LxApp.Instance.Settings.GetValue<int>(RENROTROModule.ZENSATROStateCheckIntervalSettingsId);
      // The setting is in minutes; for example 5 gives 300000 ms.
      _CheckTimer = new Timer(60000 * interval);
      _CheckTimer.Elapsed += _CheckTimer_Elapsed;
      _CheckTimer.Start();
      // Runs one check right away instead of waiting a full interval for the first tick.
      Task.Factory.StartNew(() => CheckStateAsync());

      TaskState = TaskState.Running;

      return true;
    }

    private async Task CheckStateAsync()
    {
      try
      {
        using (var stream = await Web.GetSharedHttpClient().GetStreamAsync("http://info.status-provider.example/status/xml/services.xml"))
        {
          var zensatroServices = ZensatroStateParser.Parse(stream);

          var brokenServices = zensatroServices.InfoDienste.Services.Where(a => a.State != "OK").ToList();
          brokenServices.AddRange(zensatroServices.WebErvService.Services.Where(a => a.State != "OK"));

          var ervState      = zensatroServices.WebErvService.State;
          var excerptState = zensatroServices.InfoDienste.State;

          var now      = DateTime.Now;
          var tomorrow = now.AddDays(1);
          // Keeps messages whose window overlaps now through 24 hours ahead: one starting tomorrow
          // morning passes, one that ended an hour ago does not.
          var messages = zensatroServices.InfoDienste.Messages.Where(a => a.Start <= tomorrow && a.End >= now).ToList();
          messages.AddRange(zensatroServices.WebErvService.Messages.Where(a => a.Start <= tomorrow && a.End >= now));

          var newStatusHash = CreateStateHash(ervState, excerptState, brokenServices);
          var newMessageHash = CreateMessageHash(messages);

          // A popup is shown only when the fingerprint changed and something is not OK; a change
          // back to all-OK still stores the new hash, so a later failure is reported again.
          if (_LastStateHash != newStatusHash)
          {
            if  (brokenServices.Count > 0 || ervState != 0 || excerptState != 0)
            {
              LxApp.Instance.TrayServer.ShowPopup(new ServiceStateVm(brokenServices, excerptState, ervState), 60 * 1000);
            }

            _LastStateHash = newStatusHash;
          }

          if(_LastMessageHash != newMessageHash)
          {
            if (messages.Count > 0)
            {
              LxApp.Instance.TrayServer.ShowPopup(new MessageVm(messages), 60 * 1000);
            }

            _LastMessageHash = newMessageHash;
          }
        }
      }
      catch (Exception eException)
      {
      }
    }

    private string CreateStateHash(State ervState, State excerptState, IEnumerable<ServicesState> services)
    {
      string FromServices()
      {
        // Name and State are joined with no separator, so the fingerprint depends on service order
        // as well as content.
        return string.Join("", services.Select(p => p.Name + p.State));
      }

      using (var md5 = MD5.Create())
      {
        var content = $"{ervState}{excerptState}{FromServices()}";
        return GetHash(md5, content);
      }
    }

    /// <summary>
    /// Hex-encodes the 16-byte MD5 digest as 32 upper-case characters; X2 pads each byte, so 0x0A
    /// becomes "0A".
    /// </summary>
    private static string GetHash(MD5 md5, string content)
    {
      var hashBuilder = new StringBuilder();
      byte[] inputBytes = Encoding.UTF8.GetBytes(content);
      byte[] hash = md5.ComputeHash(inputBytes);
      for (int j = 0; j < hash.Length; j++)
      {
        hashBuilder.Append(hash[j].ToString("X2"));
      }
      return hashBuilder.ToString();
    }

    private string CreateMessageHash(IEnumerable<Message> messages)
    {
      string FromMessages()
      {
        // Uses the feed's per-message Hash values in order; an empty list still yields a fixed
        // fingerprint, which is stored without a popup.
        return string.Join("", messages.Select(p => p.Hash));
      }

      using (var md5 = MD5.Create())
      {
        var content = $"{FromMessages()}";
        return GetHash(md5, content);
      }
    }

    /// <summary>
    /// Async void because it is an event handler; stopping the timer first keeps further ticks from
    /// starting checks while this one is awaited.
    /// </summary>
    private async void _CheckTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
      _CheckTimer?.Stop();
      await CheckStateAsync();
      // The null check matters because Stop may have disposed and cleared the timer while the
      // check was awaited.
      _CheckTimer?.Start();
    }

    public bool Stop(bool force)
    {
      // Disposing stops the timer, and clearing the field makes a running Elapsed handler skip its
      // restart.
      _CheckTimer?.Dispose();
      _CheckTimer = null;

      TaskState = TaskState.Stopped;

      return true;
    }
  }
}
