using System.Drawing;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Buttonの共通実装クラス
    /// </summary>
    public class ButtonSc : Button
    {
        /// <summary>
        /// アイコンボタン（名前・イメージ指定）
        /// </summary>
        /// <param name="name">ボタン名（クリック時の識別キー）</param>
        /// <param name="image">イメージ</param>
        public ButtonSc(string name, Image image)
            : base()
        {
            this.Name = name;
            this.Image = image;
            this.Size = new Size(Conf_ButtonSc.Default.Width_Icon, Conf_ButtonSc.Default.Height);
        }

        /// <summary>
        /// テキストボタン（名前・テキスト指定）
        /// </summary>
        /// <param name="name">ボタン名（クリック時の識別キー）</param>
        /// <param name="text">表示テキスト</param>
        public ButtonSc(string name, string text)
            : base()
        {
            this.Name = name;
            this.Text = text;
            // Default button width, with the configured button height.
            this.Height = Conf_ButtonSc.Default.Height;
        }

        /// <summary>
        /// アイコン＋テキストボタン（名前・イメージ・テキスト指定）
        /// </summary>
        /// <param name="name">ボタン名（クリック時の識別キー）</param>
        /// <param name="icon">イメージ</param>
        /// <param name="text">表示テキスト</param>
        public ButtonSc(string name, Image icon, string text)
            : base()
        {
            this.Name = name;
            this.Image = icon;
            this.Text = text;
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            // The button grows to fit the icon and the text.
            this.AutoSize = true;
        }
    }
}
