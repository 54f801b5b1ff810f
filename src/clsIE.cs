/*
 * Drives Internet Explorer windows over COM, each one picked out by its window handle. IEGet and
 * IECheck walk the shell's window list, keep only windows whose process path contains
 * iexplore.exe, and compare each window's HWND with the given handle. The navigation methods get
 * the window from IEGet, issue one command on it and then release the COM reference.
 */
using System.Text.RegularExpressions;
using SHDocVw;
using System.Runtime.InteropServices;
using System.Reflection;
using System;

public class clsIE
{
    /**Get InternetExplorer object for the specified window handle */
    public InternetExplorer IEGet(Int32 hWnd)
    {
        // A case-insensitive match on the process path, so shell windows hosted by other
        // executables are skipped.
        Regex r = new Regex( "iexplore\\.exe",  RegexOptions.IgnoreCase);

        InternetExplorer IE = null;
        dynamic shellWindows = new ShellWindowsClass();
        foreach (dynamic window in shellWindows)
        {
            string fileName = null;
            try
            {
                // Reading FullName can throw a COMException, in which case the message is printed
                // and fileName stays null.
                fileName = window.FullName;
            }
            catch (COMException ex)
            {
                Console.WriteLine(ex.Message);
            }

            // A null fileName is skipped, since IsMatch would throw ArgumentNullException on it.
            if (fileName != null && r.IsMatch(fileName) && window.HWND == hWnd)
            {
                // The matched window is returned without being released, so the caller owns it and
                // must release it.
                IE = window;
                break;
            }

            // Each non-matching window is released before moving on, so COM references do not pile
            // up.
            Marshal.ReleaseComObject(window);
        }

        // Released whether or not a match was found, and null is returned when none matched.
        Marshal.ReleaseComObject(shellWindows);
        return IE;
    }

    /**Move the page for the specified window handle to 1 screen down*/
    public void IEPageDown(Int32 hWnd)
    {
        // Any failure, including a null result from IEGet when no window matches, is swallowed, so
        // the call then does nothing.
        try
        {
            InternetExplorer ie = IEGet(hWnd);

            // Navigating to a javascript: URL runs the script in the current page, scrolling down
            // one viewport height instead of loading a new page.
            string Arg1 = "javascript:window.scrollBy(0, window.innerHeight);";
            // Missing.Value leaves the optional flags, target frame, post data and headers at
            // their defaults.
            object URLStr = Missing.Value;
            object Arg2 = Missing.Value;
            object Arg3 = Missing.Value;
            object Arg4 = Missing.Value;
            ie.Navigate(Arg1, ref URLStr, ref Arg2, ref Arg3, ref Arg4);
            Marshal.ReleaseComObject(ie);
            ie = null;
        }
        catch
        {
        }
    }

    /**Navigate to the home page for the specified window handle*/
    public void IEHome(Int32 hWnd)
    {
        try
        {
            InternetExplorer ie = IEGet(hWnd);
            ie.GoHome();
            Marshal.ReleaseComObject(ie);
            ie = null;
        }
        catch
        {
        }
    }

    /**Move forward one page history for the specified window handle*/
    public void IEGoForward(Int32 hWnd)
    {
        try
        {
            InternetExplorer ie = IEGet(hWnd);
            ie.GoForward();
            Marshal.ReleaseComObject(ie);
            ie = null;
        }
        catch
        {
        }
    }

    /**Move backwards one page history for the specified window handle*/
    public void IEGoBack(Int32 hWnd)
    {
        try
        {
            InternetExplorer ie = IEGet(hWnd);
            ie.GoBack();
            Marshal.ReleaseComObject(ie);
            ie = null;
        }
        catch
        {
        }
    }

    /**Execute the zoom command without prompting for the specified window handle*/
    public void IENextTab(Int32 hWnd, Int32 intTab)
    {
        try
        {
            InternetExplorer ie = IEGet(hWnd);

            // Sends the zoom command without showing a dialog, and leaves the optional input and
            // output arguments missing.
            ie.ExecWB(OLECMDID.OLECMDID_ZOOM, OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER,
                Missing.Value, Missing.Value);
            Marshal.ReleaseComObject(ie);
            ie = null;
        }
        catch
        {
        }
    }

    /**Move the page for the specified window handle to 1 screen up*/
    public void IEPageUp(Int32 hWnd)
    {
        try
        {
            InternetExplorer ie = IEGet(hWnd);

            // Same scroll as IEPageDown but with a negative offset, so the page moves up one
            // viewport height.
            string Arg1 = "javascript:window.scrollBy(0, - window.innerHeight);";
            object URLStr = Missing.Value;
            object Arg2 = Missing.Value;
            object Arg3 = Missing.Value;
            object Arg4 = Missing.Value;
            ie.Navigate(Arg1, ref URLStr, ref Arg2, ref Arg3, ref Arg4);
            Marshal.ReleaseComObject(ie);
            ie = null;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Reports whether an Internet Explorer shell window has the given handle, using the same
    /// search as IEGet but releasing every window it visits.
    /// </summary>
    public bool IECheck(Int32 hWnd)
    {
        bool isExists = false;
        Regex r = new Regex( "iexplore\\.exe",  RegexOptions.IgnoreCase);
      
        dynamic shellWindows = new ShellWindowsClass();
        foreach (dynamic window in shellWindows)
        {
            string fileName = null;
            try
            {
                fileName = window.FullName;
                
            }
            catch (COMException ex)
            {
                Console.WriteLine(ex.Message);
            }

            if (fileName != null && r.IsMatch(fileName) && window.HWND == hWnd)
            {
                isExists = true;
                // Released here because the break skips the release at the end of the loop body.
                Marshal.ReleaseComObject(window);
                break;
            }

        Marshal.ReleaseComObject(window);
        }

        Marshal.ReleaseComObject(shellWindows);
        return isExists;
    }
}
