namespace Garnodex.ERV.ActionPages
{
    /// <summary>
    /// Back-navigation marker of the ERV tasks page: an object opened from one of its grids returns
    /// here, because ErvTasksActionPageVm.KnownBackToInfo accepts this type.
    /// </summary>
    public class ErvTasksActionPageInfo
    {
    }
}
