#pragma warning disable 1591

namespace AxWBOCXLib
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The CLSID names the COM class this host wraps, and DesignTimeVisible lets the designer offer
    /// the control.
    /// </summary>
    [AxHost.ClsidAttribute("{55d94814-5664-4d04-9804-74dd038d4ba3}"), DesignTimeVisible(true)]
    public class AxWbocx : AxHost
    {
        /// <summary>
        /// This holds the wrapped control's dispatch interface; it is typed as the library's
        /// _DWbocx interface.
        /// </summary>
        private WBOCXLib._DWbocx ocx;
        /// <summary>
        /// This receives the _DWbocxEvents calls from the wrapped control so the host can raise
        /// them.
        /// </summary>
        private AxWbocxEventMulticaster eventMulticaster;
        /// <summary>
        /// This is the connection-point cookie for the event link, kept so the link can be released
        /// again.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so it always runs as its own call
        /// frame. The same attribute is on every member of both classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AxWbocx() : base((string) null)
        {
        }

        /// <summary>
        /// Window handles in this class are passed as 32-bit int values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableSpecialBackgroundSupport(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableMenuExpansion(int percent)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ForceBackgrounds(bool toggle)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UxThemeEmulation(bool toggle)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SkinAllThreads()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetWindowTheme(int hWnd, int themehandle)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ForceSystemColours(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AnimateWindow(int m_hWnd, int dwTime, int flags)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ToggleRegionMode(bool mode)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetWB4FileDirectory(string path)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void StrictThreadManagement(bool toggle)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SkinMenuBarsWithoutCaptions()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SkinAllThreadsOff()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetVersionExpected(int version)
        {
            return 0;
        }

        /// <summary>
        /// The rectangle is passed as one int by reference rather than as a rectangle type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetWindowRect(int h, ref int r)
        {
            return 0;
        }

        /// <summary>
        /// This takes the rectangle the same way as GetWindowRect, as a single ref int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetAbsoluteRect(int h, ref int r)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetSkinningMode(int mode)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int PreventFontOverride(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetDialogLayout(int hWnd, string layoutName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int RemoveDialogLayout(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddExcludedHwndAndChildren(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetFontForObject(int type)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetColourForObject(int type, short state)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetFontForObjectEx(int type, short state)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetWindowRectValue(int hWnd, int index)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int RemoveAdditionalThread(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetSpecialFrameMode(int hWnd, bool mode)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AboutBox()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AddExcludeHwnd(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AddIncludeList(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DebugMode(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DetachWindow(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DoMessageBox(bool value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DoWindow(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool InitWB()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short LoadUIS(string filename)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RefreshWindow(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ReloadUIS()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RemoveExcludeHwnd(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RemoveIncludeList(int hWnd)
        {
        }

        /// <summary>
        /// The mode is a 16-bit short, unlike the int and bool modes elsewhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetIncludeorExcludeMode(short mode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetRootPath(short mode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetRootPathStr(string path)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UndoWB()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void GetRealWindowRect(int hWnd, ref int r)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetWbHelp2Loc(string location)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetMenuSkinProp(bool on)
        {
        }

        /// <summary>
        /// The index is a short here and in DestroySecondarySkin and AddPerWindowSkin, so the same
        /// short type carries the slot number across those calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short LoadSecondarySkin(string skinname, short index)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short DestroySecondarySkin(short index)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short AddPerWindowSkin(short index, int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int RemovePerWindowSkin(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ExcludeExplorerBack(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetDllHandle(int handle)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetStretchMode(bool mode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableBansheeFix(bool setting)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddAdditionalThread(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SupportMultiThread()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableStatusSkin()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowPreview(string skinname)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool QueryRollState(int hWnd)
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetWindowRollState(int hWnd, short state)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool QueryAOTState(int hWnd)
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetAOTState(int hWnd, short state)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short LoadSecondarySkin2(string skinname, short index)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DisableWB2Features(short mode)
        {
        }

        /// <summary>
        /// rect is one int by reference, and two device-context handles are passed as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool DrawSkinnedItem(ref int rect, short imgNo, short item, int hdc, int hdc2)
        {
            return false;
        }

        /// <summary>
        /// The window and extended style values are passed separately from the window handle that
        /// is cloned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawWindowFrame(int hwndtoclone, int winstyleofwindow, int exstyleofwindow, short state, ref int rect, int hdc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetSysColor(short nIndex)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int StartSkinning()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ReloadUISEx()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddExcludeHwndEx(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddIncludeListEx(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ExcludeExplorerBackEx(int hWnd)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetRealWindowRectEx(int hWnd, ref int r)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int StopSkinning()
        {
            return 0;
        }

        /// <summary>
        /// This adds a leading index to the parameters of DrawSkinnedItem and returns an int
        /// instead of a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int DrawSkinnedItemEx(int index, ref int rect, short imgNo, short item, int hdc, int hdc2)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetFocusMode(bool mode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetToolWindowMode(bool mode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetGamma(float gamma)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableColouring(bool mode)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetColourValues(short blend, short red, short green, short blue)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PreventBackgroundSkinning(int hWnd)
        {
        }

        /// <summary>
        /// This takes left, top, right and bottom as four separate values by value instead of one
        /// ref int rect. That lets callers pass coordinates without an addressable variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int DrawSkinnedItemExSafe(int index, int left, int top, int right, int bottom, short imgNo, short item, int hdc, int hdc2)
        {
            return 0;
        }

        /// <summary>
        /// This takes the frame rectangle as four values by value, and state is an int here where
        /// DrawWindowFrame takes a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawWindowFrameSafe(int hwndtoclone, int winstyleofwindow, int exstyleofwindow, int state, int left, int top, int right, int bottom, int hdc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetUnicode(bool unicode)
        {
        }

        /// <summary>
        /// The handle returned here is the one DrawThemePart takes, and CloseThemeHandle accepts
        /// the same int handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetThemeHandle(string sectionName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void CloseThemeHandle(int handle)
        {
        }

        /// <summary>
        /// dC is a device-context handle passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool DrawThemePart(int handle, int x, int y, int width, int height, int frame, int dC, string caption)
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PreviewSkinToDC(string skin, int dC, int width, int height)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UseToolbarBackground(int hWnd)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetColourMode(bool mode)
        {
        }

        /// <summary>
        /// AxHost calls this override when the control needs its event sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CreateSink()
        {
        }

        /// <summary>
        /// AxHost calls this override to release the event sink made in CreateSink.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DetachSink()
        {
        }

        /// <summary>
        /// AxHost calls this override once the underlying control exists, so the typed interface
        /// can be taken from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces()
        {
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the interfaces this class implements, here
    /// _DWbocxEvents, and no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxWbocxEventMulticaster : WBOCXLib._DWbocxEvents
    {
        /// <summary>
        /// This is the host control the multicaster belongs to; events are meant to be forwarded to
        /// it.
        /// </summary>
        private AxWbocx parent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AxWbocxEventMulticaster(AxWbocx parent)
        {
        }
    }
}
