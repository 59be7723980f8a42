/*
 * Sets which wireless security fields of the terminal supervision dialog can be edited for one of
 * three SSIDs, based on the security method text chosen for that SSID, and empties whichever
 * fields end up disabled. The name argument binds the ws1, ws2 or ws3 group of sixteen controls to
 * locals and reads an integer tag from that group's method combo. The text then runs down one
 * if-else chain: untagged choices first, then choices that need tag 5, the same choices again
 * needing tag 6, and a final else that disables everything. A closing pass reads each Enabled flag
 * back and resets the disabled controls, so it depends on the chain having run first.
 */
using System;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Properties;

/// -----------------------------------------------------------------------------
/// <summary>
/// 端末監視サブ設定ダイアログクラスです。
///   サブ設定ダイアログの基底クラスから派生しています。
///   （仲介サーバー リリース用）
/// </summary>
/// -----------------------------------------------------------------------------
namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 端末監視サブ設定ダイアログクラスです。
    /// サブ設定ダイアログの基底クラスから継承しています。
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        #region メソッド定義
        /// -----------------------------------------------------------------------------
        /// <summary>
        /// セキュリティ暗号列挙子に応じていディスプレイの変更を読み込む処理を行います。
        /// </summary>
        /// <param name="inputData">処理する文字列</param>
        /// <param name="name">処理する無線IDコントロールの名前</param>
        /// <returns>true:成功/false:失敗</returns>
        /// -----------------------------------------------------------------------------
        private bool ChangeControlBySsidSecMethod(string name, string inputData)
        {
            // 戻り値（初期化する）
            bool rtnval = true;

            // コントロール格納用
            ComboBoxSc secKeylength = null;
            // Every reference declared here is null until the switch below fills it, and nothing
            // checks for null later. All sixteen controls and the tag must therefore come from the
            // same SSID case.
            TextBoxSc Wepkey = null;
            // secKeylength, Wepkey and WepkeyIndex form the WEP group. Every branch switches the
            // three together, turning them on only for the open choice with a tag other than 7 and
            // for the shared-key choice.
            ComboBoxSc WepkeyIndex = null;
            // Pskkey is turned on by the untagged pre-shared key text and by the three tagged
            // pre-shared key texts under tag 5 or 6. Each of those branches leaves every other
            // field off.
            TextBoxSc Pskkey = null;
            // Every branch gives PeapUser and PeapPass the same value, so the user name and
            // password are kept or emptied as a pair. They are on for the PEAP, TTLS, FAST and
            // LEAP layouts and off for the open, shared-key, pre-shared key and both TLS layouts.
            TextBoxSc PeapUser = null;
            TextBoxSc PeapPass = null;
            // PeapDomain and EapTlsDomain are never on at the same time. The first is enabled only
            // by the EAP-PEAP text and the second only by the EAP-TLS text, and neither of those
            // two branches looks at the tag.
            TextBoxSc PeapDomain = null;
            // serverCert is the field that separates the LEAP layout from the PEAP one. Both
            // enable user and password, but only the PEAP, TTLS and FAST choices also enable the
            // server certificate combo.
            ComboBoxSc serverCert = null;
            // EapTlsUser, EapTlsCert and EapTlsServerCert are switched as a trio. They are on for
            // the EAP-TLS text and for every TLS text, tagged or not, and off in all other
            // branches.
            TextBoxSc EapTlsUser = null;
            TextBoxSc EapTlsCert = null;
            TextBoxSc EapTlsDomain = null;
            // This is a ComboBoxSc, unlike the TLS text boxes beside it. When the TLS fields are
            // disabled, EapTlsUser and EapTlsCert become empty while this one receives the SPACE
            // resource string.
            ComboBoxSc EapTlsServerCert = null;
            // The tag stays 0 when the method combo has no tag. Zero matches none of 5, 6 or 7, so
            // only the branches without a tag test can apply. A tag-gated choice then falls to the
            // final else, which disables and clears everything.
            int SecMethodTag = 0;

            // FASTの設定
            TextBoxSc EaPanName = null;
            // The four FAST fields are set in every branch and cleared in the final pass like the
            // others. A new SSID case that leaves them null makes the method throw.
            TextBoxSc EaPTNLPac = null;
            // EaPTNLPac, EaPMCHPac and EaPProv are on only for the FAST texts, untagged or tagged.
            // EaPanName is enabled more widely: the PEAPv0, PEAPv1, TTLS and later TLS choices
            // turn it on as well.
            TextBoxSc EaPMCHPac = null;
            // EaPProv is the only FAST control that is a combo box. A disabled FAST block
            // therefore leaves it holding the SPACE resource string and the other three fields
            // empty.
            ComboBoxSc EaPProv = null;

            // The name must equal one of the three case strings exactly, since a string switch
            // compares ordinally and is case-sensitive. Any other name leaves every control null,
            // and the first Enabled assignment after the chain throws NullReferenceException.
            // inputData must also be non-null, because Equals is called on it before any branch
            // runs.
            switch (name)
            {
                // The three cases differ only in the ws1, ws2 and ws3 prefix. A control added to
                // one SSID has to be added to all three, or that SSID throws here.
                case "SSID1EncryptSys":
                    // For example, a call with SSID1EncryptSys and the EAP-PEAP text enables
                    // ws1PeapUser, ws1PeapPass, ws1PeapDomain and ws1serverCert and touches no ws2
                    // or ws3 control.
                    secKeylength = this.ws1secKeylength;
                    Wepkey = this.ws1Wepkey;
                    WepkeyIndex = this.ws1WepkeyIndex;
                    Pskkey = this.ws1Pskkey;
                    PeapUser = this.ws1PeapUser;
                    PeapPass = this.ws1PeapPass;
                    PeapDomain = this.ws1PeapDomain;
                    serverCert = this.ws1serverCert;
                    EapTlsUser = this.ws1EapTlsUser;
                    EapTlsCert = this.ws1EapTlsCert;
                    EapTlsDomain = this.ws1EapTlsDomain;
                    EapTlsServerCert = this.ws1EapTlsServerCert;
                    // The tag is read from the method combo of the same SSID, not from inputData.
                    // The selected text picks the branch, and the tag decides whether the gated
                    // branches are reachable at all.
                    if (this.ws1secMethod.Tag != null)
                    {
                        // This is an unboxing cast, so Tag must hold a boxed int. Any other boxed
                        // type, such as a string or a long, throws InvalidCastException. A null
                        // Tag is skipped and leaves 0.
                        SecMethodTag = (int)this.ws1secMethod.Tag;
                    }

                    // FASTの設定
                    EaPanName = this.ws1EaPanName;
                    EaPTNLPac = this.ws1EaPTNLPac;
                    EaPMCHPac = this.ws1EaPMCHPac;
                    EaPProv = this.ws1EaPProv;
                    break;
                // The second case binds the ws2 controls to the same locals. A control bound to a
                // different local here than in the other cases would receive the wrong Enabled
                // value without raising any error.
                case "SSID2EncryptSys":
                    secKeylength = this.ws2secKeylength;
                    Wepkey = this.ws2Wepkey;
                    WepkeyIndex = this.ws2WepkeyIndex;
                    Pskkey = this.ws2Pskkey;
                    PeapUser = this.ws2PeapUser;
                    PeapPass = this.ws2PeapPass;
                    PeapDomain = this.ws2PeapDomain;
                    serverCert = this.ws2serverCert;
                    EapTlsUser = this.ws2EapTlsUser;
                    EapTlsCert = this.ws2EapTlsCert;
                    EapTlsDomain = this.ws2EapTlsDomain;
                    EapTlsServerCert = this.ws2EapTlsServerCert;
                    // Each case reads the tag of its own method combo, so the same text can give
                    // different results per SSID. With ws1secMethod.Tag holding 5 and
                    // ws2secMethod.Tag null, a tag-5 choice enables fields for SSID1 but falls to
                    // the final else for SSID2.
                    if (this.ws2secMethod.Tag != null)
                    {
                        // Values other than 5, 6 and 7 act exactly like a missing tag. A tag of 3
                        // sends a tag-5 choice to the final else, and with the open choice it
                        // enables the WEP group.
                        SecMethodTag = (int)this.ws2secMethod.Tag;
                    }

                    // FASTの設定
                    EaPanName = this.ws2EaPanName;
                    EaPTNLPac = this.ws2EaPTNLPac;
                    EaPMCHPac = this.ws2EaPMCHPac;
                    EaPProv = this.ws2EaPProv;
                    break;
                // With SSID3EncryptSys the same rules act on the ws3 controls. For example, the
                // open text with ws3secMethod.Tag holding 7 disables and clears all sixteen ws3
                // fields.
                case "SSID3EncryptSys":
                    secKeylength = this.ws3secKeylength;
                    Wepkey = this.ws3Wepkey;
                    WepkeyIndex = this.ws3WepkeyIndex;
                    Pskkey = this.ws3Pskkey;
                    PeapUser = this.ws3PeapUser;
                    PeapPass = this.ws3PeapPass;
                    PeapDomain = this.ws3PeapDomain;
                    serverCert = this.ws3serverCert;
                    EapTlsUser = this.ws3EapTlsUser;
                    EapTlsCert = this.ws3EapTlsCert;
                    EapTlsDomain = this.ws3EapTlsDomain;
                    EapTlsServerCert = this.ws3EapTlsServerCert;
                    if (this.ws3secMethod.Tag != null)
                    {
                        SecMethodTag = (int)this.ws3secMethod.Tag;
                    }
                    // FASTの設定
                    EaPanName = this.ws3EaPanName;
                    EaPTNLPac = this.ws3EaPTNLPac;
                    EaPMCHPac = this.ws3EaPMCHPac;
                    EaPProv = this.ws3EaPProv;
                    break;
            }

            // -----------------------
            // 無効化する項目（基本）
            // -----------------------
            // 暗号無し
            if (inputData.Equals(Res_Supervision_Terminal.OPENTYPE))
            {
                // Only in the open branch does the tag change which fields are enabled, rather
                // than only whether a branch is reached. A tag of 7 turns the three WEP key fields
                // off. Any other value, including no tag, turns them on.
                if (SecMethodTag == 7)
                {
                    // 【共通鍵（暗号化レベル）】
                    secKeylength.Enabled = false;
                    // Setting Enabled to false does not empty the field; the clearing pass at the
                    // end of the method does that.
                    Wepkey.Enabled = false;
                    // With tag 7 the open choice disables all sixteen fields, so the clearing pass
                    // empties every one of them. That is the same result as the final else.
                    WepkeyIndex.Enabled = false;
                }
                else
                {
                    // 【共通鍵（暗号化レベル）】
                    secKeylength.Enabled = true;
                    // With any other tag the open choice keeps exactly the three WEP fields. For
                    // instance, a tag of 5 keeps key length, key and key index, and the clearing
                    // pass empties the other thirteen.
                    Wepkey.Enabled = true;
                    WepkeyIndex.Enabled = true;
                }
                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                // The thirteen assignments after the tag test are the same in both sub-cases,
                // which is why they sit after the inner if-else rather than inside it.
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                // For the open choice all four FAST fields go off in either sub-case. EaPProv is
                // therefore reset to the SPACE resource string, and EaPanName and the PAC fields
                // are emptied.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（WEP take1））
            else if (inputData.Equals(Res_Supervision_Terminal.PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // With the pre-shared key choice, the key field is the only one left enabled.
                Wepkey.Enabled = false;
                // No tag is tested here, so the untagged pre-shared key text enables Pskkey
                // whatever the tag holds. The tagged pre-shared key texts further down need 5 or
                // 6.
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                // All non-key fields are off here. A call for this choice after a PEAP call
                // therefore empties the user name, password and server certificate that the
                // earlier call left enabled.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv0-MSCHAPv2）
            else if (inputData.Equals(Res_Supervision_Terminal.EAPPEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The EAP-PEAP text reaches this branch with any tag and keeps four fields,
                // PeapUser, PeapPass, PeapDomain and serverCert. The other twelve are cleared.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                // This branch and the EAP-TLS branch below are the only untagged ones that enable
                // a domain field. Every other PEAP-style branch leaves PeapDomain off and clears
                // it.
                PeapDomain.Enabled = true;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                // The PEAPv0 and PEAPv1 branches further on turn EaPanName on, but this one keeps
                // it off. A call for EAP-PEAP after one of them therefore empties EaPanName.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TLS）
            else if (inputData.Equals(Res_Supervision_Terminal.EAPTLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The EAP-TLS text reaches this branch with any tag. It keeps EapTlsUser,
                // EapTlsCert, EapTlsDomain and EapTlsServerCert and clears the other twelve
                // fields.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // Unlike the TLS branches further down, this one enables EapTlsDomain and leaves
                // EaPanName disabled.
                EapTlsDomain.Enabled = true;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                // Because EaPanName is off here, a call for EAP-TLS after the TLS choice empties
                // EaPanName. The reverse order empties EapTlsDomain.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（Shared Key）
            else if (inputData.Equals(Res_Supervision_Terminal.SHARETYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = true;
                // The WEP fields are enabled here with no tag test. This differs from the open
                // branch, where a tag of 7 turns them off.
                Wepkey.Enabled = true;
                WepkeyIndex.Enabled = true;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                // Only the WEP group stays on, which gives the same sixteen Enabled values as the
                // open choice with a tag other than 7. A call for either keeps key length, key and
                // key index and clears the rest.
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                // The shared-key choice disables every FAST field. After a FAST call it resets
                // EaPProv to the SPACE string and empties EaPanName and both PAC fields.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-FAST -MSCHAPv2）
            else if (inputData.Equals(Res_Supervision_Terminal.FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The untagged FAST-MSCHAPv2 text reaches this branch with any tag. Seven fields
                // stay on: user, password, server certificate and the four FAST fields. The other
                // nine are cleared.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                // This is the FAST layout: user, password and server certificate on, domain off,
                // and all four FAST fields on. Every FAST choice in the tag-5 and tag-6 groups
                // repeats it field for field.
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (inputData.Equals(Res_Supervision_Terminal.FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // This branch matches a different resource string from the branch above but sets
                // the same sixteen values, so FAST-GTC and FAST-MSCHAPv2 give identical results
                // here.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Turning on all four FAST fields is what separates the FAST layout from the PEAP
                // one, which keeps only EaPanName of this block.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（LEAP）
            else if (inputData.Equals(Res_Supervision_Terminal.LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // For example, a call for LEAP after a FAST call keeps the user name and password.
                // It resets serverCert and EaPProv to the SPACE resource string and empties
                // EaPanName and both PAC fields.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // LEAP keeps only user and password. The server certificate and all FAST fields
                // stay off, so their contents are cleared at the end.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                // The FAST fields stay off for LEAP, so EaPanName is emptied here even though the
                // PEAP branches just below enable it.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv0-MSCHAPv2）
            else if (inputData.Equals(Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The PEAPv0 text keeps four fields, PeapUser, PeapPass, serverCert and EaPanName.
                // The remaining twelve, PeapDomain among them, are cleared.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                // This is the PEAP and TTLS layout: user, password and server certificate on,
                // domain off. It is shared by every PEAPv0, PEAPv1 and TTLS choice in all three
                // groups.
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // EaPanName is the only FAST field these layouts enable, so the two PAC fields and
                // the provisioning combo are emptied.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv1-MSCHAPv2）
            else if (inputData.Equals(Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The four enabled fields are the same as for PEAPv0. A call for PEAPv1-MSCHAPv2
                // right after a PEAPv0 call disables nothing that call had enabled, so every typed
                // value stays.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv1-GTC）
            else if (inputData.Equals(Res_Supervision_Terminal.PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // A call for PEAPv1-GTC after an EAP-PEAP call keeps user, password and server
                // certificate and empties PeapDomain. It also enables EaPanName, which comes back
                // empty because the EAP-PEAP call cleared it.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TLS）
            else if (inputData.Equals(Res_Supervision_Terminal.TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The TLS text reaches this branch with any tag and keeps EapTlsUser, EapTlsCert,
                // EapTlsServerCert and EaPanName. Twelve fields are cleared, EapTlsDomain among
                // them.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // The TLS layout enables user, certificate and server certificate, keeps
                // EapTlsDomain off, and turns EaPanName on. This differs from the EAP-TLS branch
                // above.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MD5）
            else if (inputData.Equals(Res_Supervision_Terminal.TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The TTLS choices reuse the PEAP layout unchanged. Moving between any PEAP text
                // and any TTLS text, in either direction, therefore clears no field that was
                // enabled.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MSCHAPv2）
            else if (inputData.Equals(Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // For TTLS-MSCHAPv2 the four enabled fields are user, password, server certificate
                // and EaPanName. Both domain fields and all three TLS fields are cleared.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -GTC）
            else if (inputData.Equals(Res_Supervision_Terminal.TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // This is the last branch whose test ignores the tag. Every later condition checks
                // SecMethodTag first, and because && short-circuits, inputData.Equals is not
                // called at all when the tag differs.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // -----------------------
            // ３つ目以降無効化処理
            // -----------------------
            // TKIP・AESプリシェアードキー
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // From here to the tag-6 group, a branch is reached only when the tag is 5 and no
                // untagged branch above matched first. Because this is one if-else chain, the
                // earliest matching test wins. A resource string equal to an untagged one would
                // never reach its tagged branch.
                Wepkey.Enabled = false;
                // Example: with tag 5, an AES pre-shared key text that equals none of the fifteen
                // untagged strings fails those tests, lands here and keeps only Pskkey. With no
                // tag, the same text fails every tagged test and ends in the final else, which
                // clears Pskkey as well.
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIPプリシェアードキー
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                // The TKIP pre-shared key text under tag 5 leaves the same single field enabled as
                // the AES variant. Only the resource string compared differs.
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP・AESプリシェアードキー
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                // The combined TKIP and AES pre-shared key text is the third PSK variant in this
                // group. Like the other two, it leaves Pskkey as the only field whose text
                // survives the clearing pass.
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-FAST -MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Under tag 5 the AES FAST-MSCHAPv2 text enables the two PAC fields and EaPProv
                // together with EaPanName, so values typed into them before this call are kept.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES FAST-GTC sets the same values as AES FAST-MSCHAPv2. A call for one after the
                // other leaves all seven enabled fields and their text untouched.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // AES（CISCO LEAP）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // Tagged LEAP turns serverCert off, as the untagged LEAP branch does. After a
                // tagged PEAP call, this choice resets the server certificate combo to the SPACE
                // resource string.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-PEAPv0-MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // AES PEAPv0 with tag 5 keeps user, password, serverCert and EaPanName. After an
                // AES TLS call it empties EapTlsUser and EapTlsCert, resets EapTlsServerCert to
                // the SPACE string, and keeps EaPanName, which both layouts enable.
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-PEAPv1-MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // EaPanName is the only FAST field on for AES PEAPv1-MSCHAPv2. A call for it after
                // an AES FAST call empties both PAC fields and resets EaPProv.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-PEAPv1-PEAP-GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES PEAPv1-GTC repeats the PEAP layout and clears the same twelve fields as the
                // two AES PEAP choices just above.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TLS）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // Tagged TLS matches the untagged TLS branch field for field, with four fields
                // enabled, EaPanName among them. The tag only decides whether this branch is
                // reachable, not what it enables.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MD5）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES TTLS-MD5 under tag 5 keeps four fields. The PAC fields are off, so a call
                // here after an AES FAST call loses their contents.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // The layout is the same as for the TTLS-MD5 choice above, so a call for AES
                // TTLS-MSCHAPv2 after that one changes no Enabled value.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.AES_TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // This is the last AES choice of the tag-5 group. The TKIP choices that follow use
                // the same layouts in the same order, from FAST-MSCHAPv2 through TTLS-GTC.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-FAST -MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP FAST-MSCHAPv2 under tag 5 enables the same seven fields as the AES FAST
                // choices. With a tag of 6 the text passes every branch in this group and reaches
                // the matching branch of the next group instead.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP FAST-GTC keeps the same seven fields. The nine it clears are the pre-shared
                // key, the three WEP fields, PeapDomain and the four TLS fields.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // TKIP（CISCO LEAP）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // TKIP LEAP enables two fields only. serverCert and the whole FAST block are reset
                // here, as in every LEAP branch of the chain.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-PEAPv0-MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // TKIP PEAPv0 turns serverCert back on. After a TKIP LEAP call, the combo it
                // re-enables still holds the SPACE resource string written by that call.
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-PEAPv1-MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP PEAPv1-MSCHAPv2 uses the PEAP layout, with four fields on. The PAC fields
                // and EaPProv are among the twelve cleared.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-PEAPv1-GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP PEAPv1-GTC also uses the PEAP layout. With tag 5 the tag-6 branch for the
                // same text is never tested, because this match ends the chain.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TLS）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // TKIP TLS keeps EapTlsDomain off, so no tagged TLS choice keeps a domain. Only
                // the untagged EAP-TLS text does.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TTLS -MD5）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP TTLS-MD5 under tag 5 keeps user, password, server certificate and EaPanName
                // and clears the other twelve fields.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TTLS -MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP TTLS-MSCHAPv2 gives the same Enabled values as TKIP TTLS-MD5, so a call for
                // either after the other changes none of them.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TTLS -GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // This is the last TKIP choice. The combined TKIP and AES choices that follow
                // repeat the same ten layouts once more under tag 5.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-FAST -MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined TKIP and AES FAST-MSCHAPv2 under tag 5 keeps seven fields on, EaPProv
                // among them, so its selection survives this call.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // These are the same seven fields as in the branch above. Every FAST text in this
                // group, whether AES, TKIP or combined, ends up with this layout.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（CISCO LEAP）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // Combined LEAP turns serverCert off like the two other tagged LEAP branches,
                // which leaves PeapUser and PeapPass as the only enabled fields.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv0-MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // Combined PEAPv0 turns serverCert and EaPanName back on. After a combined LEAP
                // call both have already been cleared, so they return holding the SPACE string and
                // an empty string.
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv1-MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined PEAPv1-MSCHAPv2 keeps user, password, server certificate and EaPanName
                // and clears the twelve others.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv1-GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined PEAPv1-GTC gives the same outcome as the two PEAP branches above, so
                // moving among the three never clears a typed user name or password.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TLS）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // Combined TLS keeps EapTlsUser, EapTlsCert, EapTlsServerCert and EaPanName.
                // PeapUser and PeapPass are emptied here, as in every TLS branch.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MD5）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined TTLS-MD5 uses the PEAP layout with four enabled fields. After a
                // combined TLS call, a call for this text empties the TLS user and certificate.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MSCHAPv2）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined TTLS-MSCHAPv2 sets the same values as the branch above, keeping the
                // server certificate and clearing both domain fields.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -GTC）
            else if (SecMethodTag == 5
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // This is the last tag-5 branch. With tag 5, a text that matched none of these
                // branches runs through the tag-6 tests, which all fail on the tag, and ends in
                // the final else.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }

            // -----------------------
            // ４つ目以降無効化処理
            // -----------------------
            // TKIP・AESプリシェアードキー
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // The tag-6 group tests the same resource strings as the tag-5 group and sets the
                // same fields for each. Tags 5 and 6 therefore give identical results. Any other
                // tag sends these choices to the final else.
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                // Example: with tag 6 the AES pre-shared key text fails every tag-5 test on its
                // first operand, so no string in that group is compared. It arrives here and keeps
                // only Pskkey.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIPプリシェアードキー
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                // The TKIP pre-shared key text under tag 6 keeps Pskkey. serverCert, like the
                // other combo boxes, is reset to the SPACE string.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP・AESプリシェアードキー
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PSKTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = true;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                // The combined TKIP and AES pre-shared key text under tag 6 is the last PSK branch
                // in the chain. With any tag other than 5 or 6, this text ends in the final else.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-FAST -MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES FAST-MSCHAPv2 with tag 6 keeps the PAC fields enabled. With tag 7 the same
                // text clears them, because tag 7 matters only in the open branch.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES FAST-GTC with tag 6 turns seven fields on and clears nine, the same as the
                // tag-5 branch for this text.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // AES（CISCO LEAP）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // AES LEAP with tag 6 keeps only user and password. serverCert goes back to the
                // SPACE string, and EaPanName and the PAC fields are emptied.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-PEAPv0-MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // AES PEAPv0 with tag 6 turns on user, password, server certificate and EaPanName.
                // Both domain fields are cleared.
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-PEAPv1-MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES PEAPv1-MSCHAPv2 with tag 6 clears the PAC fields and EaPProv and keeps
                // EaPanName as the only FAST field.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // AES（EAP-PEAPv1-PEAP-GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES PEAPv1-GTC with tag 6 uses the PEAP layout. A call for it after AES PEAPv0
                // or PEAPv1-MSCHAPv2 clears nothing.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TLS）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // AES TLS with tag 6 leaves EapTlsDomain empty after the clearing pass, even when
                // the previous call was for EAP-TLS and had enabled it.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MD5）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES TTLS-MD5 with tag 6 keeps four enabled fields, the same four as every PEAP
                // and TTLS choice.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Example: after a call for the AES TLS text with tag 6, a call for AES
                // TTLS-MSCHAPv2 empties EapTlsUser and EapTlsCert and resets EapTlsServerCert. It
                // enables user, password and serverCert, and EaPanName stays on.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.AES_TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // AES TTLS-GTC with tag 6 ends the AES part of this group. The TKIP part follows
                // in the same order as in the tag-5 group.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-FAST -MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP FAST-MSCHAPv2 with tag 6 keeps all four FAST fields on, so the PAC text and
                // the provisioning selection survive.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP FAST-GTC with tag 6 keeps the same seven enabled fields as the
                // FAST-MSCHAPv2 branch above.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // TKIP（CISCO LEAP）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // TKIP LEAP with tag 6 resets serverCert to the SPACE resource string and empties
                // EaPanName, keeping only user and password.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-PEAPv0-MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // TKIP PEAPv0 with tag 6 turns serverCert back on. Its text is whatever the
                // previous call left, which after a LEAP call is the SPACE string.
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-PEAPv1-MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP PEAPv1-MSCHAPv2 with tag 6 uses the PEAP layout, with four fields on and
                // twelve cleared.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-PEAPv1-GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP PEAPv1-GTC with tag 6 also uses the PEAP layout, and EaPanName stays on.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TLS）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // TKIP TLS with tag 6 turns EapTlsDomain off, so it is cleared, and turns
                // EaPanName on.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TTLS -MD5）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP TTLS-MD5 with tag 6 keeps four fields on and clears twelve, WEP and
                // pre-shared key fields included.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TTLS -MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP TTLS-MSCHAPv2 with tag 6 sets the same Enabled values as the TTLS-MD5
                // branch above.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-TTLS -GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // TKIP TTLS-GTC with tag 6 ends the TKIP part. The combined TKIP and AES texts
                // follow.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // TKIP（EAP-FAST -MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined FAST-MSCHAPv2 with tag 6 keeps all four FAST fields, so the PAC text
                // survives the clearing pass.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（EAP-FAST -GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;         //本当はパスワードあり
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined FAST-GTC with tag 6 sets the same values as the branch above.
                EaPTNLPac.Enabled = true;
                EaPMCHPac.Enabled = true;
                EaPProv.Enabled = true;
            }
            // 共通鍵暗号（CISCO LEAP）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_LEAPTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // Combined LEAP with tag 6 leaves PeapUser and PeapPass as the only fields that
                // keep their text.
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv0-MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                // Combined PEAPv0 with tag 6 turns the server certificate and EaPanName back on.
                // After a LEAP call they return already cleared.
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv1-MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined PEAPv1-MSCHAPv2 with tag 6 uses the PEAP layout and clears the WEP,
                // pre-shared key, domain, TLS and PAC fields.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-PEAPv1-GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined PEAPv1-GTC with tag 6 uses the PEAP layout, identical to the two
                // branches above.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TLS）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TLSTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = true;
                EapTlsCert.Enabled = true;
                // Combined TLS with tag 6 keeps the TLS user, certificate and server certificate
                // together with EaPanName.
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = true;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MD5）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined TTLS-MD5 with tag 6 uses the PEAP layout, with four enabled fields.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -MSCHAPv2）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // Combined TTLS-MSCHAPv2 with tag 6 uses the PEAP layout, the same as the branch
                // above.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 共通鍵暗号（EAP-TTLS -GTC）
            else if (SecMethodTag == 6
              && inputData.Equals(Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE))
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                Wepkey.Enabled = false;
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = true;
                PeapPass.Enabled = true;
                PeapDomain.Enabled = false;
                serverCert.Enabled = true;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = true;
                // This is the last tag-6 branch. With tag 6, a text that matched nothing earlier
                // goes on to the final else and loses every field.
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // 例外（定義の無い設定なので、使用不可）
            else
            {
                // 【共通鍵（暗号化レベル）】
                secKeylength.Enabled = false;
                // This branch is reached for any text matching no branch, and for a tagged choice
                // whose tag is neither 5 nor 6. It disables every field, including the WEP ones
                // that the open branch could enable.
                Wepkey.Enabled = false;
                // Example: the open text never gets here, because its branch runs for any tag. An
                // AES TLS text with no tag does get here, and it leaves the SSID with no editable
                // security field at all.
                WepkeyIndex.Enabled = false;

                // 【接続】
                //  プリシェアードキー
                Pskkey.Enabled = false;

                //  PEAP （-MSCHAPv2）
                PeapUser.Enabled = false;
                // The user name and password are emptied here as well. An unrecognised text
                // therefore discards every credential typed for that SSID.
                PeapPass.Enabled = false;
                PeapDomain.Enabled = false;
                serverCert.Enabled = false;
                //  EAP-TLS
                EapTlsUser.Enabled = false;
                EapTlsCert.Enabled = false;
                EapTlsDomain.Enabled = false;
                EapTlsServerCert.Enabled = false;
                //  EAP-FAST （-GTC>
                EaPanName.Enabled = false;
                EaPTNLPac.Enabled = false;
                EaPMCHPac.Enabled = false;
                EaPProv.Enabled = false;
            }
            // -----------------------
            // 無効になった項目は、委譲されている文字列を初期化する
            // -----------------------
            if (!secKeylength.Enabled)
            {
                // This pass must stay after the whole chain, because it reads the Enabled values
                // the chosen branch has just set. Run before the chain, it would clear fields
                // according to the previous method. Combo boxes are reset to the SPACE resource
                // string, and text boxes to an empty string.
                secKeylength.Text = Res_Supervision_Terminal.SPACE;
            }
            // Wepkey keeps its text only after the open choice with a tag other than 7 or after
            // the shared-key choice. Every other outcome empties it.
            if (!Wepkey.Enabled)
            {
                Wepkey.Text = string.Empty;
            }
            // WepkeyIndex is reset through its Text to the SPACE resource string, in the same way
            // as secKeylength above.
            if (!WepkeyIndex.Enabled)
            {
                WepkeyIndex.Text = Res_Supervision_Terminal.SPACE;
            }
            // Pskkey text survives the untagged pre-shared key choice and the three tagged
            // pre-shared key choices under tag 5 or 6, and no other outcome.
            if (!Pskkey.Enabled)
            {
                // A disabled field loses whatever the user typed. Switching the method away and
                // back again brings the field back empty.
                Pskkey.Text = string.Empty;
            }
            // These two checks clear the user name and password. After a TLS call both are empty,
            // so a later PEAP call enables them empty.
            if (!PeapUser.Enabled)
            {
                PeapUser.Text = string.Empty;
            }
            if (!PeapPass.Enabled)
            {
                PeapPass.Text = string.Empty;
            }
            // PeapDomain is emptied on every call except one for the EAP-PEAP text.
            if (!PeapDomain.Enabled)
            {
                PeapDomain.Text = string.Empty;
            }
            // serverCert keeps its text for the PEAP, TTLS and FAST layouts and is reset after any
            // LEAP call.
            if (!serverCert.Enabled)
            {
                serverCert.Text = Res_Supervision_Terminal.SPACE;
            }
            // The TLS user, certificate and server certificate are cleared after any call that
            // matched neither the EAP-TLS text nor a TLS text.
            if (!EapTlsUser.Enabled)
            {
                EapTlsUser.Text = string.Empty;
            }
            if (!EapTlsCert.Enabled)
            {
                EapTlsCert.Text = string.Empty;
            }
            // EapTlsDomain keeps its text only after a call for the EAP-TLS text.
            if (!EapTlsDomain.Enabled)
            {
                EapTlsDomain.Text = string.Empty;
            }
            // The TLS server certificate is reset under the same condition as the two TLS text
            // fields above, but to the SPACE resource string.
            if (!EapTlsServerCert.Enabled)
            {
                EapTlsServerCert.Text = Res_Supervision_Terminal.SPACE;
            }
            // EaPanName is emptied after open, pre-shared key, shared-key, EAP-PEAP, EAP-TLS and
            // LEAP calls and by the final else.
            if (!EaPanName.Enabled)
            {
                EaPanName.Text = string.Empty;
            }
            // The two PAC fields are emptied after any call that did not match a FAST text.
            if (!EaPTNLPac.Enabled)
            {
                EaPTNLPac.Text = string.Empty;
            }
            if (!EaPMCHPac.Enabled)
            {
                EaPMCHPac.Text = string.Empty;
            }
            // This pass never sets Enabled and never writes to an enabled control, so whatever was
            // typed into an enabled field stays.
            if (!EaPProv.Enabled)
            {
                EaPProv.Text = Res_Supervision_Terminal.SPACE;
            }

            // rtnval is never reassigned, so every call that gets this far returns true. Bad input
            // shows up only as an exception thrown earlier.
            return rtnval;
        }
        #endregion
    }
}
