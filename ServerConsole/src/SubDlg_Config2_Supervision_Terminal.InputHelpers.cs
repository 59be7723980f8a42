/*
 * Supplies the input helpers for the supervision-terminal settings sub-dialog. It fills a
 * security-type combo box with the entries allowed for the chosen security mode, and it caps and
 * trims a WEP key to the key length chosen, both in a text box and in a grid cell. It looks up
 * min/max limits and unit multipliers by column name. It also converts between the values stored
 * in the database and the text shown in inputs: RSSI thresholds, 11bgn channels as hex digits, 11a
 * channels as one-character codes, and zero versus empty. Each ToInput/ToDb pair must stay
 * mutually inverse so that saved values reload unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Settings;
using System.Globalization;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// サブ設定 監視端末 サブダイアログクラス
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {

        #region 非公開メソッド
        /// <summary>
        /// コンボボックスデータ作成処理
        /// </summary>
        /// <param name="cmbBox">[in]コンボボックス</param>
        /// <param name="inputData">[in]セキュリティ種別</param>
        /// <returns>なし</returns>
        private void CreateCmbboxDataSsidSecType(ComboBoxSc cmbBox, string inputData)
        {
            // Collects the key/label pairs for the combo box; the integer keys are the stored
            // security-type codes, and each branch below adds a fixed set of them.
            List<combdata_intkey> dataSrc2 = new List<combdata_intkey>();
            combdata_intkey kvp = null;
            string name = cmbBox.Name;
            // Identifies which list was built, from 1 to 7, so a later call with the same mode can
            // see from the combo box Tag that its data is already in place.
            int tagvalue = 0;
            // WEP
            if (inputData.Equals(Res_Supervision_Terminal.WEP))
            {
                // WEP offers a single choice, key 1, and marks the list with tag 1.
                kvp = new combdata_intkey(1, Res_Supervision_Terminal.OPENTYPE);
                dataSrc2.Add(kvp);
                tagvalue = 1;
            }
            else if ((inputData.Equals(Res_Supervision_Terminal.WPA)) || (inputData.Equals(Res_Supervision_Terminal.WPA2)))
            {
                // WPA and WPA2 share one list, keys 2 to 4, and both use tag 2, so switching
                // between these two modes does not rebuild the combo box.
                kvp = new combdata_intkey(2, Res_Supervision_Terminal.PSKTYPE);
                dataSrc2.Add(kvp);
                kvp = new combdata_intkey(3, Res_Supervision_Terminal.EAPPEAPTYPE);
                dataSrc2.Add(kvp);
                kvp = new combdata_intkey(4, Res_Supervision_Terminal.EAPTLSTYPE);
                dataSrc2.Add(kvp);
                tagvalue = 2;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WEP_EX))
            {
                // Extended WEP offers key 1, as plain WEP does, plus keys 6 to 16; key 5 is
                // skipped because it belongs to the fallback entry below.
                kvp = new combdata_intkey(1, Res_Supervision_Terminal.OPENTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(6, Res_Supervision_Terminal.SHARETYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(7, Res_Supervision_Terminal.FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(8, Res_Supervision_Terminal.FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(9, Res_Supervision_Terminal.LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(10, Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(11, Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(12, Res_Supervision_Terminal.PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(13, Res_Supervision_Terminal.TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(14, Res_Supervision_Terminal.TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(15, Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(16, Res_Supervision_Terminal.TTLS_GTCTYPE); dataSrc2.Add(kvp);
                tagvalue = 4;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WPA_EX))
            {
                // Extended WPA offers keys 17 to 49 in ascending order, 33 entries in all.
                kvp = new combdata_intkey(17, Res_Supervision_Terminal.AES_PSKTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(18, Res_Supervision_Terminal.TKIP_PSKTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(19, Res_Supervision_Terminal.TKIP_AES_PSKTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(20, Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(21, Res_Supervision_Terminal.AES_FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(22, Res_Supervision_Terminal.AES_LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(23, Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(24, Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(25, Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(26, Res_Supervision_Terminal.AES_TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(27, Res_Supervision_Terminal.AES_TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(28, Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(29, Res_Supervision_Terminal.AES_TTLS_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(30, Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(31, Res_Supervision_Terminal.TKIP_FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(32, Res_Supervision_Terminal.TKIP_LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(33, Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(34, Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(35, Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(36, Res_Supervision_Terminal.TKIP_TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(37, Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(38, Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(39, Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(40, Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(41, Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(42, Res_Supervision_Terminal.TKIP_AES_LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(43, Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(44, Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(45, Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(46, Res_Supervision_Terminal.TKIP_AES_TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(47, Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(48, Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(49, Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE); dataSrc2.Add(kvp);
                tagvalue = 5;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WPA2_EX))
            {
                // Extended WPA2 builds the same keys 17 to 49 as extended WPA, but with tag 6
                // instead of 5, so switching between the two modes still rebuilds the data source.
                kvp = new combdata_intkey(17, Res_Supervision_Terminal.AES_PSKTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(18, Res_Supervision_Terminal.TKIP_PSKTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(19, Res_Supervision_Terminal.TKIP_AES_PSKTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(20, Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(21, Res_Supervision_Terminal.AES_FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(22, Res_Supervision_Terminal.AES_LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(23, Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(24, Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(25, Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(26, Res_Supervision_Terminal.AES_TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(27, Res_Supervision_Terminal.AES_TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(28, Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(29, Res_Supervision_Terminal.AES_TTLS_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(30, Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(31, Res_Supervision_Terminal.TKIP_FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(32, Res_Supervision_Terminal.TKIP_LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(33, Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(34, Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(35, Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(36, Res_Supervision_Terminal.TKIP_TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(37, Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(38, Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(39, Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(40, Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(41, Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(42, Res_Supervision_Terminal.TKIP_AES_LEAPTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(43, Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(44, Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(45, Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(46, Res_Supervision_Terminal.TKIP_AES_TLSTYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(47, Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(48, Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE); dataSrc2.Add(kvp);
                kvp = new combdata_intkey(49, Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE); dataSrc2.Add(kvp);
                tagvalue = 6;
            }
            else if(inputData.Equals(Res_Supervision_Terminal.INVALID_EX))
            {
                // Extended INVALID adds the same single key 1 entry as WEP, but under its own tag
                // 7, so moving between WEP and this mode rebuilds the data.
                kvp = new combdata_intkey(1, Res_Supervision_Terminal.OPENTYPE); dataSrc2.Add(kvp);
                tagvalue = 7;
            }

            else
            {
                // Any other mode text, including an empty one, yields one entry with key 5 and the
                // SPACE label under tag 3.
                kvp = new combdata_intkey(5, Res_Supervision_Terminal.SPACE); dataSrc2.Add(kvp);
                tagvalue = 3;
            }

            // The data is rebuilt only when the Tag is missing or differs. For example, two calls
            // in a row with WPA then WPA2 both produce tag 2, so the second call leaves the
            // existing list untouched.
            if ((cmbBox.Tag != null) && ((int)cmbBox.Tag == tagvalue))
            {
                //データテーブルとデータソースは同じデータのはずだから際生成する必要なし
            }
            else
            {
                // The name captured before any change is passed to MakeDataTable along with the
                // "NAME" column; the returned box gets the new tag, so the next call with the same
                // mode takes the empty branch above.
                cmbBox = MakeDataTable(cmbBox, "NAME", name, dataSrc2);
                cmbBox.Tag = tagvalue;
            }
        }
        #endregion

        /// <summary>
        /// DataGridView 設定(空白 or "") の場合はdefaultで設定(readonlyセルの場合のみ)。
        /// </summary>
        /// <param name="dgvc">[in]DataGridViewComboBoxセル</param>
        /// <param name="defVal">[in] 初期値</param>
        private static void SetDgvCellDefault(DataGridViewComboBoxCell dgvc, byte defVal)
        {
            // Only read-only cells are forced to the default; editable cells keep whatever the
            // user entered.
            if (dgvc.ReadOnly)
            {
                // The DBNull test comes first so that the cast to byte runs only when the cell
                // holds a value; the value is written only when it actually differs from the
                // default.
                if ((dgvc.Value == DBNull.Value) ||
                    ((byte)dgvc.Value != defVal))
                {
                    dgvc.Value = defVal;
                }
            }
        }

        /// <summary>
        /// DataGridView 設定(空白 or "") の場合はdefaultで設定(readonlyセルの場合のみ)。
        /// </summary>
        /// <param name="dgvc">[in]DataGridViewTextBoxセル</param>
        /// <param name="defVal">[in] 初期値</param>
        private static void SetDgvCellDefault(DataGridViewTextBoxCell dgvc, string defVal)
        {
            if (dgvc.ReadOnly)
            {
                // Same rule as the combo-box overload, but the value is compared as a string, so
                // an empty string counts as different from a non-empty default and is replaced.
                if ((dgvc.Value == DBNull.Value) || ((String)dgvc.Value != defVal))
                {
                    dgvc.Value = defVal;
                }
            }
        }

        /// <summary>
        /// SSID WEP/Personalキーの桁数の変更。値が64bitの場合、MaxLengthはConf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_64_Maxlengthで、それ以外の場合はConf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength
        /// </summary>
        /// <param name="name">[in]コンボボックス名称</param>
        /// <param name="inputDate">[in]コンボボックスに入っている値</param>
        private bool SetMaxLengthSsidWepSecLength(string name, string inputDate)
        {
            bool ret = true;
            int wepkeyMaxLength = 0;
            string inputSecKey = null;
            TextBoxSc wepkeyCtrl = null;
            // The combo-box name decides which of the three key text boxes, ws1Wepkey to
            // ws3Wepkey, gets the new length.
            switch (name)
            {
                case "SSID1WEPKeyLen":
                    wepkeyCtrl = ws1Wepkey;
                    break;
                case "SSID2WEPKeyLen":
                    wepkeyCtrl = ws2Wepkey;
                    break;
                case "SSID3WEPKeyLen":
                    wepkeyCtrl = ws3Wepkey;
                    break;
            }

            // The value is compared exactly against the 64-bit label; every other value, including
            // empty text, selects the 128-bit maximum.
            if (inputDate == Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT)
            {
                wepkeyMaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_64_Maxlength;
            }
            else
            {
                wepkeyMaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength;
            }
            // The new limit is set first; the text already in the box is then trimmed to it,
            // because a limit alone does not shorten text that is already there.
            wepkeyCtrl.MaxLength = wepkeyMaxLength;
            // すでに長い入力値がセットされている場合は、最大桁数に合うように切って返す。（何もしないと表示時にエラーになる）
            inputSecKey = wepkeyCtrl.Text;
            // Keeps the first wepkeyMaxLength characters. For example, with a limit of 10 and a
            // 13-character key, the last 3 characters are dropped. A key exactly at the limit
            // passes through Substring unchanged.
            if (null != inputSecKey && inputSecKey.Length != 0 && (wepkeyMaxLength <= inputSecKey.Length))
            {
                inputSecKey = inputSecKey.Substring(0, wepkeyMaxLength);
                wepkeyCtrl.Text = inputSecKey;
            }
            return ret;
        }

        /// <summary>
        /// SSID WEP/Personalキーの桁数の変更。値が64bitの場合、MaxLengthはConf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_64_Maxlengthで、それ以外の場合はConf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength
        /// </summary>
        /// <param name="name">[in]コンボボックス名称</param>
        /// <param name="dgv">[in]編集テーブル</param>
        /// <param name="rowIndex">[in]編集行インデックス</param>
        /// <param name="inputDate">[in]コンボボックスに入っている値</param>
        private bool SetMaxLengthSsidWepSecLength(string name, DataGridView dgv, Int32 rowIndex, string inputDate)
        {
            bool ret = true;
            int wepkeyMaxLength = 0;
            string inputSecKey = null;
            DataGridViewTextBoxCell wepkeyCell = null;
            // The grid variant finds the key cell in the given row by column name, pairing each
            // key-length column with its key column.
            switch (name)
            {
                case "SSID1WEPKeyLen":
                    wepkeyCell = (DataGridViewTextBoxCell)(dgv["SSID1WEPKey", rowIndex]);
                    break;
                case "SSID2WEPKeyLen":
                    wepkeyCell = (DataGridViewTextBoxCell)(dgv["SSID2WEPKey", rowIndex]);
                    break;
                case "SSID3WEPKeyLen":
                    wepkeyCell = (DataGridViewTextBoxCell)(dgv["SSID3WEPKey", rowIndex]);
                    break;
            }

            if (inputDate == Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT)
            {
                wepkeyMaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_64_Maxlength;
            }
            else
            {
                wepkeyMaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength;
            }
            // MaxInputLength only limits what can be typed from now on, so the value already
            // stored in the cell is trimmed separately below.
            wepkeyCell.MaxInputLength = wepkeyMaxLength;
            // すでに長い入力値がセットされている場合は、最大桁数に合うように切って返す。（何もしないと表示時にエラーになる）
            if (wepkeyCell.Value != DBNull.Value)
            {
                inputSecKey = (String)wepkeyCell.Value;
                // Trims only when the value is longer than the limit. For example, with a limit of
                // 10, a 12-character value becomes its first 10 characters.
                if (null != inputSecKey && inputSecKey.Length != 0 && wepkeyMaxLength < inputSecKey.Length)
                {
                    inputSecKey = inputSecKey.Substring(0, wepkeyMaxLength);
                    wepkeyCell.Value = inputSecKey;
                }
            }
            return ret;
        }

        /// <summary>
        /// Min,Max数値取得
        /// </summary>
        /// <param name="name">[in]データベース名</param>
        /// <param name="minNum">[out]Min数値</param>
        /// <param name="maxNum">[out]Max数値</param>
        private bool GetMinMaxNum(string name, out Int32 minNum, out Int32 maxNum)
        {
            // Both outputs start at 0, so a caller that ignores the result gets a 0 to 0 range for
            // names not listed below.
            bool ret = true;
            minNum = 0;
            maxNum = 0;

            switch (name)
            {
                //************************************************
                // 監視端末
                //************************************************
                //ローミング変更予期値
                case "OpRSSILevel":
                    minNum = Conf_Supervision_Terminal.Default.Defalt_Op_Rssi_Level_Min;
                    maxNum = Conf_Supervision_Terminal.Default.Defalt_Op_Rssi_Level_Max;
                    break;
                //スキャン間隔
                case "OpScanWaitTime":
                    minNum = Conf_Supervision_Terminal.Default.Defalt_Op_Scan_Waitetime_Min;
                    maxNum = Conf_Supervision_Terminal.Default.Defalt_Op_Scan_Waitetime_Max;
                    break;
                //動作確認時間
                case "OpRAvailableTime":
                    minNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Available_Time_Min;
                    maxNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Available_Time_Max;
                    break;
                //正常動作RSSI差分料
                case "OpRRSSISpan":
                    minNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Rssi_Span_Min;
                    maxNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Rssi_Span_Max;
                    break;
                //スキャンチャンネル-11bgn
                case "OpChannel11bgn":
                    minNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Channel_11bgn_Min;
                    maxNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Channel_11bgn_Max;
                    break;
                //スキャンチャンネル-11a
                case "OpChannel11a":
                    minNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Channel_11a_Min;
                    maxNum = Conf_Supervision_Terminal.Default.Defalt_Opr_Channel_11a_Max;
                    break;
                // Any unknown column name returns false with min and max both still 0.
                default:
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 単位数値取得（単位：1秒など）
        /// </summary>
        /// <param name="name">[in]データベース名</param>
        /// <param name="multiple">[out]単位数値</param>
        private bool GetMultiple(string name, out Int32 multiple)
        {
            bool ret = true;
            // The multiplier defaults to 1, so every column except the two channel columns is used
            // unscaled; the method returns true in every case, even for unknown names.
            multiple = 1;

            switch (name)
            {
                //************************************************
                // 監視端末
                //************************************************
                //スキャンチャンネル-11bgn
                case "OpChannel11bgn":
                    multiple = Conf_Supervision_Terminal.Default.Defalt_Opr_Channel_11bgn_Unit;
                    break;
                //スキャンチャンネル-11a
                case "OpChannel11a":
                    multiple = Conf_Supervision_Terminal.Default.Defalt_Opr_Channel_11a_Unit;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// ローミング閾値のdb⇒入力変換
        /// </summary>
        /// <param name="input">[in]変換元（db値）</param>
        /// <returns>string 変換結果</returns>
        private string ConvertOpRssiLevelToInput(Int16 input)
        {

            string wk = string.Empty;

            // DB codes 0, 1 and 2 map to the fixed display values 200, 78 and 72, and code 3 maps
            // to empty text.
            switch (input)
            {
                case 0:
                    wk = (200).ToString();
                    break;

                case 1:
                    wk = (78).ToString();
                    break;

                case 2:
                    wk = (72).ToString();
                    break;

                case 3:
                    wk = string.Empty;
                    break;

                default:
                    // Values from -200 to -1 are shown as their magnitude, for example -65 becomes
                    // "65". Anything else, including positive values above 3 or values below -200,
                    // shows as empty.
                    if ((-200 <= input) && (input <= -1))
                    {
                        wk = (-input).ToString();
                    }
                    else
                    {
                        wk = string.Empty;
                    }
                    break;

            }

            return wk;
        }

        /// <summary>
        /// ローミング閾値の入力⇒db変換
        /// </summary>
        /// <param name="input">[in]変換元（入力文字列）</param>
        /// <returns>string 変換結果</returns>
        private Int16 ConvertOpRssiLevelToDb(string input)
        {
            // 3 is the stored code for empty or unusable input; it is what
            // ConvertOpRssiLevelToInput turns back into empty text.
            Int16 ret = 3;

            if (string.IsNullOrEmpty(input))
            {
                ret = 3;
            }
            else if (Int16.TryParse(input, out ret))
            {
                // Input from 1 to 200 is stored negated, for example "65" becomes -65. "0",
                // negative numbers, values above 200, and text that fails TryParse, such as "abc"
                // or a number beyond Int16, all become 3. This path never produces codes 0, 1 or
                // 2.
                if ((1 <= ret) && (ret <= 200))
                {
                    ret = (Int16)(-ret);
                }
                else
                {
                    ret = 3;
                }
            }
            else
            {
                ret = 3;
            }

            return ret;

        }

        /// <summary>
        /// スキャンチャンネル（11bgn）db⇒入力変換
        /// </summary>
        /// <param name="input">[in]変換元（db値）</param>
        /// <returns>string 変換結果</returns>
        private string ConvertOpChannel11bgnToInput(string input)
        {

            string strOut = string.Empty;
            string strWk = null;
            int iWk = 0;

            if (string.IsNullOrEmpty(input))
            {
                strOut = string.Empty;
            }
            else
            {
                //16進数で保持している為10進数へ変換
                for (int i = 0; i < input.Length; i++)
                {
                    strWk = input[i].ToString();
                    // Each stored character is one channel written as a single hex digit, and the
                    // results are joined with commas. For example, "16b" becomes "1,6,11".
                    try
                    {
                        // A character that is not a hex digit makes Parse throw; the empty catch
                        // skips it, with no comma added, so the remaining channels still come out.
                        iWk = Int32.Parse(strWk, NumberStyles.HexNumber);

                        if (strOut != string.Empty)
                        {
                            strOut += ",";
                        }
                        strOut += iWk.ToString();
                    }
                    catch (Exception) { }
                }
            }

            return strOut;

        }

        /// <summary>
        /// スキャンチャンネル（11bgn）の入力⇒db変換
        /// </summary>
        /// <param name="input">[in]変換元（入力文字列）</param>
        /// <returns>string 変換結果</returns>
        private string ConvertOpChannel11bgnToDB(string input)
        {
            string strOut = string.Empty;
            string[] strWk = null;

            if (string.IsNullOrEmpty(input))
            {
                strOut = string.Empty;
            }
            else
            {
                // The input is a comma-separated list of decimal channels. Each one is appended as
                // lowercase hex with no separator, so "1,6,11" becomes "16b", which
                // ConvertOpChannel11bgnToInput reads back as "1,6,11".
                try
                {
                    //10進数で保持している為、16進数へ変換して、DBに保持
                    strWk = input.Split(',');
                    foreach (string strChannel in strWk)
                    {
                        strOut += (Int32.Parse(strChannel)).ToString("x");
                    }
                }
                catch (Exception)
                {
                    // A single entry that fails to parse, such as "1,,6" or "1,x", discards the
                    // whole list rather than just that entry.
                    strOut = string.Empty;
                }
               
            }

            return strOut;

        }

        /// <summary>
        /// スキャンチャンネル（11a）db⇒入力変換
        /// </summary>
        /// <param name="input">[in]変換元（db値）</param>
        /// <returns>string 変換結果</returns>
        private string ConvertOpChannel11aToInput(string input)
        {

            string strOut = string.Empty;
            string strWk = null;

            if (string.IsNullOrEmpty(input))
            {
                strOut = string.Empty;
            }
            else
            {
                //上位特有の値を保持している為変換
                for (int i = 0; i < input.Length; i++)
                {
                    strWk = input[i].ToString();

                    // Codes "1" to "8" stand for channels 36 to 64 in steps of 4, and "9" then "a"
                    // to "j" stand for 100 to 140 in steps of 4. The match is case-sensitive, so
                    // "A" is not recognised. For example, "19j" becomes "36,100,140".
                    switch (strWk)
                    {

                        case "1":
                            strWk = "36";
                            break;
                        case "2":
                            strWk = "40";
                            break;
                        case "3":
                            strWk = "44";
                            break;
                        case "4":
                            strWk = "48";
                            break;
                        case "5":
                            strWk = "52";
                            break;
                        case "6":
                            strWk = "56";
                            break;
                        case "7":
                            strWk = "60";
                            break;
                        case "8":
                            strWk = "64";
                            break;
                        case "9":
                            strWk = "100";
                            break;
                        case "a":
                            strWk = "104";
                            break;
                        case "b":
                            strWk = "108";
                            break;
                        case "c":
                            strWk = "112";
                            break;
                        case "d":
                            strWk = "116";
                            break;
                        case "e":
                            strWk = "120";
                            break;
                        case "f":
                            strWk = "124";
                            break;
                        case "g":
                            strWk = "128";
                            break;
                        case "h":
                            strWk = "132";
                            break;
                        case "i":
                            strWk = "136";
                            break;
                        case "j":
                            strWk = "140";
                            break;
                        default:
                            strWk = string.Empty;
                            break;
                    }

                    // Unrecognised codes are dropped without adding a comma, so the output never
                    // has empty entries.
                    if (strWk != string.Empty)
                    {
                        if (strOut != string.Empty)
                        {
                            strOut += ",";
                        }
                        strOut += strWk;
                    }

                }
            }

            return strOut;
        }

        /// <summary>
        /// スキャンチャンネル（11a）の入力⇒db変換
        /// </summary>
        /// <param name="input">[in]変換元（入力文字列）</param>
        /// <returns>string 変換結果</returns>
        private string ConvertOpChannel11aToDB(string input)
        {
            string strOut = string.Empty;
            string[] strWk = null;
            string strCh = null;

    if (string.IsNullOrEmpty(input))
            {
                strOut = string.Empty;
            }
            else
            {
                //上位特有の値を保持している為、変換
                strWk = input.Split(',');
                foreach (string strChannel in strWk)
                {

                    // Reverses the 11a code table, with each channel matched as exact text. An
                    // entry with spaces, such as " 40", or a channel not in the table is not
                    // recognised. For example, "36,100,140" becomes "19j".
                    switch (strChannel)
                    {

                        case "36":
                            strCh = "1";
                            break;
                        case "40":
                            strCh = "2";
                            break;
                        case "44":
                            strCh = "3";
                            break;
                        case "48":
                            strCh = "4";
                            break;
                        case "52":
                            strCh = "5";
                            break;
                        case "56":
                            strCh = "6";
                            break;
                        case "60":
                            strCh = "7";
                            break;
                        case "64":
                            strCh = "8";
                            break;
                        case "100":
                            strCh = "9";
                            break;
                        case "104":
                            strCh = "a";
                            break;
                        case "108":
                            strCh = "b";
                            break;
                        case "112":
                            strCh = "c";
                            break;
                        case "116":
                            strCh = "d";
                            break;
                        case "120":
                            strCh = "e";
                            break;
                        case "124":
                            strCh = "f";
                            break;
                        case "128":
                            strCh = "g";
                            break;
                        case "132":
                            strCh = "h";
                            break;
                        case "136":
                            strCh = "i";
                            break;
                        case "140":
                            strCh = "j";
                            break;
                        default:
                            strCh = string.Empty;
                            break;
                    }

                    // Unrecognised channels are skipped one by one, so the rest of the list is
                    // still stored; the 11bgn converter instead clears the whole list on any
                    // failure.
                    if (strCh != string.Empty)
                    {
                        strOut += strCh;
                    }

                }
            }

            return strOut;
        }

        /// <summary>
        ///  数値⇒文字列変換（0値はスペースに変換。それ以外は数値のまま）
        /// </summary>
        /// <param name="input">[in] 変換元</param>
        /// <retrun>結果</retrun>
        private string ConvertNumToTextWithoutZero(Int16 input)
        {
            // A value of 0 is shown as empty text; every other value, including negative ones, is
            // shown as its decimal digits.
            if (input != 0)
            {
                return input.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///  数値⇒文字列変換（0値はスペースに変換。それ以外は数値のまま）
        /// </summary>
        /// <param name="input">[in] 変換元</param>
        /// <retrun>結果</retrun>
        private string ConvertNumToTextWithoutZero(byte input)
        {
            // Byte overload of the same rule: 0 becomes empty text, and 1 to 255 are shown as-is.
            if (input != 0)
            {
                return input.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///  文字列⇒数値変換（スペースは0値に変換）
        /// </summary>
        /// <param name="input">[in] 変換元</param>
        /// <retrun>結果</retrun>
        private Int16 ConvertTextToShortWithZero(string input)
        {
            // Empty or null input becomes 0, the inverse of ConvertNumToTextWithoutZero. Any other
            // text goes straight to Int16.Parse, which throws on non-numeric text or values
            // outside -32768 to 32767, so callers must validate first.
            if (!string.IsNullOrEmpty(input))
            {
                return Int16.Parse(input);
            }
            else
            {
                return Int16.Parse("0");
            }

        }

        /// <summary>
        ///  文字列⇒数値変換（スペースは0値に変換）
        /// </summary>
        /// <param name="input">[in] 変換元</param>
        /// <retrun>結果</retrun>
        private byte ConvertTextToByteWithZero(string input)
        {
            // Empty or null input becomes 0. Other text must be a whole number from 0 to 255,
            // since byte.Parse throws on "-1", "256" or non-numeric text.
            if (!string.IsNullOrEmpty(input))
            {
                return byte.Parse(input);
            }
            else
            {
                return byte.Parse("0");
            }

        }
    }
}
