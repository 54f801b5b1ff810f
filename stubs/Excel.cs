// Microsoft.Office.Interop.Excel の代替（スタブ）。Excel はこのマシンにないため、
// clsAction.CallMacro が使うメンバーだけを持ち、Run は実行を頼まれたマクロを標準出力に書く。
using System;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public object Run(object Macro)
        {
            Console.WriteLine(Macro);
            // The result is null whatever the macro, where Excel returns the macro's own result.
            return null;
        }
    }
}
