namespace Garnodex.Controls
{
    /// <summary>
    /// The argument a grid hands to its open-object callback command: the page may set where "back"
    /// leads, or cancel the grid's own open (ErvTasksActionPageVm.OpenProtocolCallbackCommand).
    /// Defined here until 060 Garnodex.Controls has it (/work/notes/060-requests.md); then this file
    /// goes.
    /// </summary>
    public class OpenObjectCallback
    {
        public Garnodex.Infrastructure.BackToInfo BackTo { get; set; }

        public bool Cancel { get; set; }
    }
}
