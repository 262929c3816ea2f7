// Stand-in for the window-skinning control's type-library interop (WBOCXLib), which no registry
// serves. Written from its callers in 002_AxWBOCXLib: _DWbocx holds every method that AxWbocx calls;
// _DWbocxEvents is the event interface, with no members. The real GUIDs and DispIds are not known,
// so these GUIDs are new and the methods have no DispIds (their names are looked up at run time).
namespace WBOCXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6f0b2a43-8d1e-4c57-9a60-2b7e5f3c9d14"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DWbocx
    {
        void EnableSpecialBackgroundSupport(int hWnd);
        void EnableMenuExpansion(int percent);
        void ForceBackgrounds(bool toggle);
        void UxThemeEmulation(bool toggle);
        void SkinAllThreads();
        int SetWindowTheme(int hWnd, int themehandle);
        void ForceSystemColours(bool value);
        int AnimateWindow(int m_hWnd, int dwTime, int flags);
        int ToggleRegionMode(bool mode);
        void SetWB4FileDirectory(string path);
        void StrictThreadManagement(bool toggle);
        void SkinMenuBarsWithoutCaptions();
        void SkinAllThreadsOff();
        int SetVersionExpected(int version);
        int GetWindowRect(int h, ref int r);
        int SetAbsoluteRect(int h, ref int r);
        int SetSkinningMode(int mode);
        int PreventFontOverride(int hWnd);
        int SetDialogLayout(int hWnd, string layoutName);
        int RemoveDialogLayout(int hWnd);
        int AddExcludedHwndAndChildren(int hWnd);
        int GetFontForObject(int type);
        int GetColourForObject(int type, short state);
        int GetFontForObjectEx(int type, short state);
        int GetWindowRectValue(int hWnd, int index);
        int RemoveAdditionalThread(int hWnd);
        int SetSpecialFrameMode(int hWnd, bool mode);
        void AboutBox();
        void AddExcludeHwnd(int hWnd);
        void AddIncludeList(int hWnd);
        void DebugMode(bool value);
        void DetachWindow(int hWnd);
        void DoMessageBox(bool value);
        void DoWindow(int hWnd);
        bool InitWB();
        short LoadUIS(string filename);
        void RefreshWindow(int hWnd);
        void ReloadUIS();
        void RemoveExcludeHwnd(int hWnd);
        void RemoveIncludeList(int hWnd);
        void SetIncludeorExcludeMode(short mode);
        void SetRootPath(short mode);
        void SetRootPathStr(string path);
        void UndoWB();
        void GetRealWindowRect(int hWnd, ref int r);
        void SetWbHelp2Loc(string location);
        void SetMenuSkinProp(bool on);
        short LoadSecondarySkin(string skinname, short index);
        short DestroySecondarySkin(short index);
        short AddPerWindowSkin(short index, int hWnd);
        int RemovePerWindowSkin(int hWnd);
        void ExcludeExplorerBack(int hWnd);
        void SetDllHandle(int handle);
        void SetStretchMode(bool mode);
        void EnableBansheeFix(bool setting);
        int AddAdditionalThread(int hWnd);
        int SupportMultiThread();
        void EnableStatusSkin();
        void ShowPreview(string skinname);
        bool QueryRollState(int hWnd);
        void SetWindowRollState(int hWnd, short state);
        bool QueryAOTState(int hWnd);
        void SetAOTState(int hWnd, short state);
        short LoadSecondarySkin2(string skinname, short index);
        void DisableWB2Features(short mode);
        bool DrawSkinnedItem(ref int rect, short imgNo, short item, int hdc, int hdc2);
        void DrawWindowFrame(int hwndtoclone, int winstyleofwindow, int exstyleofwindow, short state, ref int rect, int hdc);
        int GetSysColor(short nIndex);
        int StartSkinning();
        int ReloadUISEx();
        int AddExcludeHwndEx(int hWnd);
        int AddIncludeListEx(int hWnd);
        int ExcludeExplorerBackEx(int hWnd);
        int GetRealWindowRectEx(int hWnd, ref int r);
        int StopSkinning();
        int DrawSkinnedItemEx(int index, ref int rect, short imgNo, short item, int hdc, int hdc2);
        void SetFocusMode(bool mode);
        void SetToolWindowMode(bool mode);
        void SetGamma(float gamma);
        void EnableColouring(bool mode);
        void SetColourValues(short blend, short red, short green, short blue);
        void PreventBackgroundSkinning(int hWnd);
        int DrawSkinnedItemExSafe(int index, int left, int top, int right, int bottom, short imgNo, short item, int hdc, int hdc2);
        void DrawWindowFrameSafe(int hwndtoclone, int winstyleofwindow, int exstyleofwindow, int state, int left, int top, int right, int bottom, int hdc);
        void SetUnicode(bool unicode);
        int GetThemeHandle(string sectionName);
        void CloseThemeHandle(int handle);
        bool DrawThemePart(int handle, int x, int y, int width, int height, int frame, int dC, string caption);
        void PreviewSkinToDC(string skin, int dC, int width, int height);
        void UseToolbarBackground(int hWnd);
        void SetColourMode(bool mode);
    }

    [ComImport, Guid("a2d4e8c1-5b73-4f09-8e26-7c1f9b3a6e52"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DWbocxEvents
    {
    }
}
