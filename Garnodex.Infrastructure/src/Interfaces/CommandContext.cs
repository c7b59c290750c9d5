/*
 * Wraps the action or group a command runs for, together with a settable tab and a named parameter
 * dictionary.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public class CommandContext
    {
        private Dictionary<string, object> _Parameters;

        public CommandContext(ILxActionBase actionBase)
        {
            // A null argument is rejected here and the setter is private, so Base is never null.
            if (actionBase == null) throw new NullReferenceException("actionBase can't be null");

            Base = actionBase;
        }

        public ILxAction Action
        {
            // Each typed view is null when Base lacks that interface.
            get { return Base is ILxAction ? Base as ILxAction : null; }
        }

        public ILxActionGroup Group
        {
            get { return Base is ILxActionGroup ? Base as ILxActionGroup : null; }
        }

        public ILxActionBase Base { get; private set; }
        public ILxTab Tab { get; set; }

        public Dictionary<string, object> Parameters
        {
            get
            {
                // Created on first read, so Parameters never returns null, even after being set to
                // null.
                if (_Parameters == null)
                    _Parameters = new Dictionary<string, object>();

                return _Parameters;
            }
            set { _Parameters = value; }
        }
    }
}
