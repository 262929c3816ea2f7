/* Stand-in for Windows' user32 under Mono on X11: only FindWindow and SendMessage, which
   004_AssemblyInfo calls. A window handle is the X window id. */
#include <stdint.h>
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

#define WM_SYSCOMMAND 0x0112
#define SC_CLOSE 0xF060

static int matches(Display *display, Window window, const char *className, const char *windowName)
{
    char *name = NULL;
    XClassHint hint = { NULL, NULL };
    int found = 1;
    if (windowName) {
        found = XFetchName(display, window, &name) && strcmp(name, windowName) == 0;
        if (name)
            XFree(name);
    }
    if (found && className) {
        found = XGetClassHint(display, window, &hint) &&
                (strcmp(hint.res_class, className) == 0 || strcmp(hint.res_name, className) == 0);
        if (hint.res_name)
            XFree(hint.res_name);
        if (hint.res_class)
            XFree(hint.res_class);
    }
    return found;
}

/* Depth-first over the children of parent, so a window that a window manager reparented is found too. */
static Window find(Display *display, Window parent, const char *className, const char *windowName)
{
    Window root, up, *children = NULL, result = 0;
    unsigned int count, i;
    if (!XQueryTree(display, parent, &root, &up, &children, &count))
        return 0;
    for (i = 0; i < count && !result; i++) {
        if (matches(display, children[i], className, windowName))
            result = children[i];
        else
            result = find(display, children[i], className, windowName);
    }
    if (children)
        XFree(children);
    return result;
}

intptr_t FindWindow(const char *className, const char *windowName)
{
    Display *display = XOpenDisplay(NULL);
    Window window;
    if (!display)
        return 0;
    window = find(display, DefaultRootWindow(display), className, windowName);
    XCloseDisplay(display);
    return (intptr_t) window;
}

/* WM_SYSCOMMAND with SC_CLOSE asks the window to close, as X does it: WM_PROTOCOLS/WM_DELETE_WINDOW. */
intptr_t SendMessage(intptr_t hWnd, unsigned int msg, int wParam, int lParam)
{
    Display *display;
    XEvent event;
    (void) lParam;
    if (msg != WM_SYSCOMMAND || wParam != SC_CLOSE || !(display = XOpenDisplay(NULL)))
        return 0;
    memset(&event, 0, sizeof event);
    event.xclient.type = ClientMessage;
    event.xclient.window = (Window) hWnd;
    event.xclient.message_type = XInternAtom(display, "WM_PROTOCOLS", False);
    event.xclient.format = 32;
    event.xclient.data.l[0] = XInternAtom(display, "WM_DELETE_WINDOW", False);
    event.xclient.data.l[1] = CurrentTime;
    XSendEvent(display, (Window) hWnd, False, NoEventMask, &event);
    XSync(display, False);
    XCloseDisplay(display);
    return 0;
}
