/*
 * Checks and cleans grid data for the monitoring-terminal settings dialog after an import.
 * CheckTextFormat picks a format checker for each cell based on its column name. ExecAfterImport
 * fills empty date cells with the configured default date and then hands the grid to the base
 * class's post-import step. The two IsMySecreMethod overloads decide whether an encryption type
 * may be paired with an encryption method. One overload takes the method as a numeric code and the
 * other as a resource string, and each type accepts the same number of methods in both.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;


using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
    #region 監視端末設定
    /// <summary>
    /// 設定確認・修正ダイアログの操作クラス
    /// ◇監視端末設定
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        /// <summary>
        /// 各セルのデータが正しい入力形式かチェックします
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="inputData"></param>
        /// <returns></returns>
        protected override bool CheckTextFormat(string colName, string inputData)
        {
            // Starts as true, so any column that matches no case below reaches the default branch
            // and is accepted without any check.
            bool blnValid = true;
            int min = 0;
            int max = 0;
            int multiple = 0;
            string errMsg = null;

            // A C# switch on a string compares exact, case-sensitive values, so a column name that
            // differs only in letter case falls to default and passes unchecked.
            switch (colName)
            {
                // The case label must be a compile-time constant, so CntNameDevName has to be a
                // const string; the device-name column is the only one routed to CheckSymbol.
                case (CntNameDevName):
                    blnValid = CheckSymbol(inputData, out errMsg); // 記号，（英数字含む）
                    break;

                // Every credential column for the three SSIDs and the WAN RAS columns share
                // CheckAlphaNumber, so a new SSID needs its own labels added here.
                case ("SSID1WEPKey"):
                case ("SSID1PEAPUName"):
                case ("SSID1PEAPPWD"):
                case ("SSID1EAPTLSUName"):
                case ("SSID1EAPTLSCer"):
                case ("SSID2WEPKey"):
                case ("SSID2PEAPUName"):
                case ("SSID2PEAPPWD"):
                case ("SSID2EAPTLSUName"):
                case ("SSID2EAPTLSCer"):
                case ("SSID3WEPKey"):
                case ("SSID3PEAPUName"):
                case ("SSID3PEAPPWD"):
                case ("SSID3EAPTLSUName"):
                case ("SSID3EAPTLSCer"):
                case ("WANRASEntryName"):
                case ("WANRASProvider"):
                case ("WANRASUserName"):
                case ("WANRASPassword"):
                    blnValid = CheckAlphaNumber(inputData, out errMsg); // 記号，英数字可
                    break;

                // Empty dates are accepted here on purpose; ExecAfterImport later replaces them
                // with the default date, so stored rows never keep a blank date.
                case ("IntroDate"):
                case ("UpdateDate"):
                    // Both null and "" leave blnValid true and skip CheckDate entirely.
                    if (String.IsNullOrEmpty(inputData)) break; // 未入力の場合のみ return true
                    blnValid = CheckDate(inputData, out errMsg); // 記号，"/"以外，（英数字除く）
                    break;

                // The fourteen address columns (seven WLAN, seven LAN) all share one IP-address
                // checker with the same empty-allowed flag.
                case ("WLANIPAddress"):
                case ("WLANSubnetMask"):
                case ("WLANGateway"):
                case ("WLANDNS1"):
                case ("WLANDNS2"):
                case ("WLANWINS1"):
                case ("WLANWINS2"):
                case ("LANIPAddress"):
                case ("LANSubnetMask"):
                case ("LANGateway"):
                case ("LANDNS1"):
                case ("LANDNS2"):
                case ("LANWINS1"):
                case ("LANWINS2"):
                    // ""も許容する（既存システムに合わせて）
                    blnValid = CheckIpAddress(inputData, out errMsg, true); // 記号，"."以外，（英数字除く）
                    break;

                // Only the three PSK key columns go to CheckSsidPskKey; the other key and
                // credential columns above use the looser alphanumeric check.
                case ("SSID1PSKKey"):
                case ("SSID2PSKKey"):
                case ("SSID3PSKKey"):
                    blnValid = CheckSsidPskKey(inputData, out errMsg); // 記号，英数字可，Ascii/Hex
                    break;

                /*
                 * 端末パラメータパラメータ設定：基本情報
                 * 端末パラメータパラメータ設定：無線サーチ
                 */
                case ("OpRSSILevel"):
                // These four numeric columns share one path: bounds are looked up by column name,
                // then the input is range-checked, so adding a column here also needs a matching
                // entry in GetMinMaxNum.
                case ("OpScanWaitTime"):
                case ("OpRAvailableTime"):
                case ("OpRRSSISpan"):
                    // min and max are written by GetMinMaxNum for this column before
                    // CheckInputMinMaxNum reads them; calling the range check first would test
                    // against the zero initial values.
                    blnValid = GetMinMaxNum(colName, out min, out max);
                    blnValid = CheckInputMinMaxNum(inputData, min, max, out errMsg);
                    break;

                // Channel columns need a third value, multiple, from GetMultiple. All three
                // lookups must run before CheckScanChannel consumes min, max and multiple.
                case ("OpChannel11bgn"):
                case ("OpChannel11a"):
                    blnValid = GetMinMaxNum(colName, out min, out max);
                    blnValid = GetMultiple(colName, out multiple);
                    blnValid = CheckScanChannel(inputData, 
                                                    min, max, multiple,
                                                    out errMsg);
                    break;

                // Any other column, including ones added to the grid later, is treated as valid.
                default:
                    break;
            }

            // false marks the cell as invalid; the error text from the checker stays in errMsg and
            // is not returned by this method.
            return blnValid;
        }

        /// <summary>
        /// インポート終了後の処理
        /// </summary>
        /// <param name="dgvData"></param>
        /// <returns></returns>
        protected override bool ExecAfterImport(DataGridView dgvData)
        {
            // The local work below cannot fail, so the final value comes only from the base
            // implementation.
            bool blnRes = true;
            DataGridViewTextBoxCell cellDate = null;

            //-----------------------
            // 日付列の制御（Nullチェック）
            //-----------------------
            foreach (DataGridViewColumn cell in dgvData.Columns)
            {
                // Only the two date columns are touched; every other column is left for the base
                // class to process.
                switch (cell.Name)
                {
                    case ("IntroDate"):
                    case ("UpdateDate"):
                        // Walks every row, including a placeholder new row if the grid shows one,
                        // since Rows.Count counts it.
                        for (int row = 0; row < dgvData.Rows.Count; row++)
                        {
                            // The hard cast assumes the date columns use text box cells; any other
                            // cell type throws InvalidCastException here.
                            cellDate = (DataGridViewTextBoxCell)dgvData[cell.Name, row];
                            // The DBNull test must come first: the || short-circuits, so
                            // (string)DBNull.Value, which would throw, is never evaluated. A null
                            // Value casts to a null string and is caught by IsNullOrEmpty; a
                            // non-string, non-DBNull value would throw on the cast.
                            if ((cellDate.Value == DBNull.Value) || (String.IsNullOrEmpty((string)cellDate.Value))) // NULL
                            {
                                // After this loop neither date column holds null, DBNull or "",
                                // matching the empty-date allowance in CheckTextFormat.
                                cellDate.Value = Settings.Conf_SubDlg_Config2.Default.Defalt_Date;
                            }
                        }
                        break;
                }
            }

            // 未処理分はそのまま処理
            blnRes = base.ExecAfterImport(dgvData);

            // Returns the base result unchanged; a false from the base class is the only way this
            // method reports failure.
            return blnRes;
        }


        /// <summary>
        /// 暗号タイプと暗号方式の組合せのチェック
        /// </summary>
        /// <param name="strSecreType">暗号タイプ</param>
        /// <param name="bySecreMethod">暗号方式</param>
        /// <returns>チェック結果</returns>
        private bool IsMySecreMethod(String strSecreType, Byte bySecreMethod)
        {
            // 未使用
            if (strSecreType.Equals(Res_Supervision_Terminal.SPACE))
            {
                // The Equals call above throws NullReferenceException when strSecreType is null,
                // so callers must pass a non-null type. For SPACE, only method code 5 is accepted.
                if (bySecreMethod == 5)
                {
                    return true;
                }

                return false;
            }
            // 未使用
            if (strSecreType.Equals(Res_Supervision_Terminal.INVALID))
            {
                // INVALID follows the same rule as SPACE: only code 5 passes.
                if (bySecreMethod == 5)
                {
                    return true;
                }

                return false;
            }
            // WEP
            if (strSecreType.Equals(Res_Supervision_Terminal.WEP))
            {
                // Plain WEP accepts exactly one code, 1.
                if (bySecreMethod == 1)
                {
                    return true;
                }

                return false;
            }
            // WPA-PSK(WPA-Personal)
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA))
            {
                // WPA accepts three codes, 2 to 4, matching the three PSK, PEAP and TLS strings
                // that the string overload allows for the same type; for example 5 returns false
                // here.
                if (bySecreMethod == 2 || bySecreMethod == 3 || bySecreMethod == 4)
                {
                    return true;
                }

                return false;
            }
            // WPA2-PSK(WPA2-Personal)
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA2))
            {
                // WPA2 uses the same three-code set as WPA.
                if (bySecreMethod == 2 || bySecreMethod == 3 || bySecreMethod == 4)
                {
                    return true;
                }

                return false;
            }
            // 未使用
            if (strSecreType.Equals(Res_Supervision_Terminal.INVALID_EX))
            {
                // INVALID_EX accepts code 1, the same code plain WEP accepts, so a code alone does
                // not tell these two types apart.
                if (bySecreMethod == 1)
                {
                    return true;
                }

                return false;
            }
            // WEP
            if (strSecreType.Equals(Res_Supervision_Terminal.WEP_EX))
            {
                // WEP_EX accepts twelve codes: 1 plus the run 6 to 16. 5 and 17 are rejected, so
                // the WEP_EX range sits directly below the WPA_EX range.
                if (bySecreMethod == 1 ||
                        bySecreMethod == 6 ||
                        bySecreMethod == 7 ||
                        bySecreMethod == 8 ||
                        bySecreMethod == 9 ||
                        bySecreMethod == 10 ||
                        bySecreMethod == 11 ||
                        bySecreMethod == 12 ||
                        bySecreMethod == 13 ||
                        bySecreMethod == 14 ||
                        bySecreMethod == 15 ||
                        bySecreMethod == 16)
                {
                    return true;
                }

                return false;
            }
            // WPA-PSK/EAP（WPA-Personal/Enterprise）
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA_EX))
            {
                // WPA_EX accepts the contiguous run 17 to 49 inclusive, 33 codes, the same count
                // as the string list for this type; 16 (a WEP_EX code) and 50 both return false.
                if (bySecreMethod == 17 ||
                        bySecreMethod == 18 ||
                        bySecreMethod == 19 ||
                        bySecreMethod == 20 ||
                        bySecreMethod == 21 ||
                        bySecreMethod == 22 ||
                        bySecreMethod == 23 ||
                        bySecreMethod == 24 ||
                        bySecreMethod == 25 ||
                        bySecreMethod == 26 ||
                        bySecreMethod == 27 ||
                        bySecreMethod == 28 ||
                        bySecreMethod == 29 ||
                        bySecreMethod == 30 ||
                        bySecreMethod == 31 ||
                        bySecreMethod == 32 ||
                        bySecreMethod == 33 ||
                        bySecreMethod == 34 ||
                        bySecreMethod == 35 ||
                        bySecreMethod == 36 ||
                        bySecreMethod == 37 ||
                        bySecreMethod == 38 ||
                        bySecreMethod == 39 ||
                        bySecreMethod == 40 ||
                        bySecreMethod == 41 ||
                        bySecreMethod == 42 ||
                        bySecreMethod == 43 ||
                        bySecreMethod == 44 ||
                        bySecreMethod == 45 ||
                        bySecreMethod == 46 ||
                        bySecreMethod == 47 ||
                        bySecreMethod == 48 ||
                        bySecreMethod == 49)
                {
                    return true;
                }

                return false;
            }
            // WPA2-PSK/EAP（WPA2-Enterprise）
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA2_EX))
            {
                // WPA2_EX repeats the WPA_EX set exactly, so any change to one list has to be
                // copied to the other to keep the two types in step.
                if (bySecreMethod == 17 ||
                        bySecreMethod == 18 ||
                        bySecreMethod == 19 ||
                        bySecreMethod == 20 ||
                        bySecreMethod == 21 ||
                        bySecreMethod == 22 ||
                        bySecreMethod == 23 ||
                        bySecreMethod == 24 ||
                        bySecreMethod == 25 ||
                        bySecreMethod == 26 ||
                        bySecreMethod == 27 ||
                        bySecreMethod == 28 ||
                        bySecreMethod == 29 ||
                        bySecreMethod == 30 ||
                        bySecreMethod == 31 ||
                        bySecreMethod == 32 ||
                        bySecreMethod == 33 ||
                        bySecreMethod == 34 ||
                        bySecreMethod == 35 ||
                        bySecreMethod == 36 ||
                        bySecreMethod == 37 ||
                        bySecreMethod == 38 ||
                        bySecreMethod == 39 ||
                        bySecreMethod == 40 ||
                        bySecreMethod == 41 ||
                        bySecreMethod == 42 ||
                        bySecreMethod == 43 ||
                        bySecreMethod == 44 ||
                        bySecreMethod == 45 ||
                        bySecreMethod == 46 ||
                        bySecreMethod == 47 ||
                        bySecreMethod == 48 ||
                        bySecreMethod == 49)
                {
                    return true;
                }

                return false;
            }

            // Reached when strSecreType equals none of the nine known types, for example an empty
            // string that differs from SPACE. Because the parameter is a byte, 0 and any value
            // above 49 are never accepted under any type.
            return false;
        }


        /// <summary>
        /// 暗号タイプと暗号方式の組合せのチェック
        /// </summary>
        /// <param name="strSecreType">暗号タイプ</param>
        /// <param name="strSecreMethod">暗号方式</param>
        /// <returns>チェック結果</returns>
        private bool IsMySecreMethod(String strSecreType, String strSecreMethod)
        {
            // The type is matched with Equals and the method with ==; for strings both compare
            // values ordinally and case-sensitively. A null type throws on Equals, while a null
            // method simply matches nothing and gives false.
            if (strSecreType.Equals(Res_Supervision_Terminal.SPACE))
            {
                // 未使用
                if (strSecreMethod == Res_Supervision_Terminal.SPACE)
                {
                    return true;
                }

                return false;
            }
            // INVALID also expects the SPACE method string, matching code 5 in the byte overload.
            if (strSecreType.Equals(Res_Supervision_Terminal.INVALID))
            {
                // 未使用
                if (strSecreMethod == Res_Supervision_Terminal.SPACE)
                {
                    return true;
                }

                return false;
            }
            // WEP accepts only OPENTYPE, the counterpart of the single code 1 in the byte
            // overload.
            if (strSecreType.Equals(Res_Supervision_Terminal.WEP))
            {
                // WEP
                if (strSecreMethod == Res_Supervision_Terminal.OPENTYPE)
                {
                    return true;
                }

                return false;
            }
            // WPA accepts three method strings, the same count as codes 2 to 4 in the byte
            // overload.
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA))
            {
                // WPA-PSK（WPA-Personal）
                if (strSecreMethod == Res_Supervision_Terminal.PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.EAPPEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.EAPTLSTYPE)
                {
                    return true;
                }

                return false;
            }
            // WPA2 accepts the same three method strings as WPA.
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA2))
            {
                // WPA2-PSK（WPA2-Personal）
                if (strSecreMethod == Res_Supervision_Terminal.PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.EAPPEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.EAPTLSTYPE)
                {
                    return true;
                }

                return false;
            }
            // INVALID_EX accepts OPENTYPE, the same string plain WEP accepts.
            if (strSecreType.Equals(Res_Supervision_Terminal.INVALID_EX))
            {
                // 未使用
                if (strSecreMethod == Res_Supervision_Terminal.OPENTYPE)
                {
                    return true;
                }

                return false;
            }
            // WEP_EX accepts twelve strings: open, shared, and ten EAP variants without a cipher
            // prefix. That is the same count as codes 1 and 6 to 16 in the byte overload.
            if (strSecreType.Equals(Res_Supervision_Terminal.WEP_EX))
            {
                // WEP
                if (strSecreMethod == Res_Supervision_Terminal.OPENTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.SHARETYPE ||
                        strSecreMethod == Res_Supervision_Terminal.FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TTLS_GTCTYPE)
                {
                    return true;
                }

                return false;
            }
            // WPA_EX accepts 33 strings: three PSK entries, then ten EAP variants each under the
            // AES, TKIP and TKIP_AES prefixes. The count matches codes 17 to 49 in the byte
            // overload.
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA_EX))
            {
                // WPA-PSK/EAP（WPA-Personal/Enterprise）
                if (strSecreMethod == Res_Supervision_Terminal.AES_PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TTLS_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE)
                {
                    return true;
                }

                return false;
            }
            // WPA2_EX accepts exactly the same 33 strings as WPA_EX, so the two lists must be
            // edited together.
            if (strSecreType.Equals(Res_Supervision_Terminal.WPA2_EX))
            {
                // WPA2-PSK/EAP（WPA2-Enterprise）
                if (strSecreMethod == Res_Supervision_Terminal.AES_PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PSKTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.AES_TTLS_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_LEAPTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TLSTYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE ||
                        strSecreMethod == Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE)
                {
                    return true;
                }

                return false;
            }

            // Any type string outside the nine checked above yields false, whatever method is
            // passed.
            return false;
        }

    }
    #endregion
}
