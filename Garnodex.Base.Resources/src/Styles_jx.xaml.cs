namespace Garnodex.Base.Resources
{
    public partial class Styles_jx
    {
    }
}
