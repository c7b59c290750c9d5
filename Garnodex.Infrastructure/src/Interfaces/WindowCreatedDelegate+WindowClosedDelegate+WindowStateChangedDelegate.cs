/*
 * Callback signatures for window notifications, each identifying the window by Guid; the
 * state-change callback also carries a WPF WindowState.
 */
using System;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void WindowCreatedDelegate(Guid windowId);
    public delegate void WindowClosedDelegate(Guid windowId);
    public delegate void WindowStateChangedDelegate(Guid windowId, WindowState windowState);
}
