namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// SMTPサーバ情報（システム設定 "CTM_MailServer" セクション）
    /// </summary>
    public class CTMMailServer
    {
        public string Host { get; set; }

        public string Port { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string Option01 { get; set; }

        public string Option02 { get; set; }

        public string Option03 { get; set; }

        public string Option04 { get; set; }

        public string Option05 { get; set; }
    }
}
