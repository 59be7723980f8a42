/*
 * Shows the console's message dialogs under one fixed title, with one wrapper per dialog kind.
 * Every wrapper passes its text, buttons and icon to ShowMain. ShowMain switches the cursor to an
 * arrow for the dialog, restores it afterwards and asks for display on the default desktop while
 * activeDesktopDispFlg is set. The exception overload of Error also overwrites a single file in
 * the temp directory with a timestamp and the full exception text. It then uses detailDispFlg to
 * choose between that full text and just the messages.
 */
using System;
using System.Text;
using System.Windows.Forms;


namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// メッセージダイアログの共通実装クラス
    /// </summary>
    public class MessageBoxSc
    {
        /// <summary>ダイアログタイトル</summary>
        static string title = "CTMServerConsole";

        /// <summary>
        /// 通知メッセージダイアログの表示を行います。
        /// <para>ボタンは「OK」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public static void Info(string msg)
        {
            // Info, Warning and Error differ only in their icon, and with a single OK button their
            // results are discarded.
            MessageBoxSc.ShowMain(msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 警告メッセージダイアログの表示を行います。
        /// <para>ボタンは「OK」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public static void Warning(string msg)
        {
            MessageBoxSc.ShowMain(msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// 確認メッセージダイアログの表示を行います。
        /// <para>ボタンは「はい」「いいえ」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <returns>選択ボタン識別結果</returns>
        public static DialogResult Question(string msg)
        {
            // The result is the button the user pressed, DialogResult.Yes or DialogResult.No.
            DialogResult ret = MessageBoxSc.ShowMain(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return ret;
        }

        /// <summary>
        /// 確認メッセージダイアログの表示を行います。
        /// <para>ボタンは「はい」「いいえ」「キャンセル」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="msgDetail">追加説明</param>
        /// <returns>選択ボタン識別値</returns>
        public static DialogResult QuestionWithCancel(string msg, string msgDetail)
        {
            // The detail goes after a blank line: msg "A" and detail "B" show as A, an empty line,
            // then B.
            string msgFull = msg + "\n\n" + msgDetail;
            DialogResult ret = MessageBoxSc.ShowMain(msgFull, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return ret;
        }

        /// <summary>
        /// エラーメッセージダイアログの表示を行います。
        /// <para>ボタンは「OK」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public static void Error(string msg)
        {
            MessageBoxSc.ShowMain(msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// エラーメッセージダイアログの表示を行います。
        /// <para>ボタンは「OK」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="msgDetail">追加説明</param>
        public static void Error(string msg, string msgDetail)
        {
            string msgTemp = msg + "\n\n" + msgDetail;
            MessageBoxSc.ShowMain(msgTemp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// エラーメッセージダイアログの表示を行います。
        /// <para>ボタンは「OK」</para>
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="err">発生した例外</param>
        public static void Error(string msg, Exception err)
        {
            string msgTemp = null;  //メッセージ編集文字列

            string detail = null;   //詳細情報

            // Any failure while writing the file is swallowed, so the dialog below is still shown.
            try
            {
                //最新のError情報を一時ディレクトリに保存する
                string pathName = System.IO.Path.GetTempPath() + "CtmScLatestException.txt";
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                // Append is false, so each call replaces the file and it holds only the latest
                // exception.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(pathName, false, enc);
                // The first line is the local time of the call in the current culture's default
                // format. The exception's ToString follows, with its type, message, stack trace
                // and inner exceptions.
                sw.WriteLine(DateTime.Now.ToString());
                sw.WriteLine(err.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
                
            //詳細表示モードの場合
            if (MessageBoxSc.detailDispFlg == true)
            {
                //メッセージ＋詳細情報をダイアログ表示する
                msgTemp = msg + "\n\n" + err.ToString();

            }
            else
            {
                //InnerExceptionが存在する場合は追加情報として表示
                if (err.InnerException != null)
                {
                    // Only the immediate inner exception's message is added, and deeper inner
                    // exceptions are left out of the short form.
                    detail = "\n" + err.InnerException.Message;
                }
                //メッセージ＋メッセージ詳細をダイアログ表示する
                msgTemp = msg + "\n\n" + err.Message + detail;
          
            }
            //ダイアログ表示
            MessageBoxSc.ShowMain(msgTemp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
        /// <summary>
        /// メッセージダイアログの表示を行います。
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="btn">ボタン定義</param>
        /// <param name="icon">アイコン定義</param>
        /// <returns>選択ボタン識別結果</returns>
        static DialogResult ShowMain(string msg, MessageBoxButtons btn, MessageBoxIcon icon)
        {
            DialogResult ret = DialogResult.None;

            //カーソルを矢印に戻してからメッセージダイアログを表示する
            Cursor preCur = Cursor.Current;
            // The current cursor is saved and replaced by the arrow while the modal dialog is
            // open. It is restored once MessageBox.Show returns.
            Cursor.Current = Cursors.Arrow;

            //デスクトップ表示を行なうかどうか
            if (activeDesktopDispFlg == true)
            {
                //アクティブなデスクトップ上に表示する
                ret = MessageBox.Show(msg, title, btn, icon, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                //通常のダイアログ表示
                ret = MessageBox.Show(msg, title, btn, icon);
            }

            Cursor.Current = preCur;
            return ret;
        }

        /// <summary>エラーダイアログに例外の詳細情報を表示する場合true／メッセージのみfalse</summary>
        public static bool detailDispFlg = false;

        /// <summary>メッセージダイアログ表示時にデスクトップ以下に表示している場合がある場合true／制御なしfalse</summary>
        public static bool activeDesktopDispFlg = true;

    }
}
