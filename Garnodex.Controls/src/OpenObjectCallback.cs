namespace Garnodex.Controls
{
    /// <summary>
    /// The argument a grid hands to a page's open-object callback command before an object opens from it: the page
    /// may set where "back" leads (BackTo) or cancel the grid's own open (Cancel).
    /// </summary>
    public class OpenObjectCallback
    {
        public Garnodex.Infrastructure.BackToInfo BackTo { get; set; }

        public bool Cancel { get; set; }
    }
}
