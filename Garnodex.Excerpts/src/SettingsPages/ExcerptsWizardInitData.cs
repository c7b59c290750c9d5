/*
 * Carries the ids of excerpt groups that need configuring; the list is created empty on first
 * access.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts.SettingsPages
{
  public class ExcerptsWizardInitData
  {
    private List<Guid> _ConfigurationNeededFor;
    public List<Guid> ConfigurationNeededFor
    {
      get
      {
        if (_ConfigurationNeededFor == null)
          _ConfigurationNeededFor = new List<Guid>();
        return _ConfigurationNeededFor;
      }
    }
  }
}
