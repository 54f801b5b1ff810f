/*
 * Checks what frmMain loads from the seeded tables and what its save button writes back. Each test
 * starts from the freshly rebuilt database that FormTest provides. Reopening a form shows what was
 * stored, as opposed to what the grid still holds in memory. The tests cover startup contents,
 * persistence with katakana filled in, rejection of duplicate words, and switching between the
 * macro lists of different add-ins.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VoiceRPA.Tests
{
    public class DataTests : FormTest
    {
        /// <summary>
        /// Returns one column's cell values as strings, in row order. Every cell in that column
        /// must hold a value, because ToString is called on each.
        /// </summary>
        static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void Start_lists_every_table_in_its_tab()
        {
            Assert.Equal("音声認識RPA", Form.Text);
            Assert.NotNull(Form.Icon);
            Assert.NotNull(Form.notifyIconVoice.Icon);
            Assert.Equal(new[] { "Browser", "Editor", "Mail" }, Column(Form.dgvDisplayList, "clmDisplayListApplication"));
            // No window has been acquired at startup, so every row reads ×.
            Assert.All(Column(Form.dgvDisplayList, "clmDisplayListGet"), mark => Assert.Equal("×", mark));
            Assert.Contains("^{c}", Column(Form.dgvExcel, "clmExcelApp"));
            Assert.Equal(new[] { "IEBack", "IEForward", "IEHome", "IEPageDown", "IEPageUp" }, Column(Form.dgvIE, "clmIEApp"));
            Assert.Contains("ThisTop", Column(Form.dgvNow, "clmNowApp"));
            // This pins the combined row count of the three action grids to the seed data, so
            // adding or removing a seeded action changes the number.
            Assert.Equal(49, Form.dgvExcel.Rows.Count + Form.dgvIE.Rows.Count + Form.dgvNow.Rows.Count);
            Assert.Equal(new[] { "MouseA", "MouseB", "MouseC" }, Column(Form.dgvMouse, "clmMouseApp"));
            Assert.Equal(new[] { "MouseA", "MouseB" }, Column(Form.dgvDrag, "clmDragMouseFrom"));
            // The drop-down for the target lists every mouse name. MouseC is offered here even
            // though only MouseA and MouseB appear as sources.
            DataGridViewComboBoxColumn mouseTo = (DataGridViewComboBoxColumn)Form.dgvDrag.Columns["clmDragMouseTo"];
            Assert.Equal(new object[] { "MouseA", "MouseB", "MouseC" }, mouseTo.Items.Cast<object>().ToArray());
            Assert.Equal(new object[] { "Tools", "Report" }, Form.cbxAddInList.Items.Cast<object>().ToArray());
            // The first add-in, Tools, is the one shown at startup, so all three listed macros
            // belong to it.
            Assert.Equal(new[] { "Tools", "Tools", "Tools" }, Column(Form.dgvExcelAddin, "clmExcelAddInFileName"));

            // アドインが一つもなくても起動する
            Execute("DELETE FROM ExcelAddin");
            // A second form is opened after the delete to prove startup copes with an empty add-in
            // table. The using block disposes it, and FormTest disposes the first form.
            using (frmMain restarted = Open())
            {
                Assert.Empty(restarted.cbxAddInList.Items);
                Assert.Equal(0, restarted.dgvExcelAddin.Rows.Count);
            }
        }

        [Fact]
        public void Saved_words_stay_after_a_restart_with_their_katakana()
        {
            // Only hiragana cells (and one drop-down value) are typed. The katakana columns
            // checked after the restart are filled in by the save.
            Form.dgvDisplayList["clmDisplayListVoiceGet", 0].Value = "あたらしいしゅとく";
            Form.dgvDisplayList["clmDisplayListVoiceChange", 0].Value = "あたらしいきりかえ";
            Form.dgvDisplayList["clmDisplayListVoiceMax", 0].Value = "あたらしいさいだい";
            Form.dgvExcel["clmExcelVoiceHiragana", 0].Value = "えくせるのことば";
            Form.dgvIE["clmIEVoiceHiragana", 0].Value = "ぶらうざのことば";
            Form.dgvNow["clmNowHiragana", 0].Value = "そのたのことば";
            Form.dgvMouse["clmMouseClick", 0].Value = "まうすのことば";
            Form.dgvDrag["clmDragHiragana", 0].Value = "どらっぐのことば";
            Form.dgvDrag["clmDragMouseTo", 0].Value = "MouseC";
            Form.dgvExcelAddin["clmExcelAddInHiragana", 0].Value = "あどいんのことば";
            Save();

            using (frmMain restarted = Open())
            {
                // This one is the hiragana cell itself. The other checks read the katakana
                // columns, for example あたらしいきりかえ comes back as アタラシイキリカエ.
                Assert.Equal("あたらしいしゅとく", restarted.dgvDisplayList["clmDisplayListVoiceGet", 0].Value);
                Assert.Equal("アタラシイキリカエ", restarted.dgvDisplayList["clmDisplayListVoiceChangeKana", 0].Value);
                Assert.Equal("アタラシイサイダイ", restarted.dgvDisplayList["clmDisplayListVoiceMaxKana", 0].Value);
                Assert.Equal("エクセルノコトバ", restarted.dgvExcel["clmExcelVoiceKatakana", 0].Value);
                Assert.Equal("ブラウザノコトバ", restarted.dgvIE["clmIEVoiceKana", 0].Value);
                Assert.Equal("ソノタノコトバ", restarted.dgvNow["clmNowKana", 0].Value);
                Assert.Equal("マウスノコトバ", restarted.dgvMouse["clmMouseClickKana", 0].Value);
                Assert.Equal("ドラッグノコトバ", restarted.dgvDrag["clmDragKatakana", 0].Value);
                Assert.Equal("MouseC", restarted.dgvDrag["clmDragMouseTo", 0].Value);
                Assert.Equal("アドインノコトバ", restarted.dgvExcelAddin["clmExcelAddInKana", 0].Value);
            }
        }

        [Fact]
        public void A_word_used_twice_turns_red_and_VoiceAction_stays_unchanged()
        {
            // From these asserts, true means the word is not stored yet: たぶ is already taken in
            // the seed data and まだないことば is not.
            Assert.False(new clsVoiceDB().dtlCheck("たぶ"));
            Assert.True(new clsVoiceDB().dtlCheck("まだないことば"));

            Form.dgvExcel["clmExcelVoiceHiragana", 0].Value = "まだないことば";
            // えーしゅとく is already MouseA's get word (see RecognitionTests), so this edit duplicates
            // it.
            Form.dgvNow["clmNowHiragana", 0].Value = "えーしゅとく";
            Save();

            Assert.Equal("重複している音声コマンドが存在します。赤色の入力値を確認してください。", Form.txtMessage.Text);
            // Both sides of the duplicate turn red, on this grid and on the mouse grid, while the
            // unrelated edit stays white.
            Assert.Equal(Color.Red, Form.dgvNow["clmNowHiragana", 0].Style.BackColor);
            Assert.Equal(Color.Red, Form.dgvMouse["clmMouseGet", 0].Style.BackColor);
            Assert.Equal(Color.White, Form.dgvExcel["clmExcelVoiceHiragana", 0].Style.BackColor);
            // The whole save is refused: the non-duplicate word まだないことば is still reported as not
            // stored.
            Assert.True(new clsVoiceDB().dtlCheck("まだないことば"));
            Assert.False(new clsVoiceDB().dtlCheck("たぶ"));
        }

        [Fact]
        public void Choosing_another_addin_lists_its_macros_and_keeps_saved_edits()
        {
            // Index 1 is Report, so the macro grid reloads with Report's rows.
            Form.cbxAddInList.SelectedIndex = 1;
            Assert.Equal(new[] { "Report", "Report", "Report" }, Column(Form.dgvExcelAddin, "clmExcelAddInFileName"));

            Form.dgvExcelAddin["clmExcelAddInHiragana", 0].Value = "れぽーとのことば";
            Save();
            // The stored katakana is read straight from the table, which shows the save wrote it
            // for the edited Report macro.
            Assert.Equal("レポートノコトバ", Execute("SELECT Katakana FROM VoiceExcelAddin WHERE MacroName = 'MakeReport'"));

            // Switching back reloads Tools' macros, so the Report edit does not carry over into
            // this list.
            Form.cbxAddInList.SelectedIndex = 0;
            Assert.Equal(new[] { "Tools", "Tools", "Tools" }, Column(Form.dgvExcelAddin, "clmExcelAddInFileName"));
        }
    }
}
