/*
 * Object-picker text box that sets its minimum filter length to two and, when the base picker asks
 * for a backend, chooses between a service backend and a direct object backend based on the
 * application's run mode.
 */
using Garnodex.Controls;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;
using ComboBox = System.Windows.Controls.ComboBox;
using Garnodex.Excerpts.Controls.Backends;

namespace Garnodex.Excerpts.Controls
{
    public class BgTextBox : BackendObjectPickerTextBox
    {
        //* Construction
        static BgTextBox()
        {
        }

        public BgTextBox()
        {
           
        }

        /// <summary>
        /// Returns 2 as the minimum filter text length that the base picker reads.
        /// </summary>
        protected override int getMinFilterTextLength()
        {
            return 2;
        }

        protected override IObjectPickerBackend GetBackend()
        {
            // The remoting-client, embedded-client and cloud run modes get the service backend.
            // Any other mode, including one with none of these flags, falls back to the direct
            // object backend.
            if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.RemotingClient, AppRunMode.EmbeddedClient, AppRunMode.Cloud))
                return new ServiceBgBackend();
            return new LxObjectBgBackend();
        }
        
    }
}
