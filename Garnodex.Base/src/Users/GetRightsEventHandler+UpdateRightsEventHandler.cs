/*
 * Declares the event handler signatures for reading and updating user rights.
 */
namespace Garnodex.Base.Users
{
    public delegate void GetRightsEventHandler(object sender, GetRightsEventArgs e);
    public delegate void UpdateRightsEventHandler(object sender, UpdateRightsEventArgs e);
}
