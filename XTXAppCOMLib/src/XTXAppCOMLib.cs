/*
 * Declares COM interop for two dispatch-only event interfaces that share one shape: a
 * parameterless OnUsbkeyChange notification invoked through IDispatch, plus a matching delegate
 * for each so managed handlers can be attached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XTXAppCOMLib
{
    [Guid("27D955FD-E864-4369-8DA6-5105DCD94FC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _IBJCASACEvents
    {
        /// <summary>
        /// COM callers invoke this method through IDispatch by dispatch ID 1, so the ID matters
        /// more than the method name.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUsbkeyChange();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM's view; its no-argument void signature
    /// mirrors OnUsbkeyChange.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IBJCASACEvents_OnUsbkeyChangeEventHandler();

    [Guid("5EFAF5BA-42CD-4E85-B298-BB550208ADC0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IXTXAppEvents
    {
        /// <summary>
        /// Uses the same dispatch ID and signature as the other interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnUsbkeyChange();
    }

    [ComVisible(false)]
    public delegate void _IXTXAppEvents_OnUsbkeyChangeEventHandler();
}
