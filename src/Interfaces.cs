using System;
using System.Runtime.InteropServices;
using Windows.UI.Input;

namespace Elephant.Interfaces
{
    /// <summary>
    /// The Windows SDK's desktop interop interface of the RadialControllerConfiguration
    /// activation factory: the configuration of one window.
    /// </summary>
    [ComImport]
    [Guid("787CDAAC-3186-476D-87E4-B9374A7B9970")]
    [InterfaceType(ComInterfaceType.InterfaceIsIInspectable)]
    interface IRadialControllerConfigurationInterop
    {
        RadialControllerConfiguration GetForWindow(IntPtr hwnd, [In] ref Guid riid);
    }

    /// <summary>
    /// The Windows SDK's desktop interop interface of the RadialController activation factory:
    /// a controller for one window.
    /// </summary>
    [ComImport]
    [Guid("1B0535C9-57AD-45C1-9D79-AD5C34360513")]
    [InterfaceType(ComInterfaceType.InterfaceIsIInspectable)]
    interface IRadialControllerInterop
    {
        RadialController CreateForWindow(IntPtr hwnd, [In] ref Guid riid);
    }
}
