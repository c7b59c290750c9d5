namespace Garnodex.Infrastructure.NotificationManagement
{
    /// <summary>
    /// Delegate that describes a generic event handler for notification events
    /// </summary>
    public delegate void NotificationEventHandler(object sender, NotificationEventArgs e);
}
