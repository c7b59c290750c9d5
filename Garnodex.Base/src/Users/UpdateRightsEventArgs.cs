/*
 * Immutable event data with a nullable Value, an owner token and a RemoveOthers flag, all fixed by
 * the constructor and exposed read-only.
 */
using System;

namespace Garnodex.Base.Users
{
  public class UpdateRightsEventArgs : EventArgs
  {
    /// <summary>
    /// Nullable, so a handler can tell null apart from true and false.
    /// </summary>
    private bool? _Value;
    private string _OwnerToken;
    private bool _RemoveOthers;

    public UpdateRightsEventArgs(bool? val, string ownerToken, bool removeOthers)
    {
      _Value = val;
      _OwnerToken = ownerToken;
      _RemoveOthers = removeOthers;
    }

    public bool? Value
    {
      get
      {
        return _Value;
      }
    }

    public string OwnerToken
    {
      get
      {
        return _OwnerToken;
      }
    }

    public bool RemoveOthers
    {
      get
      {
        return _RemoveOthers;
      }
    }
  }
}
