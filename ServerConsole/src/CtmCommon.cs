using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// CTM管理ソフト３ 共通 クラス
    /// ※ツール全体で利用する汎用性の高い処理を実装する
    /// </summary>
    public class CtmCommon
    {
        /// <summary>
        /// コントロールの順序を入れ替える（PreviewKeyDownイベントで使用する）
        /// </summary>
        /// <param name="cnt1">順序１</param>
        /// <param name="cnt2">順序２</param>
        /// <remarks>
        /// 2015/06/02 順序３は、事前に２と順序を入れ替えておく必要がある為
        ///            本メソッドは、１⇔２の順序を入れ替えるだけ
        /// </remarks>
        public static void ExchangeTabOrder(Control cnt1, Control cnt2)
        {
            int tabIdx = 0;

            // The first index is held aside because the two assignments overwrite each other; the
            // swap only exchanges these two controls, so any third control must already be
            // arranged by the caller.
            tabIdx = cnt1.TabIndex;

            cnt1.TabIndex = cnt2.TabIndex;
            cnt2.TabIndex = tabIdx;
        }
    }

}
