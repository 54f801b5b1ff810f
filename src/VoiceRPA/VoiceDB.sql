-- VoiceDB.db のスキーマと初期データ（ビルド時に VoiceDB.db がなければこのファイルから作る）

CREATE TABLE VoiceAction (
    Appkey        TEXT PRIMARY KEY,
    AppType       TEXT,
    Voice         BOOLEAN,
    VoiceHiragana TEXT,
    VoiceKatakana TEXT,
    Description   TEXT
);

CREATE TABLE VoiceDisplay (
    Display             TEXT PRIMARY KEY,
    Voice               BOOLEAN,
    VoiceGetHiragana    TEXT,
    VoiceGetKatakana    TEXT,
    VoiceChangeHiragana TEXT,
    VoiceChangeKatakana TEXT,
    VoiceMaxHiragana    TEXT,
    VoiceMaxKatakana    TEXT
);

CREATE TABLE VoiceMouse (
    Mouse     TEXT PRIMARY KEY,
    Voice     BOOLEAN,
    X         INTEGER,
    Y         INTEGER,
    GetHira   TEXT,
    GetKana   TEXT,
    SetHira   TEXT,
    SetKana   TEXT,
    ClickHira TEXT,
    ClickKana TEXT,
    DblHira   TEXT,
    DblKana   TEXT
);

CREATE TABLE VoiceDrag (
    DragKey   TEXT PRIMARY KEY,
    Voice     BOOLEAN,
    DragHira  TEXT,
    DragKana  TEXT,
    MouseFrom TEXT,
    MouseTo   TEXT
);

CREATE TABLE ExcelAddin (
    AddInName        TEXT PRIMARY KEY,
    AddInFileName    TEXT,
    InstallCheckName TEXT
);

CREATE TABLE VoiceExcelAddin (
    FileName    TEXT,
    MacroName   TEXT,
    Voice       BOOLEAN,
    Hiragana    TEXT,
    Katakana    TEXT,
    Description TEXT,
    PRIMARY KEY (FileName, MacroName)
);

INSERT INTO VoiceAction (Appkey, AppType, Voice, VoiceHiragana, VoiceKatakana, Description) VALUES
    ('%{PRTSC}', 'Now', 1, 'うぃんどうきゃぷちゃ', 'ウィンドウキャプチャ', 'アクティブウィンドウのキャプチャ'),
    ('^{v}', 'Excel', 1, 'はりつけ', 'ハリツケ', '貼付'),
    ('^{c}', 'Excel', 1, 'こぴー', 'コピー', 'コピー'),
    ('{F1}', 'Now', 1, 'えふいち', 'エフイチ', 'F1 キー'),
    ('{F2}', 'Excel', 1, 'えふに', 'エフニ', 'F2 キー'),
    ('{F3}', 'Now', 1, 'えふさん', 'エフサン', 'F3 キー'),
    ('{F4}', 'Excel', 1, 'えふよん', 'エフヨン', 'F4 キー'),
    ('{F5}', 'Now', 1, 'えふご', 'エフゴ', 'F5 キー'),
    ('{F6}', 'Now', 1, 'えふろく', 'エフロク', 'F6 キー'),
    ('{F7}', 'Now', 1, 'えふなな', 'エフナナ', 'F7 キー'),
    ('{F8}', 'Now', 1, 'えふはち', 'エフハチ', 'F8 キー'),
    ('{F9}', 'Excel', 1, 'えふきゅう', 'エフキュウ', 'F9 キー'),
    ('{F10}', 'Now', 1, 'えふじゅう', 'エフジュウ', 'F10 キー'),
    ('{F11}', 'Now', 1, 'えふじゅういち', 'エフジュウイチ', 'F11 キー'),
    ('{F12}', 'Now', 1, 'えふじゅうに', 'エフジュウニ', 'F12 キー'),
    ('{F13}', 'Now', 1, 'えふじゅうさん', 'エフジュウサン', 'F13 キー'),
    ('{F14}', 'Now', 1, 'えふじゅうよん', 'エフジュウヨン', 'F14 キー'),
    ('{F15}', 'Now', 1, 'えふじゅうご', 'エフジュウゴ', 'F15 キー'),
    ('{F16}', 'Now', 1, 'えふじゅうろく', 'エフジュウロク', 'F16 キー'),
    ('{BACKSPACE}', 'Now', 1, 'ばっくすぺーす', 'バックスペース', 'バックスペース キー'),
    ('{CAPSLOCK}', 'Now', 1, 'きゃっぷすろっく', 'キャップスロック', 'キャップ ロック キー'),
    ('{DELETE}', 'Excel', 1, 'さくじょ', 'サクジョ', 'デル キー'),
    ('{BREAK}', 'Now', 1, 'ぶれーく', 'ブレーク', 'ブレーク キー'),
    ('{END}', 'Now', 1, 'えんど', 'エンド', 'エンド キー'),
    ('{ENTER}', 'Excel', 1, 'えんたー', 'エンター', 'エンター キー'),
    ('{ESC}', 'Now', 1, 'えすけーぷ', 'エスケープ', 'エスケープ キー'),
    ('{HELP}', 'Now', 1, 'へるぷ', 'ヘルプ', 'ヘルプ キー'),
    ('{HOME}', 'Now', 1, 'ほーむ', 'ホーム', 'ホーム キー'),
    ('{INSERT}', 'Now', 1, 'そうにゅう', 'ソウニュウ', '挿入キー'),
    ('{NUMLOCK}', 'Now', 1, 'なむろっく', 'ナムロック', 'NUMLOCK キー'),
    ('{PGDN}', 'Now', 1, 'ぺーじだうん', 'ページダウン', 'PageDown キー'),
    ('{PGUP}', 'Now', 1, 'ぺーじあっぷ', 'ページアップ', 'PageUp キー'),
    ('{PRTSC}', 'Now', 1, 'ぷりんとすくりーん', 'プリントスクリーン', 'PrintScreen キー'),
    ('{SCROLLLOCK}', 'Now', 1, 'すくろーるろっく', 'スクロールロック', 'ScrollLock キー'),
    ('{TAB}', 'Excel', 1, 'たぶ', 'タブ', 'Tab キー'),
    ('{ADD}', 'Now', 1, 'たす', 'タス', 'テンキーの[+] キー'),
    ('{SUBTRACT}', 'Now', 1, 'ひく', 'ヒク', 'テンキーの[-] キー'),
    ('{MULTIPLY}', 'Now', 1, 'かける', 'カケル', 'テンキーの[*] キー'),
    ('{DIVIDE}', 'Now', 1, 'わる', 'ワル', 'テンキーの[/] キー'),
    ('{UP}', 'Excel', 1, 'うえ', 'ウエ', '[↑] キー'),
    ('{RIGHT}', 'Excel', 1, 'みぎ', 'ミギ', '[→] キー'),
    ('{DOWN}', 'Excel', 1, 'した', 'シタ', '[↓] キー'),
    ('{LEFT}', 'Excel', 1, 'ひだり', 'ヒダリ', '[←] キー'),
    ('ThisTop', 'Now', 1, 'さいぜんめん', 'サイゼンメン', 'この画面を最前面に表示'),
    ('IEBack', 'IE', 1, 'もどる', 'モドル', '前のページに戻る'),
    ('IEForward', 'IE', 1, 'すすむ', 'ススム', '次のページに進む'),
    ('IEHome', 'IE', 1, 'ほーむぺーじ', 'ホームページ', 'ホームページを表示'),
    ('IEPageDown', 'IE', 1, 'したへ', 'シタヘ', '1画面下にスクロール'),
    ('IEPageUp', 'IE', 1, 'うえへ', 'ウエヘ', '1画面上にスクロール');

INSERT INTO VoiceDisplay (Display, Voice, VoiceGetHiragana, VoiceGetKatakana, VoiceChangeHiragana, VoiceChangeKatakana, VoiceMaxHiragana, VoiceMaxKatakana) VALUES
    ('Browser', 1, 'ぶらうざしゅとく', 'ブラウザシュトク', 'ぶらうざきりかえ', 'ブラウザキリカエ', 'ぶらうざさいだい', 'ブラウザサイダイ'),
    ('Editor', 1, 'えでぃたしゅとく', 'エディタシュトク', 'えでぃたきりかえ', 'エディタキリカエ', 'えでぃたさいだい', 'エディタサイダイ'),
    ('Mail', 1, 'めーるしゅとく', 'メールシュトク', 'めーるきりかえ', 'メールキリカエ', 'めーるさいだい', 'メールサイダイ');

INSERT INTO VoiceMouse (Mouse, Voice, X, Y, GetHira, GetKana, SetHira, SetKana, ClickHira, ClickKana, DblHira, DblKana) VALUES
    ('MouseA', 1, 100, 200, 'えーしゅとく', 'エーシュトク', 'えーいどう', 'エーイドウ', 'えーくりっく', 'エークリック', 'えーだぶるくりっく', 'エーダブルクリック'),
    ('MouseB', 1, 400, 250, 'びーしゅとく', 'ビーシュトク', 'びーいどう', 'ビーイドウ', 'びーくりっく', 'ビークリック', 'びーだぶるくりっく', 'ビーダブルクリック'),
    ('MouseC', 1, 300, 500, 'しーしゅとく', 'シーシュトク', 'しーいどう', 'シーイドウ', 'しーくりっく', 'シークリック', 'しーだぶるくりっく', 'シーダブルクリック');

INSERT INTO VoiceDrag (DragKey, Voice, DragHira, DragKana, MouseFrom, MouseTo) VALUES
    ('DragAB', 1, 'えーからびー', 'エーカラビー', 'MouseA', 'MouseB'),
    ('DragBC', 1, 'びーからしー', 'ビーカラシー', 'MouseB', 'MouseC');

INSERT INTO ExcelAddin (AddInName, AddInFileName, InstallCheckName) VALUES
    ('Tools', 'Tools.xlam', 'Tools.xlam'),
    ('Report', 'Report.xlam', 'Report.xlam');

INSERT INTO VoiceExcelAddin (FileName, MacroName, Voice, Hiragana, Katakana, Description) VALUES
    ('Tools', 'FormatSheet', 1, 'しょしきせってい', 'ショシキセッテイ', '書式を設定'),
    ('Tools', 'SumColumn', 1, 'れつごうけい', 'レツゴウケイ', '列の合計'),
    ('Tools', 'SortRows', 1, 'ならべかえ', 'ナラベカエ', '行の並べ替え'),
    ('Report', 'MakeReport', 1, 'れぽーとさくせい', 'レポートサクセイ', 'レポートを作成'),
    ('Report', 'PrintReport', 1, 'れぽーといんさつ', 'レポートインサツ', 'レポートを印刷'),
    ('Report', 'SendReport', 1, 'れぽーとそうしん', 'レポートソウシン', 'レポートを送信');
