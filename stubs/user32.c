/*
 * user32.dll の代替（スタブ）。Windows のデスクトップはこのマシンにないため、
 * clsAction と clsVoiceDB が呼ぶ 9 つの関数だけを持つ。
 * マウスの関数は X ディスプレイ（Xvfb）のポインタを動かし、XTest で左ボタンを押して離す。
 * ウィンドウの関数は前面にウィンドウがないときと同じ値を返す。
 */
#include <X11/Xlib.h>
#include <X11/extensions/XTest.h>

#define MOUSEEVENTF_MOVE 0x01
#define MOUSEEVENTF_LEFTDOWN 0x02
#define MOUSEEVENTF_LEFTUP 0x04

int SetCursorPos(int x, int y)
{
    Display *display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    XWarpPointer(display, None, DefaultRootWindow(display), 0, 0, 0, 0, x, y);
    XCloseDisplay(display);
    return 1;
}

void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo)
{
    Display *display = XOpenDisplay(NULL);
    if (display == NULL)
        return;
    if (dwFlags & MOUSEEVENTF_MOVE)
        XTestFakeRelativeMotionEvent(display, dx, dy, CurrentTime);
    if (dwFlags & MOUSEEVENTF_LEFTDOWN)
        XTestFakeButtonEvent(display, 1, True, CurrentTime);
    if (dwFlags & MOUSEEVENTF_LEFTUP)
        XTestFakeButtonEvent(display, 1, False, CurrentTime);
    XCloseDisplay(display);
}

void *GetForegroundWindow(void)
{
    return 0;
}

int GetWindowText(void *hWnd, char *text, int length)
{
    if (length > 0)
        text[0] = '\0';
    return 0;
}

int BringWindowToTop(void *hWnd)
{
    return 0;
}

int PostMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}

int AttachThreadInput(int idAttach, int idAttachTo, int fAttach)
{
    return 0;
}

int GetWindowThreadProcessId(void *hWnd, int *lpdwProcessId)
{
    *lpdwProcessId = 0;
    return 0;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}
