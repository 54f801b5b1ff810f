/*
 * Reads voice command settings from a SQLite database and moves them in three directions: into a
 * speech recognition grammar, into the main form's grids, and back from those grids into the
 * tables. Each table (VoiceAction, VoiceDisplay, VoiceMouse, VoiceDrag, VoiceExcelAddin) stores a
 * hiragana and a katakana reading per command plus a Voice flag. The dtl methods fill grids, and
 * the Update methods read grid cells and write rows. On every save path the katakana column is
 * derived from the hiragana cell rather than taken from the grid. UpdateAction runs UpdateCheck
 * first, which marks duplicate readings across all grids in red and blocks the save while any
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using SpeechLib;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace VoiceRPA
{
    public class clsVoiceDB : clsSqlite
    {

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープ
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // it's becomes it''s. A null stays null, and once it is concatenated between quotes it
            // yields an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 音声認識のディクテーションを定義
        /// </summary>
        /// <param name="RecognizerRule">既定ルールセット</param>
        /// <returns>カスタムセット情報</returns>
        public ISpeechGrammarRule RuleSet(ISpeechGrammarRule RecognizerRule)
        {

            // The rule passed in is extended in place and returned, so the caller gets back the
            // same object with every enabled command added to its initial state.
            ISpeechGrammarRule SpeechGrammarRule = RecognizerRule;

            // One Open covers all five queries below, and the single Close at the end releases the
            // connection after the last table is read.
            Open();
            SQLiteDataReader odrReader;
            // Only rows whose Voice flag is true become recognisable words, so unchecking a
            // command in a grid and saving removes it from the next grammar build.
            odrReader = RecordSet("SELECT * FROM VoiceAction WHERE Voice = True");

            while (odrReader.Read())
            {
                // Each word string packs the command key, the hiragana reading and the katakana
                // reading between slashes and ends with a semicolon, e.g. Appkey Save with
                // readings ほぞん/ホゾン gives "/Save/ほぞん/ホゾン;". A null destination state makes the word
                // a complete phrase on its own, and every entry gets the same weight of 1.
                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/" + odrReader["Appkey"] + "/" + odrReader["VoiceHiragana"] + "/" + odrReader["VoiceKatakana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);
            }

            // Each display row yields three words whose keys carry a Get, Change or Max prefix on
            // the Display value, e.g. Display Excel gives GetExcel, ChangeExcel and MaxExcel, each
            // with its own pair of readings.
            odrReader = RecordSet("SELECT * FROM VoiceDisplay WHERE Voice = True");

            while (odrReader.Read())
            {
                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/Get" + odrReader["Display"] + "/" + odrReader["VoiceGetHiragana"] + "/" + odrReader["VoiceGetKatakana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);

                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/Change" + odrReader["Display"] + "/" + odrReader["VoiceChangeHiragana"] + "/" + odrReader["VoiceChangeKatakana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);

                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/Max" + odrReader["Display"] + "/" + odrReader["VoiceMaxHiragana"] + "/" + odrReader["VoiceMaxKatakana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);
            }

            // Each mouse row yields four words, with the Get, Set, Click and DblClick prefixes put
            // in front of the Mouse key.
            odrReader = RecordSet("SELECT * FROM VoiceMouse WHERE Voice = True");

            while (odrReader.Read())
            {
                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/Get" + odrReader["Mouse"] + "/" + odrReader["GetHira"] + "/" + odrReader["GetKana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);

                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/Set" + odrReader["Mouse"] + "/" + odrReader["SetHira"] + "/" + odrReader["SetKana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);

                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/Click" + odrReader["Mouse"] + "/" + odrReader["ClickHira"] + "/" + odrReader["ClickKana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);

                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/DblClick" + odrReader["Mouse"] + "/" + odrReader["DblHira"] + "/" + odrReader["DblKana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);

            }

            // Drag rows use DragKey directly as the word key, with no prefix.
            odrReader = RecordSet("SELECT * FROM VoiceDrag WHERE Voice = True");

            while (odrReader.Read())
            {
                SpeechGrammarRule.InitialState.AddWordTransition(
                    null,
                    "/" + odrReader["DragKey"] + "/" + odrReader["DragHira"] + "/" + odrReader["DragKana"] + ";",
                    " ",
                    SpeechGrammarWordType.SGLexical,
                    "",
                    0,
                    "",
                    1F);
            }

            // Add-in macros are keyed as FileName:MacroName, so a colon separates the workbook
            // from the macro within one key, e.g. "/Tools.xlam:Run/..." for file Tools.xlam and
            // macro Run.
            odrReader = RecordSet("SELECT * FROM VoiceExcelAddin WHERE Voice = True");

            while (odrReader.Read())
            {
                SpeechGrammarRule.InitialState.AddWordTransition(
                        null,
                        "/" + odrReader["FileName"] + ":" + odrReader["MacroName"] + "/" + odrReader["Hiragana"] + "/" + odrReader["Katakana"] + ";",
                        " ",
                        SpeechGrammarWordType.SGLexical,
                        "",
                        0,
                        "",
                        1F);
            }

            Close();

            return SpeechGrammarRule;
        }

        /// <summary>
        /// 現在のウィンドウ用のコマンドリストを取得
        /// </summary>
        /// <param name="frm">main画面</param>
        public void dtlNow(frmMain frm)
        {
            Open();
            SQLiteDataReader odrReader;
            // Only VoiceAction rows typed Now go to this grid. The Excel and IE lists come from
            // the same table through the AppType filter.
            odrReader = RecordSet("SELECT * FROM VoiceAction Where AppType ='Now'");

            while (odrReader.Read())
            {
                // Rows are appended to whatever the grid already holds, because the grid is not
                // cleared here.
                DataGridViewRow row = new DataGridViewRow();

                // CreateCells gives the new row one cell per grid column. Rows.Add then returns
                // the index used to address those cells by column name below.
                row.CreateCells(frm.dgvNow);

                int index = frm.dgvNow.Rows.Add(row);

                frm.dgvNow["clmNowApp"        , index].Value = odrReader["Appkey"].ToString();
                // The Voice flag is shown as its text form. The same text later goes back unquoted
                // into UPDATE statements as the Voice value.
                frm.dgvNow["clmNowVoice"      , index].Value = odrReader["Voice"].ToString();
                frm.dgvNow["clmNowHiragana"   , index].Value = odrReader["VoiceHiragana"].ToString();
                frm.dgvNow["clmNowKana"       , index].Value = odrReader["VoiceKatakana"].ToString();
                frm.dgvNow["clmNowDescription", index].Value = odrReader["Description"].ToString();
            }
            Close();
        }

        /// <summary>
        /// Excel用アドインVBAのコマンドリストを取得
        /// </summary>
        /// <param name="frm">Main画面</param>
        public void dtlExcelAddin(frmMain frm)
        {
            // Unlike the other dtl methods, this one clears the grid first, so switching the
            // selected add-in file replaces the list instead of adding to it.
            frm.dgvExcelAddin.Rows.Clear();
            Open();
            SQLiteDataReader odrReader;
            // The selected add-in file name filters the rows. With no selection, Convert.ToString
            // gives an empty string, so only rows with an empty FileName would match.
            odrReader = RecordSet("SELECT * FROM VoiceExcelAddin WHERE FileName = '" + EscapeSql(Convert.ToString(frm.cbxAddInList.SelectedItem)) + "'");

            while (odrReader.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(frm.dgvExcelAddin);

                int index = frm.dgvExcelAddin.Rows.Add(row);

                frm.dgvExcelAddin["clmExcelAddInFileName", index].Value = odrReader["FileName"].ToString();
                frm.dgvExcelAddin["clmExcelAddInVoice", index].Value    = odrReader["Voice"].ToString();
                frm.dgvExcelAddin["clmExcelAddInMacroID", index].Value  = odrReader["MacroName"].ToString();
                frm.dgvExcelAddin["clmExcelAddInHiragana", index].Value = odrReader["Hiragana"].ToString();
                frm.dgvExcelAddin["clmExcelAddInKana", index].Value     = odrReader["Katakana"].ToString();
                frm.dgvExcelAddin["clmExcelAddInDescription", index].Value = odrReader["Description"].ToString();
            }
            Close();
        }

        /// <summary>
        /// Excel用のコマンドリストを取得
        /// </summary>
        /// <param name="frm">main画面</param>
        public void dtlExcel(frmMain frm)
        {
            Open();
            SQLiteDataReader odrReader;
            // Same read-and-append pattern as dtlNow, limited to Excel-typed VoiceAction rows.
            odrReader = RecordSet("SELECT * FROM VoiceAction Where AppType ='Excel'");

            while (odrReader.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(frm.dgvExcel);

                int index = frm.dgvExcel.Rows.Add(row);

                frm.dgvExcel["clmExcelApp"          , index].Value = odrReader["Appkey"].ToString();
                frm.dgvExcel["clmExcelVoice"        , index].Value = odrReader["Voice"].ToString();
                frm.dgvExcel["clmExcelVoiceHiragana", index].Value = odrReader["VoiceHiragana"].ToString();
                frm.dgvExcel["clmExcelVoiceKatakana", index].Value = odrReader["VoiceKatakana"].ToString();
                frm.dgvExcel["clmExcelVoiceDescription", index].Value = odrReader["Description"].ToString();

            }

            Close();
        }

        /// <summary>
        /// VoiceIE用のコマンドリストを取得
        /// </summary>
        /// <param name="frm">main画面</param>
        public void dtlIE(frmMain frm)
        {
            Open();
            SQLiteDataReader odrReader;
            // Same pattern again, limited to IE-typed VoiceAction rows.
            odrReader = RecordSet("SELECT * FROM VoiceAction Where AppType ='IE'");

            while (odrReader.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(frm.dgvIE);

                int index = frm.dgvIE.Rows.Add(row);

                frm.dgvIE["clmIEApp"          , index].Value = odrReader["Appkey"].ToString();
                frm.dgvIE["clmIEVoice"        , index].Value = odrReader["Voice"].ToString();
                frm.dgvIE["clmIEVoiceHiragana", index].Value = odrReader["VoiceHiragana"].ToString();
                frm.dgvIE["clmIEVoiceKana"    , index].Value = odrReader["VoiceKatakana"].ToString();
                frm.dgvIE["clmIEDescription"  , index].Value = odrReader["Description"].ToString();
            }
            Close();
        }

        /// <summary>
        /// Desktopアクティブ用のコマンドリストを取得
        /// </summary>
        /// <param name="frm">Main画面</param>
        public void dtlDesktop(frmMain frm)
        {
            Open();
            SQLiteDataReader odrReader;
            // No Voice filter here, so the grid lists every display row, disabled ones included,
            // and the user can toggle them.
            odrReader = RecordSet("SELECT * FROM VoiceDisplay");

            while (odrReader.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(frm.dgvDisplayList);

                int index = frm.dgvDisplayList.Rows.Add(row);

                frm.dgvDisplayList["clmDisplayListApplication", index].Value = odrReader["Display"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceCheck" , index].Value = odrReader["Voice"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceGet"   , index].Value = odrReader["VoiceGetHiragana"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceGetKana", index].Value = odrReader["VoiceGetKatakana"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceChange", index].Value = odrReader["VoiceChangeHiragana"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceChangeKana", index].Value = odrReader["VoiceChangeKatakana"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceMax"   , index].Value = odrReader["VoiceMaxHiragana"].ToString();
                frm.dgvDisplayList["clmDisplayListVoiceMaxKana", index].Value = odrReader["VoiceMaxKatakana"].ToString();
                // These three columns have no table counterpart. They start at fixed values of
                // "0", "×" and empty text, and nothing in this class writes them back.
                frm.dgvDisplayList["clmDisplayListHundle"     , index].Value = "0";
                frm.dgvDisplayList["clmDisplayListGet"        , index].Value = "×";
                frm.dgvDisplayList["clmDisplayListTitle"      , index].Value = "";
            }
            Close();
        }

        /// <summary>
        /// マウス操作用のコマンドリストを取得
        /// </summary>
        public void dtlMouse(frmMain frm)
        {
            Open();
            SQLiteDataReader odrReader;
            // Reads every mouse row. X and Y are shown here, but UpdateTableMouse does not write
            // them back.
            odrReader = RecordSet("SELECT * FROM VoiceMouse");

            while (odrReader.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(frm.dgvMouse);

                int index = frm.dgvMouse.Rows.Add(row);

                frm.dgvMouse["clmMouseApp"           , index].Value = odrReader["Mouse"].ToString();
                frm.dgvMouse["clmMouseVoice"         , index].Value = odrReader["Voice"].ToString();
                frm.dgvMouse["clmMouseX"             , index].Value = odrReader["X"].ToString();
                frm.dgvMouse["clmMouseY"             , index].Value = odrReader["Y"].ToString();
                frm.dgvMouse["clmMouseGet"           , index].Value = odrReader["GetHira"].ToString();
                frm.dgvMouse["clmMouseGetKana"       , index].Value = odrReader["GetKana"].ToString();
                frm.dgvMouse["clmMouseSet"           , index].Value = odrReader["SetHira"].ToString();
                frm.dgvMouse["clmMouseSetKana"       , index].Value = odrReader["SetKana"].ToString();
                frm.dgvMouse["clmMouseClick"           , index].Value = odrReader["ClickHira"].ToString();
                frm.dgvMouse["clmMouseClickKana"       , index].Value = odrReader["ClickKana"].ToString();
                frm.dgvMouse["clmMouseDblClick"           , index].Value = odrReader["DblHira"].ToString();
                frm.dgvMouse["clmMouseDblClickKana"       , index].Value = odrReader["DblKana"].ToString();
            }
            Close();
        }

        public void dtlDrag(frmMain frm)
        {
            Open();
            SQLiteDataReader odrReader;
            // Reads every drag row, including the MouseFrom and MouseTo values that
            // UpdateTableDrag writes back as text.
            odrReader = RecordSet("SELECT * FROM VoiceDrag");

            while (odrReader.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(frm.dgvDrag);

                int index = frm.dgvDrag.Rows.Add(row);

                frm.dgvDrag["clmDragApp"          , index].Value = odrReader["DragKey"].ToString();
                frm.dgvDrag["clmDragVoice"        , index].Value = odrReader["Voice"].ToString();
                frm.dgvDrag["clmDragHiragana"     , index].Value = odrReader["DragHira"].ToString();
                frm.dgvDrag["clmDragKatakana"     , index].Value = odrReader["DragKana"].ToString();
                frm.dgvDrag["clmDragMouseFrom"    , index].Value = odrReader["MouseFrom"].ToString();
                frm.dgvDrag["clmDragMouseTo"      , index].Value = odrReader["MouseTo"].ToString();
            }
            Close();
        }

        /// <summary>
        /// テーブル更新
        /// </summary>
        public void UpdateMouse(frmMain frm)
        {
            // Saves every grid row, changed or not. Each cell Value must be non-null for ToString
            // to succeed. Only the hiragana columns are passed on, so edits typed into the kana
            // columns are not saved.
            for (int index = 0; index <= frm.dgvMouse.Rows.Count - 1; index++)
            {
                UpdateTableMouse(frm.dgvMouse["clmMouseApp", index].Value.ToString(),
                                 frm.dgvMouse["clmMouseVoice", index].Value.ToString(),
                                 frm.dgvMouse["clmMouseGet", index].Value.ToString(),
                                 frm.dgvMouse["clmMouseSet", index].Value.ToString(),
                                 frm.dgvMouse["clmMouseClick", index].Value.ToString(),
                                 frm.dgvMouse["clmMouseDblClick", index].Value.ToString());
            }
        }
        /// <summary>
        /// Keyed by the Mouse column. All four command readings and the Voice flag are rewritten in
        /// one UPDATE.
        /// </summary>
        public void UpdateTableMouse(string keyApp, string Check, string getHiragana, string setHiragana, string ClickHiragana, string dblClickHiragana)
        {
            // StrConv maps hiragana to katakana, e.g. くりっく becomes クリック, so the stored katakana
            // always follows the hiragana cell.
            string getKatakana = Strings.StrConv(getHiragana, VbStrConv.Katakana);
            string setKatakana = Strings.StrConv(setHiragana, VbStrConv.Katakana);
            string ClickKatakana = Strings.StrConv(ClickHiragana, VbStrConv.Katakana);
            string dblClickKatakana = Strings.StrConv(dblClickHiragana, VbStrConv.Katakana);

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("UPDATE VoiceMouse SET");
            strSQL.Append("    GetHira = '" + EscapeSql(getHiragana) + "'");
            strSQL.Append("   ,GetKana = '" + EscapeSql(getKatakana) + "'");
            strSQL.Append("   ,SetHira = '" + EscapeSql(setHiragana) + "'");
            strSQL.Append("   ,SetKana = '" + EscapeSql(setKatakana) + "'");
            strSQL.Append("   ,ClickHira = '" + EscapeSql(ClickHiragana) + "'");
            strSQL.Append("   ,ClickKana = '" + EscapeSql(ClickKatakana) + "'");
            strSQL.Append("   ,DblHira = '" + EscapeSql(dblClickHiragana) + "'");
            strSQL.Append("   ,DblKana = '" + EscapeSql(dblClickKatakana) + "'");
            // Check is placed unquoted, so it must be a bare SQL literal such as True or False.
            // That is the form the Voice = True filter in RuleSet compares against.
            strSQL.Append("   ,Voice = " + Check);
            strSQL.Append(" WHERE Mouse = '" + EscapeSql(keyApp) + "'");

            // Write statements go through SqlExecute with no explicit Open or Close here, unlike
            // the reads.
            SqlExecute(strSQL.ToString());
        }

        /// <summary>
        /// テーブル更新
        /// </summary>
        public void UpdateDisplay(frmMain frm)
        {
            // Same whole-grid save as UpdateMouse. The Get, Change and Max hiragana cells are
            // passed on in that order.
            for(int index = 0; index<=frm.dgvDisplayList.Rows.Count-1; index++)
            {
                UpdateTableDisplay(frm.dgvDisplayList["clmDisplayListApplication" , index].Value.ToString(),
                                   frm.dgvDisplayList["clmDisplayListVoiceCheck"  , index].Value.ToString(),
                                   frm.dgvDisplayList["clmDisplayListVoiceGet"    , index].Value.ToString(),
                                   frm.dgvDisplayList["clmDisplayListVoiceChange" , index].Value.ToString(),
                                   frm.dgvDisplayList["clmDisplayListVoiceMax"    , index].Value.ToString());
            }
        }

        /// <summary>
        /// The setHiragana parameter holds the Change reading and is stored into the VoiceChange
        /// columns, and maxHiragana the Max reading.
        /// </summary>
        public void UpdateTableDisplay(string keyApp,string check, string getHiragana, string setHiragana, string maxHiragana)
        {
            // All three katakana readings are derived from their hiragana, so the kana cells shown
            // in the grid never feed the save.
            string getKatakana = Strings.StrConv(getHiragana, VbStrConv.Katakana);
            string setKatakana = Strings.StrConv(setHiragana, VbStrConv.Katakana);
            string maxKatakana = Strings.StrConv(maxHiragana, VbStrConv.Katakana);
            
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("UPDATE VoiceDisplay SET");
            strSQL.Append("    VoiceGetHiragana = '" + EscapeSql(getHiragana) + "'");
            strSQL.Append("   ,Voice = " + check);
            strSQL.Append("   ,VoiceGetKatakana = '" + EscapeSql(getKatakana) + "'");
            strSQL.Append("   ,VoiceChangeHiragana = '" + EscapeSql(setHiragana) + "'");
            strSQL.Append("   ,VoiceChangeKatakana = '" + EscapeSql(setKatakana) + "'");
            // The Max readings are sent as bound parameters instead of quoted text, so they need
            // no escaping. The other values are embedded through EscapeSql.
            strSQL.Append("   ,VoiceMaxHiragana = @MaxHiragana");
            strSQL.Append("   ,VoiceMaxKatakana = @MaxKatakana");
            strSQL.Append(" WHERE Display = '" + EscapeSql(keyApp) + "'");

            SqlExecute(strSQL.ToString(), new SQLiteParameter("@MaxHiragana", maxHiragana), new SQLiteParameter("@MaxKatakana", maxKatakana));
        }

        public void UpdateExcelAddin(frmMain frm)
        {
            // Only the grid rows for the currently selected add-in file exist here, so only that
            // file's macros are saved.
            for (int index = 0; index <= frm.dgvExcelAddin.Rows.Count - 1; index++)
            {
                UpdateTableExcelAddin(frm.dgvExcelAddin["clmExcelAddInFileName", index].Value.ToString(),
                                      frm.dgvExcelAddin["clmExcelAddInMacroID", index].Value.ToString(),
                                      frm.dgvExcelAddin["clmExcelAddInVoice", index].Value.ToString(),
                                      frm.dgvExcelAddin["clmExcelAddInHiragana", index].Value.ToString());
            }
        }

        /// <summary>
        /// Rows are matched on the FileName and MacroName pair, because one macro name can appear
        /// in several add-in files.
        /// </summary>
        public void UpdateTableExcelAddin(string keyFileID, string keyMacroID, string check, string getHiragana)
        {
            string getKatakana = Strings.StrConv(getHiragana, VbStrConv.Katakana);

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("UPDATE VoiceExcelAddin SET");
            strSQL.Append("    Hiragana = '" + EscapeSql(getHiragana) + "'");
            strSQL.Append("   ,Katakana = '" + EscapeSql(getKatakana) + "'");
            strSQL.Append("   ,Voice = " + check);
            strSQL.Append(" WHERE FileName  = '" + EscapeSql(keyFileID) + "'");
            strSQL.Append("   AND MacroName = '" + EscapeSql(keyMacroID) + "'");

            SqlExecute(strSQL.ToString());
        }

        public void UpdateDrag(frmMain frm)
        {
            // Saves every drag row. The reading, the Voice flag and both mouse position texts are
            // sent for each.
            for (int index = 0; index <= frm.dgvDrag.Rows.Count - 1; index++)
            {
                UpdateTableDrag(frm.dgvDrag["clmDragApp", index].Value.ToString(),
                                  frm.dgvDrag["clmDragVoice", index].Value.ToString(),
                                  frm.dgvDrag["clmDragHiragana", index].Value.ToString(),
                                  frm.dgvDrag["clmDragMouseFrom", index].Value.ToString(),
                                  frm.dgvDrag["clmDragMouseTo", index].Value.ToString());
            }
        }

        /// <summary>
        /// Keyed by DragKey. MouseFrom and MouseTo are stored as whatever text the grid cells hold.
        /// </summary>
        public void UpdateTableDrag(string keyApp, string check, string getHiragana, string MouseFrom, string MouseTo)
        {
            string getKatakana = Strings.StrConv(getHiragana, VbStrConv.Katakana);

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" UPDATE VoiceDrag SET");
            strSQL.Append("    DragHira = '" + EscapeSql(getHiragana) + "'");
            strSQL.Append("   ,DragKana = '" + EscapeSql(getKatakana) + "'");
            strSQL.Append("   ,MouseFrom = '" + EscapeSql(MouseFrom) + "'");
            strSQL.Append("   ,MouseTo = '" + EscapeSql(MouseTo) + "'");
            strSQL.Append("   ,Voice = " + check );
            strSQL.Append(" WHERE DragKey = '" + EscapeSql(keyApp) + "'");

            SqlExecute(strSQL.ToString());
        }

        /// <summary>
        /// テーブル更新
        /// </summary>
        public void UpdateAction(frmMain frm)
        {
            // Validation covers every grid, but this method writes only the Excel, IE and Now
            // grids. One duplicate anywhere stops all three from being saved.
            if(UpdateCheck( frm) == false)
            {
                frm.txtMessage.Text = "重複している音声コマンドが存在します。赤色の入力値を確認してください。";
                return;
            }
            // The three loops all write to VoiceAction by Appkey, so a key that appears in two
            // grids is written twice, and the later grid's values win.
            for (int index = 0; index <= frm.dgvExcel.Rows.Count - 1; index++)
            {
                UpdateTableAction(frm.dgvExcel["clmExcelApp", index].Value.ToString(),
                                   frm.dgvExcel["clmExcelVoice", index].Value.ToString(),
                                   frm.dgvExcel["clmExcelVoiceHiragana", index].Value.ToString());
            }

            for (int index = 0; index <= frm.dgvIE.Rows.Count - 1; index++)
            {
                UpdateTableAction(frm.dgvIE["clmIEApp", index].Value.ToString(),
                                  frm.dgvIE["clmIEVoice", index].Value.ToString(),
                                  frm.dgvIE["clmIEVoiceHiragana", index].Value.ToString());
            }

            for (int index = 0; index <= frm.dgvNow.Rows.Count - 1; index++)
            {
                UpdateTableAction(frm.dgvNow["clmNowApp", index].Value.ToString(),
                                  frm.dgvNow["clmNowVoice", index].Value.ToString(),
                                  frm.dgvNow["clmNowHiragana", index].Value.ToString());
            }
        }

        /// <summary>
        /// Returns false if any reading text appears more than once across all grids. It marks each
        /// offending cell red as a side effect.
        /// </summary>
        public bool UpdateCheck(frmMain frm)
        {
            bool flag = true;
            // Each entry records the grid name, column name, row index and reading text, so a
            // duplicate can be traced back to its cell later.
            List<Data> list = new List<Data>();
            for (int index = 0; index <= frm.dgvExcel.Rows.Count - 1; index++)
            {
                list.Add(new Data("dgvExcel", "clmExcelVoiceHiragana", index, frm.dgvExcel["clmExcelVoiceHiragana", index].Value.ToString()));
                // Every checked cell is reset to white before counting, so red marks left from an
                // earlier failed check disappear once the conflict is fixed.
                frm.dgvExcel["clmExcelVoiceHiragana", index].Style.BackColor = Color.White;
            }
            for (int index = 0; index <= frm.dgvIE.Rows.Count - 1; index++)
            {
                list.Add(new Data("dgvIE", "clmIEVoiceHiragana", index, frm.dgvIE["clmIEVoiceHiragana", index].Value.ToString()));
                frm.dgvIE["clmIEVoiceHiragana", index].Style.BackColor = Color.White;
            }
            for (int index = 0; index <= frm.dgvNow.Rows.Count - 1; index++)
            {
                list.Add(new Data("dgvNow", "clmNowHiragana", index, frm.dgvNow["clmNowHiragana", index].Value.ToString()));
                frm.dgvNow["clmNowHiragana", index].Style.BackColor = Color.White;
            }
            for (int index = 0; index <= frm.dgvMouse.Rows.Count - 1; index++)
            {
                // Mouse rows contribute four readings each, so a reading must also differ between
                // the Get, Set, Click and DblClick commands of the same row.
                list.Add(new Data("dgvMouse", "clmMouseGet", index, frm.dgvMouse["clmMouseGet", index].Value.ToString()));
                list.Add(new Data("dgvMouse", "clmMouseSet", index, frm.dgvMouse["clmMouseSet", index].Value.ToString()));
                list.Add(new Data("dgvMouse", "clmMouseClick", index, frm.dgvMouse["clmMouseClick", index].Value.ToString()));
                list.Add(new Data("dgvMouse", "clmMouseDblClick", index, frm.dgvMouse["clmMouseDblClick", index].Value.ToString()));
                frm.dgvMouse["clmMouseGet", index].Style.BackColor = Color.White;
                frm.dgvMouse["clmMouseSet", index].Style.BackColor = Color.White;
                frm.dgvMouse["clmMouseClick", index].Style.BackColor = Color.White;
                frm.dgvMouse["clmMouseDblClick", index].Style.BackColor = Color.White;
            }
            for (int index = 0; index <= frm.dgvDrag.Rows.Count - 1; index++)
            {
                list.Add(new Data("dgvDrag", "clmDragHiragana", index, frm.dgvDrag["clmDragHiragana", index].Value.ToString()));
                frm.dgvDrag["clmDragHiragana", index].Style.BackColor = Color.White;
            }
            for (int index = 0; index <= frm.dgvDisplayList.Rows.Count - 1; index++)
            {
                // Display rows contribute their Get, Change and Max readings. The derived katakana
                // columns take no part in the check.
                list.Add(new Data("dgvDisplayList", "clmDisplayListVoiceGet", index, frm.dgvDisplayList["clmDisplayListVoiceGet", index].Value.ToString()));
                list.Add(new Data("dgvDisplayList", "clmDisplayListVoiceChange", index, frm.dgvDisplayList["clmDisplayListVoiceChange", index].Value.ToString()));
                list.Add(new Data("dgvDisplayList", "clmDisplayListVoiceMax", index, frm.dgvDisplayList["clmDisplayListVoiceMax", index].Value.ToString()));
                frm.dgvDisplayList["clmDisplayListVoiceGet",    index].Style.BackColor = Color.White;
                frm.dgvDisplayList["clmDisplayListVoiceChange", index].Style.BackColor = Color.White;
                frm.dgvDisplayList["clmDisplayListVoiceMax",    index].Style.BackColor = Color.White;
            }
            for (int index = 0; index <= frm.dgvExcelAddin.Rows.Count - 1; index++)
            {
                list.Add(new Data("dgvExcelAddin", "clmExcelAddInHiragana", index, frm.dgvExcelAddin["clmExcelAddInHiragana", index].Value.ToString()));
                frm.dgvExcelAddin["clmExcelAddInHiragana", index].Style.BackColor = Color.White;
            }
            // Every entry is compared against the whole list. E.g. ほぞん in Excel row 0 and in Mouse
            // Get row 3 counts 2 for each entry, so both cells turn red and the result is false.
            // Two empty readings also count as equal, and so do both halves of a mouse row holding
            // the same text.
            foreach (var getData in list)
            {
                // Equals is an exact comparison, so ほぞん and ホゾン are treated as different readings.
                int intExistsCnt = list.Count(x => x.Voice.Equals(getData.Voice));
                if (intExistsCnt >= 2)
                {
                    flag = false;
                    // The grid is found by name through reflection, so each GridName string above
                    // must equal a public field name on frmMain.
                    DataGridView DGV = (DataGridView)FindControlByFieldName(frm, getData.GridName);
                    DGV[getData.ColomID, getData.intRow].Style.BackColor = Color.Red;
                }
            }

            return flag;
        }

        /// <summary>
        /// Looks up a field on the form's runtime type and returns its current value. It returns
        /// null when the type has no public field with that name, because GetField without binding
        /// flags only sees public fields.
        /// </summary>
        public static object FindControlByFieldName(System.Windows.Forms.Form frm, string name)
        {
            Type type = frm.GetType();
            System.Reflection.FieldInfo field = type.GetField(name);
            //field が null （つまり、type のフィールドではない）なら
            if (field == null)
            {
                return null;
            }

            //field のフィールドの値を返します。
            return field.GetValue(frm);
        }

        /// <summary>
        /// 音声キーワードが重複しているかを調べる
        /// </summary>
        /// <param name="CheckKey">音声キーワード</param>
        /// <returns>false:重複あり true:重複なし</returns>
        public bool dtlCheck(string CheckKey)
        {
            Open();

            SQLiteDataReader odrReader;
            // Checks only VoiceAction's hiragana column. Readings used in the mouse, drag, display
            // or add-in tables are not counted.
            odrReader = RecordSet("SELECT Count(*) as Cnt FROM VoiceAction Where VoiceHiragana ='" + EscapeSql(CheckKey) + "'");
            // A COUNT query always returns exactly one row, so this single Read positions the
            // reader on the result.
            odrReader.Read();

            bool blRet;
            // Count is compared as text, so any count other than "0" means the keyword is already
            // used.
            if (odrReader["Cnt"].ToString().Equals("0"))
            {
                blRet = true;
            }
            else
            {
                blRet = false;
            }

            // 読み終えていないリーダーはロックを持ち続け、後の更新が失敗するので閉じる
            odrReader.Close();
            Close();

            return blRet;
        }

        /// <summary>
        /// テーブル更新
        /// </summary>
        public void UpdateTableAction(string keyApp, string check, string getHiragana)
        {
            // Katakana is derived from the hiragana argument, matching the other UpdateTable
            // methods.
            string getKatakana = Strings.StrConv(getHiragana, VbStrConv.Katakana);

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" UPDATE VoiceAction SET");
            strSQL.Append("    VoiceHiragana = '" + EscapeSql(getHiragana) + "'");
            strSQL.Append("   ,VoiceKatakana = '" + EscapeSql(getKatakana) + "'");
            strSQL.Append("   ,Voice = " + check );
            // Keyed by Appkey alone. AppType is not part of the condition, so every row sharing
            // that Appkey is updated.
            strSQL.Append(" WHERE Appkey = '" + EscapeSql(keyApp) + "'");

            SqlExecute(strSQL.ToString());
        }
    }
}
