/*
 * Hosts the web browser control in a Windows Forms AxHost and raises each callback of its
 * DWebBrowserEvents2 interface as a .NET event. When AxHost calls CreateSink, an
 * AxWebBrowserEventMulticaster bound to this host is attached to the control's connection point.
 * Each callback the control makes packs its arguments into one of the event classes here and
 * passes that object to the host's matching RaiseOn method, which invokes any subscribers. For
 * callbacks with writable arguments, the multicaster copies selected fields back into the ref
 * parameters after the handlers return. DetachSink ends the connection through the stored cookie.
 */
namespace AxSHDocVw {
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  /// <summary>
  /// Holds the status text exactly as the StatusTextChange callback delivers it. Nothing reads this
  /// field back, so a handler that changes it affects only this object.
  /// </summary>
  public class DWebBrowserEvents2_StatusTextChangeEvent {
    
    public string text;
    
    public DWebBrowserEvents2_StatusTextChangeEvent(string text) 
    {
      this.text = text;
    }
  }

  /// <summary>
  /// Both values arrive as plain ints and are stored without checks. Nothing here keeps progress
  /// within 0..progressMax or keeps progressMax above zero. A handler that turns them into a
  /// percentage, for example 250 of 1000 into 25, must guard against a zero maximum itself.
  /// </summary>
  public class DWebBrowserEvents2_ProgressChangeEvent {
    
    public int progress;
    
    public int progressMax;
    
    public DWebBrowserEvents2_ProgressChangeEvent(int progress, int progressMax)
    {
      this.progress = progress;
      this.progressMax = progressMax;
    }
  }

  /// <summary>
  /// command keeps the raw int that the control sends, and no mapping to named commands happens
  /// here. enable is passed straight through, and neither field flows back to the control.
  /// </summary>
  public class DWebBrowserEvents2_CommandStateChangeEvent {
    
    public int command;
    
    public bool enable;
    
    public DWebBrowserEvents2_CommandStateChangeEvent(int command, bool enable)
    {
      this.command = command;
      this.enable = enable;
    }
  }

  public class DWebBrowserEvents2_TitleChangeEvent {
    
    public string text;
    
    public DWebBrowserEvents2_TitleChangeEvent(string text)
    {
      this.text = text;
    }
  }

  /// <summary>
  /// szProperty holds the property name given to PropertyChange and is input only.
  /// </summary>
  public class DWebBrowserEvents2_PropertyChangeEvent {
    
    public string szProperty;
    
    public DWebBrowserEvents2_PropertyChangeEvent(string szProperty)
    {
      this.szProperty = szProperty;
    }
  }

  /// <summary>
  /// Every argument except cancel is typed object because the callback receives it that way, so
  /// handlers must cast it to whatever the browser actually supplied. After the handlers run, the
  /// multicaster reads back only cancel. Writes to uRL, flags, targetFrameName, postData or headers
  /// stay in this object and never reach the browser.
  /// </summary>
  public class DWebBrowserEvents2_BeforeNavigate2Event {
    
    public object pDisp;
    
    public object uRL;
    
    public object flags;
    
    public object targetFrameName;
    
    public object postData;
    
    public object headers;
    
    /// <summary>
    /// Starts as the value the browser passed in, so the first handler sees the browser's own value
    /// and each later handler sees what the one before it left.
    /// </summary>
    public bool cancel;
    
    public DWebBrowserEvents2_BeforeNavigate2Event(object pDisp, object uRL, object flags, object targetFrameName, object postData, object headers, bool cancel)
    {
      this.pDisp = pDisp;
      this.uRL = uRL;
      this.flags = flags;
      this.targetFrameName = targetFrameName;
      this.postData = postData;
      this.headers = headers;
      this.cancel = cancel;
    }
  }

  /// <summary>
  /// The multicaster passes ppDisp and cancel back to the browser.
  /// </summary>
  public class DWebBrowserEvents2_NewWindow2Event {
    
    /// <summary>
    /// Starts as the object the browser passed by ref. Because the multicaster writes this field
    /// back, leaving it unchanged hands the original object back.
    /// </summary>
    public object ppDisp;
    
    public bool cancel;
    
    public DWebBrowserEvents2_NewWindow2Event(object ppDisp, bool cancel)
    {
      this.ppDisp = ppDisp;
      this.cancel = cancel;
    }
  }

  /// <summary>
  /// pDisp and uRL are stored as received. The callback receives uRL by ref, but the multicaster
  /// never copies this field back, so changes to it stay local.
  /// </summary>
  public class DWebBrowserEvents2_NavigateComplete2Event {
    
    public object pDisp;
    
    public object uRL;
    
    public DWebBrowserEvents2_NavigateComplete2Event(object pDisp, object uRL)
    {
      this.pDisp = pDisp;
      this.uRL = uRL;
    }
  }

  /// <summary>
  /// Has the same shape as the navigate-complete event, and uRL here is likewise never written back
  /// to the browser.
  /// </summary>
  public class DWebBrowserEvents2_DocumentCompleteEvent {
    
    public object pDisp;
    
    public object uRL;
    
    public DWebBrowserEvents2_DocumentCompleteEvent(object pDisp, object uRL)
    {
      this.pDisp = pDisp;
      this.uRL = uRL;
    }
  }

  /// <summary>
  /// One of six classes, ending with the theater-mode event, that each carry a single bool from the
  /// callback of the same name. Those callbacks take no ref arguments, so nothing a handler sets
  /// here flows back to the browser.
  /// </summary>
  public class DWebBrowserEvents2_OnVisibleEvent {
    
    public bool visible;
    
    public DWebBrowserEvents2_OnVisibleEvent(bool visible)
    {
      this.visible = visible;
    }
  }

  public class DWebBrowserEvents2_OnToolBarEvent {
    
    public bool toolBar;
    
    public DWebBrowserEvents2_OnToolBarEvent(bool toolBar)
    {
      this.toolBar = toolBar;
    }
  }

  public class DWebBrowserEvents2_OnMenuBarEvent {
    
    public bool menuBar;
    
    public DWebBrowserEvents2_OnMenuBarEvent(bool menuBar)
    {
      this.menuBar = menuBar;
    }
  }

  public class DWebBrowserEvents2_OnStatusBarEvent {
    
    public bool statusBar;
    
    public DWebBrowserEvents2_OnStatusBarEvent(bool statusBar)
    {
      this.statusBar = statusBar;
    }
  }

  public class DWebBrowserEvents2_OnFullScreenEvent {
    
    public bool fullScreen;
    
    public DWebBrowserEvents2_OnFullScreenEvent(bool fullScreen)
    {
      this.fullScreen = fullScreen;
    }
  }

  public class DWebBrowserEvents2_OnTheaterModeEvent {
    
    public bool theaterMode;
    
    public DWebBrowserEvents2_OnTheaterModeEvent(bool theaterMode)
    {
      this.theaterMode = theaterMode;
    }
  }

  /// <summary>
  /// Like the four WindowSet classes after it, this carries a single value from the callback of the
  /// same name and is input only.
  /// </summary>
  public class DWebBrowserEvents2_WindowSetResizableEvent {
    
    public bool resizable;
    
    public DWebBrowserEvents2_WindowSetResizableEvent(bool resizable)
    {
      this.resizable = resizable;
    }
  }

  /// <summary>
  /// Position and size values are stored without range checks, so a value such as left = -10
  /// reaches handlers unchanged.
  /// </summary>
  public class DWebBrowserEvents2_WindowSetLeftEvent {
    
    public int left;
    
    public DWebBrowserEvents2_WindowSetLeftEvent(int left)
    {
      this.left = left;
    }
  }

  public class DWebBrowserEvents2_WindowSetTopEvent {
    
    public int top;
    
    public DWebBrowserEvents2_WindowSetTopEvent(int top)
    {
      this.top = top;
    }
  }

  public class DWebBrowserEvents2_WindowSetWidthEvent {
    
    public int width;
    
    public DWebBrowserEvents2_WindowSetWidthEvent(int width)
    {
      this.width = width;
    }
  }

  public class DWebBrowserEvents2_WindowSetHeightEvent {
    
    public int height;
    
    public DWebBrowserEvents2_WindowSetHeightEvent(int height)
    {
      this.height = height;
    }
  }

  /// <summary>
  /// The multicaster copies cancel back to the browser after the handlers run. isChildWindow goes
  /// nowhere, so changing it has no effect.
  /// </summary>
  public class DWebBrowserEvents2_WindowClosingEvent {
    
    public bool isChildWindow;
    
    public bool cancel;
    
    public DWebBrowserEvents2_WindowClosingEvent(bool isChildWindow, bool cancel)
    {
      this.isChildWindow = isChildWindow;
      this.cancel = cancel;
    }
  }

  /// <summary>
  /// The multicaster reads both sizes back after the handlers run. For example, if the browser
  /// passes cX = 300 and cY = 200 and a handler sets cX = 320, the browser ends up with 320 and
  /// 200.
  /// </summary>
  public class DWebBrowserEvents2_ClientToHostWindowEvent {
    
    public int cX;
    
    public int cY;
    
    public DWebBrowserEvents2_ClientToHostWindowEvent(int cX, int cY)
    {
      this.cX = cX;
      this.cY = cY;
    }
  }

  /// <summary>
  /// secureLockIcon is the raw int from the callback, and no translation happens here.
  /// </summary>
  public class DWebBrowserEvents2_SetSecureLockIconEvent {
    
    public int secureLockIcon;
    
    public DWebBrowserEvents2_SetSecureLockIconEvent(int secureLockIcon)
    {
      this.secureLockIcon = secureLockIcon;
    }
  }

  /// <summary>
  /// Only cancel is copied back to the browser; activeDocument is input only.
  /// </summary>
  public class DWebBrowserEvents2_FileDownloadEvent {
    
    public bool activeDocument;
    
    public bool cancel;
    
    public DWebBrowserEvents2_FileDownloadEvent(bool activeDocument, bool cancel)
    {
      this.activeDocument = activeDocument;
      this.cancel = cancel;
    }
  }

  /// <summary>
  /// statusCode is an untyped object holding whatever the browser passed, so handlers must cast it.
  /// Only cancel returns to the browser; edits to frame, uRL or statusCode stay local.
  /// </summary>
  public class DWebBrowserEvents2_NavigateErrorEvent {
    
    public object pDisp;
    
    public object uRL;
    
    public object frame;
    
    public object statusCode;
    
    public bool cancel;
    
    public DWebBrowserEvents2_NavigateErrorEvent(object pDisp, object uRL, object frame, object statusCode, bool cancel)
    {
      this.pDisp = pDisp;
      this.uRL = uRL;
      this.frame = frame;
      this.statusCode = statusCode;
      this.cancel = cancel;
    }
  }

  /// <summary>
  /// pDisp is stored untyped, and handlers cast it to the interface they need; this class and the
  /// teardown class carry no writable result.
  /// </summary>
  public class DWebBrowserEvents2_PrintTemplateInstantiationEvent {
    
    public object pDisp;
    
    public DWebBrowserEvents2_PrintTemplateInstantiationEvent(object pDisp)
    {
      this.pDisp = pDisp;
    }
  }

  public class DWebBrowserEvents2_PrintTemplateTeardownEvent {
    
    public object pDisp;
    
    public DWebBrowserEvents2_PrintTemplateTeardownEvent(object pDisp)
    {
      this.pDisp = pDisp;
    }
  }

  /// <summary>
  /// nPage and fDone arrive by ref, but the multicaster does not write them back, so all three
  /// fields are inputs only.
  /// </summary>
  public class DWebBrowserEvents2_UpdatePageStatusEvent {
    
    public object pDisp;

    public object nPage;

    public object fDone;
    
    public DWebBrowserEvents2_UpdatePageStatusEvent(object pDisp, object nPage, object fDone)
    {
      this.pDisp = pDisp;
      this.nPage = nPage;
      this.fDone = fDone;
    }
  }

  /// <summary>
  /// bImpacted is stored as received and is input only.
  /// </summary>
  public class DWebBrowserEvents2_PrivacyImpactedStateChangeEvent {
    
    public bool bImpacted;
    
    public DWebBrowserEvents2_PrivacyImpactedStateChangeEvent(bool bImpacted)
    {
      this.bImpacted = bImpacted;
    }
  }

  /// <summary>
  /// Of these fields, ppDisp and cancel are copied back to the browser. dwFlags, bstrUrlContext
  /// and bstrUrl are passed by value and are for reading only.
  /// </summary>
  public class DWebBrowserEvents2_NewWindow3Event {
    
    public object ppDisp;
    
    public bool cancel;
    
    public uint dwFlags;
    
    public string bstrUrlContext;
    
    public string bstrUrl;
    
    public DWebBrowserEvents2_NewWindow3Event(object ppDisp, bool cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
    {
      this.ppDisp = ppDisp;
      this.cancel = cancel;
      this.dwFlags = dwFlags;
      this.bstrUrlContext = bstrUrlContext;
      this.bstrUrl = bstrUrl;
    }
  }

  /// <summary>
  /// phishingFilterStatus is the raw int from the callback, with no translation here.
  /// </summary>
  public class DWebBrowserEvents2_SetPhishingFilterStatusEvent {
    
    public int phishingFilterStatus;
    
    public DWebBrowserEvents2_SetPhishingFilterStatusEvent(int phishingFilterStatus)
    {
      this.phishingFilterStatus = phishingFilterStatus;
    }
  }

  /// <summary>
  /// Both values are raw uint bit sets stored without masking. Any combination of bits reaches
  /// handlers unchanged, and interpreting them is left to the handlers.
  /// </summary>
  public class DWebBrowserEvents2_WindowStateChangedEvent {
    
    public uint dwWindowStateFlags;
    
    public uint dwValidFlagsMask;
    
    public DWebBrowserEvents2_WindowStateChangedEvent(uint dwWindowStateFlags, uint dwValidFlagsMask)
    {
      this.dwWindowStateFlags = dwWindowStateFlags;
      this.dwValidFlagsMask = dwValidFlagsMask;
    }
  }

  /// <summary>
  /// Hosts the system's web browser control. Each DWebBrowserEvents2 event of the control reaches
  /// the host through AxWebBrowserEventMulticaster and is raised here as a .NET event.
  /// </summary>
  [AxHost.ClsidAttribute("{8856f961-340a-11d0-a96b-00c04fd705a2}")]
  public class AxWebBrowser : AxHost {
    
    /// <summary>
    /// Holds the sink built in CreateSink. The multicaster keeps a back reference to this host, so
    /// the two objects refer to each other.
    /// </summary>
    private AxWebBrowserEventMulticaster eventMulticaster;
    
    /// <summary>
    /// Connection handle from ConnectionPointCookie. DetachSink calls Disconnect on it without a
    /// null check, so DetachSink relies on CreateSink having run first.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;
    
    /// <summary>
    /// Passes the class ID string to AxHost, which creates that control; the string matches the
    /// ClsidAttribute on this class.
    /// </summary>
    public AxWebBrowser() : base("8856f961-340a-11d0-a96b-00c04fd705a2") {
    }
    
    /// <summary>
    /// Each event below is raised only through its RaiseOn method, and it is null while it has no
    /// subscribers. DownloadBegin, DownloadComplete and OnQuit use plain EventHandler because their
    /// callbacks carry no data.
    /// </summary>
    public event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;
    public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
    public event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
    public event System.EventHandler DownloadBegin;
    public event System.EventHandler DownloadComplete;
    public event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
    public event DWebBrowserEvents2_PropertyChangeEventHandler PropertyChange;
    public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
    public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
    public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
    public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
    public event System.EventHandler OnQuit;
    public event DWebBrowserEvents2_OnVisibleEventHandler OnVisible;
    public event DWebBrowserEvents2_OnToolBarEventHandler OnToolBar;
    public event DWebBrowserEvents2_OnMenuBarEventHandler OnMenuBar;
    public event DWebBrowserEvents2_OnStatusBarEventHandler OnStatusBar;
    public event DWebBrowserEvents2_OnFullScreenEventHandler OnFullScreen;
    public event DWebBrowserEvents2_OnTheaterModeEventHandler OnTheaterMode;
    public event DWebBrowserEvents2_WindowSetResizableEventHandler WindowSetResizable;
    public event DWebBrowserEvents2_WindowSetLeftEventHandler WindowSetLeft;
    public event DWebBrowserEvents2_WindowSetTopEventHandler WindowSetTop;
    public event DWebBrowserEvents2_WindowSetWidthEventHandler WindowSetWidth;
    public event DWebBrowserEvents2_WindowSetHeightEventHandler WindowSetHeight;
    public event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing;
    public event DWebBrowserEvents2_ClientToHostWindowEventHandler ClientToHostWindow;
    public event DWebBrowserEvents2_SetSecureLockIconEventHandler SetSecureLockIcon;
    public event DWebBrowserEvents2_FileDownloadEventHandler FileDownload;
    public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
    public event DWebBrowserEvents2_PrintTemplateInstantiationEventHandler PrintTemplateInstantiation;
    public event DWebBrowserEvents2_PrintTemplateTeardownEventHandler PrintTemplateTeardown;
    public event DWebBrowserEvents2_UpdatePageStatusEventHandler UpdatePageStatus;
    public event DWebBrowserEvents2_PrivacyImpactedStateChangeEventHandler PrivacyImpactedStateChange;
    public event DWebBrowserEvents2_NewWindow3EventHandler NewWindow3;
    public event DWebBrowserEvents2_SetPhishingFilterStatusEventHandler SetPhishingFilterStatus;
    public event DWebBrowserEvents2_WindowStateChangedEventHandler WindowStateChanged;
    
    /// <summary>
    /// AxHost calls this while it sets up the control. The multicaster is created first because
    /// ConnectionPointCookie needs the sink object in order to register it.
    /// typeof(SHDocVw.DWebBrowserEvents2) selects the connection point the sink is attached to.
    /// </summary>
    protected override void CreateSink() {
      this.eventMulticaster = new AxWebBrowserEventMulticaster(this);
      this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(SHDocVw.DWebBrowserEvents2));
    }
    
    /// <summary>
    /// Ends the event connection so the control stops calling the multicaster. The eventMulticaster
    /// field is left set.
    /// </summary>
    protected override void DetachSink() {
      this.cookie.Disconnect();
    }
    
    /// <summary>
    /// Every RaiseOn method has this shape. A null check skips an event that has no subscribers;
    /// otherwise the call runs each subscribed handler in order with the same event object. sender
    /// is the multicaster that received the callback, not this control.
    /// </summary>
    internal void RaiseOnStatusTextChange(object sender, DWebBrowserEvents2_StatusTextChangeEvent e) {
      if (this.StatusTextChange != null) {
        this.StatusTextChange(sender, e);
      }
    }
    
    internal void RaiseOnProgressChange(object sender, DWebBrowserEvents2_ProgressChangeEvent e) {
      if (this.ProgressChange != null) {
        this.ProgressChange(sender, e);
      }
    }
    
    internal void RaiseOnCommandStateChange(object sender, DWebBrowserEvents2_CommandStateChangeEvent e) {
      if (this.CommandStateChange != null) {
        this.CommandStateChange(sender, e);
      }
    }
    
    internal void RaiseOnDownloadBegin(object sender, System.EventArgs e) {
      if (this.DownloadBegin != null) {
        this.DownloadBegin(sender, e);
      }
    }
    
    internal void RaiseOnDownloadComplete(object sender, System.EventArgs e) {
      if (this.DownloadComplete != null) {
        this.DownloadComplete(sender, e);
      }
    }
    
    internal void RaiseOnTitleChange(object sender, DWebBrowserEvents2_TitleChangeEvent e) {
      if (this.TitleChange != null) {
        this.TitleChange(sender, e);
      }
    }
    
    internal void RaiseOnPropertyChange(object sender, DWebBrowserEvents2_PropertyChangeEvent e) {
      if (this.PropertyChange != null) {
        this.PropertyChange(sender, e);
      }
    }
    
    /// <summary>
    /// Handlers share one event object. If the first of two handlers sets cancel = true and the
    /// second sets it back to false, the browser receives false.
    /// </summary>
    internal void RaiseOnBeforeNavigate2(object sender, DWebBrowserEvents2_BeforeNavigate2Event e) {
      if (this.BeforeNavigate2 != null) {
        this.BeforeNavigate2(sender, e);
      }
    }
    
    /// <summary>
    /// The same sharing applies here, so the last handler to assign ppDisp decides which object
    /// reaches the browser.
    /// </summary>
    internal void RaiseOnNewWindow2(object sender, DWebBrowserEvents2_NewWindow2Event e) {
      if (this.NewWindow2 != null) {
        this.NewWindow2(sender, e);
      }
    }
    
    internal void RaiseOnNavigateComplete2(object sender, DWebBrowserEvents2_NavigateComplete2Event e) {
      if (this.NavigateComplete2 != null) {
        this.NavigateComplete2(sender, e);
      }
    }
    
    internal void RaiseOnDocumentComplete(object sender, DWebBrowserEvents2_DocumentCompleteEvent e) {
      if (this.DocumentComplete != null) {
        this.DocumentComplete(sender, e);
      }
    }
    
    internal void RaiseOnQuit(object sender, System.EventArgs e) {
      if (this.OnQuit != null) {
        this.OnQuit(sender, e);
      }
    }
    
    internal void RaiseOnVisible(object sender, DWebBrowserEvents2_OnVisibleEvent e) {
      if (this.OnVisible != null) {
        this.OnVisible(sender, e);
      }
    }
    
    internal void RaiseOnToolBar(object sender, DWebBrowserEvents2_OnToolBarEvent e) {
      if (this.OnToolBar != null) {
        this.OnToolBar(sender, e);
      }
    }
    
    internal void RaiseOnMenuBar(object sender, DWebBrowserEvents2_OnMenuBarEvent e) {
      if (this.OnMenuBar != null) {
        this.OnMenuBar(sender, e);
      }
    }
    
    internal void RaiseOnStatusBar(object sender, DWebBrowserEvents2_OnStatusBarEvent e) {
      if (this.OnStatusBar != null) {
        this.OnStatusBar(sender, e);
      }
    }
    
    internal void RaiseOnFullScreen(object sender, DWebBrowserEvents2_OnFullScreenEvent e) {
      if (this.OnFullScreen != null) {
        this.OnFullScreen(sender, e);
      }
    }
    
    internal void RaiseOnTheaterMode(object sender, DWebBrowserEvents2_OnTheaterModeEvent e) {
      if (this.OnTheaterMode != null) {
        this.OnTheaterMode(sender, e);
      }
    }
    
    internal void RaiseOnWindowSetResizable(object sender, DWebBrowserEvents2_WindowSetResizableEvent e) {
      if (this.WindowSetResizable != null) {
        this.WindowSetResizable(sender, e);
      }
    }
    
    internal void RaiseOnWindowSetLeft(object sender, DWebBrowserEvents2_WindowSetLeftEvent e) {
      if (this.WindowSetLeft != null) {
        this.WindowSetLeft(sender, e);
      }
    }
    
    internal void RaiseOnWindowSetTop(object sender, DWebBrowserEvents2_WindowSetTopEvent e) {
      if (this.WindowSetTop != null) {
        this.WindowSetTop(sender, e);
      }
    }
    
    internal void RaiseOnWindowSetWidth(object sender, DWebBrowserEvents2_WindowSetWidthEvent e) {
      if (this.WindowSetWidth != null) {
        this.WindowSetWidth(sender, e);
      }
    }
    
    internal void RaiseOnWindowSetHeight(object sender, DWebBrowserEvents2_WindowSetHeightEvent e) {
      if (this.WindowSetHeight != null) {
        this.WindowSetHeight(sender, e);
      }
    }
    
    /// <summary>
    /// The cancel value left by the last handler is the one the multicaster returns to the browser.
    /// </summary>
    internal void RaiseOnWindowClosing(object sender, DWebBrowserEvents2_WindowClosingEvent e) {
      if (this.WindowClosing != null) {
        this.WindowClosing(sender, e);
      }
    }
    
    /// <summary>
    /// Handlers can adjust the size values here, and the multicaster's ClientToHostWindow copies
    /// them back out.
    /// </summary>
    internal void RaiseOnClientToHostWindow(object sender, DWebBrowserEvents2_ClientToHostWindowEvent e) {
      if (this.ClientToHostWindow != null) {
        this.ClientToHostWindow(sender, e);
      }
    }
    
    internal void RaiseOnSetSecureLockIcon(object sender, DWebBrowserEvents2_SetSecureLockIconEvent e) {
      if (this.SetSecureLockIcon != null) {
        this.SetSecureLockIcon(sender, e);
      }
    }
    
    internal void RaiseOnFileDownload(object sender, DWebBrowserEvents2_FileDownloadEvent e) {
      if (this.FileDownload != null) {
        this.FileDownload(sender, e);
      }
    }
    
    /// <summary>
    /// Only the final e.cancel matters to the browser. The other fields of the event object are
    /// informational for each handler in turn.
    /// </summary>
    internal void RaiseOnNavigateError(object sender, DWebBrowserEvents2_NavigateErrorEvent e) {
      if (this.NavigateError != null) {
        this.NavigateError(sender, e);
      }
    }
    
    internal void RaiseOnPrintTemplateInstantiation(object sender, DWebBrowserEvents2_PrintTemplateInstantiationEvent e) {
      if (this.PrintTemplateInstantiation != null) {
        this.PrintTemplateInstantiation(sender, e);
      }
    }
    
    internal void RaiseOnPrintTemplateTeardown(object sender, DWebBrowserEvents2_PrintTemplateTeardownEvent e) {
      if (this.PrintTemplateTeardown != null) {
        this.PrintTemplateTeardown(sender, e);
      }
    }
    
    internal void RaiseOnUpdatePageStatus(object sender, DWebBrowserEvents2_UpdatePageStatusEvent e) {
      if (this.UpdatePageStatus != null) {
        this.UpdatePageStatus(sender, e);
      }
    }
    
    internal void RaiseOnPrivacyImpactedStateChange(object sender, DWebBrowserEvents2_PrivacyImpactedStateChangeEvent e) {
      if (this.PrivacyImpactedStateChange != null) {
        this.PrivacyImpactedStateChange(sender, e);
      }
    }
    
    internal void RaiseOnNewWindow3(object sender, DWebBrowserEvents2_NewWindow3Event e) {
      if (this.NewWindow3 != null) {
        this.NewWindow3(sender, e);
      }
    }
    
    internal void RaiseOnSetPhishingFilterStatus(object sender, DWebBrowserEvents2_SetPhishingFilterStatusEvent e) {
      if (this.SetPhishingFilterStatus != null) {
        this.SetPhishingFilterStatus(sender, e);
      }
    }
    
    internal void RaiseOnWindowStateChanged(object sender, DWebBrowserEvents2_WindowStateChangedEvent e) {
      if (this.WindowStateChanged != null) {
        this.WindowStateChanged(sender, e);
      }
    }
  }

  /// <summary>
  /// Acts as the COM event sink: it implements DWebBrowserEvents2 so the control can call it.
  /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees only the
  /// implemented interface. Each method builds a fresh event object per callback and forwards it to
  /// the parent host.
  /// </summary>
  [
  ClassInterface(ClassInterfaceType.None)
  ]
  public class AxWebBrowserEventMulticaster : SHDocVw.DWebBrowserEvents2  {
    
    /// <summary>
    /// The host whose RaiseOn methods receive every callback. It is set once in the constructor and
    /// never replaced.
    /// </summary>
    private AxWebBrowser parent;
    
    /// <summary>
    /// parent is not checked for null, so a null parent makes the first callback throw
    /// NullReferenceException.
    /// </summary>
    public AxWebBrowserEventMulticaster(AxWebBrowser parent) : base() {
      this.parent = parent;
    }

    
    /// <summary>
    /// One-way callbacks follow this shape: the arguments are wrapped and forwarded, and nothing is
    /// returned to the control.
    /// </summary>
    public virtual void StatusTextChange(string text) {
      parent.RaiseOnStatusTextChange(this, new DWebBrowserEvents2_StatusTextChangeEvent(text));
    }

    
    public virtual void ProgressChange(int progress, int progressMax) {
      parent.RaiseOnProgressChange(this, new DWebBrowserEvents2_ProgressChangeEvent(progress, progressMax));
    }

    
    public virtual void CommandStateChange(int command, bool enable) {
      parent.RaiseOnCommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(command, enable));
    }

    
    /// <summary>
    /// A new empty EventArgs is created for each call, and the same holds for DownloadComplete and
    /// OnQuit.
    /// </summary>
    public virtual void DownloadBegin() {
      parent.RaiseOnDownloadBegin(this, new System.EventArgs());
    }

    
    public virtual void DownloadComplete() {
      parent.RaiseOnDownloadComplete(this, new System.EventArgs());
    }

    
    public virtual void TitleChange(string text) {
      parent.RaiseOnTitleChange(this, new DWebBrowserEvents2_TitleChangeEvent(text));
    }

    
    public virtual void PropertyChange(string szProperty) {
      parent.RaiseOnPropertyChange(this, new DWebBrowserEvents2_PropertyChangeEvent(szProperty));
    }

    
    /// <summary>
    /// The event object is built from the current values of all the ref arguments, the handlers
    /// run, and then only cancel is assigned back. For example, if the browser passes cancel =
    /// false and a handler sets e.cancel = true and points e.uRL at another address, the browser
    /// gets cancel = true and its original uRL.
    /// </summary>
    public virtual void BeforeNavigate2(object pDisp, ref object uRL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel) {
      DWebBrowserEvents2_BeforeNavigate2Event e = new DWebBrowserEvents2_BeforeNavigate2Event(pDisp, uRL, flags, targetFrameName, postData, headers, cancel);
      parent.RaiseOnBeforeNavigate2(this, e);
      // Read after RaiseOnBeforeNavigate2 returns, so it reflects the last handler's assignment.
      // With no subscribers it is the incoming value.
      cancel = e.cancel;
    }

    
    public virtual void NewWindow2(ref object ppDisp, ref bool cancel) {
      DWebBrowserEvents2_NewWindow2Event e = new DWebBrowserEvents2_NewWindow2Event(ppDisp, cancel);
      parent.RaiseOnNewWindow2(this, e);
      // A handler that replaces e.ppDisp hands the browser the object that hosts the new window.
      ppDisp = e.ppDisp;
      cancel = e.cancel;
    }

    
    /// <summary>
    /// uRL is received by ref but copied by value into the event object and never assigned back, so
    /// this callback is one-way.
    /// </summary>
    public virtual void NavigateComplete2(object pDisp, ref object uRL) {
      parent.RaiseOnNavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(pDisp, uRL));
    }

    
    /// <summary>
    /// Handles uRL one-way in the same way as NavigateComplete2.
    /// </summary>
    public virtual void DocumentComplete(object pDisp, ref object uRL) {
      parent.RaiseOnDocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(pDisp, uRL));
    }

    
    public virtual void OnQuit() {
      parent.RaiseOnQuit(this, new System.EventArgs());
    }

    
    /// <summary>
    /// This callback and those through WindowSetHeight each wrap a single value and forward it, and
    /// none of them returns anything to the control.
    /// </summary>
    public virtual void OnVisible(bool visible) {
      parent.RaiseOnVisible(this, new DWebBrowserEvents2_OnVisibleEvent(visible));
    }

    
    public virtual void OnToolBar(bool toolBar) {
      parent.RaiseOnToolBar(this, new DWebBrowserEvents2_OnToolBarEvent(toolBar));
    }

    
    public virtual void OnMenuBar(bool menuBar) {
      parent.RaiseOnMenuBar(this, new DWebBrowserEvents2_OnMenuBarEvent(menuBar));
    }

    
    public virtual void OnStatusBar(bool statusBar) {
      parent.RaiseOnStatusBar(this, new DWebBrowserEvents2_OnStatusBarEvent(statusBar));
    }

    
    public virtual void OnFullScreen(bool fullScreen) {
      parent.RaiseOnFullScreen(this, new DWebBrowserEvents2_OnFullScreenEvent(fullScreen));
    }

    
    public virtual void OnTheaterMode(bool theaterMode) {
      parent.RaiseOnTheaterMode(this, new DWebBrowserEvents2_OnTheaterModeEvent(theaterMode));
    }

    
    public virtual void WindowSetResizable(bool resizable) {
      parent.RaiseOnWindowSetResizable(this, new DWebBrowserEvents2_WindowSetResizableEvent(resizable));
    }

    
    public virtual void WindowSetLeft(int left) {
      parent.RaiseOnWindowSetLeft(this, new DWebBrowserEvents2_WindowSetLeftEvent(left));
    }

    
    public virtual void WindowSetTop(int top) {
      parent.RaiseOnWindowSetTop(this, new DWebBrowserEvents2_WindowSetTopEvent(top));
    }

    
    public virtual void WindowSetWidth(int width) {
      parent.RaiseOnWindowSetWidth(this, new DWebBrowserEvents2_WindowSetWidthEvent(width));
    }

    
    public virtual void WindowSetHeight(int height) {
      parent.RaiseOnWindowSetHeight(this, new DWebBrowserEvents2_WindowSetHeightEvent(height));
    }

    
    /// <summary>
    /// Only cancel returns to the browser. If nothing subscribes, the event object still holds the
    /// incoming value, so cancel goes back unchanged.
    /// </summary>
    public virtual void WindowClosing(bool isChildWindow, ref bool cancel) {
      DWebBrowserEvents2_WindowClosingEvent e = new DWebBrowserEvents2_WindowClosingEvent(isChildWindow, cancel);
      parent.RaiseOnWindowClosing(this, e);
      cancel = e.cancel;
    }

    
    /// <summary>
    /// Both sizes are copied into the event object, possibly changed by handlers, then copied back.
    /// With no subscribers, the browser gets its own values back.
    /// </summary>
    public virtual void ClientToHostWindow(ref int cX, ref int cY) {
      DWebBrowserEvents2_ClientToHostWindowEvent e = new DWebBrowserEvents2_ClientToHostWindowEvent(cX, cY);
      parent.RaiseOnClientToHostWindow(this, e);
      cX = e.cX;
      cY = e.cY;
    }

    
    public virtual void SetSecureLockIcon(int secureLockIcon) {
      parent.RaiseOnSetSecureLockIcon(this, new DWebBrowserEvents2_SetSecureLockIconEvent(secureLockIcon));
    }

    
    /// <summary>
    /// Works like WindowClosing: cancel goes in, the handlers run, and cancel comes out;
    /// activeDocument is not returned.
    /// </summary>
    public virtual void FileDownload(bool activeDocument, ref bool cancel) {
      DWebBrowserEvents2_FileDownloadEvent e = new DWebBrowserEvents2_FileDownloadEvent(activeDocument, cancel);
      parent.RaiseOnFileDownload(this, e);
      cancel = e.cancel;
    }

    
    /// <summary>
    /// Only cancel is assigned back. uRL, frame and statusCode are received by ref, but changes
    /// that handlers make to them are dropped.
    /// </summary>
    public virtual void NavigateError(object pDisp, ref object uRL, ref object frame, ref object statusCode, ref bool cancel) {
      DWebBrowserEvents2_NavigateErrorEvent e = new DWebBrowserEvents2_NavigateErrorEvent(pDisp, uRL, frame, statusCode, cancel);
      parent.RaiseOnNavigateError(this, e);
      cancel = e.cancel;
    }

    
    /// <summary>
    /// pDisp is forwarded untyped, and nothing is returned; the teardown callback below works the
    /// same way.
    /// </summary>
    public virtual void PrintTemplateInstantiation(object pDisp) {
      parent.RaiseOnPrintTemplateInstantiation(this, new DWebBrowserEvents2_PrintTemplateInstantiationEvent(pDisp));
    }

    
    public virtual void PrintTemplateTeardown(object pDisp) {
      parent.RaiseOnPrintTemplateTeardown(this, new DWebBrowserEvents2_PrintTemplateTeardownEvent(pDisp));
    }

    
    /// <summary>
    /// nPage and fDone are ref parameters that are read into the event object but never assigned
    /// back.
    /// </summary>
    public virtual void UpdatePageStatus(object pDisp, ref object nPage, ref object fDone) {
      parent.RaiseOnUpdatePageStatus(this, new DWebBrowserEvents2_UpdatePageStatusEvent(pDisp, nPage, fDone));
    }

    
    public virtual void PrivacyImpactedStateChange(bool bImpacted) {
      parent.RaiseOnPrivacyImpactedStateChange(this, new DWebBrowserEvents2_PrivacyImpactedStateChangeEvent(bImpacted));
    }

    
    public virtual void NewWindow3(ref object ppDisp, ref bool cancel, uint dwFlags, string bstrUrlContext, string bstrUrl) {
      // cancel keeps its incoming value when no handler subscribes, as in WindowClosing, so an
      // unhandled NewWindow3 returns the browser's own ppDisp and cancel.
      DWebBrowserEvents2_NewWindow3Event e = new DWebBrowserEvents2_NewWindow3Event(ppDisp, cancel, dwFlags, bstrUrlContext, bstrUrl);
      parent.RaiseOnNewWindow3(this, e);
      // As in NewWindow2, ppDisp and cancel flow back to the browser.
      ppDisp = e.ppDisp;
      cancel = e.cancel;
    }

    
    public virtual void SetPhishingFilterStatus(int phishingFilterStatus) {
      parent.RaiseOnSetPhishingFilterStatus(this, new DWebBrowserEvents2_SetPhishingFilterStatusEvent(phishingFilterStatus));
    }

    
    /// <summary>
    /// Both uint values pass through unmasked to the host's WindowStateChanged event.
    /// </summary>
    public virtual void WindowStateChanged(uint dwWindowStateFlags, uint dwValidFlagsMask) {
      parent.RaiseOnWindowStateChanged(this, new DWebBrowserEvents2_WindowStateChangedEvent(dwWindowStateFlags, dwValidFlagsMask));
    }
  }

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.StatusTextChange'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.ProgressChange'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.CommandStateChange'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.TitleChange'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.PropertyChange'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_PropertyChangeEventHandler(object sender, DWebBrowserEvents2_PropertyChangeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.BeforeNavigate2'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.NewWindow2'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.NavigateComplete2'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.DocumentComplete'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.OnVisible'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_OnVisibleEventHandler(object sender, DWebBrowserEvents2_OnVisibleEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.OnToolBar'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_OnToolBarEventHandler(object sender, DWebBrowserEvents2_OnToolBarEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.OnMenuBar'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_OnMenuBarEventHandler(object sender, DWebBrowserEvents2_OnMenuBarEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.OnStatusBar'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_OnStatusBarEventHandler(object sender, DWebBrowserEvents2_OnStatusBarEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.OnFullScreen'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_OnFullScreenEventHandler(object sender, DWebBrowserEvents2_OnFullScreenEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.OnTheaterMode'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_OnTheaterModeEventHandler(object sender, DWebBrowserEvents2_OnTheaterModeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowSetResizable'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowSetResizableEventHandler(object sender, DWebBrowserEvents2_WindowSetResizableEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowSetLeft'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowSetLeftEventHandler(object sender, DWebBrowserEvents2_WindowSetLeftEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowSetTop'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowSetTopEventHandler(object sender, DWebBrowserEvents2_WindowSetTopEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowSetWidth'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowSetWidthEventHandler(object sender, DWebBrowserEvents2_WindowSetWidthEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowSetHeight'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowSetHeightEventHandler(object sender, DWebBrowserEvents2_WindowSetHeightEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowClosing'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowClosingEventHandler(object sender, DWebBrowserEvents2_WindowClosingEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.ClientToHostWindow'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_ClientToHostWindowEventHandler(object sender, DWebBrowserEvents2_ClientToHostWindowEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.SetSecureLockIcon'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_SetSecureLockIconEventHandler(object sender, DWebBrowserEvents2_SetSecureLockIconEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.FileDownload'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_FileDownloadEventHandler(object sender, DWebBrowserEvents2_FileDownloadEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.NavigateError'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.PrintTemplateInstantiation'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_PrintTemplateInstantiationEventHandler(object sender, DWebBrowserEvents2_PrintTemplateInstantiationEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.PrintTemplateTeardown'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_PrintTemplateTeardownEventHandler(object sender, DWebBrowserEvents2_PrintTemplateTeardownEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.UpdatePageStatus'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_UpdatePageStatusEventHandler(object sender, DWebBrowserEvents2_UpdatePageStatusEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.PrivacyImpactedStateChange'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_PrivacyImpactedStateChangeEventHandler(object sender, DWebBrowserEvents2_PrivacyImpactedStateChangeEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.NewWindow3'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_NewWindow3EventHandler(object sender, DWebBrowserEvents2_NewWindow3Event e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.SetPhishingFilterStatus'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_SetPhishingFilterStatusEventHandler(object sender, DWebBrowserEvents2_SetPhishingFilterStatusEvent e);

  /// <summary>
  /// <para>Represents the method that will handle the <see cref='AxSHDocVw.AxWebBrowser.WindowStateChanged'/> event.</para>
  /// </summary>
  public delegate void DWebBrowserEvents2_WindowStateChangedEventHandler(object sender, DWebBrowserEvents2_WindowStateChangedEvent e);
}
