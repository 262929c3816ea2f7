/*
 * Declares the managed view of a COM device-enumerator object and its callbacks. Callers create
 * the object through the IZDevEnum interface and call Enumerate. The object reports back by
 * calling _IIZDevEnumEvents methods, which reach .NET handlers through the typed delegates and
 * events declared here. _IIZProcessEvents and its two delegates describe a second, separate
 * callback interface with parameterless foreground notifications.
 */
namespace ZalroLia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;


    /// <summary>
    /// Dual interface, so it can be called either through its vtable or late-bound through
    /// IDispatch. It has the same Guid as IZDevEnum, so both interfaces name one COM interface.
    /// </summary>
    [Guid("70AC4501-DD91-4AB3-8E67-2C57925EDE85")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IIZDevEnum
    {
        /// <summary>
        /// InternalCall with no body means the runtime forwards the call to the COM object. DispId
        /// 1 is the member id that late-bound callers invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Enumerate();
    }

    /// <summary>
    /// Creatable coclass identified by this Guid. ComSourceInterfaces takes a null-separated list
    /// of outgoing interfaces ended by a double null, here only _IIZDevEnumEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B9A5F63D-BB79-44E0-A7E4-BDEB83F68254")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ZalroLia._IIZDevEnumEvents\0\0")]
    [ComImport()]
    public class IZDevEnumClass : IIZDevEnum, IZDevEnum, _IIZDevEnumEvents_Event
    {
        /// <summary>
        /// Virtual extern, so the runtime supplies the implementation, which calls into the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Enumerate();

        /// <summary>
        /// Extern events have no managed add or remove bodies. The runtime wires handlers to the
        /// object's callbacks as declared on _IIZDevEnumEvents_Event.
        /// </summary>
        public virtual extern event _IIZDevEnumEvents_AlphaLayoutChangedEventHandler AlphaLayoutChanged;

        public virtual extern event _IIZDevEnumEvents_AlphaUserEventEventHandler AlphaUserEvent;

        public virtual extern event _IIZDevEnumEvents_AlphaNewDeviceEventHandler AlphaNewDevice;

        public virtual extern event _IIZDevEnumEvents_AlphaDeviceRemovedEventHandler AlphaDeviceRemoved;

        public virtual extern event _IIZDevEnumEvents_ZBoardCoverChangedEventHandler ZBoardCoverChanged;

        public virtual extern event _IIZDevEnumEvents_HotkeyPressedEventHandler HotkeyPressed;

        public virtual extern event _IIZDevEnumEvents_AlphaHookEventHandler AlphaHook;
    }

    /// <summary>
    /// The coclass interface: new IZDevEnum() creates an IZDevEnumClass.
    /// </summary>
    [Guid("70AC4501-DD91-4AB3-8E67-2C57925EDE85")]
    [CoClass(typeof(IZDevEnumClass))]
    [ComImport()]
    public interface IZDevEnum : IIZDevEnum, _IIZDevEnumEvents_Event
    {
    }

    /// <summary>
    /// IDispatch-only callback interface that the COM object calls. Each incoming call is matched
    /// by DispId, so changing a DispId or a parameter list breaks delivery unless the object and
    /// the delegates below change with it.
    /// </summary>
    [Guid("EBC91AA4-2AF1-4881-81B7-440E0FAA3D52")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IIZDevEnumEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void AlphaLayoutChanged([In] int Index, [In] int NewLayout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void AlphaUserEvent([In] int Index, [In] int IsKeyPressed, [In] int Code);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void AlphaNewDevice();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void AlphaDeviceRemoved([In] int Index);
        /// <summary>
        /// CoverID arrives as a BSTR and is marshalled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ZBoardCoverChanged([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string CoverID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void HotkeyPressed([In] int Index, [In] int HotKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void AlphaHook([In] int Key, [In] bool HotKey);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of one _IIZDevEnumEvents method. ComVisible(false)
    /// keeps them out of COM type information, because they are used only by .NET handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_AlphaLayoutChangedEventHandler([In] int Index, [In] int NewLayout);

    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_AlphaUserEventEventHandler([In] int Index, [In] int IsKeyPressed, [In] int Code);

    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_AlphaNewDeviceEventHandler();

    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_AlphaDeviceRemovedEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_ZBoardCoverChangedEventHandler([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string CoverID);

    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_HotkeyPressedEventHandler([In] int Index, [In] int HotKey);

    [ComVisible(false)]
    public delegate void _IIZDevEnumEvents_AlphaHookEventHandler([In] int Key, [In] bool HotKey);

    /// <summary>
    /// The .NET events of _IIZDevEnumEvents. The runtime hands adding and removing a handler to
    /// _IIZDevEnumEvents_EventProvider, which advises the enumerator's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IIZDevEnumEvents), typeof(_IIZDevEnumEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IIZDevEnumEvents_Event
    {
        /// <summary>
        /// Each event name matches the _IIZDevEnumEvents method it surfaces, and its delegate type
        /// matches that method's parameters.
        /// </summary>
        event _IIZDevEnumEvents_AlphaLayoutChangedEventHandler AlphaLayoutChanged;
        event _IIZDevEnumEvents_AlphaUserEventEventHandler AlphaUserEvent;
        event _IIZDevEnumEvents_AlphaNewDeviceEventHandler AlphaNewDevice;
        event _IIZDevEnumEvents_AlphaDeviceRemovedEventHandler AlphaDeviceRemoved;
        event _IIZDevEnumEvents_ZBoardCoverChangedEventHandler ZBoardCoverChanged;
        event _IIZDevEnumEvents_HotkeyPressedEventHandler HotkeyPressed;
        event _IIZDevEnumEvents_AlphaHookEventHandler AlphaHook;
    }

    /// <summary>
    /// Another IDispatch callback interface, with two parameterless notifications at DispIds 1 and
    /// 2.
    /// </summary>
    [Guid("C812F010-DB8B-4D36-A226-357771CF00F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _IIZProcessEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ForegroundWindowChanged();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ForegroundApplicationChanged();
    }

    /// <summary>
    /// Delegate shapes for the two _IIZProcessEvents methods. Neither takes arguments, so handlers
    /// learn only that the notification was raised.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IIZProcessEvents_ForegroundWindowChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IIZProcessEvents_ForegroundApplicationChangedEventHandler();
}
