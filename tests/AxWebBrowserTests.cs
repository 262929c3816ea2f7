/*
 * Calls DWebBrowserEvents2 members on an AxWebBrowserEventMulticaster as the browser would, and
 * checks two things: each call reaches the matching event on the AxWebBrowser host, and values a
 * handler changes go back through the ref arguments.
 */
using AxSHDocVw;
using SHDocVw;
using Xunit;

public class AxWebBrowserTests
{
    [Fact]
    public void HandlersOnTheHostGetTheBrowsersEventsAndTheirAnswersGoBack()
    {
        var browser = new AxWebBrowser();
        DWebBrowserEvents2 events = new AxWebBrowserEventMulticaster(browser);
        object url = "http://localhost/blocked", flags = 0, frame = "", postData = null, headers = "";

        // With no BeforeNavigate2 handler yet, cancel comes back as it was passed, so true stays
        // true.
        bool cancel = true;
        events.BeforeNavigate2(null, ref url, ref flags, ref frame, ref postData, ref headers, ref cancel);
        Assert.True(cancel);

        string title = null;
        browser.TitleChange += (sender, e) => title = e.text;
        events.TitleChange("Start page");
        Assert.Equal("Start page", title);

        browser.BeforeNavigate2 += (sender, e) => e.cancel = e.uRL.Equals("http://localhost/blocked");
        // Cancel starts false this time, so a true result can only come from the handler matching
        // the URL.
        cancel = false;
        events.BeforeNavigate2(null, ref url, ref flags, ref frame, ref postData, ref headers, ref cancel);
        Assert.True(cancel);

        browser.ClientToHostWindow += (sender, e) => { e.cX = 640; e.cY = e.cY / 2; };
        // The handler sets cX and halves cY, so 800 and 600 come back as 640 and 300.
        int cX = 800, cY = 600;
        events.ClientToHostWindow(ref cX, ref cY);
        Assert.Equal(new[] { 640, 300 }, new[] { cX, cY });
    }

    [Fact]
    public void ANewWindowHandlerCanHandTheBrowserItsOwnHost()
    {
        var browser = new AxWebBrowser();
        DWebBrowserEvents2 events = new AxWebBrowserEventMulticaster(browser);
        object host = new object();
        browser.NewWindow2 += (sender, e) => e.ppDisp = host;
        browser.NewWindow3 += (sender, e) => e.ppDisp = host;

        // NewWindow2 and NewWindow3 must each hand back the very object the handler set, which
        // Assert.Same checks by identity.
        object ppDisp = null;
        bool cancel = false;
        events.NewWindow2(ref ppDisp, ref cancel);
        Assert.Same(host, ppDisp);

        ppDisp = null;
        events.NewWindow3(ref ppDisp, ref cancel, 0, "http://localhost/", "http://localhost/popup");
        Assert.Same(host, ppDisp);
    }
}
