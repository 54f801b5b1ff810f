/*
 * Turns recognized speech into actions. The constructor builds one rule, fills it with words from
 * clsVoiceDB through RecognizeReset, activates it by name and only then subscribes to Recognition.
 * RecognizeReset clears, refills and commits the rule, so it can run again after the word tables
 * change. A recognition does nothing while the form's voice-action box is unchecked. Otherwise the
 * recognized text becomes the key: the five IE keys go only to ActionIE, and any other key goes to
 * the remaining action methods.
 */
using SpeechLib;

namespace VoiceRPA
{
    /// <summary>
    /// 音声認識クラスです
    /// </summary>
    public class clsVoiceRec
    {
        const string RuleName = "VoiceRPA";

        frmMain frm;
        clsAction Action = new clsAction();
        SpSharedRecoContext RecoContext = new SpSharedRecoContext();
        ISpeechRecoGrammar Grammar;
        ISpeechGrammarRule Rule;

        public clsVoiceRec(frmMain frm)
        {
            this.frm = frm;

            Grammar = RecoContext.CreateGrammar(0);
            Rule = Grammar.Rules.Add(RuleName, SpeechRuleAttributes.SRATopLevel | SpeechRuleAttributes.SRADynamic, 1);
            // This must follow the Add above, because RecognizeReset writes into Rule.
            RecognizeReset();
            // The rule is found by RuleName, so this name must match the one given to Add.
            Grammar.CmdSetRuleState(RuleName, SpeechRuleState.SGDSActive);
            RecoContext.Recognition += RecoContextRecognition;
        }

        /// <summary>
        /// 認識する単語をテーブルから作り直す
        /// </summary>
        public void RecognizeReset()
        {
            // RuleSetは単語を追加するだけなので、先に古い単語を消す
            Rule.Clear();
            new clsVoiceDB().RuleSet(Rule);
            Grammar.Rules.Commit();
        }

        /// <summary>
        /// 認識した単語の表示形（キー）でアクションを実行
        /// </summary>
        private void RecoContextRecognition(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result)
        {
            if (frm.cbxVoiceAction.Checked == false)
                return;

            // A start of 0 with a count of -1 takes the whole phrase. This text, not the reading
            // that was spoken, is the key the switch compares.
            string key = Result.PhraseInfo.GetText(0, -1, true);

            switch (key)
            {
                case "IEBack":
                case "IEForward":
                case "IEHome":
                case "IEPageDown":
                case "IEPageUp":
                    Action.ActionIE(key, frm);
                    break;
                default:
                    // No single handler is chosen here: the same key goes to all ten methods, in
                    // this order.
                    Action.ActionForward(key, frm);
                    Action.ActionDisplayGet(key, frm);
                    Action.ActionDisplaySet(key, frm);
                    Action.ActionDisplayMax(key, frm);
                    Action.ActionMouseGet(key, frm);
                    Action.ActionMouseSet(key, frm);
                    Action.ActionMouseClick(key, frm);
                    Action.ActionMouseDblClick(key, frm);
                    Action.ActionDrag(key, frm);
                    Action.ActionExcelAddin(key, frm);
                    break;
            }
        }
    }
}
