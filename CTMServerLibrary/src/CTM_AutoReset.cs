using System;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// Automatic reset settings. Enable is an integer flag, and Time is kept as text.
    /// </summary>
    public class CTM_AutoReset
    {
        /// <summary>
        /// 自動リセット機能 有効／無効
        /// </summary>
        public Int32? Enable
        {
            get;
            set;
        }

        /// <summary>
        /// リブート開始予定時刻
        /// </summary>
        public string Time
        {
            get;
            set;
        }
        
        /// <summary>
        /// リブート猶予時間
        /// </summary>
        public Int32? WaitTime
        {
            get;
            set;
        }

        /// <summary>
        /// 強制リブートメッセージ
        /// </summary>
        public string Message
        {
            get;
            set;
        }
    }
}
