using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// CTMメールメッセージクラス
    /// </summary>
    public class CTMMailMessage {
        /// <summary>
        /// 送信元メールアドレス
        /// </summary>
        public CTMMailAddress From { get; set; }

        /// <summary>
        /// 宛先メールアドレス
        /// </summary>
        public List<CTMMailAddress> To { get; set; }

        /// <summary>
        /// メール件名
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// メール本文
        /// </summary>
        public string Body { get; set; }
    }
}
