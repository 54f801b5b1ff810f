/*
 * Checks that a get word stores the pointer position in both the grid and the database. It also
 * checks that a word acts only when the voice box and the row's voice flag are on, and only after
 * a save has rebuilt the words. StoredX reads MouseA's X straight from the table, so each assert
 * sees what was actually written.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace VoiceRPA.Tests
{
    public class RecognitionTests : FormTest
    {
        void PointerAt(int x, int y)
        {
            Cursor.Position = new Point(x, y);
        }

        object StoredX()
        {
            return Execute("SELECT X FROM VoiceMouse WHERE Mouse = 'MouseA'");
        }

        [Fact]
        public void A_heard_get_word_stores_the_pointer_position()
        {
            Form.cbxVoiceAction.Checked = true;
            PointerAt(123, 234);

            Say("えーしゅとく");

            Assert.Equal("123", Form.dgvMouse["clmMouseX", 0].Value);
            Assert.Equal("234", Form.dgvMouse["clmMouseY", 0].Value);
            Assert.Equal(123L, StoredX());
        }

        [Fact]
        public void Words_act_only_when_voice_is_on_the_row_is_on_and_after_a_reset()
        {
            PointerAt(111, 111);
            Say("えーしゅとく");
            // 100 is MouseA's seeded X. It stays because the voice box starts unchecked on a
            // freshly opened form.
            Assert.Equal(100L, StoredX());

            Form.cbxVoiceAction.Checked = true;
            Form.dgvMouse["clmMouseVoice", 0].Value = false;
            Save();
            Say("えーしゅとく");
            // The row's voice flag is off after the save, so the word is ignored even with the box
            // checked.
            Assert.Equal(100L, StoredX());

            Form.dgvMouse["clmMouseVoice", 0].Value = true;
            Form.dgvMouse["clmMouseGet", 0].Value = "あたらしいしゅとく";
            Save();
            Say("えーしゅとく");
            // After the save, the old word no longer matches anything.
            Assert.Equal(100L, StoredX());
            // The katakana form works because the speech stub matches either the reading or the
            // pronunciation.
            Say("アタラシイシュトク");
            Assert.Equal(111L, StoredX());
        }
    }
}
