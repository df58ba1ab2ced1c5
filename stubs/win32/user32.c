/*
 * Stand-in for the user32 functions that the dictionary calls
 * (src/VlastniKomponenty/ClipboardMonitor.cs, src/ApplicationBar/AppBar.cs); Mono has no user32.
 * Not a Windows library:
 * - SetClipboardViewer watches the X CLIPBOARD selection (XFixes) from a thread with its own
 *   display connection and, on every change, posts WM_DRAWCLIPBOARD to the window the way Mono's
 *   X11 driver takes posted messages (a ClientMessage of type _SWF_PostMessageAtom).
 * - ChangeClipboardChain ends that watch; SendMessage only accepts the chain's forwarding to
 *   window 0 (there is no other viewer).
 * - RegisterWindowMessage gives the same id >= 0xC000 for the same name.
 * - MoveWindow moves and sizes the window's top-level X window.
 */
#include <X11/Xlib.h>
#include <X11/extensions/Xfixes.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>

#define WM_DRAWCLIPBOARD 0x308

static volatile unsigned long viewer;   /* window watching the clipboard, 0 = none */
static pthread_t watch_thread;
static int watching;

static void *watch_clipboard(void *arg)
{
    Display *dpy = XOpenDisplay(NULL);
    int event_base, error_base;
    XEvent ev;
    (void)arg;

    if (!dpy || !XFixesQueryExtension(dpy, &event_base, &error_base)) return NULL;
    XFixesSelectSelectionInput(dpy, DefaultRootWindow(dpy), XInternAtom(dpy, "CLIPBOARD", False),
                               XFixesSetSelectionOwnerNotifyMask);
    while (viewer) {
        XNextEvent(dpy, &ev);
        if (ev.type != event_base + XFixesSelectionNotify || !viewer) continue;
        XEvent msg;
        memset(&msg, 0, sizeof msg);
        msg.xclient.type = ClientMessage;
        msg.xclient.window = viewer;
        msg.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
        msg.xclient.format = 32;
        msg.xclient.data.l[0] = viewer;
        msg.xclient.data.l[1] = WM_DRAWCLIPBOARD;
        XSendEvent(dpy, viewer, False, NoEventMask, &msg);
        XFlush(dpy);
    }
    XCloseDisplay(dpy);
    return NULL;
}

int SetClipboardViewer(int hwnd)
{
    viewer = (unsigned long)(unsigned int)hwnd;
    if (!watching && pthread_create(&watch_thread, NULL, watch_clipboard, NULL) == 0) {
        pthread_detach(watch_thread);
        watching = 1;
    }
    return 0;
}

int ChangeClipboardChain(void *hwnd_remove, void *hwnd_next)
{
    (void)hwnd_next;
    if ((unsigned long)hwnd_remove == viewer) viewer = 0;
    return 1;
}

int SendMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}

int RegisterWindowMessage(const char *name)
{
    static char *names[256];
    static int count;
    int i;
    for (i = 0; i < count; i++)
        if (strcmp(names[i], name) == 0) return 0xC000 + i;
    if (count == 256) return 0;
    names[count] = strdup(name);
    return 0xC000 + count++;
}

int MoveWindow(void *hwnd, int x, int y, int cx, int cy, int repaint)
{
    Display *dpy = XOpenDisplay(NULL);
    Window w = (Window)hwnd, root, parent, *children;
    unsigned int n;
    (void)repaint;

    if (!dpy) return 0;
    /* climb to the child of the root window: the frame that Mono moves as the form */
    while (XQueryTree(dpy, w, &root, &parent, &children, &n)) {
        if (children) XFree(children);
        if (parent == root) break;
        w = parent;
    }
    XMoveResizeWindow(dpy, w, x, y, cx, cy);
    XCloseDisplay(dpy);
    return 1;
}
