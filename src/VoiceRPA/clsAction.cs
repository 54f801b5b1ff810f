/*
 * Carries out recognized voice commands against the desktop. Each public Action method takes a
 * command string, checks it for a fixed prefix or an exact value, and passes the rest to an engine
 * method. Saved mouse positions and window handles live in frmMain's grids (dgvMouse, dgvDrag,
 * dgvDisplayList) and are found by a linear scan on an application-name column, so a key that
 * matches several rows acts on each of those rows in turn. Cursor moves, clicks and window focus
 * go through user32 calls, keystrokes go through SendKeys, and Excel add-in macros run in a new
 * Excel.Application. Captured cursor positions are written both to the VoiceMouse table, through
 * the inherited SqlExecute, and back into the grid.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using SHDocVw;

namespace VoiceRPA
{
    /// <summary>
    /// アクション実行クラスです
    /// </summary>
    public partial class clsAction :clsSqlite
    {
        #region 変数・定数定義

        /// <summary>
        /// WinAPI
        /// 指定されたウィンドウの表示状態を設定します。（非表示、最大化、最小化など）
        /// </summary>
        const Int32 SW_HIDE = 0;
        /// <summary>
        /// Values for ShowWindow's nCmdShow. Several names share one value, such as SW_NORMAL and
        /// SW_SHOWNORMAL at 1, or SW_MAXIMIZE and SW_SHOWMAXIMIZED at 3.
        /// </summary>
        const Int32 SW_SHOWNORMAL = 1;
        const Int32 SW_NORMAL = 1;
        const Int32 SW_SHOWMINIMIZED = 2;
        const Int32 SW_SHOWMAXIMIZED = 3;
        const Int32 SW_MAXIMIZE = 3;
        const Int32 SW_SHOWNOACTIVATE = 4;
        const Int32 SW_SHOW = 5;
        const Int32 SW_MINIMIZE = 6;
        const Int32 SW_SHOWMINNOACTIVE = 7;
        const Int32 SW_SHOWNA = 8;
        const Int32 SW_RESTORE = 9;
        const Int32 SW_SHOWDEFAULT = 10;
        const Int32 SW_FORCEMINIMIZE = 11;
        const Int32 SW_MAX = 11;

        /// <summary>
        /// Sets a window's show state with one of the SW_ values above; the return value reports
        /// whether the window was visible before the call.
        /// </summary>
        [DllImport("User32.Dll")]
        static extern Int32 ShowWindow(IntPtr hWnd, Int32 nCmdShow);



        /// <summary>
        /// Queues a message on the window's thread and returns at once, so a true result means only
        /// that the message was posted, not that the window acted on it.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]

        static extern bool PostMessage(IntPtr hWnd, Int32 Msg, Int32 wParam, Int32 lParam);
        /// <summary>
        /// Moves the window to the top of the z-order; VoiceHwndGet uses the result to mark a row
        /// as done or failed.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]

        static extern bool BringWindowToTop(IntPtr hWnd);
        /// <summary>
        /// Returns the id of the thread that created the window and writes that thread's process id
        /// to the out parameter; SetForceForegroundWindow uses only the thread ids.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern Int32 GetWindowThreadProcessId(IntPtr hWnd, out Int32 lpdwProcessId);
        /// <summary>
        /// Returns the window the user is currently working in, which ActionIE and ActionDisplayGet
        /// treat as their target; the handle can be zero when no window has focus.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();
        /// <summary>
        /// Joins or separates the input state of two threads; SetForceForegroundWindow always
        /// passes true to join them.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool AttachThreadInput(Int32 idAttach, Int32 idAttachTo, bool fAttach);

        /// <summary>
        /// Copies at most length-1 characters of the window title plus a terminator into text, and
        /// returns the number of characters copied.
        /// </summary>
        [DllImport("user32.dll")]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int length);

        
        /// <summary>
        /// Moves the cursor to absolute screen coordinates, in pixels.
        /// </summary>
        [DllImport("USER32.dll", CallingConvention = CallingConvention.StdCall)]
        static extern void SetCursorPos(Int32 X, Int32 Y);
        /// <summary>
        /// Synthesizes mouse input at the current cursor position; without an absolute flag, the dx
        /// and dy of a move are offsets from that position.
        /// </summary>
        [DllImport("USER32.dll", CallingConvention = CallingConvention.StdCall)]
        static extern void mouse_event(Int32 dwFlags, Int32 dx, Int32 dy, Int32 cButtons, Int32 dwExtraInfo);
        /// <summary>
        /// Flag bits for mouse_event: a click is a LEFTDOWN followed by a LEFTUP, and MOVE shifts
        /// the cursor while the button is held.
        /// </summary>
        const Int32 MOUSEEVENTF_LEFTDOWN = 0x02;
        const Int32 MOUSEEVENTF_LEFTUP = 0x04;
        const Int32 MOUSEEVENTF_MOVE = 1;

        #endregion

        #region "VBA Macro系"

        /// <summary>
        /// Excel vbaアドインのパスを取得
        /// </summary>
        /// <returns>パス</returns>
        public string VbaAddinFolder()
        {
            // Joins roaming AppData and the Addins folder and keeps a trailing backslash so
            // CheckMacro can append a bare file name; for example, an AppData of C:\Data gives
            // C:\Data\Microsoft\Addins\.
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Addins\";
            return folderPath;
        }
        /// <summary>
        /// マクロアドインがインストールされいるかを調べる
        /// </summary>
        /// <param name="CheckFile"></param>
        /// <returns></returns>
        public bool CheckMacro(string CheckFile)
        {
            // Stays false unless the file is found. A null or empty CheckFile turns the path into
            // the folder itself, and File.Exists returns false for a folder.
            bool retVal = false;
            string appPath = VbaAddinFolder();

            //プログラムが存在するか？
            if (File.Exists(appPath + CheckFile))
                retVal = true;

            return retVal;
        }

        /// <summary>
        /// Excelアドインのマクロを実行
        /// </summary>
        /// <param name="AddinFile">アドインファイル名</param>
        /// <param name="Macro">マクロ名</param>
        public void CallMacro(string AddinFile, string Macro)
        {
            // The macro runs in the Excel instance created here for this call; a new instance is
            // made on every call.
            Excel.Application xlApp = new Excel.Application();
            // Run takes "file!macro": AddinFile "Tools.xlam" and Macro "Main" give
            // "Tools.xlam!Main". No arguments are passed to the macro.
            xlApp.Run(AddinFile + "!" + Macro);
        }

        /// <summary>
        /// Excelアドインファンクションの実行
        /// </summary>
        /// <param name="MacroFileID"></param>
        public void ActionExcelAddin( string MacroFileID,frmMain frm)
        {
            //アドインファイルリストからファイル名を取得
            InstallAddin addFile;

            // The ID has the form "AddinName:Macro", so "Tools:Main" gives Data[0]="Tools" and
            // Data[1]="Main". Any text after a second colon lands in Data[2] and is ignored.
            string[] Data = MacroFileID.Split(':');

            //ファンクション指定がない場合はなにもしない
            if (Data.Length == 1)
                return;

            // Looks up the add-in in the list frmMain loaded from the ExcelAddin table. The first
            // entry with that AddinName wins, and null means there is no such entry.
            addFile = frm.InstallAddinList.Find(x => x.AddinName == Data[0]);

            //マクロ関数がインストールされているか確認
            if (addFile != null && CheckMacro(addFile.AddinCheckName) == true)
            {
                //マクロへパラメータをセットして実行
                CallMacro(addFile.AddinFilename, Data[1]);
            }
            else
            {
                // Shown both when the name has no list entry and when its check file is missing
                // from the add-ins folder.
                frm.txtMessage.Text = "Excelが立ち上がっていないか、対象のアドインがインストールされていません。";
            }

        }

        #endregion

        #region "アクション系"
        /// <summary>
        /// Action:IE系（戻る、進む、ホーム、ページスクロール）
        /// </summary>
        /// <param name="EntryAction"></param>
        public void ActionIE(string EntryAction, frmMain frm)
        {
            clsIE ie = new clsIE();

            // The target is whatever window is in the foreground when the command arrives; the
            // handle is narrowed to int because clsIE takes an int.
            int hWnd = (int)GetForegroundWindow();
            // Nothing happens unless clsIE recognizes the window as a browser window, and action
            // names not listed below fall through the switch silently.
            if (ie.IECheck(hWnd))
            {
                switch (EntryAction)
                { 
                    case "IEBack" : 
                        ie.IEGoBack(hWnd);
                        break;
                    case "IEForward" :
                        ie.IEGoForward(hWnd);
                        break;
                    case "IEHome" :
                        ie.IEHome(hWnd);
                        break;
                    case "IEPageDown" :
                        ie.IEPageDown(hWnd);
                        break;
                    case "IEPageUp" :
                        ie.IEPageUp(hWnd);
                        break;
                }
            }
            ie = null;
        }
        /// <summary>
        /// Action：キーボードイベントPlus
        /// </summary>
        /// <param name="EntryAction"></param>
        public void ActionForward(string EntryAction, frmMain frm)
        {
            // EntryAction is itself the SendKeys code, so each listed case is sent unchanged. A
            // value that is neither listed nor "ThisTop" does nothing.
            switch (EntryAction)
            {
                //キーボードイベント
                case "%{PRTSC}":          //アクション：アクティブウィンドウのキャプチャ
                // In SendKeys syntax ^ is Ctrl and % is Alt, so "^{v}" is Ctrl+V and "%{PRTSC}" is
                // Alt+PrintScreen. SendWait sends to the active window and blocks until the keys
                // are processed.
                case "^{v}":          //アクション：貼付
                case "^{c}":          //アクション：コピー
                case "{F1}":          //アクション：F1 キー
                case "{F2}":          //アクション：F2 キー
                case "{F3}":          //アクション：F3 キー
                case "{F4}":          //アクション：F4 キー
                case "{F5}":          //アクション：F5 キー
                case "{F6}":          //アクション：F6 キー
                case "{F7}":          //アクション：F7 キー
                case "{F8}":          //アクション：F8 キー
                case "{F9}":          //アクション：F9 キー
                case "{F10}":          //アクション：F10 キー
                case "{F11}":          //アクション：F11 キー
                case "{F12}":          //アクション：F12 キー
                case "{F13}":          //アクション：F13 キー
                case "{F14}":          //アクション：F14 キー
                case "{F15}":          //アクション：F15 キー
                case "{F16}":          //アクション：F16 キー
                case "{BACKSPACE}":          //アクション：バックスペース キー
                case "{CAPSLOCK}":          //アクション：キャップ ロック キー
                case "{DELETE}":          //アクション：デル キー
                case "{BREAK}":          //アクション：ブレーク キー
                case "{END}":          //アクション：エンド キー
                case "{ENTER}":          //アクション：エンター キー
                case "{ESC}":          //アクション：エスケープ キー
                case "{HELP}":          //アクション：ヘルプ キー
                case "{HOME}":          //アクション：ホーム キー
                case "{INSERT}":          //アクション：挿入キー
                case "{NUMLOCK}":          //アクション：NUMLOCK キー
                case "{PGDN}":          //アクション：PageDown キー
                case "{PGUP}":          //アクション：PageUp キー
                case "{PRTSC}":          //アクション：PrintScreen キー
                case "{SCROLLLOCK}":          //アクション：ScrollLock キー
                case "{TAB}":          //アクション：Tab キー
                case "{ADD}":          //アクション：テンキーの[+] キー
                case "{SUBTRACT}":          //アクション：テンキーの[-] キー
                case "{MULTIPLY}":          //アクション：テンキーの[*] キー
                case "{DIVIDE}":          //アクション：テンキーの[/] キー
                case "{UP}":          //アクション：[↑] キー
                case "{RIGHT}":          //アクション：[→] キー
                case "{DOWN}":          //アクション：[↓] キー
                case "{LEFT}":          //アクション：[←] キー
                    //アクションのキーを送信
                    SendKeys.SendWait(EntryAction);
                    break;
                // Brings this form to the front. Its thread input is joined to the foreground
                // thread first, so that BringWindowToTop can take effect.
                case "ThisTop":
                    
                    IntPtr thishandle = frm.Handle;
                    SetForceForegroundWindow(thishandle);
                    BringWindowToTop(thishandle);
                    break;


            }
        }

        /// <summary>
        /// マウス移動位置の保存
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="frm"></param>
        public void ActionMouseGet(string Action, frmMain frm)
        {
            string SearchText = "";

            // Commands look like "GetMouse" plus a suffix. At least one character must follow the
            // eight-letter prefix, so "GetMouse" alone returns.
            if (Action.Length <= 8)
                return;

            if (Action.Substring(0, 8).Equals("GetMouse") == true)
            {
                // Only "Get" is cut, so "Mouse" stays in the key: "GetMouse1" searches dgvMouse
                // for "Mouse1". The Set, Click and DblClick commands cut their own verbs and
                // produce the same key.
                SearchText = Action.Substring(3);
                MouseXYSet(frm, SearchText);
            }

        }
        /// <summary>
        /// マウス移動位置へ移動
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="frm"></param>
        public void ActionMouseSet(string Action, frmMain frm)
        {
            string SearchText = "";

            if (Action.Length <= 8)
                return;

            if (Action.Substring(0, 8).Equals("SetMouse") == true)
            {
                // "SetMouse1" becomes "Mouse1", and the cursor is moved to the position saved
                // under that key.
                SearchText = Action.Substring(3);
                MouseXYGetSet(frm, SearchText);
            }
        }
        /// <summary>
        /// マウスクリック
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="frm"></param>
        public void ActionMouseClick(string Action, frmMain frm)
        {
            string SearchText = "";

            // Needs more than the ten letters of "ClickMouse", so the bare prefix returns without
            // clicking.
            if (Action.Length <= 10)
                return;

            if (Action.Substring(0, 10).Equals("ClickMouse") == true)
            {
                // "ClickMouse1" loses its first five letters and becomes "Mouse1".
                SearchText = Action.Substring(5);
                MouseClick(frm, SearchText);
            }
        }
        /// <summary>
        /// マウスドラック
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="frm"></param>
        public void ActionDrag(string Action, frmMain frm)
        {
            string SearchText = "";

            if (Action.Length <= 4)
                return;

            if (Action.Substring(0, 4).Equals("Drag") == true)
            {
                // Unlike the mouse commands, the full text including the prefix is the key, so
                // "Drag1" searches dgvDrag for "Drag1".
                SearchText = Action;
                MouseDrag(frm, SearchText);
            }
        }
        /// <summary>
        /// マウスダブルクリック
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="frm"></param>
        public void ActionMouseDblClick(string Action, frmMain frm)
        {
            string SearchText = "";

            if (Action.Length <= 13)
                return;

            if (Action.Substring(0, 13).Equals("DblClickMouse") == true)
            {
                // "DblClickMouse1" loses its first eight letters and becomes "Mouse1".
                SearchText = Action.Substring(8);
                MouseDblClick(frm, SearchText);
            }
        }
        /// <summary>
        /// マウス位置のDB書き込み
        /// </summary>
        /// <param name="keyApp"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        public void UpdateMouseXY(string keyApp, string X, string Y)
        {
            //更新用SQL
            StringBuilder sQL = new StringBuilder();
            sQL.Append(" UPDATE VoiceMouse SET");
            // X and Y go into the SQL text as they are, so they must be numeric text; MouseXYSet
            // passes int values formatted with ToString.
            sQL.Append("    X = " + X);
            sQL.Append("   ,Y = " + Y);
            // Single quotes in the key are doubled and a null key becomes an empty string. Every
            // VoiceMouse row whose Mouse equals the key is updated.
            sQL.Append(" WHERE Mouse = '" + (keyApp ?? "").Replace("'", "''") + "'");

            SqlExecute(sQL.ToString());
        }

        #endregion

        #region "VoiceMouse系"

        /// <summary>
        /// ウィンドウの保存
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="frm"></param>
        /// 
        public frmMain ActionDisplayGet(string Action, frmMain frm)
        {
            string SearchText = "";

            // Returns the same form instance it was given, whether or not a row matched.
            frmMain retVal = frm;

            if (Action.Substring(0, 3).Equals("Get") == true)
            {
                // The key is whatever follows "Get": "GetWin1" compares "Win1" with each
                // clmDisplayListApplication cell.
                SearchText = Action.Substring(3);

                // Records the window that has focus at this moment, so the command must be spoken
                // while the window to be saved is in front.
                retVal = VoiceHwndSet(frm, SearchText, (Int64)GetForegroundWindow());
            }

            return retVal;
        }

        /// <summary>
        /// Switches to a saved window: "ChangeWin1" looks up "Win1" in dgvDisplayList and raises
        /// the handle stored in that row. At least one character must follow "Change".
        /// </summary>
        public void ActionDisplaySet(string Action, frmMain frm)
        {
            string SearchText = "";

            if (Action.Length <= 6)
                return;

            if (Action.Substring(0, 6).Equals("Change") == true)
            {
                SearchText = Action.Substring(6);
                VoiceHwndGet(frm, SearchText);
            }

        }
        /// <summary>
        /// Maximizes a saved window: "MaxWin1" looks up "Win1" in dgvDisplayList and maximizes the
        /// handle stored in that row.
        /// </summary>
        public void ActionDisplayMax(string Action, frmMain frm)
        {
            string SearchText = "";

            if (Action.Substring(0, 3).Equals("Max") == true)
            {
                SearchText = Action.Substring(3);

                VoiceHwndMax(frm, SearchText);
            }
        }

        
 



        #endregion

        #region "VoiceMouse系エンジン"

        /// <summary>
        /// Moves the cursor to the position saved under SearchText. With duplicate keys the cursor
        /// visits each row and ends at the last; with no match the cursor stays put. A non-numeric
        /// X or Y cell makes int.Parse throw out of this method.
        /// </summary>
        public void MouseXYGetSet(frmMain frm, string SearchText)
        {
            for (int i = 0; i <= frm.dgvMouse.Rows.Count - 1; i++)
            {
                if (frm.dgvMouse["clmMouseApp", i].Value.Equals(SearchText) == true)
                {
                    int xx = int.Parse(frm.dgvMouse["clmMouseX", i].Value.ToString());
                    int yy = int.Parse(frm.dgvMouse["clmMouseY", i].Value.ToString());
                    
                    SetCursorPos(xx,yy);
                }
            }

        }

        /// <summary>
        /// Drags from one saved position to another. The dgvDrag row keyed by SearchText names a
        /// start entry and an end entry, and each entry's coordinates are looked up in dgvMouse.
        /// </summary>
        public void MouseDrag(frmMain frm, string SearchText)
        {
            try
            {
                bool retVal = false;
                int x_from = 0;
                int y_from = 0;
                int x_to = 0;
                int y_to = 0;
                string mouseFrom = "";
                string mouseTo = "";

                // If several drag rows share the key, the names from the last one are used.
                for (int i = 0; i <= frm.dgvDrag.Rows.Count - 1; i++)
                {
                    if (frm.dgvDrag["clmDragApp", i].Value.Equals(SearchText) == true)
                    {
                        retVal = true;
                        mouseFrom = frm.dgvDrag["clmDragMouseFrom", i].Value.ToString();
                        mouseTo = frm.dgvDrag["clmDragMouseTo", i].Value.ToString();
                    }
                }

                // A start or end name with no dgvMouse row leaves its coordinates at 0, so that
                // end of the drag falls on the screen's top-left corner.
                if (retVal == true)
                {
                    //from
                    for (int i = 0; i <= frm.dgvMouse.Rows.Count - 1; i++)
                    {
                        if (frm.dgvMouse["clmMouseApp", i].Value.Equals(mouseFrom) == true)
                        {
                            x_from = int.Parse(frm.dgvMouse["clmMouseX", i].Value.ToString());
                            y_from = int.Parse(frm.dgvMouse["clmMouseY", i].Value.ToString());
                        }
                    }

                    //to
                    for (int i = 0; i <= frm.dgvMouse.Rows.Count - 1; i++)
                    {
                        if (frm.dgvMouse["clmMouseApp", i].Value.Equals(mouseTo) == true)
                        {
                            x_to = int.Parse(frm.dgvMouse["clmMouseX", i].Value.ToString());
                            y_to = int.Parse(frm.dgvMouse["clmMouseY", i].Value.ToString());
                        }
                    }

                    SetCursorPos(x_from, y_from);
                    mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                    // The pauses give the target time to register the press before the move, and
                    // the move before the release.
                    System.Threading.Thread.Sleep(100);
                    // MOUSEEVENTF_MOVE is sent without an absolute flag, so dx and dy are offsets
                    // from the press point. For example, from (100,200) to (400,250) the move is
                    // (300,50).
                    mouse_event(MOUSEEVENTF_MOVE, x_to - x_from, y_to - y_from, 0, 0);
                    System.Threading.Thread.Sleep(100);
                    mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                }


            }
            catch (Exception e)
            {
                // Any failure, such as a non-numeric coordinate or an empty cell, is shown in
                // txtMessage instead of propagating to the caller.
                frm.txtMessage.Text = e.Message;
            }
        }
        /// <summary>
        /// Clicks the left button at each saved position matching SearchText, sending press and
        /// release back to back. Unlike MouseDrag, errors from parsing or empty cells are not
        /// caught here.
        /// </summary>
        public void MouseClick(frmMain frm, string SearchText)
        {
                for (int i = 0; i <= frm.dgvMouse.Rows.Count - 1; i++)
                {
                    if (frm.dgvMouse["clmMouseApp", i].Value.Equals(SearchText) == true)
                    {
                        int xx = int.Parse(frm.dgvMouse["clmMouseX", i].Value.ToString());
                        int yy = int.Parse(frm.dgvMouse["clmMouseY", i].Value.ToString());
                        SetCursorPos(xx, yy);
                        mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                        mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                    }
                }

        }

        /// <summary>
        /// マウスのダブルクリック
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="SearchText"></param>
        public void MouseDblClick(frmMain frm, string SearchText)
        {
            for (int i = 0; i <= frm.dgvMouse.Rows.Count - 1; i++)
            {
                if (frm.dgvMouse["clmMouseApp", i].Value.Equals(SearchText) == true)
                {
                    int xx = int.Parse(frm.dgvMouse["clmMouseX", i].Value.ToString());
                    int yy = int.Parse(frm.dgvMouse["clmMouseY", i].Value.ToString());
                    SetCursorPos(xx, yy);
                    // Two press-release pairs with no pause between them, so both clicks fall
                    // within the double-click interval and the target receives a double click.
                    mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                    mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                    mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0);
                    mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0);
                }
            }

        }
        /// <summary>
        /// マウス位置をリストに登録
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="SearchText"></param>
        public frmMain MouseXYSet(frmMain frm, string SearchText)
        {
            // Returns the same form instance, after the matching rows' X and Y cells have been
            // updated.
            frmMain retVal = frm;

            for (int i = 0; i <= frm.dgvMouse.Rows.Count - 1; i++)
            {
                if (frm.dgvMouse["clmMouseApp", i].Value.Equals(SearchText) == true)
                {
                    // The position is read for each matching row; all matching rows under one key
                    // receive the same coordinates.
                    System.Drawing.Point pp = System.Windows.Forms.Cursor.Position;

                    //マウスポインタをDBに保存して保持
                    UpdateMouseXY(SearchText, pp.X.ToString(), pp.Y.ToString());

                    retVal.dgvMouse["clmMouseX", i].Value = pp.X.ToString();
                    retVal.dgvMouse["clmMouseY", i].Value = pp.Y.ToString();
                }
            }

            return retVal;

        }
        /// <summary>
        /// ウィンドウをリストに登録
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="SearchText"></param>
        public frmMain VoiceHwndSet(frmMain frm, string SearchText, Int64 hWnd)
        {
            frmMain retVal = frm;

            for (int i = 0; i <= frm.dgvDisplayList.Rows.Count - 1; i++)
            {
                if (frm.dgvDisplayList["clmDisplayListApplication", i].Value.Equals(SearchText) == true)
                {
                    // The buffer holds 1048 characters, and GetWindowText is asked for at most
                    // 1024 including the terminator, so the title always fits.
                    StringBuilder title = new StringBuilder(1048);
                    IntPtr hwnd = (IntPtr)hWnd;

                   
                    // 指定したウィンドウのタイトルを取得する
                    GetWindowText(hwnd, title, 1024);

                    // A zero handle, such as when no window has focus, marks the row ×. The handle
                    // cell is still overwritten with 0 below.
                    if (hWnd == 0)
                    {
                        retVal.dgvDisplayList["clmDisplayListGet", i].Value = "×";
                    }
                    else
                    {
                        retVal.dgvDisplayList["clmDisplayListGet", i].Value = "〇";
                        clsIE ie = new clsIE();
                        // IEのウィンドウか確認
                        if (ie.IECheck((int)hWnd))
                        {
                            // The type cell is set only for windows clsIE recognizes; for any
                            // other window it keeps its previous value.
                            retVal.dgvDisplayList["clmDisplayListType", i].Value = "〇";
                        }

                    }

                    // Stored as decimal text, which VoiceHwndGet and VoiceHwndMax read back with
                    // long.Parse.
                    retVal.dgvDisplayList["clmDisplayListHundle", i].Value = hWnd.ToString();   //Handle
                    retVal.dgvDisplayList["clmDisplayListTitle", i].Value = title.ToString();    //title

                }
            }
            return retVal;
        }

        /// <summary>
        /// ウィンドウコントロール
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="SearchText"></param>
        public void VoiceHwndGet(frmMain frm, string SearchText)
        {
            long hwnd = 0;

            for (int i = 0; i <= frm.dgvDisplayList.Rows.Count - 1; i++)
            {
                if (frm.dgvDisplayList["clmDisplayListApplication", i].Value.Equals(SearchText) == true)
                {
                    // The handle is whatever VoiceHwndSet captured. If that window has since
                    // closed, BringWindowToTop fails and the row is marked ×.
                    hwnd = long.Parse(frm.dgvDisplayList["clmDisplayListHundle", i].Value.ToString());
                    IntPtr thishandle = new IntPtr(hwnd);
                    SetForceForegroundWindow(thishandle);

                    // Thread input is joined first so that raising the window is not refused when
                    // this process is not in front.
                    bool okResult = BringWindowToTop(thishandle);
                    if (okResult == true)
                    {
                        frm.dgvDisplayList["clmDisplayListGet", i].Value = "〇";
                    }
                    else
                    {
                        frm.dgvDisplayList["clmDisplayListGet", i].Value = "×";
                    }

                }
            }

        }

        /// <summary>
        /// ウィンドウコントロール
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="SearchText"></param>
        public void VoiceHwndMax(frmMain frm, string SearchText)
        {
            long hwnd = 0;

            for (int i = 0; i <= frm.dgvDisplayList.Rows.Count - 1; i++)
            {
                if (frm.dgvDisplayList["clmDisplayListApplication", i].Value.Equals(SearchText) == true)
                {
                    hwnd = long.Parse(frm.dgvDisplayList["clmDisplayListHundle", i].Value.ToString());
                    IntPtr thishandle = new IntPtr(hwnd);

                    SetForceForegroundWindow(thishandle);
                    // WM_SYSCOMMAND (0x112) with SC_MAXIMIZE (0xF030) asks the window to maximize,
                    // as its title-bar button would; lParam is 0 because this command does not use
                    // it.
                    bool result = PostMessage(thishandle, 0x112, 0xF030, 0x0);
                    if (result == true)
                    {
                        // Marked 〇 as soon as the message is queued, before the window has handled
                        // it.
                        frm.dgvDisplayList["clmDisplayListGet", i].Value = "〇";
                        
                        BringWindowToTop(thishandle);
                        
                    }
                    else
                    {
                        frm.dgvDisplayList["clmDisplayListGet", i].Value = "×";
                    }

                }
            }

        }

        /// <summary>
        /// Joins the target window's thread input to the thread of the current foreground window,
        /// so that the BringWindowToTop or maximize that callers run next can bring the window
        /// forward.
        /// </summary>
        private void SetForceForegroundWindow(IntPtr targetHandle)
        {
            //バックグラウンド処理を実現するため最前面に持ってくる

            Int32 targetProcess;
            Int32 targetThread;
            // The return value is the thread id. The process ids go to the out parameters and are
            // not used afterward.
            targetThread = GetWindowThreadProcessId(targetHandle, out targetProcess);

            Int32 frontThread;
            Int32 frontProcess;
            frontThread = GetWindowThreadProcessId(GetForegroundWindow(), out frontProcess);

            // The result is not checked, so callers go on to raise the window whether or not the
            // join succeeded.
            AttachThreadInput(targetThread, frontThread, true);

        }

        #endregion

    }
}
