/* Stand-in for Windows' user32.dll, built into libuser32.so, which Mono loads for "user32.dll".
   Only AnimateWindow, which WindowOp calls: there is no Windows window manager to animate, so it
   reports success. */
int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    return 1;
}
