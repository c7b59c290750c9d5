namespace Garnodex.Controls
{
    /// <summary>
    /// Handed to a page's open-object callback command before an object opens from its grid: the page may set
    /// where "back" leads (BackTo) or cancel the grid's own open (Cancel). (Asked of 060 in /work/notes/060-requests.md.)
    /// </summary>
    public class OpenObjectCallback
    {
        public Garnodex.Infrastructure.BackToInfo BackTo { get; set; }
        public bool Cancel { get; set; }
    }
}
