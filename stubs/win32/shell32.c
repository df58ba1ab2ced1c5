/*
 * Stand-in for SHAppBarMessage of shell32 that src/ApplicationBar/AppBar.cs calls; Mono has no
 * shell32. Not a Windows shell: there are no other bars here, so ABM_NEW and ABM_REMOVE only
 * register and release the bar, ABM_QUERYPOS leaves the proposed rectangle as it is and
 * ABM_SETPOS accepts it.
 */
enum { ABM_NEW, ABM_REMOVE, ABM_QUERYPOS, ABM_SETPOS };

typedef struct { int left, top, right, bottom; } RECT;
typedef struct {
    int cbSize;
    void *hWnd;
    int uCallbackMessage;
    int uEdge;
    RECT rc;
    void *lParam;
} APPBARDATA;

static void *bar;

unsigned int SHAppBarMessage(int msg, APPBARDATA *data)
{
    switch (msg) {
    case ABM_NEW:
        if (bar) return 0;
        bar = data->hWnd;
        return 1;
    case ABM_REMOVE:
        if (bar == data->hWnd) bar = 0;
        return 1;
    case ABM_QUERYPOS:
    case ABM_SETPOS:
        return 1;
    }
    return 0;
}
