/*
 * Extends the numeric spinner so that entering it selects its text and Refresh also rebuilds the
 * edit text from the current value. When nTextType is 1, Text translates between the digits 1 to 4
 * and four resource strings. Setting "1" to "4" shows the matching resource text, and reading that
 * text returns the digit again. Any other input, or any other nTextType, passes straight through
 * to the base Text.
 */
using System;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// NumericUpDownの共通実装クラス
    /// </summary>
    public class NumericUpDownSc : System.Windows.Forms.NumericUpDown
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public NumericUpDownSc()
            : base()
        {
        }

        /// <summary>
        /// Defaults to 0, which turns the translation off; only the value 1 turns it on.
        /// </summary>
        public int nTextType;

        #region [本体]
        /// <summary>
        /// フォーカス取得時にテキストを選択する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            //テキストを全選択する。
            this.Select(0, this.Text.Length);
        }
        #endregion

        #region [メソッド]

        public override void Refresh()
        {
            // UpdateEditText rewrites the displayed text from Value before the base repaint runs.
            this.UpdateEditText();
            base.Refresh();
        }
        #endregion

        public override string Text {
            get
            {
                // For example, after Text is set to "2" the control shows RuleDetail_BatteryLife2,
                // and reading Text returns "2".
                if (nTextType == 1)
                {
                    if (base.Text.CompareTo(Properties.Res_Controls.RuleDetail_BatteryLife1) == 0) return "1";
                    if (base.Text.CompareTo(Properties.Res_Controls.RuleDetail_BatteryLife2) == 0) return "2";
                    if (base.Text.CompareTo(Properties.Res_Controls.RuleDetail_BatteryLife3) == 0) return "3";
                    if (base.Text.CompareTo(Properties.Res_Controls.RuleDetail_BatteryLife4) == 0) return "4";
                    return base.Text;
                }
                else
                {
                    return base.Text;
                }
                
            }
            set
            {
                if (nTextType == 1)
                {
                    if (value.CompareTo("1") == 0)
                    {
                        base.Text = Properties.Res_Controls.RuleDetail_BatteryLife1;
                        return ;
                    }
                    if (value.CompareTo("2") == 0)
                    {
                        base.Text =Properties.Res_Controls.RuleDetail_BatteryLife2;
                        return ;
                    }
                    if (value.CompareTo("3") == 0)
                    {
                        base.Text =Properties.Res_Controls.RuleDetail_BatteryLife3;
                        return;
                    }
                    if (value.CompareTo("4") == 0)
                    {
                        base.Text = Properties.Res_Controls.RuleDetail_BatteryLife4;
                        return;
                    }
                    // A value other than the four digits, such as "5", is stored unchanged, so
                    // reading it back also gives "5".
                    base.Text = value;
                    return;
                }
                else
                {
                    base.Text = value;
                    return;
                }
            }
        }
    }
}
