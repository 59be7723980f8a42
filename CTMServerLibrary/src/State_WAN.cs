namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// 端末状態[無線WAN情報]
    /// </summary>
    public class State_WAN {
        /// <summary>
        /// IMSI
        /// </summary>
        public string GPRS_IMSI { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string GPRS_TelNum { get; set; }

        /// <summary>
        /// 無線WAN電波強度
        /// </summary>
        public int? GPRS_Signal { get; set; }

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
