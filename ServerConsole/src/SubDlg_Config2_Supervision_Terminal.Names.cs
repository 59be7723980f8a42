/*
 * Supplies the grid column keys for terminal and base-station settings, a private numbered task
 * enum, and the logic that rebuilds the security-method drop-down whenever an SSID's security type
 * changes. The CntName constants are the exact column names in the dialog's DataGridView.
 * ChangeCommBoxBySsidSecType uses them to go from a changed type column (SSIDnEncryption) to the
 * method cell in the same row (SSIDnEncryptSys). It builds a fresh two-column table of display
 * text and byte code for the chosen type. It binds that table to the cell only when the type
 * number kept in the cell's Tag differs, so the list and the user's choice survive selections that
 * give the same list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dordario.CTM.Common;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole {
    /// <summary>
    /// 管理端末情報設定ダイアログ
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2 {

        /// <summary>
        /// 端末、基地局利用項目定義
        /// </summary>
        public static class CntName {
            /// <summary>端末号機番号</summary>
            public const String DEVICE_ID = "DeviceID";
            /// <summary>端末号機名</summary>
            public const String DEVICE_NAME = "DeviceName";
            /// <summary>端末シリアルNo</summary>
            public const String SERIAL_NUMBER = "SerialNo";
            /// <summary>端末モデル名</summary>
            public const String MODEL_NAME = "ModelName";
            /// <summary>号機番号コメント</summary>
            public const String DEVICE_COMMENT = "Comment";
            /// <summary>グループ・地区</summary>
            public const String GROUP_REGION = "PlaceGroupID";
            /// <summary>グループ・用途</summary>
            public const String GROUP_USAGE = "UseGroupID";
            /// <summary>無線LAN設定・IP取得方法</summary>
            public const String WLAN_IP_MODE = "WLANDHCP";
            /// <summary>無線LAN設定・IPアドレス</summary>
            public const String WLAN_IP_ADDRESS = "WLANIPAddress";
            /// <summary>無線LAN設定・サブネットマスク</summary>
            public const String WLAN_MASK = "WLANSubnetMask";
            /// <summary>無線LAN設定・ゲートウェイ</summary>
            public const String WLAN_GATEWAY = "WLANGateway";
            /// <summary>無線LAN設定・DNS</summary>
            public const String WLAN_DNS1 = "WLANDNS1";
            /// <summary>無線LAN設定・DNS</summary>
            public const String WLAN_DNS2 = "WLANDNS2";
            /// <summary>無線LAN設定・WINS</summary>
            public const String WLAN_WINS1 = "WLANWINS1";
            /// <summary>無線LAN設定・WINS</summary>
            public const String WLAN_WINS2 = "WLANWINS2";
            /// <summary>無線LAN設定・パワーセーブ機能設定</summary>
            public const String WLAN_POWER = "WLANPower";
            /// <summary>無線LAN設定・パワーセーブ機能設定</summary>
            public const String WLAN_POWER_SAVE = "OpPowerSave";
            /// <summary>無線LAN設定・バンド</summary>
            public const String WLAN_BAND = "OpBand";
            /// <summary>無線LAN設定・RSSI閾値</summary>
            public const String WLAN_RSSI_LEVEL = "OpRSSILevel";
            /// <summary>無線LAN設定・Channel(2.4GHz)</summary>
            public const String WLAN_CHANNEL_11BGN = "OpChannel11bgn";
            /// <summary>無線LAN設定・Channel(5.0GHz)</summary>
            public const String WLAN_CHANNEL_11A = "OpChannel11a";
            /// <summary>無線LAN設定・スキャン頻度</summary>
            public const String WLAN_SCAN_WAITTIME = "OpScanWaitTime";
            /// <summary>無線LAN設定・漏洩検知時間</summary>
            public const String WLAN_AVAILABLE_TIME = "OpRAvailableTime";
            /// <summary>無線LAN設定・RSSI走査期間</summary>
            public const String WLAN_RSSI_SPAN = "OpRRSSISpan";
            /// <summary>無線LAN設定・SSID1名</summary>
            public const String WLAN_SSID1_NAME = "SSID1Name";
            /// <summary>無線LAN設定・SSID1セキュリティ種別</summary>
            public const String WLAN_SSID1_SECRE_TYPE = "SSID1Encryption";
            /// <summary>無線LAN設定・SSID1セキュリティ方式</summary>
            public const String WLAN_SSID1_SECRE_METHOD = "SSID1EncryptSys";
            /// <summary>無線LAN設定・SSID1WEPキー長</summary>
            public const String WLAN_SSID1_WEP_SEC_LENGTH = "SSID1WEPKeyLen";
            /// <summary>無線LAN設定・SSID1WEPキー</summary>
            public const String WLAN_SSID1_WEP_KEY = "SSID1WEPKey";
            /// <summary>無線LAN設定・SSID1WEPインデックス</summary>
            public const String WLAN_SSID1_WEP_INDEX = "SSID1WEPKeyIdx";
            /// <summary>無線LAN設定・SSID1PSK暗号鍵</summary>
            public const String WLAN_SSID1_PSK_KEY = "SSID1PSKKey";
            /// <summary>無線LAN設定・SSID1PEAPユーザ名</summary>
            public const String WLAN_SSID1_PEAP_USER_NAME = "SSID1PEAPUName";
            /// <summary>無線LAN設定・SSID1PEAPパスワード</summary>
            public const String WLAN_SSID1_PEAP_PASS = "SSID1PEAPPWD";
            /// <summary>無線LAN設定・SSID1PEAPドメイン名</summary>
            public const String WLAN_SSID1_PEAP_DOMAIN = "SSID1PEAPDom";
            /// <summary>無線LAN設定・SSID1PEAPサーバ証明書</summary>
            public const String WLAN_SSID1_SERVER_CERT = "SSID1PEAPSvCer";
            /// <summary>無線LAN設定・SSID1EAP-TLSユーザ名</summary>
            public const String WLAN_SSID1_EAPTLS_USER = "SSID1EAPTLSUName";
            /// <summary>無線LAN設定・SSID1EAP-TLSクライアント証明書</summary>
            public const String WLAN_SSID1_EAPTLS_CERT = "SSID1EAPTLSCer";
            /// <summary>無線LAN設定・SSID1EAP-TLSドメイン名</summary>
            public const String WLAN_SSID1_EAPTLS_DOMAIN = "SSID1EAPTLSDom";
            /// <summary>無線LAN設定・SSID1EAP-TLSサーバ証明書</summary>
            public const String WLAN_SSID1_EAPTLS_SERVER_CERT = "SSID1EAPTLSSvCer";
            /// <summary>無線LAN設定・SSID1EAP-FASTアノニマスユーザ名</summary>
            public const String WLAN_SSID1_EAPANNAME = "SSID1EAPANName";
            /// <summary>無線LAN設定・SSID1EAP-FASTTLV-PAC</summary>
            public const String WLAN_SSID1_EAPTNLPAC = "SSID1EAPTNLPac";
            /// <summary>無線LAN設定・SSID1EAP-FASTMSCHAPv2-PAC</summary>
            public const String WLAN_SSID1_EAPMCHPAC = "SSID1EAPMCHPac";
            /// <summary>無線LAN設定・SSID1EAP-FASTPAC配信証明書</summary>
            public const String WLAN_SSID1_EAPPROV = "SSID1EAPProv";
            /// <summary>無線LAN設定・SSID2名</summary>
            public const String WLAN_SSID2_NAME = "SSID2Name";
            /// <summary>無線LAN設定・SSID2セキュリティ種別</summary>
            public const String WLAN_SSID2_SECRE_TYPE = "SSID2Encryption";
            /// <summary>無線LAN設定・SSID2セキュリティ方式</summary>
            public const String WLAN_SSID2_SECRE_METHOD = "SSID2EncryptSys";
            /// <summary>無線LAN設定・SSID2WEPキー長</summary>
            public const String WLAN_SSID2_WEP_SEC_LENGTH = "SSID2WEPKeyLen";
            /// <summary>無線LAN設定・SSID2WEPキー</summary>
            public const String WLAN_SSID2_WEP_KEY = "SSID2WEPKey";
            /// <summary>無線LAN設定・SSID2WEPインデックス</summary>
            public const String WLAN_SSID2_WEP_INDEX = "SSID2WEPKeyIdx";
            /// <summary>無線LAN設定・SSID2PSK暗号鍵</summary>
            public const String WLAN_SSID2_PSK_KEY = "SSID2PSKKey";
            /// <summary>無線LAN設定・SSID2PEAPユーザ名</summary>
            public const String WLAN_SSID2_PEAP_USER_NAME = "SSID2PEAPUName";
            /// <summary>無線LAN設定・SSID2PEAPパスワード</summary>
            public const String WLAN_SSID2_PEAP_PASS = "SSID2PEAPPWD";
            /// <summary>無線LAN設定・SSID2PEAPドメイン名</summary>
            public const String WLAN_SSID2_PEAP_DOMAIN = "SSID2PEAPDom";
            /// <summary>無線LAN設定・SSID2PEAPサーバ証明書</summary>
            public const String WLAN_SSID2_SERVER_CERT = "SSID2PEAPSvCer";
            /// <summary>無線LAN設定・SSID2EAP-TLSユーザ名</summary>
            public const String WLAN_SSID2_EAPTLS_USER = "SSID2EAPTLSUName";
            /// <summary>無線LAN設定・SSID2EAP-TLSクライアント証明書</summary>
            public const String WLAN_SSID2_EAPTLS_CERT = "SSID2EAPTLSCer";
            /// <summary>無線LAN設定・SSID2EAP-TLSドメイン名</summary>
            public const String WLAN_SSID2_EAPTLS_DOMAIN = "SSID2EAPTLSDom";
            /// <summary>無線LAN設定・SSID2EAP-TLSサーバ証明書</summary>
            public const String WLAN_SSID2_EAPTLS_SERVER_CERT = "SSID2EAPTLSSvCer";
            /// <summary>無線LAN設定・SSID2EAP-FASTアノニマスユーザ名</summary>
            public const String WLAN_SSID2_EAPANNAME = "SSID2EAPANName";
            /// <summary>無線LAN設定・SSID2EAP-FASTTLV-PAC</summary>
            public const String WLAN_SSID2_EAPTNLPAC = "SSID2EAPTNLPac";
            /// <summary>無線LAN設定・SSID2EAP-FASTMSCHAPv2-PAC</summary>
            public const String WLAN_SSID2_EAPMCHPAC = "SSID2EAPMCHPac";
            /// <summary>無線LAN設定・SSID2EAP-FASTPAC配信証明書</summary>
            public const String WLAN_SSID2_EAPPROV = "SSID2EAPProv";
            /// <summary>無線LAN設定・SSID3名</summary>
            public const String WLAN_SSID3_NAME = "SSID3Name";
            /// <summary>無線LAN設定・SSID3セキュリティ種別</summary>
            public const String WLAN_SSID3_SECRE_TYPE = "SSID3Encryption";
            /// <summary>無線LAN設定・SSID3セキュリティ方式</summary>
            public const String WLAN_SSID3_SECRE_METHOD = "SSID3EncryptSys";
            /// <summary>無線LAN設定・SSID3WEPキー長</summary>
            public const String WLAN_SSID3_WEP_SEC_LENGTH = "SSID3WEPKeyLen";
            /// <summary>無線LAN設定・SSID3WEPキー</summary>
            public const String WLAN_SSID3_WEP_KEY = "SSID3WEPKey";
            /// <summary>無線LAN設定・SSID3WEPインデックス</summary>
            public const String WLAN_SSID3_WEP_INDEX = "SSID3WEPKeyIdx";
            /// <summary>無線LAN設定・SSID3PSK暗号鍵</summary>
            public const String WLAN_SSID3_PSK_KEY = "SSID3PSKKey";
            /// <summary>無線LAN設定・SSID3PEAPユーザ名</summary>
            public const String WLAN_SSID3_PEAP_USER_NAME = "SSID3PEAPUName";
            /// <summary>無線LAN設定・SSID3PEAPパスワード</summary>
            public const String WLAN_SSID3_PEAP_PASS = "SSID3PEAPPWD";
            /// <summary>無線LAN設定・SSID3PEAPドメイン名</summary>
            public const String WLAN_SSID3_PEAP_DOMAIN = "SSID3PEAPDom";
            /// <summary>無線LAN設定・SSID3PEAPサーバ証明書</summary>
            public const String WLAN_SSID3_SERVER_CERT = "SSID3PEAPSvCer";
            /// <summary>無線LAN設定・SSID3EAP-TLSユーザ名</summary>
            public const String WLAN_SSID3_EAPTLS_USER = "SSID3EAPTLSUName";
            /// <summary>無線LAN設定・SSID3EAP-TLSクライアント証明書</summary>
            public const String WLAN_SSID3_EAPTLS_CERT = "SSID3EAPTLSCer";
            /// <summary>無線LAN設定・SSID3EAP-TLSドメイン名</summary>
            public const String WLAN_SSID3_EAPTLS_DOMAIN = "SSID3EAPTLSDom";
            /// <summary>無線LAN設定・SSID3EAP-TLSサーバ証明書</summary>
            public const String WLAN_SSID3_EAPTLS_SERVER_CERT = "SSID3EAPTLSSvCer";
            /// <summary>無線LAN設定・SSID3EAP-FASTアノニマスユーザ名</summary>
            public const String WLAN_SSID3_EAPANNAME = "SSID3EAPANName";
            /// <summary>無線LAN設定・SSID3EAP-FASTTLV-PAC</summary>
            public const String WLAN_SSID3_EAPTNLPAC = "SSID3EAPTNLPac";
            /// <summary>無線LAN設定・SSID3EAP-FASTMSCHAPv2-PAC</summary>
            public const String WLAN_SSID3_EAPMCHPAC = "SSID3EAPMCHPac";
            /// <summary>無線LAN設定・SSID3EAP-FASTPAC配信証明書</summary>
            public const String WLAN_SSID3_EAPPROV = "SSID3EAPProv";
            /// <summary>有線LAN設定・IPアドレス取得方法</summary>
            public const String LAN_IP_MODE = "LANDHCP";
            /// <summary>有線LAN設定・IPアドレス</summary>
            public const String LAN_IP_ADDRESS = "LANIPAddress";
            /// <summary>有線LAN設定・サブネットマスク</summary>
            public const String LAN_MASK = "LANSubnetMask";
            /// <summary>有線LAN設定・ゲートウェイ</summary>
            public const String LAN_GATEWAY = "LANGateway";
            /// <summary>有線LAN設定・DNS</summary>
            public const String LAN_DNS1 = "LANDNS1";
            /// <summary>有線LAN設定・DNS</summary>
            public const String LAN_DNS2 = "LANDNS2";
            /// <summary>有線LAN設定・WINS</summary>
            public const String LAN_WINS1 = "LANWINS1";
            /// <summary>有線LAN設定・WINS</summary>
            public const String LAN_WINS2 = "LANWINS2";
            /// <summary>WAN回線設定・接続先エントリ名</summary>
            public const String WAN_RAS_ENTRYNAME = "WANRASEntryName";
            /// <summary>WAN回線設定・プロバイダ名</summary>
            public const String WAN_RAS_PROVIDER = "WANRASProvider";
            /// <summary>WAN回線設定・ユーザ名</summary>
            public const String WAN_RAS_USERNAME = "WANRASUserName";
            /// <summary>WAN回線設定・パスワード</summary>
            public const String WAN_RAS_PASS = "WANRASPassword";
            /// <summary>WAN回線設定・認証方法</summary>
            public const String WAN_RAS_AUTH = "WANRASAuth";
            /// <summary>固定資産番号</summary>
            public const String ASSET_NUMBER = "AssetMgtNo";
            /// <summary>導入形態</summary>
            public const String INTRODUCT_TYPE = "IntroForm";
            /// <summary>導入時・貸出時・保証期間</summary>
            public const String LIMIT_DATE = "Deadline";
            /// <summary>導入時・貸出時・購入先</summary>
            public const String PURCHASE_LOCATION = "Purchase";
            /// <summary>導入時・貸出時・送付先</summary>
            public const String INTRODUCT_LOCATION = "Destination";
            /// <summary>導入時・貸出時・管理部署1</summary>
            public const String SUPERVISION_SELECTION1 = "MgtDept1";
            /// <summary>導入時・貸出時・管理部署2</summary>
            public const String SUPERVISION_SELECTION2 = "MgtDept2";
            /// <summary>導入時・貸出時・管理者</summary>
            public const String SUPERVISION_USER = "MgtUserName";
            /// <summary>導入時・貸出時・導入日</summary>
            public const String INTRODUCE_DATE = "IntroDate";
            /// <summary>導入時・貸出時・継続日</summary>
            public const String RENEWAL_DATE = "UpdateDate";
            /// <summary>導入時・貸出時・管理</summary>
            public const String SUPERVISION_FLG = "ManagedFlag";
        }
        /// <summary>
        /// Each member has an explicit number starting at 1, so reordering or inserting members
        /// does not change existing values.
        /// </summary>
        private enum tsktype : int {
            /// <summary>
            /// The values run from 1 to 9 with no gaps, one per member. Because the enum is
            /// private, it can only be used inside this class, and callers that need the number
            /// must cast to int.
            /// </summary>
            SET_NET = 1,
            GET_DATA = 2,
            SEND_DATA = 3,
            GET_LOG = 4,
            SEND_MESS = 5,
            GET_APPLIST = 6,
            SEND_PAKG = 7,
            SEND_TERM = 8,
            SEND_MDM = 9
        }

        /// <summary>
        /// セキュリティ種別に合わせて、以下追加
        /// </summary>
        /// <param name="name">SSID?SecurityType</param>
        /// <param name="inputDate">選択されたセキュリティ種別</param>
        private void ChangeCommBoxBySsidSecType(String name, String inputDate,
                                                DataGridView dgv, int rowIndex) {
            // name must be one of the three SSID security-type keys. For any other key, dt and
            // comboBoxCell stay null and the first dt.Rows.Add below throws a
            // NullReferenceException.
            DataTable dt = null;
            // This ends up as the method cell in the row being edited. It is the only cell whose
            // DataSource and Tag this method changes; the type cell itself is only read through
            // the inputDate argument.
            DataGridViewComboBoxCell comboBoxCell = null;
            // Every branch below sets a value from 1 to 7, so a Tag written by this method is
            // never 0.
            int securityType = 0;

            // A switch on a string compares by value against the constant keys, so the key fixes
            // which SSID's method column is rebuilt. For example, name "SSID2Encryption" selects
            // column "SSID2EncryptSys" at rowIndex. The switch has no default case, which is why
            // an unknown key leaves both locals null.
            switch (name) {
                // The SSID1 type key pairs only with the SSID1 method column. Passing a type key
                // with the wrong SSID number would rebuild another SSID's list.
                case CntName.WLAN_SSID1_SECRE_TYPE:
                    // The indexer looks the column up by the key string, so the grid must have a
                    // column with exactly this name. That column must also hold combo box cells,
                    // or the cast throws InvalidCastException.
                    comboBoxCell = (DataGridViewComboBoxCell)dgv[CntName.WLAN_SSID1_SECRE_METHOD, rowIndex];
                    // A new table is built on every call, so a list already bound to the cell is
                    // never changed in place. The old binding stays intact until the DataSource
                    // assignment below replaces it.
                    dt = new DataTable(CntName.WLAN_SSID1_SECRE_METHOD);
                    // DataRowCollection.Add fills columns by position, so every Rows.Add below
                    // gives the display text first and the code second. Display must stay the
                    // first column added and Value the second.
                    dt.Columns.Add("Display", typeof(String));
                    // The Value column is typed Byte, and each row passes its code as a Byte
                    // literal to match. The stored method codes are therefore bytes from 0x01 to
                    // 0x31.
                    dt.Columns.Add("Value", typeof(Byte));
                    // After the break the cell is chosen and the table has columns but no rows.
                    // The shared if chain below fills the table the same way for all three SSIDs.
                    break;
                // This case is reached when the SSID2 type column changes. Only the SSID2 method
                // cell in that row is affected.
                case CntName.WLAN_SSID2_SECRE_TYPE:
                    // This does the same for the SSID2 pair of columns. Only the keys differ from
                    // the SSID1 case.
                    comboBoxCell = (DataGridViewComboBoxCell)dgv[CntName.WLAN_SSID2_SECRE_METHOD, rowIndex];
                    // The table name only labels the DataTable. It is set to the method key so
                    // each SSID's list can be told apart, and it has no part in the Tag
                    // comparison.
                    dt = new DataTable(CntName.WLAN_SSID2_SECRE_METHOD);
                    dt.Columns.Add("Display", typeof(String));
                    dt.Columns.Add("Value", typeof(Byte));
                    break;
                // This case is reached when the SSID3 type column changes. Only the SSID3 method
                // cell in that row is affected.
                case CntName.WLAN_SSID3_SECRE_TYPE:
                    // This does the same for the SSID3 pair of columns. Only the keys differ from
                    // the SSID1 case.
                    comboBoxCell = (DataGridViewComboBoxCell)dgv[CntName.WLAN_SSID3_SECRE_METHOD, rowIndex];
                    // The table is built in the same way as in the SSID1 and SSID2 cases, so all
                    // three SSIDs get identical lists for the same security type.
                    dt = new DataTable(CntName.WLAN_SSID3_SECRE_METHOD);
                    dt.Columns.Add("Display", typeof(String));
                    dt.Columns.Add("Value", typeof(Byte));
                    break;
            }

            // The chain is checked in order and the first match wins. inputDate is the type text
            // as shown, compared by content with localized resource strings, so it must equal a
            // resource exactly. If inputDate is null and matches neither of the first two tests,
            // the first Equals call throws NullReferenceException.
            if (inputDate == Res_Supervision_Terminal.WEP) {
                // Plain WEP offers only the open method. Its type number 1 differs from the one
                // used for WEP_EX, so switching between the two rebinds.
                dt.Rows.Add(Res_Supervision_Terminal.OPENTYPE, (Byte)0x01);
                // Type 1 is kept only for plain WEP. INVALID_EX builds the same one-row list but
                // stores 7, so moving between the two still replaces the DataSource.
                securityType = 1;
            } else if ((inputDate == Res_Supervision_Terminal.WPA) || (inputDate == Res_Supervision_Terminal.WPA2)) {
                // Codes 0x02 to 0x04 appear only in this list. Type 2 covers both WPA and WPA2.
                dt.Rows.Add(Res_Supervision_Terminal.PSKTYPE, (Byte)0x02);
                // The three rows are added in a fixed order that is also their display order.
                // Codes 0x03 and 0x04 continue directly from the PSK code 0x02.
                dt.Rows.Add(Res_Supervision_Terminal.EAPPEAPTYPE, (Byte)0x03);
                // This is the last row of the WPA/WPA2 list, so the list offers exactly three
                // methods.
                dt.Rows.Add(Res_Supervision_Terminal.EAPTLSTYPE, (Byte)0x04);
                // WPA and WPA2 both give 2. Worked case: after WPA the Tag is 2, the user picks
                // WPA2, securityType is again 2, the new table is thrown away, and the bound list
                // and the chosen method stay as they were.
                securityType = 2;
            } else if (inputDate.Equals(Res_Supervision_Terminal.WEP_EX)) {
                // The 13 values run 0x01, then 0x06 to 0x10. 0x02 to 0x05 belong to the other
                // branches, so every code keeps one meaning across all lists.
                dt.Rows.Add(Res_Supervision_Terminal.OPENTYPE, (Byte)0x01);
                // From here on, the codes rise by one per row. The display order of the list
                // therefore matches the code order.
                dt.Rows.Add(Res_Supervision_Terminal.SHARETYPE, (Byte)0x06);
                dt.Rows.Add(Res_Supervision_Terminal.FAST_MSCHAPv2TYPE, (Byte)0x07);
                dt.Rows.Add(Res_Supervision_Terminal.FAST_GTCTYPE, (Byte)0x08);
                dt.Rows.Add(Res_Supervision_Terminal.LEAPTYPE, (Byte)0x09);
                dt.Rows.Add(Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE, (Byte)0x0A);
                dt.Rows.Add(Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE, (Byte)0x0B);
                dt.Rows.Add(Res_Supervision_Terminal.PEAPv1_GTCTYPE, (Byte)0x0C);
                dt.Rows.Add(Res_Supervision_Terminal.TLSTYPE, (Byte)0x0D);
                dt.Rows.Add(Res_Supervision_Terminal.TTLS_MD5TYPE, (Byte)0x0E);
                dt.Rows.Add(Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE, (Byte)0x0F);
                dt.Rows.Add(Res_Supervision_Terminal.TTLS_GTCTYPE, (Byte)0x10);
                // Type 4 is unique to WEP_EX. Any change from another type to WEP_EX, or back,
                // replaces the DataSource.
                securityType = 4;
            } else if (inputDate.Equals(Res_Supervision_Terminal.WPA_EX)) {
                // There are 33 consecutive codes, from 0x11 to 0x31 (0x31 - 0x11 + 1 = 33): three
                // PSK variants first, then the AES, TKIP and TKIP+AES groups of ten EAP variants
                // each. The same codes must be kept in the WPA2_EX list below.
                dt.Rows.Add(Res_Supervision_Terminal.AES_PSKTYPE, (Byte)0x11);
                // The PSK variants follow in the order AES, TKIP, then TKIP+AES. The EAP groups
                // below use the same cipher order.
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PSKTYPE, (Byte)0x12);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PSKTYPE, (Byte)0x13);
                // The AES group of EAP methods starts here, at the code right after the three PSK
                // entries.
                dt.Rows.Add(Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE, (Byte)0x14);
                dt.Rows.Add(Res_Supervision_Terminal.AES_FAST_GTCTYPE, (Byte)0x15);
                dt.Rows.Add(Res_Supervision_Terminal.AES_LEAPTYPE, (Byte)0x16);
                dt.Rows.Add(Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE, (Byte)0x17);
                dt.Rows.Add(Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE, (Byte)0x18);
                dt.Rows.Add(Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE, (Byte)0x19);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TLSTYPE, (Byte)0x1A);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TTLS_MD5TYPE, (Byte)0x1B);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE, (Byte)0x1C);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TTLS_GTCTYPE, (Byte)0x1D);
                // The TKIP group repeats the AES group's ten methods in the same order, with each
                // code 0x0A above its AES counterpart (0x14 + 0x0A = 0x1E).
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE, (Byte)0x1E);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_FAST_GTCTYPE, (Byte)0x1F);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_LEAPTYPE, (Byte)0x20);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE, (Byte)0x21);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE, (Byte)0x22);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE, (Byte)0x23);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TLSTYPE, (Byte)0x24);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE, (Byte)0x25);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE, (Byte)0x26);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE, (Byte)0x27);
                // The TKIP+AES group repeats the same ten methods, 0x0A above the TKIP group (0x1E
                // + 0x0A = 0x28), and ends the list at 0x31.
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE, (Byte)0x28);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE, (Byte)0x29);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_LEAPTYPE, (Byte)0x2A);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE, (Byte)0x2B);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE, (Byte)0x2C);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE, (Byte)0x2D);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TLSTYPE, (Byte)0x2E);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE, (Byte)0x2F);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE, (Byte)0x30);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE, (Byte)0x31);
                // WPA_EX and WPA2_EX build identical lists but get 5 and 6. Switching between them
                // therefore always rebinds, even though the items are the same.
                securityType = 5;
            } else if (inputDate.Equals(Res_Supervision_Terminal.WPA2_EX)) {
                // This list is identical in order, text and codes to the WPA_EX list. A code
                // stored while one type was chosen means the same method under the other.
                dt.Rows.Add(Res_Supervision_Terminal.AES_PSKTYPE, (Byte)0x11);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PSKTYPE, (Byte)0x12);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PSKTYPE, (Byte)0x13);
                dt.Rows.Add(Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE, (Byte)0x14);
                dt.Rows.Add(Res_Supervision_Terminal.AES_FAST_GTCTYPE, (Byte)0x15);
                dt.Rows.Add(Res_Supervision_Terminal.AES_LEAPTYPE, (Byte)0x16);
                dt.Rows.Add(Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE, (Byte)0x17);
                dt.Rows.Add(Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE, (Byte)0x18);
                dt.Rows.Add(Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE, (Byte)0x19);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TLSTYPE, (Byte)0x1A);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TTLS_MD5TYPE, (Byte)0x1B);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE, (Byte)0x1C);
                dt.Rows.Add(Res_Supervision_Terminal.AES_TTLS_GTCTYPE, (Byte)0x1D);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE, (Byte)0x1E);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_FAST_GTCTYPE, (Byte)0x1F);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_LEAPTYPE, (Byte)0x20);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE, (Byte)0x21);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE, (Byte)0x22);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE, (Byte)0x23);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TLSTYPE, (Byte)0x24);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE, (Byte)0x25);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE, (Byte)0x26);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE, (Byte)0x27);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE, (Byte)0x28);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE, (Byte)0x29);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_LEAPTYPE, (Byte)0x2A);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE, (Byte)0x2B);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE, (Byte)0x2C);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE, (Byte)0x2D);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TLSTYPE, (Byte)0x2E);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE, (Byte)0x2F);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE, (Byte)0x30);
                dt.Rows.Add(Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE, (Byte)0x31);
                // Type 6 differs from WPA_EX's 5. Only re-selecting WPA2_EX itself keeps the
                // current binding.
                securityType = 6;
            } else if (inputDate.Equals(Res_Supervision_Terminal.INVALID_EX)) {
                // Like plain WEP, this offers only the open method with code 0x01. The separate
                // type number below keeps the two apart in the Tag.
                dt.Rows.Add(Res_Supervision_Terminal.OPENTYPE, (Byte)0x01);
                // 7 is the highest type number this method writes, so stored Tags range from 1 to
                // 7.
                securityType = 7;
            } else {
                // This branch catches any text that matches none of the resources, including an
                // empty string. It gives a single SPACE entry with code 0x05, the only list where
                // 0x05 appears.
                dt.Rows.Add(Res_Supervision_Terminal.SPACE, (Byte)0x05);
                // Type 3 marks this fallback list. Two different unmatched texts both give 3, so
                // moving between them does not rebind.
                securityType = 3;
            }

            // Tag holds the security type the bound list was built for. DataSource is replaced
            // only when that type changes, so re-selecting a type that gives the same list keeps
            // the method the user already chose. Tag is null on first use, and the cast is safe
            // because only boxed ints are stored here.
            if (comboBoxCell.Tag == null || (int)comboBoxCell.Tag != securityType) {
                // Only the items are replaced here. The cell's Value is not changed by this
                // method, so after a rebind it still holds the earlier code, which may not be
                // among the new items.
                comboBoxCell.DataSource = dt;
                // Tag and DataSource are set together, so the next call compares against the list
                // that is actually bound. On the first call Tag is null, so binding always happens
                // at least once per cell.
                comboBoxCell.Tag = securityType;
            }
        }
    }
}
