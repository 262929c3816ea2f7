/*
 * Declares managed views of COM interfaces for a collection of Alpha objects and for each Alpha,
 * plus the plumbing that turns COM connection-point callbacks into .NET delegate calls. Calls on
 * IAlphas and IAlpha have no managed body; the runtime dispatches them to the COM object, reaching
 * late-bound callers by DispId. For events, _IIZDevEnumEvents_EventProvider advises one sink
 * helper per added handler on a connection point. The COM source then calls that helper's
 * _IIZDevEnumEvents methods, and each method forwards to the single delegate stored in the helper,
 * if one is set. The _IIZProcessEvents sink helper follows the same forwarding pattern for two
 * events.
 */
namespace ZalroLia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Dual, dispatchable collection interface. Because it is a ComImport interface, the order in
    /// which its members are declared fixes their vtable slots, so members must not be reordered or
    /// inserted between existing ones.
    /// </summary>
    [ComImport, Guid("599B971A-ACBD-47B2-A763-EFF4D2945495"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IAlphas : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the COM
        /// enumerator as a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so that
        /// foreach over this interface goes through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes the indexer the default member for late-bound callers. The item is
        /// marshaled back as a COM interface pointer, and the range of valid Index values is
        /// decided by the COM object.
        /// </summary>
        [DispId(0)]
        IAlpha this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
    }

    /// <summary>
    /// Per-item dual interface whose DispIds run from 1 through 0x12 in declaration order, one per
    /// member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("7C82EA79-8DF8-4B7F-854C-B9940A1D2812")]
    public interface IAlpha
    {
        /// <summary>
        /// Returned as a BSTR, which the marshaler converts to a managed string.
        /// </summary>
        [DispId(1)]
        string PhysicalID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Two-argument indexer that can be read and written. IndexerName gives it the metadata
        /// name BaseTable instead of the default Item.
        /// </summary>
        [IndexerName("BaseTable"), DispId(2)]
        int this[[In] int Layout, [In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        [DispId(3)]
        int Layout { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void DefineCombination([In] int Index, [In] int Value0, [In] int Value1, [In] int Value2, [In] int Value3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void ClearSequence([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void AddSequenceEntry([In] int Index, [In] int NewEntry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void SetLedStateEx([In] int LedStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void SetZboardMode([In] bool IsZboardMode);
        [DispId(9)]
        bool IsZborad { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void ClearHotkeysList();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void AddHotkey([In] int HotKey);
        /// <summary>
        /// Write-only, because only a setter is declared, so the value cannot be read back through
        /// this interface.
        /// </summary>
        [DispId(12)]
        int HotkeyDelay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] [param: In] set; }
        [DispId(13)]
        int StandardLed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void MappingUploadDone();
        [DispId(15)]
        bool IsOrg { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void SendFeature([In] byte Byte1, [In] byte Byte2, [In] byte Byte3, [In] byte Byte4, [In] byte Byte5);
        [DispId(0x11)]
        bool IsPs2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void SetHookMode([In] int HookMode);
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IIZDevEnumEvents_SinkHelper : _IIZDevEnumEvents
    {
        /// <summary>
        /// Public so the event provider can set exactly one of these fields in an object
        /// initializer; the others stay null, and their callbacks then do nothing.
        /// </summary>
        public _IIZDevEnumEvents_AlphaLayoutChangedEventHandler m_AlphaLayoutChangedDelegate;
        public _IIZDevEnumEvents_AlphaUserEventEventHandler m_AlphaUserEventDelegate;
        public _IIZDevEnumEvents_AlphaNewDeviceEventHandler m_AlphaNewDeviceDelegate;
        public _IIZDevEnumEvents_AlphaDeviceRemovedEventHandler m_AlphaDeviceRemovedDelegate;
        public _IIZDevEnumEvents_ZBoardCoverChangedEventHandler m_ZBoardCoverChangedDelegate;
        public _IIZDevEnumEvents_HotkeyPressedEventHandler m_HotkeyPressedDelegate;
        public _IIZDevEnumEvents_AlphaHookEventHandler m_AlphaHookDelegate;
        /// <summary>
        /// Written by IConnectionPoint.Advise through an out argument, and later passed back to
        /// Unadvise to detach this helper.
        /// </summary>
        public int m_dwCookie;

        internal _IIZDevEnumEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AlphaLayoutChangedDelegate = null;
            this.m_AlphaUserEventDelegate = null;
            this.m_AlphaNewDeviceDelegate = null;
            this.m_AlphaDeviceRemovedDelegate = null;
            this.m_ZBoardCoverChangedDelegate = null;
            this.m_HotkeyPressedDelegate = null;
            this.m_AlphaHookDelegate = null;
        }

        /// <summary>
        /// The COM event source invokes each callback, which passes its arguments unchanged to the
        /// matching delegate. When the helper was created for a different event, the call is
        /// ignored.
        /// </summary>
        public void AlphaDeviceRemoved(int index)
        {
            if (this.m_AlphaDeviceRemovedDelegate != null)
            {
                this.m_AlphaDeviceRemovedDelegate(index);
            }
        }

        public void AlphaLayoutChanged(int index, int newLayout)
        {
            if (this.m_AlphaLayoutChangedDelegate != null)
            {
                this.m_AlphaLayoutChangedDelegate(index, newLayout);
            }
        }

        public void AlphaNewDevice()
        {
            if (this.m_AlphaNewDeviceDelegate != null)
            {
                this.m_AlphaNewDeviceDelegate();
            }
        }

        public void AlphaUserEvent(int index, int isKeyPressed, int code)
        {
            if (this.m_AlphaUserEventDelegate != null)
            {
                this.m_AlphaUserEventDelegate(index, isKeyPressed, code);
            }
        }

        public void HotkeyPressed(int index, int hotKey)
        {
            if (this.m_HotkeyPressedDelegate != null)
            {
                this.m_HotkeyPressedDelegate(index, hotKey);
            }
        }

        /// <summary>
        /// coverID arrives as a BSTR and reaches the delegate as a managed string.
        /// </summary>
        public void ZBoardCoverChanged(int index, [MarshalAs(UnmanagedType.BStr)] string coverID)
        {
            if (this.m_ZBoardCoverChangedDelegate != null)
            {
                this.m_ZBoardCoverChangedDelegate(index, coverID);
            }
        }

        public void AlphaHook(int key, bool hotKey)
        {
            if (this.m_AlphaHookDelegate != null)
            {
                this.m_AlphaHookDelegate(key, hotKey);
            }
        }
    }

    /// <summary>
    /// Made by the runtime on the enumerator object when a handler is added to one of its events.
    /// Each handler gets a sink helper of its own, advised on the enumerator's _IIZDevEnumEvents
    /// connection point; removing the handler unadvises that helper with its cookie.
    /// </summary>
    internal sealed class _IIZDevEnumEvents_EventProvider : _IIZDevEnumEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once from the constructor argument and used only to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first handler is added, and reset to null together with the helper list
        /// when the last helper is removed, so the next add looks the connection point up again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds helpers in the order they were advised; FindIndex in Unadvise searches from the
        /// front.
        /// </summary>
        private List<_IIZDevEnumEvents_SinkHelper> m_aEventSinkHelpers;

        /// <summary>
        /// The cast throws InvalidCastException if startingPoint does not implement
        /// IConnectionPointContainer, so a wrong object fails here rather than on the first add.
        /// </summary>
        public _IIZDevEnumEvents_EventProvider(object startingPoint)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) startingPoint;
        }

        private void Advise(_IIZDevEnumEvents_SinkHelper helper)
        {
            if (this.m_ConnectionPoint == null)
            {
                // The connection point is looked up by the GUID that typeof reports for the
                // _IIZDevEnumEvents interface.
                Guid riid = typeof(_IIZDevEnumEvents).GUID;
                this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
                this.m_aEventSinkHelpers = new List<_IIZDevEnumEvents_SinkHelper>();
            }
            // The helper is listed only after Advise returns, so if Advise throws, no helper
            // without a cookie enters the list.
            this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
            this.m_aEventSinkHelpers.Add(helper);
        }

        /// <summary>
        /// Unadvises the first helper that holds the handler; the connection point is released with
        /// the last one.
        /// </summary>
        private void Unadvise(Predicate<_IIZDevEnumEvents_SinkHelper> holdsHandler)
        {
            // A null list means nothing is advised, so removal is a no-op; a handler that was
            // never added likewise yields -1 and is ignored.
            int index = this.m_aEventSinkHelpers == null ? -1 : this.m_aEventSinkHelpers.FindIndex(holdsHandler);
            if (index < 0)
            {
                return;
            }
            // The COM Unadvise runs before RemoveAt, so if that call throws, the helper stays in
            // the list.
            this.m_ConnectionPoint.Unadvise(this.m_aEventSinkHelpers[index].m_dwCookie);
            this.m_aEventSinkHelpers.RemoveAt(index);
            if (this.m_aEventSinkHelpers.Count == 0)
            {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public event _IIZDevEnumEvents_AlphaLayoutChangedEventHandler AlphaLayoutChanged
        {
            // Example: adding handler h twice creates two helpers with two cookies, so h runs
            // twice for each AlphaLayoutChanged callback.
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_AlphaLayoutChangedDelegate = value }); }
            // Delegate Equals compares target and method, so removal needs an equal delegate
            // rather than the same instance. If a handler was added twice, one removal detaches
            // only the earlier helper. A null value throws once any helper is listed, because
            // Equals is called on it.
            remove { this.Unadvise(helper => value.Equals(helper.m_AlphaLayoutChangedDelegate)); }
        }

        public event _IIZDevEnumEvents_AlphaUserEventEventHandler AlphaUserEvent
        {
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_AlphaUserEventDelegate = value }); }
            remove { this.Unadvise(helper => value.Equals(helper.m_AlphaUserEventDelegate)); }
        }

        public event _IIZDevEnumEvents_AlphaNewDeviceEventHandler AlphaNewDevice
        {
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_AlphaNewDeviceDelegate = value }); }
            remove { this.Unadvise(helper => value.Equals(helper.m_AlphaNewDeviceDelegate)); }
        }

        public event _IIZDevEnumEvents_AlphaDeviceRemovedEventHandler AlphaDeviceRemoved
        {
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_AlphaDeviceRemovedDelegate = value }); }
            remove { this.Unadvise(helper => value.Equals(helper.m_AlphaDeviceRemovedDelegate)); }
        }

        public event _IIZDevEnumEvents_ZBoardCoverChangedEventHandler ZBoardCoverChanged
        {
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_ZBoardCoverChangedDelegate = value }); }
            remove { this.Unadvise(helper => value.Equals(helper.m_ZBoardCoverChangedDelegate)); }
        }

        public event _IIZDevEnumEvents_HotkeyPressedEventHandler HotkeyPressed
        {
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_HotkeyPressedDelegate = value }); }
            remove { this.Unadvise(helper => value.Equals(helper.m_HotkeyPressedDelegate)); }
        }

        public event _IIZDevEnumEvents_AlphaHookEventHandler AlphaHook
        {
            add { this.Advise(new _IIZDevEnumEvents_SinkHelper { m_AlphaHookDelegate = value }); }
            remove { this.Unadvise(helper => value.Equals(helper.m_AlphaHookDelegate)); }
        }

        /// <summary>
        /// Each pass unadvises the first listed helper, and Unadvise sets the list to null once it
        /// is empty, which ends the loop. With three handlers added, the loop runs three times;
        /// with none, the list is already null and nothing happens.
        /// </summary>
        public void Dispose()
        {
            while (this.m_aEventSinkHelpers != null)
            {
                this.Unadvise(helper => true);
            }
        }
    }

    /// <summary>
    /// Same forwarding pattern for _IIZProcessEvents: both callbacks take no arguments, and each
    /// calls its delegate only when it is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IIZProcessEvents_SinkHelper : _IIZProcessEvents
    {
        public _IIZProcessEvents_ForegroundApplicationChangedEventHandler m_ForegroundApplicationChangedDelegate;
        public _IIZProcessEvents_ForegroundWindowChangedEventHandler m_ForegroundWindowChangedDelegate;
        /// <summary>
        /// Holds the connection-point cookie, used the same way as in the device-enumerator sink
        /// helper.
        /// </summary>
        public int m_dwCookie;

        internal _IIZProcessEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ForegroundWindowChangedDelegate = null;
            this.m_ForegroundApplicationChangedDelegate = null;
        }

        public void ForegroundApplicationChanged()
        {
            if (this.m_ForegroundApplicationChangedDelegate != null)
            {
                this.m_ForegroundApplicationChangedDelegate();
            }
        }

        public void ForegroundWindowChanged()
        {
            if (this.m_ForegroundWindowChangedDelegate != null)
            {
                this.m_ForegroundWindowChangedDelegate();
            }
        }
    }
}
