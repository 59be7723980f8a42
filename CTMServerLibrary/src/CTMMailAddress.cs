using System.Security.Cryptography;
using System.Data.SqlClient;

namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// CTMメールアドレスクラス
    /// </summary>
    public class CTMMailAddress {
        /// <summary>
        /// 表示名
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// メールアドレス
        /// </summary>
        public string Address { get; set; }
    }
}
