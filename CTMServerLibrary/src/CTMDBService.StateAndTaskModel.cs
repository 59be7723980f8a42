/*
 * Records status snapshots for handheld devices and access points as history rows, reads the
 * current snapshot back, derives a monitored value from it, deletes old history rows, and loads or
 * saves task models with their related rows. Both status writers follow the same steps: validate
 * the input, build a new entity, clear LastUpdateFlag on every existing row for that device that
 * still has it set, add the new row with the flag set, and commit only when asked.
 * GetLastConnectTime and GetDeviceMonitorValue find the current row through that flag. Handheld
 * status comes from an ini file that Profile reads one named section at a time into typed objects.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Entity;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM for Enterprise データベース共通サービスを提供するクラスです。
    /// </summary>
    public static partial class CTMDBService
    {
        /// <summary>
        /// ハンディのステータスを更新します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="iniFile">ハンディのステータス情報が格納されたiniファイルを特定する文字列</param>
        /// <param name="deviceID">デバイスマスタの、対象となるハンディのデバイスIDの値</param>
        /// <param name="connectTarget">対象となるハンディが、どこに接続してきたのかを示す値</param>
        /// <param name="connectIP">対象となるハンディが接続する際に取得したIPアドレス文字列</param>
        /// <param name="connectTime">接続が行われた日時</param>
        /// <param name="moduleVersion">対象となるハンディのモジュールバージョン文字列</param>
        /// <param name="commit">トランザクションを確定させる場合はtrue、確定させない場合はfalseを設定</param>
        /// <exception cref="System.ArgumentNullException">
        /// 入力パラメタ「iniFile」の値が null または空の場合
        /// </exception>
        public static void SetDeviceStateDB(DatabaseContext context, string iniFile, int deviceID, ConnectTarget connectTarget, string connectIP, DateTime connectTime, string moduleVersion, bool commit)
        {
            // 入力チェック
            if (string.IsNullOrEmpty(iniFile))
            {
                // The trace is written only when a context exists, but the exception is thrown
                // either way.
                if (context != null)
                {
                    context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull.ToString() + " [iniFile = null]");
                }
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // IsDeviceID decides the valid range for handheld IDs, and the trace records the
            // rejected value.
            if (IsDeviceID(deviceID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + " [deviceID = " + deviceID.ToString() + "]");
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            // Every section used below is read from this one opened profile, so the ini file must
            // be opened before any Read call.
            Profile profile = new Profile();
            profile.Open(iniFile);
            State_HT stkData = profile.Read<State_HT>("State_HT");
            CTM301 entity = new CTM301();
            // SetEntityInitialize runs before any field is assigned. Fields that this method never
            // sets for a given ini, such as the cradle fields when the cradle is not used, keep
            // whatever it put there.
            SetEntityInitialize(entity);
            entity.DeviceID = deviceID;
            // DateTime.MinValue means no time was given. A caller passing default(DateTime)
            // therefore gets the server's local DateTime.Now stored as the connect time.
            if (connectTime == DateTime.MinValue)
            {
                entity.ConnectDateTime = DateTime.Now;
            }
            else
            {
                entity.ConnectDateTime = connectTime;
            }
            // The new row is flagged as the latest here. Older flagged rows for the same device
            // are cleared just before it is added.
            entity.LastUpdateFlag = true;
            State_DiskSize diskSizeData = profile.Read<State_DiskSize>("State_DiskSize");
            // ModuleVersion is blanked while the status fields are filled and only gets the
            // caller's moduleVersion after the connect target has been worked out.
            entity.ModuleVersion = string.Empty;
            entity.DiskTotalSize = IntToDecimal(diskSizeData.Disk_TotalSize, 0);
            entity.DiskAvailSize = IntToDecimal(diskSizeData.Disk_AvailSize, 0);
            entity.MemoryTotalSize = IntToDecimal(diskSizeData.Memory_TotalSize, 0);
            entity.MemoryAvailSize = IntToDecimal(diskSizeData.Memory_AvailSize, 0);
            entity.SDCardTotalSize = IntToDecimal(diskSizeData.SDCard_TotalSize, 0);
            entity.SDCardAvailSize = IntToDecimal(diskSizeData.SDCard_AvailSize, 0);
            entity.USBMemTotalSize = IntToDecimal(diskSizeData.USBMemory_TotalSize, 0);
            entity.USBMemAvailSize = IntToDecimal(diskSizeData.USBMemory_AvailSize, 0);
            State_Battery batteryData = profile.Read<State_Battery>("State_Battery");
            entity.BatteryCharging = IntToByte(batteryData.Charging, 0);
            entity.BatteryLevel = IntToDecimal(batteryData.Level, 0);
            // BatteryLife is stored as text. GetDeviceMonitorValue later splits it on spaces and
            // expects exactly four tokens.
            entity.BatteryLife = NullOrEmptyToEmpty(batteryData.Life);
            State_WLAN wlanData = profile.Read<State_WLAN>("State_WLAN");
            State_LAN lanData = profile.Read<State_LAN>("State_LAN");
            State_WAN wanData = profile.Read<State_WAN>("State_WAN");
            entity.WLANAPSSID = NullOrEmptyToEmpty(wlanData.AP_SSID);
            entity.WLANAPBSSID = NullOrEmptyToEmpty(wlanData.AP_BSSID);
            entity.WLANAPIntensity = IntToDecimal(wlanData.AP_Intensity, 0);
            entity.WLANDHCP = IntToByte(wlanData.IP_DHCP, 0);
            entity.WLANIPAddress = NullOrEmptyToEmpty(wlanData.IP_IPAddress);
            entity.WLANSubnetMask = NullOrEmptyToEmpty(wlanData.IP_SubnetMask);
            entity.WLANGateway = NullOrEmptyToEmpty(wlanData.IP_Gateway);
            entity.WLANDNS1 = NullOrEmptyToEmpty(wlanData.IP_DNS1);
            entity.WLANDNS2 = NullOrEmptyToEmpty(wlanData.IP_DNS2);
            entity.WLANWINS1 = NullOrEmptyToEmpty(wlanData.IP_WINS1);
            entity.WLANWINS2 = NullOrEmptyToEmpty(wlanData.IP_WINS2);
            // When IP_UseCradle is 1, the LAN section goes into the cradle (LANC) fields and only
            // DHCP, address, mask and gateway are kept. Any other value goes into the plain LAN
            // fields with DNS and WINS as well. So one snapshot fills only one of the two field
            // sets from this section.
            if (lanData.IP_UseCradle != null)
            {
                if (lanData.IP_UseCradle == 1)
                {
                    entity.LANCDHCP = IntToByte(lanData.IP_DHCP, 0);
                    entity.LANCIPAddress = NullOrEmptyToEmpty(lanData.IP_IPAddress);
                    entity.LANCSubnetMask = NullOrEmptyToEmpty(lanData.IP_SubnetMask);
                    entity.LANCGateway = NullOrEmptyToEmpty(lanData.IP_Gateway);
                }
                else
                {
                    entity.LANDHCP = IntToByte(lanData.IP_DHCP, 0);
                    entity.LANIPAddress = NullOrEmptyToEmpty(lanData.IP_IPAddress);
                    entity.LANSubnetMask = NullOrEmptyToEmpty(lanData.IP_SubnetMask);
                    entity.LANGateway = NullOrEmptyToEmpty(lanData.IP_Gateway);
                    entity.LANDNS1 = NullOrEmptyToEmpty(lanData.IP_DNS1);
                    entity.LANDNS2 = NullOrEmptyToEmpty(lanData.IP_DNS2);
                    entity.LANWINS1 = NullOrEmptyToEmpty(lanData.IP_WINS1);
                    entity.LANWINS2 = NullOrEmptyToEmpty(lanData.IP_WINS2);
                }
            }
            else
            {
                // A missing IP_UseCradle value is treated the same as a non-cradle value.
                entity.LANDHCP = IntToByte(lanData.IP_DHCP, 0);
                entity.LANIPAddress = NullOrEmptyToEmpty(lanData.IP_IPAddress);
                entity.LANSubnetMask = NullOrEmptyToEmpty(lanData.IP_SubnetMask);
                entity.LANGateway = NullOrEmptyToEmpty(lanData.IP_Gateway);
                entity.LANDNS1 = NullOrEmptyToEmpty(lanData.IP_DNS1);
                entity.LANDNS2 = NullOrEmptyToEmpty(lanData.IP_DNS2);
                entity.LANWINS1 = NullOrEmptyToEmpty(lanData.IP_WINS1);
                entity.LANWINS2 = NullOrEmptyToEmpty(lanData.IP_WINS2);
            }
            entity.GPRSIMSI = NullOrEmptyToEmpty(wanData.GPRS_IMSI);
            entity.GPRSTelNum = NullOrEmptyToEmpty(wanData.GPRS_TelNum);
            entity.GPRSSignal = IntToDecimal(wanData.GPRS_Signal, 0);
            entity.WANDHCP = IntToByte(wanData.IP_DHCP, 0);
            entity.WANIPAddress = NullOrEmptyToEmpty(wanData.IP_IPAddress);
            entity.WANSubnetMask = NullOrEmptyToEmpty(wanData.IP_SubnetMask);
            entity.WANGateway = NullOrEmptyToEmpty(wanData.IP_Gateway);
            entity.WANDNS1 = NullOrEmptyToEmpty(wanData.IP_DNS1);
            entity.WANDNS2 = NullOrEmptyToEmpty(wanData.IP_DNS2);
            entity.WANWINS1 = NullOrEmptyToEmpty(wanData.IP_WINS1);
            entity.WANWINS2 = NullOrEmptyToEmpty(wanData.IP_WINS2);
            // Every named target except Unconnected leads into the same detection. The caller's
            // value only decides whether detection runs. The stored target is derived by matching
            // connectIP against the addresses read from the ini file.
            switch (connectTarget)
            {
                case ConnectTarget.WLAN:
                case ConnectTarget.LAN:
                case ConnectTarget.LANCradle:
                case ConnectTarget.WAN:
                case ConnectTarget.Unknown:
                    // IPアドレスが未設定の場合
                    if (string.IsNullOrEmpty(connectIP))
                    {
                        // Without a connecting IP there is nothing to match, so the target is
                        // Unknown.
                        entity.ConnectTarget = (byte)ConnectTarget.Unknown;
                    }
                    // 無線LANからの接続
                    else if ((connectIP == entity.WLANIPAddress) || (CompareIPAdress(connectIP, entity.WLANIPAddress) == true))
                    {
                        entity.ConnectTarget = (byte)ConnectTarget.WLAN;
                    }
                    // 有線LANからの接続
                    else if ((connectIP == entity.LANIPAddress) || (CompareIPAdress(connectIP, entity.LANIPAddress) == true))
                    {
                        entity.ConnectTarget = (byte)ConnectTarget.LAN;
                    }
                    // クレードルからの接続
                    else if ((connectIP == entity.LANCIPAddress) || (CompareIPAdress(connectIP, entity.LANCIPAddress) == true))
                    {
                        entity.ConnectTarget = (byte)ConnectTarget.LANCradle;
                    }
                    // 無線WANからの接続
                    else if ((connectIP == entity.WANIPAddress) || (CompareIPAdress(connectIP, entity.WANIPAddress) == true))
                    {
                        entity.ConnectTarget = (byte)ConnectTarget.WAN;
                    }
                    // その他
                    else
                    {
                        entity.ConnectTarget = (byte)ConnectTarget.Unknown;
                    }
                    break;
                // Unconnected, and any value outside the named cases, is stored as Unconnected
                // without looking at connectIP.
                case ConnectTarget.Unconnected:
                default:
                    // 接続なし
                    entity.ConnectTarget = (byte)ConnectTarget.Unconnected;
                    break;
            }
            entity.ModuleVersion = moduleVersion;
            // Common columns are filled only after every status field is set.
            SetCommonField(context, entity);
            CTM301Repository repository = new CTM301Repository(context);
            // Each row for this device that still has the flag set is unflagged before the new
            // flagged row is added. With commit false, nothing here calls Commit, so the caller
            // must commit the unflagging and the new row together.
            var map = repository.QueryByWhere(d => d.DeviceID == deviceID && d.LastUpdateFlag == true);
            foreach(CTM301 current in map)
            {
                current.LastUpdateFlag = false;
            }
            repository.Add(entity);
            if (commit == true)
            {
                context.Commit();
            }
            return;
        }

        /// <summary>
        /// IPアドレスの比較を行います。
        /// </summary>
        /// <param name="in1">判定対象IPアドレスの文字列１</param>
        /// <param name="in2">判定対象IPアドレスの文字列２</param>
        /// <returns>判定対象IPアドレスの文字列の値が等しい場合は「true」、異なっていた場合は「false」</returns>
        private static bool CompareIPAdress(string in1, string in2)
        {
            // The result stays false when either string is null or empty, so an empty interface
            // address never matches.
            bool ret = false;
            if ((string.IsNullOrEmpty(in1) == false) && (string.IsNullOrEmpty(in2) == false))
            {
                // A parse failure on either string is caught and reported as no match. A malformed
                // address in the ini file then only fails to match and does not stop the status
                // update.
                try
                {
                    // 判定用IPアドレスを解析する。
                    System.Net.IPAddress ipAddress1 = System.Net.IPAddress.Parse(in1);
                    System.Net.IPAddress ipAddress2 = System.Net.IPAddress.Parse(in2);

                    // IPアドレスの意味上の比較をする
                    if (ipAddress1.Equals(ipAddress2))
                    {
                        ret = true;
                    }
                }
                catch
                {
                    // 例外発生時は比較結果を不一致として呼び出し元に返す。
                }
            }
            return ret;
        }

        /// <summary>
        /// アクセスポイントのステータスを更新します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="deviceID">デバイスマスタの、対象となるアクセスポイントのデバイスIDの値</param>
        /// <param name="connectStatus">対象となるアクセスポイントの接続状態を示す値</param>
        /// <param name="connectTime">接続確認が行われた日時</param>
        /// <param name="commit">トランザクションを確定させる場合はtrue、確定させない場合はfalseを設定</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 共通入力パラメタ「deviceID」の値が、アクセスポイントのデバイスIDに掛かる有効範囲外の場合
        /// または、「connectStatus」の値が、接続履歴情報に掛かる有効範囲外の場合
        /// </exception>
        public static void SetAccessPointStateDB(DatabaseContext context, int deviceID, ConnectStatus connectStatus, DateTime connectTime, bool commit)
        {
            // 入力チェック
            if (IsAccessPointID(deviceID) == false)
            {
                // Access point IDs are checked with IsAccessPointID, a separate range from the
                // handheld check in SetDeviceStateDB.
                if (context != null)
                {
                    context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + " [deviceID = " + deviceID.ToString() + "]");
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            // Only three statuses are accepted. Any other value cast to ConnectStatus is traced
            // with event ID 2 and rejected before any entity is built.
            switch (connectStatus)
            {
                case ConnectStatus.Unconnected:
                case ConnectStatus.Connected:
                case ConnectStatus.WarningConnected:
                    break;
                default:
                    if (context != null)
                    {
                        context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + " [connectStatus = " + connectStatus.ToString() + "]");
                    }
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            CTM302 entity = new CTM302();
            entity.DeviceID = deviceID;
            // As with handhelds, DateTime.MinValue stands for no given time and is replaced by the
            // local current time.
            if (connectTime == DateTime.MinValue)
            {
                entity.ConnectDateTime = DateTime.Now;
            }
            else
            {
                entity.ConnectDateTime = connectTime;
            }
            entity.LastUpdateFlag = true;
            // The status is stored as the byte value of the enum.
            entity.ConnectStatus = (byte)connectStatus;
            SetCommonField(context, entity);
            CTM302Repository repository = new CTM302Repository(context);
            // This uses the same latest-row handoff as the handheld path: clear the flag on
            // current rows, then add the new flagged row, with Commit only when requested.
            var map = repository.QueryByWhere(d => d.DeviceID == deviceID && d.LastUpdateFlag == true);
            foreach (CTM302 current in map)
            {
                current.LastUpdateFlag = false;
            }
            repository.Add(entity);
            if (commit == true)
            {
                context.Commit();
            }
            return;
        }

        /// <summary>
        /// 対象デバイスの最終接続時刻を取得します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="deviceID">取得対象となるデバイスのデバイスIDの値</param>
        /// <returns>最終接続時刻</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 共通入力パラメタ「deviceID」の値が、デバイスマスタ情報に掛かる有効範囲外の場合
        /// </exception>
        public static DateTime? GetLastConnectTime(DatabaseContext context, int deviceID)
        {
            // 入力チェック
            if (IsDeviceID(deviceID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + " [deviceID = " + deviceID.ToString() + "]");
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            CTM301Repository repository = new CTM301Repository(context);
            // The connect time comes from the device's flagged row. If the device has no flagged
            // row, FirstOrDefault yields the default value of ConnectDateTime's type.
            DateTime? ret = repository.QueryByWhere(d => d.DeviceID == deviceID && d.LastUpdateFlag == true).Select(d => d.ConnectDateTime).FirstOrDefault();
            return ret;
        }

        /// <summary>
        /// 本機器のステータスの不要な過去情報を削除します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="predicate">削除対象の検索条件を指定する値</param>
        /// <param name="commit">トランザクションを確定させる場合はtrue、確定させない場合はfalseを設定</param>
        /// <returns>削除件数の値</returns>
        public static int DeleteDeviceHistory(DatabaseContext context, Expression<Func<CTM301, bool>> predicate, bool commit)
        {
            CTM301Repository repository = new CTM301Repository(context);
            // The predicate and the commit flag go to DeleteByQuery unchanged, and its row count
            // is returned. Nothing here keeps the currently flagged row, so a predicate that
            // matches it deletes it too.
            return DeleteByQuery<CTM301>(repository, predicate, commit);
        }

        /// <summary>
        /// アクセスポイントのステータスの不要な過去情報を削除します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="predicate">削除対象の検索条件を指定する値</param>
        /// <param name="commit">トランザクションを確定させる場合はtrue、確定させない場合はfalseを設定</param>
        /// <returns>削除件数の値</returns>
        public static int DeleteAccessPointHistory(DatabaseContext context, Expression<Func<CTM302, bool>> predicate, bool commit)
        {
            CTM302Repository repository = new CTM302Repository(context);
            // Same delegation as the handheld history delete, over access point rows.
            return DeleteByQuery<CTM302>(repository, predicate, commit);
        }

        /// <summary>
        /// 監視対象デバイスの性能情報を取得します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="deviceID">取得対象となるデバイスのデバイスIDの値</param>
        /// <param name="rule">判定対象監視条件値</param>
        /// <returns>監視対象性能値</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// 共通入力パラメタ「deviceID」の値が、デバイスマスタ情報に掛かる有効範囲外の場合
        /// または、判定対象監視条件値「rule」が判定対象監視条件値に定義される値の範囲外の場合
        /// </exception>
        public static double GetDeviceMonitorValue(DatabaseContext context, int deviceID, RuleDivision rule)
        {
            // 入力インスタンスの確認
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // 入力チェック
            if (IsDeviceID(deviceID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + " [deviceID = " + deviceID.ToString() + "]");
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            double ret;
            // Only three rules are accepted. Others are traced with event ID 2 and rejected before
            // the database is queried.
            switch (rule)
            {
                case RuleDivision.MemoryAvailSize:
                case RuleDivision.DiskAvailSize:
                case RuleDivision.BatteryLife:
                    break;
                default:
                    if (context != null)
                    {
                        context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + " [rule = " + rule.ToString() + "]");
                    }
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            // A device with no flagged status row gets 0 for every rule.
            ret = 0;
            CTM301Repository repository = new CTM301Repository(context);
            CTM301 entity = repository.QueryByWhere(d => d.DeviceID == deviceID && d.LastUpdateFlag == true).FirstOrDefault();
            if (entity != null)
            {
                decimal memSize = 0;
                switch (rule)
                {
                    case RuleDivision.DiskAvailSize:
                        // Decimal division gives the free share as a percentage: available 250 and
                        // total 1000 give 0.25 × 100 = 25. A zero total leaves 0 instead of
                        // dividing by zero.
                        if (entity.DiskTotalSize != 0)
                        {
                            memSize = (entity.DiskAvailSize / entity.DiskTotalSize) * 100;
                        }
                        break;
                    case RuleDivision.MemoryAvailSize:
                        if (entity.MemoryTotalSize != 0)
                        {
                            memSize = (entity.MemoryAvailSize / entity.MemoryTotalSize) * 100;
                        }
                        break;
                    case RuleDivision.BatteryLife:
                        // 33 is the value used whenever the battery text is missing or cannot be
                        // read.
                        if (entity.BatteryLife == null)
                        {
                            memSize = 33;
                        }
                        else
                        {
                            // The text is split on single spaces and must give exactly four
                            // tokens. The value is the third token plus ten times the fourth: "a b
                            // 5 3" gives 5 + 10 × 3 = 35. An empty string splits into one token
                            // and so gives 33.
                            string[] bataryLifeStrings = entity.BatteryLife.Split(' ');
                            int stringCount = bataryLifeStrings.Count();
                            if (stringCount == 4)
                            {
                                // Both tokens are checked with IsNumberic before Int32.Parse, so a
                                // non-numeric or overflowing token falls back to 33 and does not
                                // throw.
                                if (IsNumberic(bataryLifeStrings[2]) && IsNumberic(bataryLifeStrings[3]))
                                {
                                    memSize = (decimal)(1 * Int32.Parse(bataryLifeStrings[2]) + 10 * Int32.Parse(bataryLifeStrings[3]));
                                }
                                else
                                {
                                    memSize = 33;
                                }
                            }
                            else
                            {
                                memSize = 33;
                            }
                        }
                        break;
                }
                // Whichever case ran, the decimal result is converted to double. For the
                // percentage rules, an entity whose total is 0 returns 0.
                ret = Convert.ToDouble(memSize);
            }
            return ret;
        }

        /// <summary>
        /// 文字列が、数値化を判定します。
        /// </summary>
        /// <param name="strNumberic">判定対象の文字列</param>
        /// <returns>数値文字列の場合は「true」、それ以外は「false」</returns>
        private static bool IsNumberic(string strNumberic)
        {
            try
            {
                // Convert.ToInt32 on a string parses with the current culture and allows
                // surrounding whitespace and a leading sign. It throws on bad format or overflow,
                // and either failure gives false.
                Convert.ToInt32(strNumberic);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// タスク情報と各詳細情報を取得します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="predicate">取得対象のタスク情報を識別可能な検索条件を指定する値</param>
        /// <returns>タスクモデルのリスト情報</returns>
        public static List<TaskModel> GetTaskModel(DatabaseContext context, Expression<Func<CTM501, bool>> predicate)
        {
            // All seven repositories share the same context. Each base task row then costs six
            // more queries, one per related table.
            CTM501Repository repository501 = new CTM501Repository(context);
            CTM502Repository repository502 = new CTM502Repository(context);
            CTM503Repository repository503 = new CTM503Repository(context);
            CTM504Repository repository504 = new CTM504Repository(context);
            CTM506Repository repository506 = new CTM506Repository(context);
            CTM505Repository repository505 = new CTM505Repository(context);
            CTM511Repository repository511 = new CTM511Repository(context);
            List<TaskModel> ret = new List<TaskModel>();

            // The predicate selects only the base task rows. Related rows are always fetched by
            // that task's TaskID.
            var list = Query<CTM501>(repository501, predicate);
            TaskModel current;
            foreach (CTM501 entity in list)
            {
                current = new TaskModel();
                current.Base = entity;
                // The common rows have no ordering applied, unlike the other lists, so their order
                // is whatever the query returns.
                current.Commons = repository502.QueryByWhere(c => c.TaskID == entity.TaskID).ToList<CTM502>();
                // Details follow SequenceNo, use groups follow UseGroupID, and models follow
                // ModelID.
                current.Details = repository503.QueryByWhere(c => c.TaskID == entity.TaskID).OrderBy(c => c.SequenceNo).ToList<CTM503>();
                current.UseGroups = repository504.QueryByWhere(c => c.TaskID == entity.TaskID).OrderBy(c => c.UseGroupID).ToList<CTM504>();
                current.Models = repository506.QueryByWhere(c => c.TaskID == entity.TaskID).OrderBy(c => c.ModelID).ToList<CTM506>();
                // Confirmations are sorted by TaskOrder and then DeviceID, and results by DeviceID
                // and then ExecKind. Callers that walk these lists get that order.
                current.Confirms = repository505.QueryByWhere(c => c.TaskID == entity.TaskID).OrderBy(c => c.TaskOrder).ThenBy(c => c.DeviceID).ToList<CTM505>();
                current.Results = repository511.QueryByWhere(c => c.TaskID == entity.TaskID).OrderBy(c => c.DeviceID).ThenBy(c => c.ExecKind).ToList<CTM511>();
                ret.Add(current);
            }
            return ret;
        }

        /// <summary>
        /// タスクモデル群の情報を保存します。
        /// </summary>
        /// <param name="context">データベースコンテキストへの参照</param>
        /// <param name="mode">データベース操作の処理モード</param>
        /// <param name="models">タスクモデル群の情報</param>
        /// <param name="commit">トランザクションを確定させる場合はtrue、確定させない場合はfalseを設定</param>
        public static void SetTaskModel(DatabaseContext context, UpdateMode mode, List<TaskModel> models, bool commit)
        {
            // The list must not be null. An empty list does nothing at all, including no commit
            // even when commit is true.
            if (models.Count > 0)
            {
                SetTaskModelUpdate(context, mode, models, commit);
            }
        }
    }
}
