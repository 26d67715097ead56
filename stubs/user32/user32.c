/*
 * Stand-in for the Win32 user32.dll calls that DRATEREX.Application makes on Mono, where no user32 exists:
 * RedrawWindow, which MainForm calls after the Open and Save workspace dialogs close, and the calls that bring the
 * mask and warp tools' windows to the front after the managers start them. Mono's WinForms repaints the window
 * itself (MainForm refreshes its ribbon just before), and no window manager orders the windows here, so the
 * stand-in answers success. Built into out/user32.dll, which Mono loads for DllImport("user32.dll").
 */
int RedrawWindow(void *hWnd, void *lprcUpdate, void *hrgnUpdate, unsigned int flags)
{
    (void)hWnd; (void)lprcUpdate; (void)hrgnUpdate; (void)flags;
    return 1;
}

int SetForegroundWindow(void *hWnd) { (void)hWnd; return 1; }
int BringWindowToTop(void *hWnd) { (void)hWnd; return 1; }
void SwitchToThisWindow(void *hWnd, int fAltTab) { (void)hWnd; (void)fAltTab; }
