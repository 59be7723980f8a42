using Dordario.CTM.Server.Context;

using Res = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 端末の入力ダイアログ
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        //項目
        TextBoxSc serialNumber;            // シリアルNo
        TextBoxSc modelName;               // 機種
        TextBoxSc deviceComment;           // 備考
        ComboBoxSc groupRegion;            // 地域コード
        ComboBoxSc groupUsage;             // 用途
        /// <summary>
        /// The IP mode chooses how the wireless address is set. The address, mask, gateway, DNS and
        /// WINS fields below belong to the wireless interface.
        /// </summary>
        ComboBoxSc ipMode;                 // IPモード
        TextBoxSc ipAdress;                // IPアドレス
        TextBoxSc mask;                    // マスク
        TextBoxSc gateWay;                 // ゲートウェイ
        TextBoxSc dns1;                    // DNS1
        TextBoxSc dns2;                    // DNS2
        TextBoxSc wins1;                   // WINS1
        TextBoxSc wins2;                   // WINS2
        /// <summary>
        /// The fields from here through opRRSSISpan are radio and roaming options that apply to all
        /// three wireless profiles.
        /// </summary>
        ComboBoxSc wlanPower;              // WLAN電源
        ComboBoxSc opPowerSave;            // 省電力
        ComboBoxSc opBand;                 // バンド
        TextBoxSc opRSSILevel;             // RSSILevel
        TextBoxSc opChannel11bgn;          // chanel11bgn
        TextBoxSc opChannel11a;            // chanel11a
        TextBoxSc opScanWaitTime;          // ScanWaitTime
        TextBoxSc opRAvailableTime;        //  RAvailableTime
        TextBoxSc opRRSSISpan;             // RRSSISpan
        /// <summary>
        /// The three wireless security profiles use an identical set of fields, differing only in
        /// the ws1, ws2 and ws3 prefix. A field added to one profile needs a matching field in the
        /// other two to keep them parallel.
        /// </summary>
        TextBoxSc ws1name;                   // プロファイル名
        ComboBoxSc ws1secType;               // セキュリティタイプ
        ComboBoxSc ws1secMethod;             // 認証
        ComboBoxSc ws1secKeylength;          // 暗号化強度
        TextBoxSc ws1Wepkey;                 // WEPキー
        ComboBoxSc ws1WepkeyIndex;           // キー番号
        TextBoxSc ws1Pskkey;                 // PSKキー
        TextBoxSc ws1PeapUser;               // ユーザー
        TextBoxSc ws1PeapPass;               // パスワード
        TextBoxSc ws1PeapDomain;             // ドメイン
        /// <summary>
        /// The server certificate for this profile is chosen from a list, whereas the EAP-TLS
        /// client certificate below is free text.
        /// </summary>
        ComboBoxSc ws1serverCert;            // 証明書
        TextBoxSc ws1EapTlsUser;             // ユーザー
        TextBoxSc ws1EapTlsCert;             // 証明書
        TextBoxSc ws1EapTlsDomain;           // ドメイン
        ComboBoxSc ws1EapTlsServerCert;      // 証明書
        TextBoxSc ws1EaPanName;              // ユーザー
        /// <summary>
        /// Both this field and the next are labelled PAC. Only the names ws1EaPTNLPac and
        /// ws1EaPMCHPac tell them apart, so keep each one paired with its own control.
        /// </summary>
        TextBoxSc ws1EaPTNLPac;              // PAC
        TextBoxSc ws1EaPMCHPac;              // PAC
        ComboBoxSc ws1EaPProv;               // プロビジョニング
        /// <summary>
        /// The second profile follows the same layout as the first.
        /// </summary>
        TextBoxSc ws2name;                   // プロファイル名
        ComboBoxSc ws2secType;               // セキュリティタイプ
        ComboBoxSc ws2secMethod;             // 認証
        ComboBoxSc ws2secKeylength;          // 暗号化強度
        TextBoxSc ws2Wepkey;                 // WEPキー
        ComboBoxSc ws2WepkeyIndex;           // キー番号
        TextBoxSc ws2Pskkey;                 // PSKキー
        TextBoxSc ws2PeapUser;               // ユーザー
        TextBoxSc ws2PeapPass;               // パスワード
        TextBoxSc ws2PeapDomain;             // ドメイン
        ComboBoxSc ws2serverCert;            // 証明書
        TextBoxSc ws2EapTlsUser;             // ユーザー
        TextBoxSc ws2EapTlsCert;             // 証明書
        TextBoxSc ws2EapTlsDomain;           // ドメイン
        ComboBoxSc ws2EapTlsServerCert;      // 証明書
        TextBoxSc ws2EaPanName;              // ユーザー
        TextBoxSc ws2EaPTNLPac;              // PAC
        TextBoxSc ws2EaPMCHPac;              // PAC
        ComboBoxSc ws2EaPProv;               // プロビジョニング
        /// <summary>
        /// The third profile follows the same layout as the first.
        /// </summary>
        TextBoxSc ws3name;                   // プロファイル名
        ComboBoxSc ws3secType;               // セキュリティタイプ
        ComboBoxSc ws3secMethod;             // 認証
        ComboBoxSc ws3secKeylength;          // 暗号化強度
        TextBoxSc ws3Wepkey;                 // WEPキー
        ComboBoxSc ws3WepkeyIndex;           // キー番号
        TextBoxSc ws3Pskkey;                 // PSKキー
        TextBoxSc ws3PeapUser;               // ユーザー
        TextBoxSc ws3PeapPass;               // パスワード
        TextBoxSc ws3PeapDomain;             // ドメイン
        ComboBoxSc ws3serverCert;            // 証明書
        TextBoxSc ws3EapTlsUser;             // ユーザー
        TextBoxSc ws3EapTlsCert;             // 証明書
        TextBoxSc ws3EapTlsDomain;           // ドメイン
        ComboBoxSc ws3EapTlsServerCert;      // 証明書
        TextBoxSc ws3EaPanName;              // ユーザー
        TextBoxSc ws3EaPTNLPac;              // PAC
        TextBoxSc ws3EaPMCHPac;              // PAC
        ComboBoxSc ws3EaPProv;               // プロビジョニング
        /// <summary>
        /// The wired settings repeat the wireless address fields, from ipMode through wins2, under
        /// a lan prefix. The lanDsn names hold the DNS servers, as their comments show.
        /// </summary>
        ComboBoxSc lanIpmode;              // ipMode
        TextBoxSc lanIpadress;             // ipAdress
        TextBoxSc lanMask;                 // Mask
        TextBoxSc lanGateWay;              // GateWay
        TextBoxSc lanDsn1;                 // Dns1
        TextBoxSc lanDsn2;                 // Dns2
        TextBoxSc lanWins1;                 // Wins1
        TextBoxSc lanWins2;                // Wins2
        /// <summary>
        /// The dial-up settings are the RAS entry, provider, credentials and authentication mode.
        /// </summary>
        TextBoxSc wanRasEntryName;        // RAS エントリ名
        TextBoxSc wanRasProvider;         // プロバイダ
        TextBoxSc wanRasUserName;         // ユーザ名
        TextBoxSc wanRasPassword;         // パスワード
        ComboBoxSc wanRasAuth;            // RAS認証
        TextBoxSc assetNumber;            // 管理番号
        TextBoxSc introductType;          // 導入形態
        /// <summary>
        /// The maintenance deadline is a text box, while the install and renewal dates below use
        /// date pickers.
        /// </summary>
        TextBoxSc limitDate;              // 保守期限
        TextBoxSc purchaseLocation;       // 購入場所
        TextBoxSc intoroductLocation;     // 設置場所
        TextBoxSc supSelection1;          // 保守選択1
        TextBoxSc supSelection2;          // 保守選択2
        TextBoxSc supUser;                // 保守ユーザー
        /// <summary>
        /// The install date and the renewal date are entered through date pickers rather than free
        /// text.
        /// </summary>
        DateTimePickerSc introDate;       // 導入年月日
        DateTimePickerSc renewDate;       // 更新年月日
        /// <summary>
        /// The support status is picked from a list rather than typed.
        /// </summary>
        ComboBoxSc supFlg;                // サポート状態

        /// <summary>
        /// コンストラクタ（編集モード）
        /// </summary>
        /// <param name="sc">設定</param>
        /// <param name="scType">画面種別</param>
        /// <param name="key">キー</param>
        public SubDlg_Config2_Supervision_Terminal(ServerConsoleConfig sc, ScreenType scType, int key) : base(sc, Res.TITLE, scType, ManagementType.Term, key)
        {

        }

        /// <summary>
        /// コンストラクタ（新規作成モード）
        /// </summary>
        /// <param name="sc">設定</param>
        /// <param name="scType">画面種別</param>
        public SubDlg_Config2_Supervision_Terminal(ServerConsoleConfig sc, ScreenType scType) : base(sc, Res.TITLE, scType, ManagementType.Term, -1)
        {
        }

    }

}
