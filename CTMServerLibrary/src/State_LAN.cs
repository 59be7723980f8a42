namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// 端末状態[有線LAN情報]
    /// </summary>
    public class State_LAN {
        /// <summary>
        /// クレードル使用有無
        /// <para>
        ///  0:なし
        ///  1:クレードル経由
        /// </para>
        /// </summary>
        public int? IP_UseCradle { get; set; }

        /// <summary>
        /// IPアドレス取得方式
        /// <para>
        ///  0:未規定
        ///  1:IP
        ///  2:DHCP
        /// </para>
        /// </summary>
        public int? IP_DHCP { get; set; }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IP_IPAddress { get; set; }

        /// <summary>
        /// サブネットマスク
        /// </summary>
        public string IP_SubnetMask { get; set; }

        /// <summary>
        /// デフォルトゲートウェイ
        /// </summary>
        public string IP_Gateway { get; set; }

        /// <summary>
        /// プライマリDNSアドレス
        /// </summary>
        public string IP_DNS1 { get; set; }

        /// <summary>
        /// セカンダリDNSアドレス
        /// </summary>
        public string IP_DNS2 { get; set; }

        /// <summary>
        /// プライマリWINSアドレス
        /// </summary>
        public string IP_WINS1 { get; set; }

        /// <summary>
        /// セカンダリWINSアドレス
        /// </summary>
        public string IP_WINS2 { get; set; }
    }
}
