using Garnodex.Base.Dialogs;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;

namespace Garnodex.ERV.Tray
{
    /// <summary>
    /// Shows one stored transfer protocol (ErvProtocolDialogPage): its times, codes and the entries
    /// with their actions and messages. Read only, so it can only be closed.
    /// </summary>
    public class ErvProtocolDialogVm : DialogViewModelBase
    {
        private readonly ErvProtocol _Protocol;

        public ErvProtocolDialogVm(ErvProtocol protocol)
        {
            _Protocol = protocol;
            Title = ErvRes.ErvProtocolDialogTitle;
        }

        public ErvProtocol Protocol => _Protocol;

        protected override bool GetIsCloseOnlyMode() { return true; }

        public override void Close(ClosingOption closingOption)
        {
        }

        public override double PreferredWidth => 700.0;
        public override double PreferredHeight => 500.0;
    }
}
