#pragma warning disable 1591

namespace AxWBOCXLib
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// AxHost reads the CLSID from this attribute, and DesignTimeVisible(true) lets the designer
    /// show the control. The constructor passes the same identifier again as a string, so keep the
    /// two identical.
    /// </summary>
    [AxHost.ClsidAttribute("{55d94814-5664-4d04-9804-74dd038d4ba3}"), DesignTimeVisible(true)]
    public class AxWbocx : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the live control into it; both Ocx and CreateSink
        /// depend on it being set.
        /// </summary>
        private WBOCXLib._DWbocx ocx;
        /// <summary>
        /// The sink object that CreateSink registers with the control's connection point; this
        /// field keeps a reference to it for as long as the wrapper lives.
        /// </summary>
        private AxWbocxEventMulticaster eventMulticaster;
        /// <summary>
        /// The result of connecting the sink in CreateSink; DetachSink needs it to undo that
        /// connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Only hands the CLSID string to AxHost. No interface is attached yet, so every wrapper
        /// method below throws until the control has been created and AttachInterfaces has run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AxWbocx() : base("55d94814-5664-4d04-9804-74dd038d4ba3")
        {
        }

        /// <summary>
        /// Like every method in this class, this one checks nothing itself: the int window handle
        /// reaches the control exactly as given. A caller holding an IntPtr, such as
        /// Control.Handle, must convert it to int before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableSpecialBackgroundSupport(int hWnd)
        {
            this.Ocx("EnableSpecialBackgroundSupport").EnableSpecialBackgroundSupport(hWnd);
        }

        /// <summary>
        /// The percent value is forwarded unchanged; nothing in this wrapper limits its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableMenuExpansion(int percent)
        {
            this.Ocx("EnableMenuExpansion").EnableMenuExpansion(percent);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ForceBackgrounds(bool toggle)
        {
            this.Ocx("ForceBackgrounds").ForceBackgrounds(toggle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UxThemeEmulation(bool toggle)
        {
            this.Ocx("UxThemeEmulation").UxThemeEmulation(toggle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SkinAllThreads()
        {
            this.Ocx("SkinAllThreads").SkinAllThreads();
        }

        /// <summary>
        /// Returns the control's int result as it is; the wrapper neither checks nor converts it,
        /// so the caller has to interpret the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetWindowTheme(int hWnd, int themehandle)
        {
            return this.Ocx("SetWindowTheme").SetWindowTheme(hWnd, themehandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ForceSystemColours(bool value)
        {
            this.Ocx("ForceSystemColours").ForceSystemColours(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AnimateWindow(int m_hWnd, int dwTime, int flags)
        {
            return this.Ocx("AnimateWindow").AnimateWindow(m_hWnd, dwTime, flags);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ToggleRegionMode(bool mode)
        {
            return this.Ocx("ToggleRegionMode").ToggleRegionMode(mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetWB4FileDirectory(string path)
        {
            this.Ocx("SetWB4FileDirectory").SetWB4FileDirectory(path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void StrictThreadManagement(bool toggle)
        {
            this.Ocx("StrictThreadManagement").StrictThreadManagement(toggle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SkinMenuBarsWithoutCaptions()
        {
            this.Ocx("SkinMenuBarsWithoutCaptions").SkinMenuBarsWithoutCaptions();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SkinAllThreadsOff()
        {
            this.Ocx("SkinAllThreadsOff").SkinAllThreadsOff();
        }

        /// <summary>
        /// The version number and the int result both pass through untouched, so any comparison or
        /// failure handling happens in the control or in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetVersionExpected(int version)
        {
            return this.Ocx("SetVersionExpected").SetVersionExpected(version);
        }

        /// <summary>
        /// r is passed by reference as a single int, so whatever the control writes through that
        /// argument ends up in the caller's variable. The wrapper allocates nothing behind it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetWindowRect(int h, ref int r)
        {
            return this.Ocx("GetWindowRect").GetWindowRect(h, ref r);
        }

        /// <summary>
        /// Uses the same by-reference pattern as GetWindowRect: the caller's own int variable is
        /// what the control receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetAbsoluteRect(int h, ref int r)
        {
            return this.Ocx("SetAbsoluteRect").SetAbsoluteRect(h, ref r);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetSkinningMode(int mode)
        {
            return this.Ocx("SetSkinningMode").SetSkinningMode(mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int PreventFontOverride(int hWnd)
        {
            return this.Ocx("PreventFontOverride").PreventFontOverride(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetDialogLayout(int hWnd, string layoutName)
        {
            return this.Ocx("SetDialogLayout").SetDialogLayout(hWnd, layoutName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int RemoveDialogLayout(int hWnd)
        {
            return this.Ocx("RemoveDialogLayout").RemoveDialogLayout(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddExcludedHwndAndChildren(int hWnd)
        {
            return this.Ocx("AddExcludedHwndAndChildren").AddExcludedHwndAndChildren(hWnd);
        }

        /// <summary>
        /// Takes only a type, while GetColourForObject and GetFontForObjectEx also take a short
        /// state; all three return the control's int unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetFontForObject(int type)
        {
            return this.Ocx("GetFontForObject").GetFontForObject(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetColourForObject(int type, short state)
        {
            return this.Ocx("GetColourForObject").GetColourForObject(type, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetFontForObjectEx(int type, short state)
        {
            return this.Ocx("GetFontForObjectEx").GetFontForObjectEx(type, state);
        }

        /// <summary>
        /// Returns one int selected by index instead of filling a ref argument as GetWindowRect
        /// does, which suits callers that prefer to avoid ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetWindowRectValue(int hWnd, int index)
        {
            return this.Ocx("GetWindowRectValue").GetWindowRectValue(hWnd, index);
        }

        /// <summary>
        /// Forwards the handle and returns the control's int. AddAdditionalThread further down has
        /// the same shape, and this wrapper records neither call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int RemoveAdditionalThread(int hWnd)
        {
            return this.Ocx("RemoveAdditionalThread").RemoveAdditionalThread(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SetSpecialFrameMode(int hWnd, bool mode)
        {
            return this.Ocx("SetSpecialFrameMode").SetSpecialFrameMode(hWnd, mode);
        }

        /// <summary>
        /// Takes no arguments and returns nothing; any dialog comes entirely from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AboutBox()
        {
            this.Ocx("AboutBox").AboutBox();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AddExcludeHwnd(int hWnd)
        {
            this.Ocx("AddExcludeHwnd").AddExcludeHwnd(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void AddIncludeList(int hWnd)
        {
            this.Ocx("AddIncludeList").AddIncludeList(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DebugMode(bool value)
        {
            this.Ocx("DebugMode").DebugMode(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DetachWindow(int hWnd)
        {
            this.Ocx("DetachWindow").DetachWindow(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DoMessageBox(bool value)
        {
            this.Ocx("DoMessageBox").DoMessageBox(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DoWindow(int hWnd)
        {
            this.Ocx("DoWindow").DoWindow(hWnd);
        }

        /// <summary>
        /// Worked case: if this is called from a form constructor before the control exists, ocx is
        /// still null, and Ocx throws InvalidActiveXStateException naming "InitWB".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool InitWB()
        {
            return this.Ocx("InitWB").InitWB();
        }

        /// <summary>
        /// Returns the control's short result for the given file name; the string is passed as is,
        /// with no path resolution here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short LoadUIS(string filename)
        {
            return this.Ocx("LoadUIS").LoadUIS(filename);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RefreshWindow(int hWnd)
        {
            this.Ocx("RefreshWindow").RefreshWindow(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ReloadUIS()
        {
            this.Ocx("ReloadUIS").ReloadUIS();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RemoveExcludeHwnd(int hWnd)
        {
            this.Ocx("RemoveExcludeHwnd").RemoveExcludeHwnd(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RemoveIncludeList(int hWnd)
        {
            this.Ocx("RemoveIncludeList").RemoveIncludeList(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetIncludeorExcludeMode(short mode)
        {
            this.Ocx("SetIncludeorExcludeMode").SetIncludeorExcludeMode(mode);
        }

        /// <summary>
        /// Takes a short mode, while SetRootPathStr below takes the path itself as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetRootPath(short mode)
        {
            this.Ocx("SetRootPath").SetRootPath(mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetRootPathStr(string path)
        {
            this.Ocx("SetRootPathStr").SetRootPathStr(path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UndoWB()
        {
            this.Ocx("UndoWB").UndoWB();
        }

        /// <summary>
        /// Returns nothing, unlike GetRealWindowRectEx further down, which has the same arguments
        /// but hands back the control's int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void GetRealWindowRect(int hWnd, ref int r)
        {
            this.Ocx("GetRealWindowRect").GetRealWindowRect(hWnd, ref r);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetWbHelp2Loc(string location)
        {
            this.Ocx("SetWbHelp2Loc").SetWbHelp2Loc(location);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetMenuSkinProp(bool on)
        {
            this.Ocx("SetMenuSkinProp").SetMenuSkinProp(on);
        }

        /// <summary>
        /// The short index and the short result both pass through unchanged. LoadSecondarySkin2
        /// further down has the same signature but calls a separate member of the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short LoadSecondarySkin(string skinname, short index)
        {
            return this.Ocx("LoadSecondarySkin").LoadSecondarySkin(skinname, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short DestroySecondarySkin(short index)
        {
            return this.Ocx("DestroySecondarySkin").DestroySecondarySkin(index);
        }

        /// <summary>
        /// The wrapper keeps no table of indexes, so nothing here checks index against earlier
        /// LoadSecondarySkin calls. RemovePerWindowSkin takes only the handle and returns an int
        /// rather than a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short AddPerWindowSkin(short index, int hWnd)
        {
            return this.Ocx("AddPerWindowSkin").AddPerWindowSkin(index, hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int RemovePerWindowSkin(int hWnd)
        {
            return this.Ocx("RemovePerWindowSkin").RemovePerWindowSkin(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ExcludeExplorerBack(int hWnd)
        {
            this.Ocx("ExcludeExplorerBack").ExcludeExplorerBack(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetDllHandle(int handle)
        {
            this.Ocx("SetDllHandle").SetDllHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetStretchMode(bool mode)
        {
            this.Ocx("SetStretchMode").SetStretchMode(mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableBansheeFix(bool setting)
        {
            this.Ocx("EnableBansheeFix").EnableBansheeFix(setting);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddAdditionalThread(int hWnd)
        {
            return this.Ocx("AddAdditionalThread").AddAdditionalThread(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int SupportMultiThread()
        {
            return this.Ocx("SupportMultiThread").SupportMultiThread();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableStatusSkin()
        {
            this.Ocx("EnableStatusSkin").EnableStatusSkin();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowPreview(string skinname)
        {
            this.Ocx("ShowPreview").ShowPreview(skinname);
        }

        /// <summary>
        /// The query returns a bool, but SetWindowRollState takes a short state, so this code does
        /// not limit the setter's values to two. QueryAOTState and SetAOTState follow the same
        /// pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool QueryRollState(int hWnd)
        {
            return this.Ocx("QueryRollState").QueryRollState(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetWindowRollState(int hWnd, short state)
        {
            this.Ocx("SetWindowRollState").SetWindowRollState(hWnd, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool QueryAOTState(int hWnd)
        {
            return this.Ocx("QueryAOTState").QueryAOTState(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetAOTState(int hWnd, short state)
        {
            this.Ocx("SetAOTState").SetAOTState(hWnd, state);
        }

        /// <summary>
        /// Same shape as LoadSecondarySkin; the two differ only in which member of the control they
        /// reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual short LoadSecondarySkin2(string skinname, short index)
        {
            return this.Ocx("LoadSecondarySkin2").LoadSecondarySkin2(skinname, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DisableWB2Features(short mode)
        {
            this.Ocx("DisableWB2Features").DisableWB2Features(mode);
        }

        /// <summary>
        /// rect is a single int passed by reference, which the control may read or overwrite.
        /// Returns the control's bool, whereas DrawSkinnedItemEx returns an int and takes a leading
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool DrawSkinnedItem(ref int rect, short imgNo, short item, int hdc, int hdc2)
        {
            return this.Ocx("DrawSkinnedItem").DrawSkinnedItem(ref rect, imgNo, item, hdc, hdc2);
        }

        /// <summary>
        /// state is a short here, whereas DrawWindowFrameSafe takes it as an int and replaces the
        /// ref rect with four separate edge values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawWindowFrame(int hwndtoclone, int winstyleofwindow, int exstyleofwindow, short state, ref int rect, int hdc)
        {
            this.Ocx("DrawWindowFrame").DrawWindowFrame(hwndtoclone, winstyleofwindow, exstyleofwindow, state, ref rect, hdc);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetSysColor(short nIndex)
        {
            return this.Ocx("GetSysColor").GetSysColor(nIndex);
        }

        /// <summary>
        /// StartSkinning and StopSkinning keep no flag in this wrapper, so repeated calls go
        /// straight to the control each time, and only the control decides what they return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int StartSkinning()
        {
            return this.Ocx("StartSkinning").StartSkinning();
        }

        /// <summary>
        /// Unlike ReloadUIS, which returns nothing, this form passes the control's int result back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ReloadUISEx()
        {
            return this.Ocx("ReloadUISEx").ReloadUISEx();
        }

        /// <summary>
        /// The Ex methods in this group take the same handle as their non-Ex forms, which return
        /// void, and hand back the control's int instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddExcludeHwndEx(int hWnd)
        {
            return this.Ocx("AddExcludeHwndEx").AddExcludeHwndEx(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int AddIncludeListEx(int hWnd)
        {
            return this.Ocx("AddIncludeListEx").AddIncludeListEx(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int ExcludeExplorerBackEx(int hWnd)
        {
            return this.Ocx("ExcludeExplorerBackEx").ExcludeExplorerBackEx(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetRealWindowRectEx(int hWnd, ref int r)
        {
            return this.Ocx("GetRealWindowRectEx").GetRealWindowRectEx(hWnd, ref r);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int StopSkinning()
        {
            return this.Ocx("StopSkinning").StopSkinning();
        }

        /// <summary>
        /// Same as DrawSkinnedItem except for the leading index and the int result; rect is still a
        /// by-reference int.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int DrawSkinnedItemEx(int index, ref int rect, short imgNo, short item, int hdc, int hdc2)
        {
            return this.Ocx("DrawSkinnedItemEx").DrawSkinnedItemEx(index, ref rect, imgNo, item, hdc, hdc2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetFocusMode(bool mode)
        {
            this.Ocx("SetFocusMode").SetFocusMode(mode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetToolWindowMode(bool mode)
        {
            this.Ocx("SetToolWindowMode").SetToolWindowMode(mode);
        }

        /// <summary>
        /// The float is forwarded unchanged; no range or rounding is applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetGamma(float gamma)
        {
            this.Ocx("SetGamma").SetGamma(gamma);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void EnableColouring(bool mode)
        {
            this.Ocx("EnableColouring").EnableColouring(mode);
        }

        /// <summary>
        /// All four values are shorts passed through as given; the wrapper neither clamps nor
        /// scales them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetColourValues(short blend, short red, short green, short blue)
        {
            this.Ocx("SetColourValues").SetColourValues(blend, red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PreventBackgroundSkinning(int hWnd)
        {
            this.Ocx("PreventBackgroundSkinning").PreventBackgroundSkinning(hWnd);
        }

        /// <summary>
        /// Takes left, top, right and bottom as separate ints instead of a ref rect, so the caller
        /// needs no variable for the control to write into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int DrawSkinnedItemExSafe(int index, int left, int top, int right, int bottom, short imgNo, short item, int hdc, int hdc2)
        {
            return this.Ocx("DrawSkinnedItemExSafe").DrawSkinnedItemExSafe(index, left, top, right, bottom, imgNo, item, hdc, hdc2);
        }

        /// <summary>
        /// Passes the same frame inputs as DrawWindowFrame, with state widened to int and the
        /// rectangle given as four values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void DrawWindowFrameSafe(int hwndtoclone, int winstyleofwindow, int exstyleofwindow, int state, int left, int top, int right, int bottom, int hdc)
        {
            this.Ocx("DrawWindowFrameSafe").DrawWindowFrameSafe(hwndtoclone, winstyleofwindow, exstyleofwindow, state, left, top, right, bottom, hdc);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetUnicode(bool unicode)
        {
            this.Ocx("SetUnicode").SetUnicode(unicode);
        }

        /// <summary>
        /// The wrapper keeps no record of the handles it returns, so any release through
        /// CloseThemeHandle is the caller's to make.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int GetThemeHandle(string sectionName)
        {
            return this.Ocx("GetThemeHandle").GetThemeHandle(sectionName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void CloseThemeHandle(int handle)
        {
            this.Ocx("CloseThemeHandle").CloseThemeHandle(handle);
        }

        /// <summary>
        /// The position, size, frame, dC and caption all reach the control unchanged, and its bool
        /// result is returned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool DrawThemePart(int handle, int x, int y, int width, int height, int frame, int dC, string caption)
        {
            return this.Ocx("DrawThemePart").DrawThemePart(handle, x, y, width, height, frame, dC, caption);
        }

        /// <summary>
        /// The skin name and the target size pass through directly; the int dC is whatever device
        /// context value the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void PreviewSkinToDC(string skin, int dC, int width, int height)
        {
            this.Ocx("PreviewSkinToDC").PreviewSkinToDC(skin, dC, width, height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void UseToolbarBackground(int hWnd)
        {
            this.Ocx("UseToolbarBackground").UseToolbarBackground(hWnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetColourMode(bool mode)
        {
            this.Ocx("SetColourMode").SetColourMode(mode);
        }

        /// <summary>
        /// Builds the multicaster around this wrapper and connects it to the control for the
        /// _DWbocxEvents interface. It relies on ocx having been set by AttachInterfaces, because
        /// that field is the connection source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxWbocxEventMulticaster(this);
            this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WBOCXLib._DWbocxEvents));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DetachSink()
        {
            // Releases the connection that CreateSink made, using the cookie stored there.
            this.cookie.Disconnect();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void AttachInterfaces()
        {
            // GetOcx returns the live control object. Casting it to _DWbocx throws
            // InvalidCastException if the object does not support that interface, and in that case
            // ocx stays null.
            this.ocx = (WBOCXLib._DWbocx) this.GetOcx();
        }

        /// <summary>
        /// Every method calls the control through this, so a call made before the control exists
        /// throws, naming the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WBOCXLib._DWbocx Ocx(string method)
        {
            if (this.ocx == null)
            {
                // MethodInvoke marks the failure as a method call, and the exception carries the
                // member name passed in, for example "SetGamma".
                throw new AxHost.InvalidActiveXStateException(method, AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated for COM, so COM callers see
    /// this object only through _DWbocxEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxWbocxEventMulticaster : WBOCXLib._DWbocxEvents
    {
        /// <summary>
        /// The wrapper this sink was created for, as passed in by CreateSink.
        /// </summary>
        private AxWbocx parent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AxWbocxEventMulticaster(AxWbocx parent)
        {
            // Stores the reference without checking it for null.
            this.parent = parent;
        }
    }
}
