/*
 * Checks that spoken words reach the actions through a shown frmMain. One test captures the macro
 * that the Excel stub is asked to run, and another checks the message shown when no add-in is
 * found. The others check that a set word moves the pointer and that window words mark a missing
 * window. The constructor turns voice action on and deletes the add-in file, so a test has the
 * add-in only if it creates the file itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VoiceRPA.Tests
{
    public class ActionTests : FormTest
    {
        /// <summary>
        /// Whether the add-in counts as installed depends on this file existing, as the two add-in
        /// tests show.
        /// </summary>
        readonly string AddinFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Addins", "Tools.xlam");

        public ActionTests()
        {
            Form.cbxVoiceAction.Checked = true;
            File.Delete(AddinFile);
        }

        [Fact]
        public void An_installed_addin_macro_runs_in_Excel()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(AddinFile));
            // Only the file's presence is set up here; it is given no content.
            File.WriteAllText(AddinFile, "");
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Standard output is redirected so that the Excel stub's WriteLine can be read. The
            // finally block restores it and removes the file even if Say throws.
            Console.SetOut(output);
            try
            {
                Say("れつごうけい");
            }
            finally
            {
                Console.SetOut(console);
                File.Delete(AddinFile);
            }

            // The expected text is the add-in file name and the macro name joined by "!".
            Assert.Equal("Tools.xlam!SumColumn", output.ToString().Trim());
        }

        [Fact]
        public void A_missing_addin_shows_the_message()
        {
            Say("れつごうけい");

            Assert.Equal("Excelが立ち上がっていないか、対象のアドインがインストールされていません。", Form.txtMessage.Text);

            // アドイン一覧にないアドインのマクロも同じメッセージになる
            Form.txtMessage.Text = "";
            Execute("INSERT INTO VoiceExcelAddin VALUES ('Other', 'RunOther', 1, 'ほかのまくろ', 'ホカノマクロ', '')");
            // The test relies on Save to make the inserted row's word recognizable before it is
            // spoken.
            Save();
            Say("ほかのまくろ");

            Assert.Equal("Excelが立ち上がっていないか、対象のアドインがインストールされていません。", Form.txtMessage.Text);
        }

        [Fact]
        public void The_set_word_moves_the_pointer_to_the_stored_position()
        {
            Say("びーいどう");

            // The expected point is the position stored for this word in the seed data that
            // FormTest loads.
            Assert.Equal(new Point(400, 250), Cursor.Position);
        }

        [Fact]
        public void Window_words_mark_a_missing_window_with_a_cross()
        {
            // The cell is set to 〇 first, because every row starts as × (see DataTests). Only a
            // word that rewrites the cell can turn it back to ×.
            Form.dgvDisplayList["clmDisplayListGet", 0].Value = "〇";
            Say("ぶらうざしゅとく");
            Assert.Equal("×", Form.dgvDisplayList["clmDisplayListGet", 0].Value);
            // With no window found, the handle column reads "0".
            Assert.Equal("0", Form.dgvDisplayList["clmDisplayListHundle", 0].Value);

            Form.dgvDisplayList["clmDisplayListGet", 0].Value = "〇";
            Say("ぶらうざきりかえ");
            Assert.Equal("×", Form.dgvDisplayList["clmDisplayListGet", 0].Value);

            Form.dgvDisplayList["clmDisplayListGet", 0].Value = "〇";
            Say("ぶらうざさいだい");
            Assert.Equal("×", Form.dgvDisplayList["clmDisplayListGet", 0].Value);

            // There is no assertion here: speaking this word only has to complete without
            // throwing.
            Say("さいぜんめん");
        }
    }
}
