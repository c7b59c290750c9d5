/*
 * Keeps a start-group view model's failing services, overall states and messages in step with a
 * remote XML status feed. DoUpdate hands UpdateStateAsync to MultithreadingHelper.RunOnce under a
 * key built from this instance's hash code. Each refresh clears both collections on the
 * dispatcher, downloads and parses the feed, then fills the collections and the two state
 * properties back on the dispatcher. HasServiceStates and HasMessages are derived from the
 * collections, so their change notices are raised by hand after each fill.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Services.External.RENROTRO;

namespace Garnodex.Services.UVSt.RENROTRO.StartGroups
{
  public class ServiceStateStartGroupVm : StartGroupViewModelBase
  {
    /// <summary>
    /// Backing field for WebErvState, filled from the WebErvService section of the parsed feed.
    /// </summary>
    private State                          _WebErvState;
    private State                          _ExcerptState;
    private ObservableCollection<ServicesState> _ServiceStates;
    private ObservableCollection<Message>       _Messages;

    private async Task UpdateStateAsync()
    {
      try
      {
        // Clearing happens before the download, so the view shows empty lists while the request
        // runs and they stay empty if the request or parse throws.
        await InvokeOnDispatcher.InvokeAsync(() =>
                                             {
                                               Messages.Clear();
                                               ServiceStates.Clear();
                                             });
        using (var stream = await Web.GetSharedHttpClient().GetStreamAsync("http://info.status-provider.example/status/xml/services.xml"))
        {
          var zensatroServices = ZensatroStateParser.Parse(stream);

          // Only entries whose State text is not exactly "OK" are kept; the comparison is ordinal
          // and case-sensitive, so "ok" counts as broken.
          var brokenServices = zensatroServices.InfoDienste.Services.Where(a => a.State != "OK").ToList();
          brokenServices.AddRange(zensatroServices.WebErvService.Services.Where(a => a.State != "OK"));
          
          // The collections are bound to the UI, so every change to them and to the state
          // properties goes through the dispatcher.
          await InvokeOnDispatcher.InvokeAsync(
                                             () =>
                                             {
                                               WebErvState = zensatroServices.WebErvService.State;
                                               ExcerptState = zensatroServices.InfoDienste.State;

                                               foreach (var serviceState in brokenServices)
                                               {
                                                 ServiceStates.Add(serviceState);
                                               }

                                               foreach (var message in zensatroServices.InfoDienste.Messages)
                                               {
                                                 // Messages are deduplicated by Hash, so a message
                                                 // carried by both InfoDienste and WebErvService is
                                                 // added once.
                                                 if (!Messages.Any(a => a.Hash == message.Hash))
                                                 {
                                                   Messages.Add(message);
                                                 }
                                               }
                                               foreach (var message in zensatroServices.WebErvService.Messages)
                                               {
                                                 if (!Messages.Any(a => a.Hash == message.Hash))
                                                 {
                                                   Messages.Add(message);
                                                 }
                                               }

                                               // The Has properties are computed from the
                                               // collections, so without these calls the view would
                                               // not see them turn true or false.
                                               OnPropertyChanged(nameof(HasServiceStates));
                                               OnPropertyChanged(nameof(HasMessages));
                                             });
        }
      }
      catch (Exception eException)
      {
      }
    }

    /// <summary>
    /// A null collection yields a null Count, and null compared with 0 gives false.
    /// </summary>
    public bool HasServiceStates => ServiceStates?.Count > 0;

    public bool HasMessages => Messages?.Count > 0;

    public State WebErvState
    {
      get { return _WebErvState; }
      set
      {
        _WebErvState = value;
        OnPropertyChanged(nameof(WebErvState));
      }
    }
    public State ExcerptState
    {
      get { return _ExcerptState; }
      set
      {
        _ExcerptState = value;
        OnPropertyChanged(nameof(ExcerptState));
      }
    }

    /// <summary>
    /// Created lazily on first access so bindings and UpdateStateAsync share one instance; with no
    /// setter it is never replaced, only cleared and refilled.
    /// </summary>
    public ObservableCollection<Garnodex.Services.External.RENROTRO.ServicesState> ServiceStates
    {
      get
      {
        if (_ServiceStates == null) _ServiceStates = new ObservableCollection<ServicesState>();
        return _ServiceStates;
      }
    }

    public ObservableCollection<Message> Messages
    {
      get
      {
        if (_Messages == null) _Messages = new ObservableCollection<Message>();
        return _Messages;
      }
    }

    private object _Lock = new object();
    protected override void DoUpdate()
    {
      base.DoUpdate();
      // The key combines this instance's hash code with a fixed suffix, so separate view model
      // instances use separate keys.
      MultithreadingHelper.RunOnce(GetHashCode() + "ServiceStateStartGroupVm", 1000, async () => { await UpdateStateAsync(); }); 
    }
  }
}
