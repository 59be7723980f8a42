/*
 * Translates device settings between the flat CTM201 row and the Setting_WLAN, Setting_LAN and
 * Setting_WAN objects. It also fills a setting object of a supported type from CTM503 key/value
 * rows by reflection, and stores a device's ini file as CTM211 rows. Byte columns that cannot hold
 * null use a per-column not-set value: the Get methods skip a column holding it, and the Set
 * methods write it back when the property is null, so those columns survive a read and write
 * unchanged. String columns pass through NullOrEmptyToNull when read and NullOrEmptyToEmpty when
 * written. SetDeviceIniFileToDB reads fixed sections from the ini file and builds CTM211 rows. It
 * passes them, with the device's current rows, to UpdateSetting, which uses FindCTM211 to choose
 * inserts, updates and deletes before the optional commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Transactions;

using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// Provides the service to CTM database.
    /// </summary>
    public static partial class CTMDBService
    {
        #region [CTM201 <-> Setting_WLAN]

        /// <summary>
        /// Converts entity of CTM201 to class of Setting_WLAN.
        /// </summary>
        /// <param name="entity">Entity of CTM201.</param>
        /// <returns>Class of Setting_WLAN.</returns>
        private static Setting_WLAN GetEntityToWLAN(CTM201 entity)
        {
            // Builds the settings object from the row; any property not assigned below keeps the
            // value a new Setting_WLAN starts with.
            var wlan = new Setting_WLAN();

            // The stored mode decides which address columns are read. In DHCP mode only DNS and
            // WINS are copied; in IP mode address, mask, gateway, DNS and WINS are all copied.
            // Unspecified, or any number outside both cases, leaves every IP property, IP_DHCP
            // included, unset.
            switch ((IP_DHCP)entity.WLANDHCP)
            {
                case IP_DHCP.DHCP:
                    // The raw byte is kept as the mode number, so SetWLANToEntity can match it
                    // against the same enum values when it is written back.
                    wlan.IP_DHCP = (int)entity.WLANDHCP;
                    wlan.IP_DNS1 = NullOrEmptyToNull(entity.WLANDNS1);
                    wlan.IP_DNS2 = NullOrEmptyToNull(entity.WLANDNS2);
                    wlan.IP_WINS1 = NullOrEmptyToNull(entity.WLANWINS1);
                    wlan.IP_WINS2 = NullOrEmptyToNull(entity.WLANWINS2);
                    break;
                case IP_DHCP.IP:
                    wlan.IP_DHCP = (int)entity.WLANDHCP;
                    wlan.IP_IPAddress = NullOrEmptyToNull(entity.WLANIPAddress);
                    wlan.IP_SubnetMask = NullOrEmptyToNull(entity.WLANSubnetMask);
                    wlan.IP_Gateway = NullOrEmptyToNull(entity.WLANGateway);
                    wlan.IP_DNS1 = NullOrEmptyToNull(entity.WLANDNS1);
                    wlan.IP_DNS2 = NullOrEmptyToNull(entity.WLANDNS2);
                    wlan.IP_WINS1 = NullOrEmptyToNull(entity.WLANWINS1);
                    wlan.IP_WINS2 = NullOrEmptyToNull(entity.WLANWINS2);
                    break;
                case IP_DHCP.Unspecified:
                default:
                    break;
            }
            // From here each byte column is compared with its own not-set value (0x02, 0x03, 0x04,
            // 0x05 or 0x00 depending on the column) and copied only when it differs;
            // SetWLANToEntity writes that same value for a null property. A stored value equal to
            // the not-set value, for example OpRSSILevel = 0x03, therefore reads back as unset.
            if (entity.WLANPower != 0x02) { wlan.Power = (int)entity.WLANPower; }
            if (entity.OpPowerSave != 0x02) { wlan.Option_PowerSave_Enable = (int)entity.OpPowerSave; }
            wlan.Option_Band = NullOrEmptyToNull(entity.OpBand);
            if (entity.OpRSSILevel != 0x03) { wlan.Option_RSSILevel = (int)entity.OpRSSILevel; }
            wlan.Option_Channel_11bgn = NullOrEmptyToNull(entity.OpChannel11bgn);
            wlan.Option_Channel_11a = NullOrEmptyToNull(entity.OpChannel11a);
            // For these time and span columns, as for the WEP key length and Prov columns, 0 is
            // the not-set value, so a stored 0 reads back as unset.
            if (entity.OpScanWaitTime != 0x00) { wlan.Option_Scan_WaitTime = (int)entity.OpScanWaitTime; }
            if (entity.OpRAvailableTime != 0x00) { wlan.Option_Roaming_AvailableTime = (int)entity.OpRAvailableTime; }
            if (entity.OpRRSSISpan != 0x00) { wlan.Option_Roaming_RSSISpan = (int)entity.OpRRSSISpan; }

            wlan.SSID1_Name = NullOrEmptyToNull(entity.SSID1Name);
            // Each of the three SSID blocks uses the same not-set values: 0x04 for encryption,
            // 0x05 for the encryption system and WEP key index, 0x02 for both certificate
            // validation columns, and 0x00 for WEP key length and Prov.
            if (entity.SSID1Encryption != 0x04) { wlan.SSID1_Security = (int)entity.SSID1Encryption; }
            if (entity.SSID1EncryptSys != 0x05) { wlan.SSID1_Authentication = (int)entity.SSID1EncryptSys; }
            if (entity.SSID1WEPKeyLen != 0x00) { wlan.SSID1_WEP_KeyLength = (int)entity.SSID1WEPKeyLen; }
            wlan.SSID1_WEP_Key = NullOrEmptyToNull(entity.SSID1WEPKey);
            if (entity.SSID1WEPKeyIdx != 0x05) { wlan.SSID1_WEP_KeyIndex = (int)entity.SSID1WEPKeyIdx; }
            wlan.SSID1_PSK_Key = NullOrEmptyToNull(entity.SSID1PSKKey);
            wlan.SSID1_PEAP_UserName = NullOrEmptyToNull(entity.SSID1PEAPUName);
            wlan.SSID1_PEAP_Password = NullOrEmptyToNull(entity.SSID1PEAPPWD);
            wlan.SSID1_PEAP_Domain = NullOrEmptyToNull(entity.SSID1PEAPDom);
            if (entity.SSID1PEAPSvCer != 0x02) { wlan.SSID1_PEAP_Validate = (int)entity.SSID1PEAPSvCer; }
            wlan.SSID1_EAPTLS_User = NullOrEmptyToNull(entity.SSID1EAPTLSUName);
            wlan.SSID1_EAPTLS_Certificate = NullOrEmptyToNull(entity.SSID1EAPTLSCer);
            wlan.SSID1_EAPTLS_Domain = NullOrEmptyToNull(entity.SSID1EAPTLSDom);
            if (entity.SSID1EAPTLSSvCer != 0x02) { wlan.SSID1_EAPTLS_Validate = (int)entity.SSID1EAPTLSSvCer; }
            wlan.SSID1_EAP_ANName = NullOrEmptyToNull(entity.SSID1EAPANName);
            wlan.SSID1_EAP_TNLPac = NullOrEmptyToNull(entity.SSID1EAPTNLPac);
            wlan.SSID1_EAP_MCHPac = NullOrEmptyToNull(entity.SSID1EAPMCHPac);
            if (entity.SSID1EAPProv != 0x00) { wlan.SSID1_EAP_Prov = (int)entity.SSID1EAPProv; }

            // Same mapping as SSID1 on the SSID2 columns; a change to one block needs the same
            // change in the other two and in SetWLANToEntity.
            wlan.SSID2_Name = NullOrEmptyToNull(entity.SSID2Name);
            if (entity.SSID2Encryption != 0x04) { wlan.SSID2_Security = (int)entity.SSID2Encryption; }
            if (entity.SSID2EncryptSys != 0x05) { wlan.SSID2_Authentication = (int)entity.SSID2EncryptSys; }
            if (entity.SSID2WEPKeyLen != 0x00) { wlan.SSID2_WEP_KeyLength = (int)entity.SSID2WEPKeyLen; }
            wlan.SSID2_WEP_Key = NullOrEmptyToNull(entity.SSID2WEPKey);
            if (entity.SSID2WEPKeyIdx != 0x05) { wlan.SSID2_WEP_KeyIndex = (int)entity.SSID2WEPKeyIdx; }
            wlan.SSID2_PSK_Key = NullOrEmptyToNull(entity.SSID2PSKKey);
            wlan.SSID2_PEAP_UserName = NullOrEmptyToNull(entity.SSID2PEAPUName);
            wlan.SSID2_PEAP_Password = NullOrEmptyToNull(entity.SSID2PEAPPWD);
            wlan.SSID2_PEAP_Domain = NullOrEmptyToNull(entity.SSID2PEAPDom);
            if (entity.SSID2PEAPSvCer != 0x02) { wlan.SSID2_PEAP_Validate = (int)entity.SSID2PEAPSvCer; }
            wlan.SSID2_EAPTLS_User = NullOrEmptyToNull(entity.SSID2EAPTLSUName);
            wlan.SSID2_EAPTLS_Certificate = NullOrEmptyToNull(entity.SSID2EAPTLSCer);
            wlan.SSID2_EAPTLS_Domain = NullOrEmptyToNull(entity.SSID2EAPTLSDom);
            if (entity.SSID2EAPTLSSvCer != 0x02) { wlan.SSID2_EAPTLS_Validate = (int)entity.SSID2EAPTLSSvCer; }
            wlan.SSID2_EAP_ANName = NullOrEmptyToNull(entity.SSID2EAPANName);
            wlan.SSID2_EAP_TNLPac = NullOrEmptyToNull(entity.SSID2EAPTNLPac);
            wlan.SSID2_EAP_MCHPac = NullOrEmptyToNull(entity.SSID2EAPMCHPac);
            if (entity.SSID2EAPProv != 0x00) { wlan.SSID2_EAP_Prov = (int)entity.SSID2EAPProv; }

            // Same mapping again on the SSID3 columns.
            wlan.SSID3_Name = NullOrEmptyToNull(entity.SSID3Name);
            if (entity.SSID3Encryption != 0x04) { wlan.SSID3_Security = (int)entity.SSID3Encryption; }
            if (entity.SSID3EncryptSys != 0x05) { wlan.SSID3_Authentication = (int)entity.SSID3EncryptSys; }
            if (entity.SSID3WEPKeyLen != 0x00) { wlan.SSID3_WEP_KeyLength = (int)entity.SSID3WEPKeyLen; }
            wlan.SSID3_WEP_Key = NullOrEmptyToNull(entity.SSID3WEPKey);
            if (entity.SSID3WEPKeyIdx != 0x05) { wlan.SSID3_WEP_KeyIndex = (int)entity.SSID3WEPKeyIdx; }
            wlan.SSID3_PSK_Key = NullOrEmptyToNull(entity.SSID3PSKKey);
            wlan.SSID3_PEAP_UserName = NullOrEmptyToNull(entity.SSID3PEAPUName);
            wlan.SSID3_PEAP_Password = NullOrEmptyToNull(entity.SSID3PEAPPWD);
            wlan.SSID3_PEAP_Domain = NullOrEmptyToNull(entity.SSID3PEAPDom);
            if (entity.SSID3PEAPSvCer != 0x02) { wlan.SSID3_PEAP_Validate = (int)entity.SSID3PEAPSvCer; }
            wlan.SSID3_EAPTLS_User = NullOrEmptyToNull(entity.SSID3EAPTLSUName);
            wlan.SSID3_EAPTLS_Certificate = NullOrEmptyToNull(entity.SSID3EAPTLSCer);
            wlan.SSID3_EAPTLS_Domain = NullOrEmptyToNull(entity.SSID3EAPTLSDom);
            if (entity.SSID3EAPTLSSvCer != 0x02) { wlan.SSID3_EAPTLS_Validate = (int)entity.SSID3EAPTLSSvCer; }
            wlan.SSID3_EAP_ANName = NullOrEmptyToNull(entity.SSID3EAPANName);
            wlan.SSID3_EAP_TNLPac = NullOrEmptyToNull(entity.SSID3EAPTNLPac);
            wlan.SSID3_EAP_MCHPac = NullOrEmptyToNull(entity.SSID3EAPMCHPac);
            if (entity.SSID3EAPProv != 0x00) { wlan.SSID3_EAP_Prov = (int)entity.SSID3EAPProv; }

            // Strings went through NullOrEmptyToNull and bytes through the not-set checks, so the
            // caller sees no value wherever the row holds no setting.
            return wlan;
        }

        /// <summary>
        /// Sets class of Setting_WLAN to entity of CTM201.
        /// </summary>
        /// <param name="entity">Entity of CTM201.</param>
        /// <param name="wlan">Class of Setting_WLAN.</param>
        private static void SetWLANToEntity(CTM201 entity, Setting_WLAN wlan)
        {
            // A null mode is matched as 0. Only the DHCP and IP values keep their number; any
            // other number falls to the default branch and is stored as Unspecified.
            switch (wlan.IP_DHCP ?? 0)
            {
                case (int)IP_DHCP.DHCP:
                    // The cast sits inside the case, where IP_DHCP is known to be non-null.
                    entity.WLANDHCP = (byte)wlan.IP_DHCP;
                    // The static address, mask and gateway are overwritten with empty strings, so
                    // values from an earlier IP setting do not remain in the row; GetEntityToWLAN
                    // does not read them in DHCP mode.
                    entity.WLANIPAddress = string.Empty;
                    entity.WLANSubnetMask = string.Empty;
                    entity.WLANGateway = string.Empty;
                    entity.WLANDNS1 = NullOrEmptyToEmpty(wlan.IP_DNS1);
                    entity.WLANDNS2 = NullOrEmptyToEmpty(wlan.IP_DNS2);
                    entity.WLANWINS1 = NullOrEmptyToEmpty(wlan.IP_WINS1);
                    entity.WLANWINS2 = NullOrEmptyToEmpty(wlan.IP_WINS2);
                    break;
                case (int)IP_DHCP.IP:
                    entity.WLANDHCP = (byte)wlan.IP_DHCP;
                    entity.WLANIPAddress = NullOrEmptyToEmpty(wlan.IP_IPAddress);
                    entity.WLANSubnetMask = NullOrEmptyToEmpty(wlan.IP_SubnetMask);
                    entity.WLANGateway = NullOrEmptyToEmpty(wlan.IP_Gateway);
                    entity.WLANDNS1 = NullOrEmptyToEmpty(wlan.IP_DNS1);
                    entity.WLANDNS2 = NullOrEmptyToEmpty(wlan.IP_DNS2);
                    entity.WLANWINS1 = NullOrEmptyToEmpty(wlan.IP_WINS1);
                    entity.WLANWINS2 = NullOrEmptyToEmpty(wlan.IP_WINS2);
                    break;
                // Every address column is cleared, matching the Unspecified mode, under which the
                // reader copies none of them.
                default:
                    entity.WLANDHCP = (byte)IP_DHCP.Unspecified;
                    entity.WLANIPAddress = string.Empty;
                    entity.WLANSubnetMask = string.Empty;
                    entity.WLANGateway = string.Empty;
                    entity.WLANDNS1 = string.Empty;
                    entity.WLANDNS2 = string.Empty;
                    entity.WLANWINS1 = string.Empty;
                    entity.WLANWINS2 = string.Empty;
                    break;
            }
            // Each of these nullable ints is cast to byte. A null value is stored as the column's
            // not-set value, which the reader turns back into null.
            // Values above 255 are truncated in an unchecked context.
            entity.WLANPower = (byte)(wlan.Power ?? 0x02);
            entity.OpPowerSave = (byte)(wlan.Option_PowerSave_Enable ?? 0x02);
            entity.OpBand = NullOrEmptyToEmpty(wlan.Option_Band);
            entity.OpRSSILevel = (byte)(wlan.Option_RSSILevel ?? 0x03);
            entity.OpChannel11bgn = NullOrEmptyToEmpty(wlan.Option_Channel_11bgn);
            entity.OpChannel11a = NullOrEmptyToEmpty(wlan.Option_Channel_11a);
            entity.OpScanWaitTime = (byte)(wlan.Option_Scan_WaitTime ?? 0x00);
            entity.OpRAvailableTime = (byte)(wlan.Option_Roaming_AvailableTime ?? 0x00);
            entity.OpRRSSISpan = (byte)(wlan.Option_Roaming_RSSISpan ?? 0x00);

            // Strings are written through NullOrEmptyToEmpty, the counterpart of the reader's
            // NullOrEmptyToNull. Byte columns fall back to the not-set values GetEntityToWLAN
            // checks; for example, a null SSID1_Security is stored as 0x04 and read back as unset.
            entity.SSID1Name = NullOrEmptyToEmpty(wlan.SSID1_Name);
            entity.SSID1Encryption = (byte)(wlan.SSID1_Security ?? 0x04);
            entity.SSID1EncryptSys = (byte)(wlan.SSID1_Authentication ?? 0x05);
            entity.SSID1WEPKeyLen = (byte)(wlan.SSID1_WEP_KeyLength ?? 0x00);
            entity.SSID1WEPKey = NullOrEmptyToEmpty(wlan.SSID1_WEP_Key);
            entity.SSID1WEPKeyIdx = (byte)(wlan.SSID1_WEP_KeyIndex ?? 0x05);
            entity.SSID1PSKKey = NullOrEmptyToEmpty(wlan.SSID1_PSK_Key);
            entity.SSID1PEAPUName = NullOrEmptyToEmpty(wlan.SSID1_PEAP_UserName);
            entity.SSID1PEAPPWD = NullOrEmptyToEmpty(wlan.SSID1_PEAP_Password);
            entity.SSID1PEAPDom = NullOrEmptyToEmpty(wlan.SSID1_PEAP_Domain);
            entity.SSID1PEAPSvCer = (byte)(wlan.SSID1_PEAP_Validate ?? 0x02);
            entity.SSID1EAPTLSUName = NullOrEmptyToEmpty(wlan.SSID1_EAPTLS_User);
            entity.SSID1EAPTLSCer = NullOrEmptyToEmpty(wlan.SSID1_EAPTLS_Certificate);
            entity.SSID1EAPTLSDom = NullOrEmptyToEmpty(wlan.SSID1_EAPTLS_Domain);
            entity.SSID1EAPTLSSvCer = (byte)(wlan.SSID1_EAPTLS_Validate ?? 0x02);
            entity.SSID1EAPANName = NullOrEmptyToEmpty(wlan.SSID1_EAP_ANName);
            entity.SSID1EAPTNLPac = NullOrEmptyToEmpty(wlan.SSID1_EAP_TNLPac);
            entity.SSID1EAPMCHPac = NullOrEmptyToEmpty(wlan.SSID1_EAP_MCHPac);
            entity.SSID1EAPProv = (byte)(wlan.SSID1_EAP_Prov ?? 0x00);

            // Same layout for SSID2 and, below, SSID3; the not-set values must stay in step with
            // the reader.
            entity.SSID2Name = NullOrEmptyToEmpty(wlan.SSID2_Name);
            entity.SSID2Encryption = (byte)(wlan.SSID2_Security ?? 0x04);
            entity.SSID2EncryptSys = (byte)(wlan.SSID2_Authentication ?? 0x05);
            entity.SSID2WEPKeyLen = (byte)(wlan.SSID2_WEP_KeyLength ?? 0x00);
            entity.SSID2WEPKey = NullOrEmptyToEmpty(wlan.SSID2_WEP_Key);
            entity.SSID2WEPKeyIdx = (byte)(wlan.SSID2_WEP_KeyIndex ?? 0x05);
            entity.SSID2PSKKey = NullOrEmptyToEmpty(wlan.SSID2_PSK_Key);
            entity.SSID2PEAPUName = NullOrEmptyToEmpty(wlan.SSID2_PEAP_UserName);
            entity.SSID2PEAPPWD = NullOrEmptyToEmpty(wlan.SSID2_PEAP_Password);
            entity.SSID2PEAPDom = NullOrEmptyToEmpty(wlan.SSID2_PEAP_Domain);
            entity.SSID2PEAPSvCer = (byte)(wlan.SSID2_PEAP_Validate ?? 0x02);
            entity.SSID2EAPTLSUName = NullOrEmptyToEmpty(wlan.SSID2_EAPTLS_User);
            entity.SSID2EAPTLSCer = NullOrEmptyToEmpty(wlan.SSID2_EAPTLS_Certificate);
            entity.SSID2EAPTLSDom = NullOrEmptyToEmpty(wlan.SSID2_EAPTLS_Domain);
            entity.SSID2EAPTLSSvCer = (byte)(wlan.SSID2_EAPTLS_Validate ?? 0x02);
            entity.SSID2EAPANName = NullOrEmptyToEmpty(wlan.SSID2_EAP_ANName);
            entity.SSID2EAPTNLPac = NullOrEmptyToEmpty(wlan.SSID2_EAP_TNLPac);
            entity.SSID2EAPMCHPac = NullOrEmptyToEmpty(wlan.SSID2_EAP_MCHPac);
            entity.SSID2EAPProv = (byte)(wlan.SSID2_EAP_Prov ?? 0x00);

            entity.SSID3Name = NullOrEmptyToEmpty(wlan.SSID3_Name);
            entity.SSID3Encryption = (byte)(wlan.SSID3_Security ?? 0x04);
            entity.SSID3EncryptSys = (byte)(wlan.SSID3_Authentication ?? 0x05);
            entity.SSID3WEPKeyLen = (byte)(wlan.SSID3_WEP_KeyLength ?? 0x00);
            entity.SSID3WEPKey = NullOrEmptyToEmpty(wlan.SSID3_WEP_Key);
            entity.SSID3WEPKeyIdx = (byte)(wlan.SSID3_WEP_KeyIndex ?? 0x05);
            entity.SSID3PSKKey = NullOrEmptyToEmpty(wlan.SSID3_PSK_Key);
            entity.SSID3PEAPUName = NullOrEmptyToEmpty(wlan.SSID3_PEAP_UserName);
            entity.SSID3PEAPPWD = NullOrEmptyToEmpty(wlan.SSID3_PEAP_Password);
            entity.SSID3PEAPDom = NullOrEmptyToEmpty(wlan.SSID3_PEAP_Domain);
            entity.SSID3PEAPSvCer = (byte)(wlan.SSID3_PEAP_Validate ?? 0x02);
            entity.SSID3EAPTLSUName = NullOrEmptyToEmpty(wlan.SSID3_EAPTLS_User);
            entity.SSID3EAPTLSCer = NullOrEmptyToEmpty(wlan.SSID3_EAPTLS_Certificate);
            entity.SSID3EAPTLSDom = NullOrEmptyToEmpty(wlan.SSID3_EAPTLS_Domain);
            entity.SSID3EAPTLSSvCer = (byte)(wlan.SSID3_EAPTLS_Validate ?? 0x02);
            entity.SSID3EAPANName = NullOrEmptyToEmpty(wlan.SSID3_EAP_ANName);
            entity.SSID3EAPTNLPac = NullOrEmptyToEmpty(wlan.SSID3_EAP_TNLPac);
            entity.SSID3EAPMCHPac = NullOrEmptyToEmpty(wlan.SSID3_EAP_MCHPac);
            entity.SSID3EAPProv = (byte)(wlan.SSID3_EAP_Prov ?? 0x00);
        }

        #endregion

        #region [CTM201 <-> LAN]

        /// <summary>
        /// Converts entity of CTM201 to class of Setting_LAN.
        /// </summary>
        /// <param name="entity">Entity of CTM201.</param>
        /// <returns>Class of Setting_LAN.</returns>
        private static Setting_LAN GetEntityToLAN(CTM201 entity)
        {
            // Same mode handling as the WLAN reader, on the LAN columns; Setting_LAN receives no
            // other properties here.
            var lan = new Setting_LAN();

            switch ((IP_DHCP)entity.LANDHCP)
            {
                case IP_DHCP.DHCP:
                    lan.IP_DHCP = (int)entity.LANDHCP;
                    lan.IP_DNS1 = NullOrEmptyToNull(entity.LANDNS1);
                    lan.IP_DNS2 = NullOrEmptyToNull(entity.LANDNS2);
                    lan.IP_WINS1 = NullOrEmptyToNull(entity.LANWINS1);
                    lan.IP_WINS2 = NullOrEmptyToNull(entity.LANWINS2);
                    break;
                case IP_DHCP.IP:
                    lan.IP_DHCP = (int)entity.LANDHCP;
                    lan.IP_IPAddress = NullOrEmptyToNull(entity.LANIPAddress);
                    lan.IP_SubnetMask = NullOrEmptyToNull(entity.LANSubnetMask);
                    lan.IP_Gateway = NullOrEmptyToNull(entity.LANGateway);
                    lan.IP_DNS1 = NullOrEmptyToNull(entity.LANDNS1);
                    lan.IP_DNS2 = NullOrEmptyToNull(entity.LANDNS2);
                    lan.IP_WINS1 = NullOrEmptyToNull(entity.LANWINS1);
                    lan.IP_WINS2 = NullOrEmptyToNull(entity.LANWINS2);
                    break;
                case IP_DHCP.Unspecified:
                default:
                    break;
            }

            return lan;
        }

        /// <summary>
        /// Sets class of Setting_LAN to entity of CTM201.
        /// </summary>
        /// <param name="entity">Entity of CTM201.</param>
        /// <param name="lan">Class of Setting_LAN.</param>
        private static void SetLANToEntity(CTM201 entity, Setting_LAN lan)
        {
            // Mirrors the WLAN mode switch. DHCP keeps DNS and WINS and blanks the static address
            // columns, IP keeps all seven, and anything else stores Unspecified and blanks them
            // all.
            switch (lan.IP_DHCP ?? 0)
            {
                case (int)IP_DHCP.DHCP:
                    entity.LANDHCP = (byte)lan.IP_DHCP;
                    entity.LANIPAddress = string.Empty;
                    entity.LANSubnetMask = string.Empty;
                    entity.LANGateway = string.Empty;
                    entity.LANDNS1 = NullOrEmptyToEmpty(lan.IP_DNS1);
                    entity.LANDNS2 = NullOrEmptyToEmpty(lan.IP_DNS2);
                    entity.LANWINS1 = NullOrEmptyToEmpty(lan.IP_WINS1);
                    entity.LANWINS2 = NullOrEmptyToEmpty(lan.IP_WINS2);
                    break;
                case (int)IP_DHCP.IP:
                    entity.LANDHCP = (byte)lan.IP_DHCP;
                    entity.LANIPAddress = NullOrEmptyToEmpty(lan.IP_IPAddress);
                    entity.LANSubnetMask = NullOrEmptyToEmpty(lan.IP_SubnetMask);
                    entity.LANGateway = NullOrEmptyToEmpty(lan.IP_Gateway);
                    entity.LANDNS1 = NullOrEmptyToEmpty(lan.IP_DNS1);
                    entity.LANDNS2 = NullOrEmptyToEmpty(lan.IP_DNS2);
                    entity.LANWINS1 = NullOrEmptyToEmpty(lan.IP_WINS1);
                    entity.LANWINS2 = NullOrEmptyToEmpty(lan.IP_WINS2);
                    break;
                default:
                    entity.LANDHCP = (byte)IP_DHCP.Unspecified;
                    entity.LANIPAddress = string.Empty;
                    entity.LANSubnetMask = string.Empty;
                    entity.LANGateway = string.Empty;
                    entity.LANDNS1 = string.Empty;
                    entity.LANDNS2 = string.Empty;
                    entity.LANWINS1 = string.Empty;
                    entity.LANWINS2 = string.Empty;
                    break;
            }
        }

        #endregion

        #region [CTM201 <-> WAN]

        /// <summary>
        /// Converts entity of CTM201 to class of Setting_WAN.
        /// </summary>
        /// <param name="entity">Entity of CTM201.</param>
        /// <returns>Class of Setting_WAN.</returns>
        private static Setting_WAN GetEntityToWAN(CTM201 entity)
        {
            // WAN settings carry no mode: the four strings are always copied, and only the
            // authentication byte has a not-set value, 0x00.
            var wan = new Setting_WAN();
            wan.RAS_EntryName = NullOrEmptyToNull(entity.WANRASEntryName);
            wan.RAS_Provider = NullOrEmptyToNull(entity.WANRASProvider);
            wan.RAS_UserName = NullOrEmptyToNull(entity.WANRASUserName);
            wan.RAS_Password = NullOrEmptyToNull(entity.WANRASPassword);
            if (entity.WANRASAuth != 0x00) { wan.RAS_Authentication = (int)entity.WANRASAuth; }
            return wan;
        }

        /// <summary>
        /// Sets class of Setting_WAN to entity of CTM201.
        /// </summary>
        /// <param name="entity">Entity of CTM201.</param>
        /// <param name="wan">Class of Setting_WAN.</param>
        private static void SetWANToEntity(CTM201 entity, Setting_WAN wan)
        {
            // Strings go through NullOrEmptyToEmpty, the reverse of GetEntityToWAN.
            entity.WANRASEntryName = NullOrEmptyToEmpty(wan.RAS_EntryName);
            entity.WANRASProvider = NullOrEmptyToEmpty(wan.RAS_Provider);
            entity.WANRASUserName = NullOrEmptyToEmpty(wan.RAS_UserName);
            entity.WANRASPassword = NullOrEmptyToEmpty(wan.RAS_Password);
            // A null authentication value is stored as the not-set value 0, which the reader
            // turns back into null.
            entity.WANRASAuth = (byte)(wan.RAS_Authentication ?? 0x00);
        }

        #endregion

        #region [PocketClient.ini <-> CTM503]

        /// <summary>
        /// Converts entity of CTM503 to class of specified setting.
        /// </summary>
        /// <typeparam name="T">Class of setting.</typeparam>
        /// <param name="entities">CTM503 entities.</param>
        /// <returns>Class of setting.</returns>
        /// <exception cref="System.InvalidOperationException">The type <c>T</c> has not been supported.</exception>
        private static T GetEntityToSetting<T>(IEnumerable<CTM503> entities)
        {
            // Activator.CreateInstance needs T to have a public parameterless constructor. Each
            // public property of the instance is then filled from the row whose Key equals the
            // property name.
            var setting = (T)Activator.CreateInstance(typeof(T));
            var properties = setting.GetType().GetProperties();

            foreach (var prop in properties)
            {
                object value = null;
                // Keys are compared with ordinal string equality, so case must match. With
                // duplicate keys the first row found wins. The entities sequence is scanned once
                // for each property.
                var entity = entities.Where(c => c.Key == prop.Name).FirstOrDefault();
                // A property with no matching row is still set, with null.
                if (entity != null)
                {
                    var type = prop.PropertyType;
                    // Nullable<int> is unwrapped, so int and int? properties both take the int
                    // path.
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) { type = Nullable.GetUnderlyingType(type); }

                    if (type == typeof(string))
                    {
                        value = NullOrEmptyToNull(entity.Value);
                    }
                    else if (type == typeof(int))
                    {
                        // The stored text is turned into the property value by NullOrEmptyToInt32.
                        value = NullOrEmptyToInt32(entity.Value);
                    }
                    else
                    {
                        // Any other property type throws, but only when a row for that property
                        // exists; an unsupported property with no row is passed null instead.
                        throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.DataTypeNotSupported));
                    }
                }
                prop.SetValue(setting, value, null);
            }

            return setting;
        }

        /// <summary>
        /// Sets the device-specific ini file to database.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="iniFile">Device-specific ini file.</param>
        /// <param name="deviceID">Device ID.</param>
        /// <param name="commit">If <c>true</c>, commits in database.</param>
        public static void SetDeviceIniFileToDB(DatabaseContext context, string iniFile, int deviceID, bool commit)
        {
            // Only these 18 sections are read; entries in any other section of the ini file are
            // not stored.
            var sections = new List<string>{ "Setting_WLAN", "Setting_LAN", "Setting_WAN", "Setting_System", "Setting_Storage",
                "Setting_Install", "Setting_APO", "Setting_Screen", "Setting_PCConnect", "Setting_Key", "Setting_Buzzer",
                "Setting_Volume", "Setting_Backlight", "Setting_InternetOption", "Setting_OBR", "Setting_Imager", "Setting_LANCradle", "Setting_LOG"};

            // Both argument checks write a trace through the context when one is given, then
            // throw; an empty string counts as missing.
            if (string.IsNullOrEmpty(iniFile))
            {
                if (context != null) { context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull.ToString() + " [iniFile = null]"); }
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // IsDeviceID decides which IDs are accepted; a rejected ID is included in the trace
            // text.
            if (!IsDeviceID(deviceID))
            {
                if (context != null) { context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [deviceID = {0}]", deviceID.ToString())); }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // Profile parses iniFile. ReadSetting then returns the entries of one section, and
            // these are appended in the order of the list above.
            var profile = new Profile();
            profile.Open(iniFile);

            // Read setting from device-specific ini file.
            List<ProfileSetting> settings;
            var newSettings = new List<ProfileSetting>();
            foreach (string section in sections)
            {
                settings = profile.ReadSetting(section);
                newSettings.AddRange(settings);
            }

            // Update database context from device-specific ini file.
            var newCtm211 = new List<CTM211>();
            {
                // Create new settings of database context.
                foreach (var setting in newSettings)
                {
                    // Each ini entry becomes one CTM211 row for this device, keyed by section and
                    // key, with the value kept as text.
                    var s = new CTM211()
                    {
                        DeviceID = deviceID,
                        Section = setting.Section,
                        Key = setting.Key,
                        Value = setting.Value,
                    };
                    // SetCommonField is applied to each new row before the comparison, so rows
                    // passed on for update carry those fields too.
                    SetCommonField(context, s);

                    newCtm211.Add(s);
                }

                // Update database context.
                var ctm211Rep = new CTM211Repository(context);
                // Current rows are all CTM211 rows of the device, not only those of the listed
                // sections, so any stored row whose section and key are not in the ini file is
                // deleted. UpdateSetting is told not to save; saving is left to the Commit call
                // below.
                UpdateSetting(ctm211Rep, Query(ctm211Rep, x => x.DeviceID == deviceID).ToList(), newCtm211, FindCTM211, false);
                if (commit) { context.Commit(); }
            }
        }

        /// <summary>
        /// Updates setting between entities.
        /// </summary>
        /// <typeparam name="T">Class of setting.</typeparam>
        /// <param name="rep">Repository of database context.</param>
        /// <param name="nowLists">Current settings.</param>
        /// <param name="newLists">New settings.</param>
        /// <param name="func">Function for finding entity.</param>
        /// <param name="commit">If <c>true</c>, commits in database.</param>
        private static void UpdateSetting<T>(IRepository<T> rep, List<T> nowLists, List<T> newLists, Func<List<T>, T, IEnumerable<T>> func, bool commit = false)
        {
            // Sorts rows into inserts, updates and deletes using func in both directions: current
            // against new, then new against current. For example, current {A, B} and new {B', C}
            // give delete A, update B', create C.
            var createList = new List<T>();
            var updateList = new List<T>();
            var deleteList = new List<T>();

            // Determine the setting of the entity to be updated.
            foreach (var entity in nowLists)
            {
                // A null or empty match means the current row has no counterpart in the new list.
                var targets = func(newLists, entity);
                if (targets == null || targets.Count() == 0)
                {
                    deleteList.Add(entity);
                }
                else
                {
                    // The matching new object, not the current one, is queued for update, so the
                    // stored row takes the new values. If several new rows match, only the first
                    // is used; the others also match in the second loop, so they are neither
                    // updated nor inserted.
                    updateList.Add(targets.First());
                }
            }

            // Determine the setting of entities to be created.
            foreach (var entity in newLists)
            {
                // Same test with the lists swapped: a new row with no counterpart among the
                // current rows is created.
                var targets = func(nowLists, entity);
                if (targets == null || targets.Count() == 0)
                {
                    createList.Add(entity);
                }
            }

            // Create new setting of entity in database context.
            if (createList.Count > 0) { Insert(rep, createList, false); }

            // Update the current setting of entity in database context.
            if (updateList.Count > 0) { Update(rep, updateList, false); }

            // Delete the current setting of entity in database context.
            if (deleteList.Count > 0) { Delete(rep, deleteList, false); }

            // Insert, Update and Delete are all called without saving. SaveChanges runs once, only
            // when commit is true and at least one list is non-empty; SetDeviceIniFileToDB passes
            // false here.
            if (commit)
            {
                // Apply entire settings.
                if (createList.Count > 0 || updateList.Count > 0 || deleteList.Count > 0) { rep.SaveChanges(); }
            }
        }

        /// <summary>
        /// Finds target entity of CTM211.
        /// </summary>
        /// <param name="entities">Entities of CTM211.</param>
        /// <param name="entity">Target entity of CTM211.</param>
        /// <returns>Entities of CTM211.</returns>
        private static IEnumerable<CTM211> FindCTM211(List<CTM211> entities, CTM211 entity)
        {
            // Matches on DeviceID, Section and Key only. Value is not compared, so an unchanged
            // row still goes to the update list. The result is a deferred query over the list
            // passed in.
            return entities.Where(e => e.DeviceID == entity.DeviceID && e.Section == entity.Section && e.Key == entity.Key);
        }

        #endregion
    }
}
