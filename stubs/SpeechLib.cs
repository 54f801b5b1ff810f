// SpeechLib（SAPI の音声認識エンジンとマイク）の代替（スタブ）。このマシンにはマイクも
// 認識エンジンもないため、clsVoiceDB と clsVoiceRec が呼ぶメンバーだけを持つ。
// プログラムの標準入力の各行を一つの発話として扱い、有効なルールの単語の読み（ひらがな）か
// 発音（カタカナ）と一致すると、コンテキストを作ったスレッドで Recognition を起こす。
// 認識結果の文字列はその単語の表示形になる。
using System;
using System.Collections.Generic;
using System.Threading;

namespace SpeechLib
{
    public enum SpeechGrammarWordType
    {
        SGLexical = 1
    }

    public enum SpeechRuleAttributes
    {
        SRATopLevel = 1,
        SRADynamic = 32
    }

    public enum SpeechRuleState
    {
        SGDSInactive = 0,
        SGDSActive = 1
    }

    public enum SpeechRecognitionType
    {
        SRTStandard = 0
    }

    public delegate void _ISpeechRecoContextEvents_RecognitionEventHandler(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result);

    public class SpSharedRecoContext
    {
        static readonly List<SpSharedRecoContext> Contexts = new List<SpSharedRecoContext>();

        readonly Thread Owner = Thread.CurrentThread;
        readonly SynchronizationContext Sync = SynchronizationContext.Current;
        readonly List<ISpeechRecoGrammar> Grammars = new List<ISpeechRecoGrammar>();

        public event _ISpeechRecoContextEvents_RecognitionEventHandler Recognition;

        public SpSharedRecoContext()
        {
            lock (Contexts)
            {
                // 最初のコンテキストで標準入力の読み取りを始める
                if (Contexts.Count == 0)
                {
                    new Thread(() =>
                    {
                        string line;
                        while ((line = Console.ReadLine()) != null)
                            Hear(line.Trim());
                    }) { IsBackground = true }.Start();
                }
                Contexts.Add(this);
            }
        }

        /// <summary>
        /// GrammarId is ignored here, while SAPI uses it as the grammar's identifier.
        /// </summary>
        public ISpeechRecoGrammar CreateGrammar(object GrammarId)
        {
            ISpeechRecoGrammar grammar = new ISpeechRecoGrammar();
            Grammars.Add(grammar);
            return grammar;
        }

        /// <summary>
        /// 一つの発話を聞く（標準入力の各行もここを通る）
        /// </summary>
        public static void Hear(string utterance)
        {
            SpSharedRecoContext[] contexts;
            lock (Contexts)
                contexts = Contexts.ToArray();

            foreach (SpSharedRecoContext context in contexts)
            {
                foreach (ISpeechRecoGrammar grammar in context.Grammars)
                {
                    foreach (ISpeechGrammarRule rule in grammar.Rules.List)
                    {
                        if (rule.State != SpeechRuleState.SGDSActive)
                            continue;
                        foreach (string[] word in rule.Committed)
                        {
                            // word = { "", 表示, 読み, 発音 }
                            if (word.Length == 4 && (word[2] == utterance || word[3] == utterance))
                                context.Raise(new ISpeechRecoResult(word[1]));
                        }
                    }
                }
            }
        }

        void Raise(ISpeechRecoResult result)
        {
            SendOrPostCallback raise = state =>
            {
                _ISpeechRecoContextEvents_RecognitionEventHandler handler = Recognition;
                if (handler != null)
                    handler(0, 0, SpeechRecognitionType.SRTStandard, result);
            };
            if (Thread.CurrentThread == Owner || Sync == null)
                raise(null);
            else
                Sync.Post(raise, null);
        }
    }

    public class ISpeechRecoGrammar
    {
        public ISpeechGrammarRules Rules = new ISpeechGrammarRules();

        public void CmdSetRuleState(string Name, SpeechRuleState State)
        {
            Rules.List.Find(x => x.Name == Name).State = State;
        }
    }

    public class ISpeechGrammarRules
    {
        internal readonly List<ISpeechGrammarRule> List = new List<ISpeechGrammarRule>();

        /// <summary>
        /// Attributes and RuleId are ignored, so flags such as SRADynamic have no effect in this
        /// stub, unlike SAPI.
        /// </summary>
        public ISpeechGrammarRule Add(string RuleName, SpeechRuleAttributes Attributes, int RuleId)
        {
            ISpeechGrammarRule rule = new ISpeechGrammarRule(RuleName);
            List.Add(rule);
            return rule;
        }

        /// <summary>
        /// 追加・削除した単語は Commit で認識に使われる
        /// </summary>
        public void Commit()
        {
            foreach (ISpeechGrammarRule rule in List)
                rule.Committed = rule.InitialState.Words.ToArray();
        }
    }

    public class ISpeechGrammarRule
    {
        internal readonly string Name;
        internal SpeechRuleState State;
        internal string[][] Committed = new string[0][];

        public ISpeechGrammarRuleState InitialState = new ISpeechGrammarRuleState();

        internal ISpeechGrammarRule(string Name)
        {
            this.Name = Name;
        }

        public void Clear()
        {
            InitialState.Words.Clear();
        }
    }

    public class ISpeechGrammarRuleState
    {
        internal readonly List<string[]> Words = new List<string[]>();

        /// <summary>
        /// Words は SAPI の単語形式 "/表示/読み/発音;"
        /// </summary>
        public void AddWordTransition(ISpeechGrammarRuleState DestState, string Words, string Separators, SpeechGrammarWordType Type, string PropertyName, int PropertyId, object PropertyValue, float Weight)
        {
            // Only the word text is kept. DestState, the separators, the type, the property values
            // and the weight are all ignored, while SAPI builds a weighted transition from them.
            this.Words.Add(Words.TrimEnd(';').Split('/'));
        }
    }

    public class ISpeechRecoResult
    {
        public ISpeechPhraseInfo PhraseInfo;

        internal ISpeechRecoResult(string Text)
        {
            PhraseInfo = new ISpeechPhraseInfo(Text);
        }
    }

    public class ISpeechPhraseInfo
    {
        readonly string Text;

        internal ISpeechPhraseInfo(string Text)
        {
            this.Text = Text;
        }

        public string GetText(int StartElement, int Elements, bool UseReplacements)
        {
            // All three arguments are ignored and the whole text comes back, whereas SAPI returns
            // only the requested elements and applies replacements on request.
            return Text;
        }
    }
}
