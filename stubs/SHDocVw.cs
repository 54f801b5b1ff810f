// SHDocVw（Internet Explorer とシェルのウィンドウ一覧）の代替（スタブ）。
// このマシンには Internet Explorer がないため、clsIE が呼ぶメンバーだけを持ち、
// ShellWindowsClass はウィンドウを一つも列挙しない。
using System.Collections;

namespace SHDocVw
{
    public enum OLECMDID
    {
        OLECMDID_ZOOM = 19
    }

    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_DONTPROMPTUSER = 2
    }

    /// <summary>
    /// Every method here has an empty body, so navigating, going home, forward or back and zooming
    /// do nothing, whereas Internet Explorer acts on its page.
    /// </summary>
    public class InternetExplorer
    {
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
        }

        public void GoHome()
        {
        }

        public void GoForward()
        {
        }

        public void GoBack()
        {
        }

        public void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt, object pvaIn, object pvaOut)
        {
        }
    }

    public class ShellWindowsClass : IEnumerable
    {
        public IEnumerator GetEnumerator()
        {
            return new object[0].GetEnumerator();
        }
    }
}
