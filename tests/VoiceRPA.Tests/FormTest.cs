/*
 * Base class for the form tests. The constructor drops the six tables and reruns VoiceDB.sql from
 * the output folder, then opens a shown frmMain. Execute runs SQL through clsSqlite's connection
 * string, Say feeds a word to the speech stub's Hear, and Save clicks the form's update button.
 * Dispose turns voice action off before disposing the form.
 */
using System;
using System.Data.SQLite;
using System.IO;
using SpeechLib;
using VoiceRPA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VoiceRPA.Tests
{
    /// <summary>
    /// 各テストは VoiceDB.sql から作り直したデータで、表示した frmMain を使う
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected frmMain Form;

        protected FormTest()
        {
            // Dropping first lets the script create every table anew, so each test sees the same
            // seed data.
            Execute("DROP TABLE IF EXISTS VoiceAction; DROP TABLE IF EXISTS VoiceDisplay; DROP TABLE IF EXISTS VoiceMouse;"
                  + "DROP TABLE IF EXISTS VoiceDrag; DROP TABLE IF EXISTS ExcelAddin; DROP TABLE IF EXISTS VoiceExcelAddin;"
                  + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VoiceDB.sql")));
            Form = Open();
        }

        protected frmMain Open()
        {
            frmMain form = new frmMain();
            form.Show();
            return form;
        }

        protected static object Execute(string sql)
        {
            using (SQLiteConnection con = new SQLiteConnection(new clsSqlite().Connection()))
            using (SQLiteCommand command = con.CreateCommand())
            {
                con.Open();
                command.CommandText = sql;
                // ExecuteScalar returns the first column of the first row, or null when the
                // statement yields no rows. SQLite integers arrive as long, which is why tests
                // compare against values such as 100L.
                return command.ExecuteScalar();
            }
        }

        protected void Say(string word)
        {
            // Hear runs on the test thread. The stub raises Recognition right away when that is
            // the context's creating thread or when there is no SynchronizationContext, and
            // otherwise posts it.
            SpSharedRecoContext.Hear(word);
        }

        protected void Save()
        {
            Form.btnDisplayUpdate.PerformClick();
        }

        /// <summary>
        /// The speech stub never removes a context from its static list, so an earlier form's
        /// handler would still receive later Hear calls if its box stayed checked.
        /// </summary>
        public void Dispose()
        {
            // 前のテストの画面が後の発話に反応しないようにする
            Form.cbxVoiceAction.Checked = false;
            Form.Dispose();
        }
    }
}
