using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

#region 作成履歴
/****************************************************************************************************/
/*                                                                                        
/*  Project        CTMサーバ用コンソールアプリケーション
/*
/*  File Name      SubDlg_Config2_Supervision_Terminal.cs
/*
/*  Created On     2018/10/24
/*  
/* ---------- Change History -------------------------------------------------------------------------
/*  
/*  Date            Version     Description
/*  2018/10/24      ---------   新規作成    
/* ---------------------------------------------------------------------------------------------------
/****************************************************************************************************/
#endregion

namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        /*****************************************************************************/
        /// <summary>
        /// ユーザー管理> 認証タイプ明細の変更
        /// </summary>
        /// <param name="name">コントロール名</param>
        /// <param name="inputDate">コンボボックスで選択した値</param>
        /// <param name="dgv">DataGridView</param>
        /// <param name="rowIndex">dgv行番号</param>
        /// <returns>変更の有無</returns>
        private Boolean ChangeControlBySsidSecMethod(string name, string inputDate, DataGridView dgv, int rowIndex)
        {
            // retVal starts true and nothing below assigns it, so every path that reaches the end
            // returns true. A caller cannot tell from the result whether any cell changed.
            bool retVal = true;

            //ローカル変数の初期化
            DataGridViewComboBoxCell cmbWepKeyLength = null;
            // Several locals carry the cmb prefix but are typed DataGridViewTextBoxCell. The
            // declared type, not the prefix, is what each cast below must match. A column whose
            // cells are of another type makes that cast throw InvalidCastException.
            DataGridViewTextBoxCell cmbWepKey = null;
            // Combo cells get a byte in the reset at the end, and text cells get string.Empty.
            // Keep that pairing if a column's cell type changes.
            DataGridViewComboBoxCell cmbWepKeyIndex= null;
            // The pre-shared key gets false only under PSKTYPE and the AES_PSKTYPE, TKIP_PSKTYPE
            // and TKIP_AES_PSKTYPE branches, and in those branches it is the only cell that does.
            DataGridViewTextBoxCell cmbPskKey = null;
            DataGridViewTextBoxCell cmbPeapUName = null;
            DataGridViewTextBoxCell cmbPeapPWD = null;
            // The PEAP/LEAP domain gets false only under EAPPEAPTYPE. Every FAST, LEAP, PEAP and
            // TTLS branch opens the user name and password but passes true here.
            DataGridViewTextBoxCell cmbPeapDomain = null;
            // This combo and cmbEapTlsServerCer share the reset value (byte)2. This one gets false
            // under EAPPEAPTYPE and the FAST, PEAP and TTLS branches, but true under every LEAP
            // branch.
            DataGridViewComboBoxCell cmbPeapServerCer = null;
            // EAP-TLS user name, certificate and server certificate get false together, only under
            // EAPTLSTYPE and the TLSTYPE-style branches.
            DataGridViewTextBoxCell cmbEapTlsUName = null;
            DataGridViewTextBoxCell cmbEapTlsCer = null;
            // The EAP-TLS domain gets false only under EAPTLSTYPE. The TLSTYPE, AES_TLSTYPE,
            // TKIP_TLSTYPE and TKIP_AES_TLSTYPE branches keep it at true.
            DataGridViewTextBoxCell cmbEapTlsDomain = null;
            DataGridViewComboBoxCell cmbEapTlsServerCer = null;
            // This cell is read only for its Tag. It is never passed to
            // ChangeDataGridViewCellReadMode or to the reset, so the selection that caused the
            // call is left as the user set it.
            DataGridViewComboBoxCell cmbEncKey = null;
            // Stays 0 when name matches no case or the Tag is null. 0 equals none of 5, 6 or 7. So
            // under OPENTYPE the WEP cells get false, and every branch gated on 5 or 6 is skipped.
            int EncryptVal = 0;
            // The anonymity user name gets false in the FAST branches and also in every PEAP, TTLS
            // and TLS branch. It gets true under LEAP, PSK, open and shared types.
            DataGridViewTextBoxCell cmbEapAnonymityUserName = null;
            // PAC file URL, master security key and provisioning combo get false only together,
            // and only in the FAST branches. Everywhere else all three get true.
            DataGridViewTextBoxCell cmbPacFileUrl = null;
            DataGridViewTextBoxCell cmbMasterSecurityKey = null;
            DataGridViewComboBoxCell cmbProvisonSecurity = null;

            // name selects the SSID slot. Each case fetches the same sixteen cells plus the
            // encryption cell from row rowIndex, using that slot's prefix. The names must match
            // the grid's column names exactly, and rowIndex must be a valid row of dgv, or the
            // indexer throws before any cell is touched.
            switch (name)
            {
                // Each column name is the slot prefix plus a fixed suffix. A column renamed or
                // added in one case has to be changed in all three, or the slots stop behaving
                // alike.
                case "SSID1EncryptSys":
                    // WEP Key Length
                    cmbWepKeyLength = (DataGridViewComboBoxCell)(dgv["SSID1WEPKeyLen", rowIndex]);
                    // WEP Key1-4
                    cmbWepKey = (DataGridViewTextBoxCell)(dgv["SSID1WEPKey", rowIndex]);
                    // WEP Key Index
                    cmbWepKeyIndex = (DataGridViewComboBoxCell)(dgv["SSID1WEPKeyIdx", rowIndex]);
                    // Pre Shared Key
                    cmbPskKey = (DataGridViewTextBoxCell)(dgv["SSID1PSKKey", rowIndex]);
                    // PEAP/LEAP User Name
                    cmbPeapUName = (DataGridViewTextBoxCell)(dgv["SSID1PEAPUName", rowIndex]);
                    // PEAP/LEAP Password
                    cmbPeapPWD = (DataGridViewTextBoxCell)(dgv["SSID1PEAPPWD", rowIndex]);
                    // PEAP/LEAP Domain
                    cmbPeapDomain = (DataGridViewTextBoxCell)(dgv["SSID1PEAPDom", rowIndex]);
                    // PEAP/LEAP Server Certificate
                    cmbPeapServerCer = (DataGridViewComboBoxCell)(dgv["SSID1PEAPSvCer", rowIndex]);
                    // EAP-TLS User Name
                    cmbEapTlsUName = (DataGridViewTextBoxCell)(dgv["SSID1EAPTLSUName", rowIndex]);
                    // EAP-TLS Certificate
                    cmbEapTlsCer = (DataGridViewTextBoxCell)(dgv["SSID1EAPTLSCer", rowIndex]);
                    // EAP-TLS Domain 
                    cmbEapTlsDomain = (DataGridViewTextBoxCell)(dgv["SSID1EAPTLSDom", rowIndex]);
                    // EAP-TLS Server Certificate
                    cmbEapTlsServerCer = (DataGridViewComboBoxCell)(dgv["SSID1EAPTLSSvCer", rowIndex]);
                    // Encryption System
                    cmbEncKey = (DataGridViewComboBoxCell)(dgv["SSID1EncryptSys", rowIndex]);
                    // A null Tag leaves EncryptVal at 0. The cast is an unboxing conversion, so
                    // Tag must hold a boxed int. A boxed byte, short, long or a string throws
                    // InvalidCastException even when the number would fit.
                    if (cmbEncKey.Tag != null)
                    {
                        // Only the Tag of the encryption cell feeds EncryptVal. The chosen item
                        // itself arrives separately as inputDate, and both are read from the same
                        // edit.
                        EncryptVal = (int)(cmbEncKey.Tag);
                    }
                    // EAP-FAST Anonymity User Name
                    cmbEapAnonymityUserName = (DataGridViewTextBoxCell)(dgv["SSID1EAPANName", rowIndex]);
                    // EAP-FAST PAC File URL
                    cmbPacFileUrl = (DataGridViewTextBoxCell)(dgv["SSID1EAPTNLPac", rowIndex]);
                    // EAP-FAST Client Master Security Key
                    cmbMasterSecurityKey = (DataGridViewTextBoxCell)(dgv["SSID1EAPMCHPac", rowIndex]);
                    // EAP-FAST In-Band.Provision/Security
                    cmbProvisonSecurity = (DataGridViewComboBoxCell)(dgv["SSID1EAPProv", rowIndex]);

                    break;
                // Slot 2 repeats slot 1 with the SSID2 prefix. The cells, their types and the Tag
                // rule must stay identical to the other two cases.
                case "SSID2EncryptSys":
                    // WEP Key Length
                    cmbWepKeyLength = (DataGridViewComboBoxCell)(dgv["SSID2WEPKeyLen", rowIndex]);
                    // WEP Key1-4
                    cmbWepKey = (DataGridViewTextBoxCell)(dgv["SSID2WEPKey", rowIndex]);
                    // WEP Key Index
                    cmbWepKeyIndex = (DataGridViewComboBoxCell)(dgv["SSID2WEPKeyIdx", rowIndex]);
                    // Pre Shared Key
                    cmbPskKey = (DataGridViewTextBoxCell)(dgv["SSID2PSKKey", rowIndex]);
                    // PEAP/LEAP User Name
                    cmbPeapUName = (DataGridViewTextBoxCell)(dgv["SSID2PEAPUName", rowIndex]);
                    // PEAP/LEAP Password
                    cmbPeapPWD = (DataGridViewTextBoxCell)(dgv["SSID2PEAPPWD", rowIndex]);
                    // PEAP/LEAP Domain
                    cmbPeapDomain = (DataGridViewTextBoxCell)(dgv["SSID2PEAPDom", rowIndex]);
                    // PEAP/LEAP Server Certificate
                    cmbPeapServerCer = (DataGridViewComboBoxCell)(dgv["SSID2PEAPSvCer", rowIndex]);
                    // EAP-TLS User Name
                    cmbEapTlsUName = (DataGridViewTextBoxCell)(dgv["SSID2EAPTLSUName", rowIndex]);
                    // EAP-TLS Certificate
                    cmbEapTlsCer = (DataGridViewTextBoxCell)(dgv["SSID2EAPTLSCer", rowIndex]);
                    // EAP-TLS Domain 
                    cmbEapTlsDomain = (DataGridViewTextBoxCell)(dgv["SSID2EAPTLSDom", rowIndex]);
                    // EAP-TLS Server Certificate
                    cmbEapTlsServerCer = (DataGridViewComboBoxCell)(dgv["SSID2EAPTLSSvCer", rowIndex]);
                    // Encryption System
                    cmbEncKey = (DataGridViewComboBoxCell)(dgv["SSID2EncryptSys", rowIndex]);
                    // Same Tag rule as slot 1: null leaves 0, and anything but a boxed int throws
                    // on the cast.
                    if (cmbEncKey.Tag != null)
                    {
                        EncryptVal = (int)(cmbEncKey.Tag);
                    }
                    // EAP-FAST Anonymity User Name
                    cmbEapAnonymityUserName = (DataGridViewTextBoxCell)(dgv["SSID2EAPANName", rowIndex]);
                    // EAP-FAST PAC File URL
                    cmbPacFileUrl = (DataGridViewTextBoxCell)(dgv["SSID2EAPTNLPac", rowIndex]);
                    // EAP-FAST Client Master Security Key
                    cmbMasterSecurityKey = (DataGridViewTextBoxCell)(dgv["SSID2EAPMCHPac", rowIndex]);
                    // EAP-FAST In-Band.Provision/Security
                    cmbProvisonSecurity = (DataGridViewComboBoxCell)(dgv["SSID2EAPProv", rowIndex]);

                    break;
                // Slot 3 repeats slot 1 with the SSID3 prefix. Keep it in step with the other two
                // cases.
                case "SSID3EncryptSys":
                    // WEP Key Length
                    cmbWepKeyLength = (DataGridViewComboBoxCell)(dgv["SSID3WEPKeyLen", rowIndex]);
                    // WEP Key1-4
                    cmbWepKey = (DataGridViewTextBoxCell)(dgv["SSID3WEPKey", rowIndex]);
                    // WEP Key Index
                    cmbWepKeyIndex = (DataGridViewComboBoxCell)(dgv["SSID3WEPKeyIdx", rowIndex]);
                    // Pre Shared Key
                    cmbPskKey = (DataGridViewTextBoxCell)(dgv["SSID3PSKKey", rowIndex]);
                    // PEAP/LEAP User Name
                    cmbPeapUName = (DataGridViewTextBoxCell)(dgv["SSID3PEAPUName", rowIndex]);
                    // PEAP/LEAP Password
                    cmbPeapPWD = (DataGridViewTextBoxCell)(dgv["SSID3PEAPPWD", rowIndex]);
                    // PEAP/LEAP Domain
                    cmbPeapDomain = (DataGridViewTextBoxCell)(dgv["SSID3PEAPDom", rowIndex]);
                    // PEAP/LEAP Server Certificate
                    cmbPeapServerCer = (DataGridViewComboBoxCell)(dgv["SSID3PEAPSvCer", rowIndex]);
                    // EAP-TLS User Name
                    cmbEapTlsUName = (DataGridViewTextBoxCell)(dgv["SSID3EAPTLSUName", rowIndex]);
                    // EAP-TLS Certificate
                    cmbEapTlsCer = (DataGridViewTextBoxCell)(dgv["SSID3EAPTLSCer", rowIndex]);
                    // EAP-TLS Domain 
                    cmbEapTlsDomain = (DataGridViewTextBoxCell)(dgv["SSID3EAPTLSDom", rowIndex]);
                    // EAP-TLS Server Certificate
                    cmbEapTlsServerCer = (DataGridViewComboBoxCell)(dgv["SSID3EAPTLSSvCer", rowIndex]);
                    // Encryption System
                    cmbEncKey = (DataGridViewComboBoxCell)(dgv["SSID3EncryptSys", rowIndex]);
                    // Same Tag rule as slot 1: null leaves 0, and anything but a boxed int throws
                    // on the cast.
                    if (cmbEncKey.Tag != null)
                    {
                        EncryptVal = (int)(cmbEncKey.Tag);
                    }
                    // EAP-FAST Anonymity User Name
                    cmbEapAnonymityUserName = (DataGridViewTextBoxCell)(dgv["SSID3EAPANName", rowIndex]);
                    // EAP-FAST PAC File URL
                    cmbPacFileUrl = (DataGridViewTextBoxCell)(dgv["SSID3EAPTNLPac", rowIndex]);
                    // EAP-FAST Client Master Security Key
                    cmbMasterSecurityKey = (DataGridViewTextBoxCell)(dgv["SSID3EAPMCHPac", rowIndex]);
                    // EAP-FAST In-Band.Provision/Security
                    cmbProvisonSecurity = (DataGridViewComboBoxCell)(dgv["SSID3EAPProv", rowIndex]); 

                    break;
                // Any other name leaves every cell local null and EncryptVal at 0. All toggle and
                // reset calls below then receive null cells, and only inputDate decides which
                // branch runs.
                default:
                    break;
            }

            // Branches are tried in order and the first match wins. The unprefixed types, OPENTYPE
            // through TTLS_GTCTYPE, are tested whatever EncryptVal holds. The AES_, TKIP_ and
            // TKIP_AES_ types are accepted only when EncryptVal is 5 or 6, and the value 6
            // branches repeat the value 5 branches type for type with the same flags. With any
            // other EncryptVal those types fall to the final else, which passes true for all
            // sixteen cells. The first four tests use ==, and the rest call inputDate.Equals. So a
            // null inputDate that passes the first four tests throws NullReferenceException at the
            // SHARETYPE test, which means inputDate must not be null. Both forms compare ordinally
            // and case-sensitively, so inputDate must equal the resource text exactly. SHARETYPE
            // gives false to the three WEP cells only.
            if (inputDate == Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OPENTYPE)
            {
                // 7 is the only EncryptVal this branch tests. Any other value, including the 0
                // left by a missing Tag or an unmatched name, takes the else.
                if (EncryptVal == 7)
                {
                    // With 7 the WEP cells get true like every other cell, so OPENTYPE then passes
                    // true for all sixteen.
                    ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                    ChangeDataGridViewCellReadMode(cmbWepKey, true);
                    ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                }
                else
                {
                    // Apart from SHARETYPE, this is the only place the WEP cells get false. It
                    // also happens when the Tag was null and EncryptVal stayed 0.
                    ChangeDataGridViewCellReadMode(cmbWepKeyLength, false);
                    ChangeDataGridViewCellReadMode(cmbWepKey, false);
                    ChangeDataGridViewCellReadMode(cmbWepKeyIndex, false);
                }
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate == Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PSKTYPE)
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate == Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPPEAPTYPE)
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, false);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate == Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPTLSTYPE)
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, false);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SHARETYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, false);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, false);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, false);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PSKTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
                
            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PSKTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PSKTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 5 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PSKTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PSKTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PSKTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, false);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);
            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, false);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, false);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, false);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_LEAPTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TLSTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, false);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, false);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, false);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else if (EncryptVal == 6 && inputDate.Equals(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE))
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, false);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, false);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, false);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, false);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            else
            {
                // WEP Key Length
                ChangeDataGridViewCellReadMode(cmbWepKeyLength, true);
                // WEP Key1-4
                ChangeDataGridViewCellReadMode(cmbWepKey, true);
                // WEP Key Index
                ChangeDataGridViewCellReadMode(cmbWepKeyIndex, true);
                // Pre Shared Key
                ChangeDataGridViewCellReadMode(cmbPskKey, true);
                // PEAP/LEAP User Name
                ChangeDataGridViewCellReadMode(cmbPeapUName, true);
                // PEAP/LEAP Password
                ChangeDataGridViewCellReadMode(cmbPeapPWD, true);
                // PEAP/LEAP Domain
                ChangeDataGridViewCellReadMode(cmbPeapDomain, true);
                // PEAP/LEAP Server Certificate
                ChangeDataGridViewCellReadMode(cmbPeapServerCer, true);
                // EAP-TLS User Name
                ChangeDataGridViewCellReadMode(cmbEapTlsUName, true);
                // EAP-TLS Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsCer, true);
                // EAP-TLS Domain
                ChangeDataGridViewCellReadMode(cmbEapTlsDomain, true);
                // EAP-TLS Server Certificate
                ChangeDataGridViewCellReadMode(cmbEapTlsServerCer, true);
                // EAP-FAST Anonymity User Name
                ChangeDataGridViewCellReadMode(cmbEapAnonymityUserName, true);
                // EAP-FAST PAC File URL
                ChangeDataGridViewCellReadMode(cmbPacFileUrl, true);
                // EAP-FAST Client Master Security Key
                ChangeDataGridViewCellReadMode(cmbMasterSecurityKey, true);
                // EAP-FAST In-Band.Provision/Security
                ChangeDataGridViewCellReadMode(cmbProvisonSecurity, true);

            }
            // WEP Key Length
            SetDgvCellDefault(cmbWepKeyLength, (byte)0);
            // WEP Key1-4
            SetDgvCellDefault(cmbWepKey, string.Empty);
            // WEP Key Index
            SetDgvCellDefault(cmbWepKeyIndex, (byte)5);
            // Pre Shared Key
            SetDgvCellDefault(cmbPskKey, string.Empty);
            // PEAP/LEAP User Name
            SetDgvCellDefault(cmbPeapUName, string.Empty);
            // PEAP/LEAP Password
            SetDgvCellDefault(cmbPeapPWD, string.Empty);
            // PEAP/LEAP Domain
            SetDgvCellDefault(cmbPeapDomain, string.Empty);
            // PEAP/LEAP Server Certificate
            SetDgvCellDefault(cmbPeapServerCer, (byte)2);
            // EAP-TLS User Name
            SetDgvCellDefault(cmbEapTlsUName, string.Empty);
            // EAP-TLS Certificate
            SetDgvCellDefault(cmbEapTlsCer, string.Empty);
            // EAP-TLS Domain
            SetDgvCellDefault(cmbEapTlsDomain, string.Empty);
            // EAP-TLS Server Certificate
            SetDgvCellDefault(cmbEapTlsServerCer, (byte)2);
            // EAP-FAST Anonymity User Name
            SetDgvCellDefault(cmbEapAnonymityUserName, string.Empty);
            // EAP-FAST PAC File URL
            SetDgvCellDefault(cmbPacFileUrl, string.Empty);
            // EAP-FAST Client Master Security Key
            SetDgvCellDefault(cmbMasterSecurityKey, string.Empty);
            // EAP-FAST In-Band.Provision/Security
            SetDgvCellDefault(cmbProvisonSecurity, (byte)0);
            
            // Before this return, every path has run the same unconditional reset of all sixteen
            // cells. Any value entered before the change is replaced by the defaults, even in
            // cells the chosen branch passed false for.
            return retVal;
        }
    }
}
