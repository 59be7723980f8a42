/*
 * Moves CTM configuration between the database and a per-device INI file in both directions. One
 * path gathers system settings grouped by section name, along with the device row and its use and
 * place group names, into five section objects. It then writes those objects to the INI file
 * through Profile. The other path validates its arguments, reads four INI sections back as
 * section/key/value triples and turns each triple into a CTM212 row for the given device. It
 * merges those rows with the device's stored rows, matching them on device, section and key, and
 * only this path can commit the context.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Data.Entity;
    using System.Diagnostics;

    using Dordario.CTM.Server.Utility;

    /// <summary>
    /// Contextのメソッドを集めたクラスです。(静的メソッドのみ)
    /// ※メソッド作成時の注意点は<see cref="DatabaseContext"/>参照。
    /// </summary>
    public static partial class CTMDBService
    {
        #region private methods
        /// <summary>
        /// CTM情報をCTM用INIファイルに設定を行います。
        /// <param name="context">DatabaseContextインスタンス</param>
        /// <param name="iniFile"></param>
        /// <param name="deviceID"></param>
        /// <param name="deviceName"></param>
        /// </summary>
        private static void SetDeviceToCTMIniFile(DatabaseContext context, string iniFile, int deviceID, string deviceName)
        {
            SystemSetting          syssetting;                                      // システム設定エンティティ
            CTM_Server             ctmServer;
            CTM_Device             ctmDevice;
            CTM_Agent              ctmAgent;
            CTM_AutoReset          ctmAutoReset;
            CTM_BatteryLife        ctmBatteryLife;
            List<SystemSetting>    syssettings;                                     // システム設定エンティティリスト

            // Every section object is created up front, so a section whose settings are missing is
            // still written to the file, with the values a fresh instance holds for its unset
            // fields.
            ctmServer = new CTM_Server();
            ctmDevice = new CTM_Device();
            ctmAgent  = new CTM_Agent();
            ctmAutoReset = new CTM_AutoReset();
            ctmBatteryLife = new CTM_BatteryLife();

            // CTMサーバ設定(システム設定)
            syssettings = GetSystemSetting(context, "CTM_Server");
            // A null list skips the whole CTM_Server block; within it each key is looked up
            // separately, so a missing IPAddress does not stop Port from being set.
            if (syssettings != null)
            {
                // IPAddress
                syssetting = syssettings.Where(c => c.Key == "IPAddress").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmServer.IPAddress = NullOrEmptyToNull(syssetting.Value);
                }

                // Port
                syssetting = syssettings.Where(c => c.Key == "Port").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmServer.Port = NullOrEmptyToNull(syssetting.Value);
                }
            }

            // デバイス設定
            var rep201 = new CTM201Repository(context);
            CTM201 entity201;
            // The device row is found by ID when IsDeviceID accepts deviceID and otherwise by
            // name; for example, a rejected deviceID with deviceName "A1" queries by name, and
            // with no name either the method traces and throws.
            if (IsDeviceID(deviceID))
            {
                entity201 = rep201.QueryByWhere(e => e.DeviceID == deviceID).FirstOrDefault();
            }
            else if (!String.IsNullOrEmpty(deviceName))
            {
                entity201 = rep201.QueryByWhere(e => e.DeviceName == deviceName).FirstOrDefault();
            }
            else
            {
                // The trace is written only when a context exists, while the exception is thrown
                // either way.
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name
                                    , CTMErrorNo.ArgumentOutOfRange.ToString()
                                    + string.Format(" [deviceID = {0}] [deviceName = null]", deviceID.ToString())
                                    );
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // If no device row matches, the device name, ID and group names stay unset, yet the
            // INI file is still written with the other sections.
            if (entity201 != null)
            {
                ctmDevice.Name = NullOrEmptyToNull(entity201.DeviceName);

                // A DeviceID of zero or below on the row leaves ctmDevice.ID as it was at
                // construction.
                if (entity201.DeviceID > 0)
                {
                    ctmDevice.ID = entity201.DeviceID;
                }

                // UseGroupID
                if (entity201.UseGroupID > 0)
                {
                    // A group ID above zero is resolved to a name through the CTM103 rows and only
                    // the first match is used; if no row matches, Group_Use_Name stays unset.
                    var rep103 = new CTM103Repository(context);
                    string groupName = rep103.QueryByWhere(e => e.UseGroupID == entity201.UseGroupID)
                                             .Select(e => e.UseGroupName)
                                             .FirstOrDefault();
                    if (groupName != null)
                    {
                        ctmDevice.Group_Use_Name = NullOrEmptyToNull(groupName);
                    }
                }

                // PlaceGroupID
                if(entity201.PlaceGroupID > 0)
                {
                    // The place group is resolved the same way through the CTM104 rows, and a
                    // missing match leaves Group_Place_Name unset.
                    var rep104 = new CTM104Repository(context);
                    string groupName = rep104.QueryByWhere(e => e.PlaceGroupID == entity201.PlaceGroupID)
                                             .Select(e => e.PlaceGroupName)
                                             .FirstOrDefault();
                    if (groupName != null)
                    {
                        ctmDevice.Group_Place_Name = NullOrEmptyToNull(groupName);
                    }
                }
            }

            // グループ設定
            syssettings = GetSystemSetting(context, "CTM_Group");
            // The group titles come from CTM_Group settings whose keys differ from the property
            // names: UseGroupName fills Group_Use_Title and PlaceGroupName fills
            // Group_Place_Title.
            if (syssettings != null)
            {
                // Group_Use_Title
                syssetting = syssettings.Where(c => c.Key == "UseGroupName").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmDevice.Group_Use_Title = NullOrEmptyToNull(syssetting.Value);
                }

                // Group_Place_Title
                syssetting = syssettings.Where(c => c.Key == "PlaceGroupName").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmDevice.Group_Place_Title  = NullOrEmptyToNull(syssetting.Value);
                }
            }

            // CTMエージェンツ設定
            syssettings = GetSystemSetting(context, "CTM_Agent");
            // Agent values are read from keys named differently from their properties and
            // converted to integers: HTCommInterval to Interval, HTReRunCount to Retry_Count,
            // HTReRunInterval to Retry_Span, and TAPORT to Port.
            if (syssettings != null)
            {
                // Interval
                syssetting = syssettings.Where(c => c.Key == "HTCommInterval").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAgent.Interval = NullOrEmptyToInt32(syssetting.Value);
                }

                // Retry_Count
                syssetting = syssettings.Where(c => c.Key == "HTReRunCount").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAgent.Retry_Count = NullOrEmptyToInt32(syssetting.Value);
                }

                // Retry_Span
                syssetting = syssettings.Where(c => c.Key == "HTReRunInterval").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAgent.Retry_Span = NullOrEmptyToInt32(syssetting.Value);
                }

                // Port
                syssetting = syssettings.Where(c => c.Key == "TAPORT").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAgent.Port = NullOrEmptyToInt32(syssetting.Value);
                }
            }

            // CTM自動リセット設定
            syssettings = GetSystemSetting(context, "CTM_AutoReset");
            // Enable and WaitTime go through the integer conversion, while Time and Message are
            // kept as strings.
            if (syssettings != null)
            {
                // Enable
                syssetting = syssettings.Where(c => c.Key == "Enable").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAutoReset.Enable = NullOrEmptyToInt32(syssetting.Value);
                }

                // Time
                syssetting = syssettings.Where(c => c.Key == "Time").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAutoReset.Time = NullOrEmptyToNull(syssetting.Value);
                }

                // WaitTime
                syssetting = syssettings.Where(c => c.Key == "WaitTime").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAutoReset.WaitTime = NullOrEmptyToInt32(syssetting.Value);
                }

                // Message
                syssetting = syssettings.Where(c => c.Key == "Message").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmAutoReset.Message = NullOrEmptyToNull(syssetting.Value);
                }
            }

            // CTM電池状態通知設定
            syssettings = GetSystemSetting(context, "CTM_BatteryLife");
            // Only the Enable key is read for battery life.
            if (syssettings != null)
            {
                // Enable
                syssetting = syssettings.Where(c => c.Key == "Enable").FirstOrDefault();
                if (syssetting != null)
                {
                    ctmBatteryLife.Enable = NullOrEmptyToInt32(syssetting.Value);
                }
            }

            // CTMIniファイル書き込み
            var profile = new Dordario.CTM.Server.Utility.Profile();
            // The section names given to Write match the system-setting section names read above,
            // and WriteProfile is called only after all five Write calls.
            profile.Open(iniFile);                                              // Open INI file.
            profile.Write("CTM_Server", ctmServer);
            profile.Write("CTM_Device", ctmDevice);
            profile.Write("CTM_Agent", ctmAgent);
            profile.Write("CTM_AutoReset", ctmAutoReset);
            profile.Write("CTM_BatteryLife", ctmBatteryLife);
            profile.WriteProfile();
        }
        #endregion

        #region Public static methods
        /// <summary>
        /// CTM用INIファイルをDBに設定します。
        /// <param name="context">DatabaseContextインスタンス</param>
        /// <param name="iniFile"></param>
        /// <param name="deviceID">デバイスID</param>
        /// <param name="commit">コミット実行有無</param>
        /// </summary>
        public static void SetCTMIniFileToDB(DatabaseContext context, string iniFile, int deviceID, bool commit)
        {
            // ========================
            // INIファイル(INIのみ対応)
            // ========================
            List<string> ctmSections = new List<string>() { "CTM_Server",
                                                            "CTM_Device",
                                                            "CTM_Agent",
                                                            "CTM_AutoReset"
                                                            };

            // The arguments are checked before the file is opened; an empty path traces event 1
            // and throws ArgumentNullException.
            if (String.IsNullOrEmpty(iniFile))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name
                                    , CTMErrorNo.ArgumentNull.ToString() + " [iniFile = null]"
                                    );
                }

                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // A deviceID that IsDeviceID rejects traces event 2, which tells it apart from the
            // path failure, and throws ArgumentOutOfRangeException.
            if (!IsDeviceID(deviceID))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name
                                    , CTMErrorNo.ArgumentOutOfRange.ToString()
                                    + string.Format(" [deviceID = {0}]", deviceID.ToString())
                                    );
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            var profile = new Profile();
            profile.Open(iniFile);

            // セッション設定
            List<ProfileSetting> sessions;
            List<ProfileSetting> settings = new List<ProfileSetting>();

            // Section(セッション)分繰り返し処理
            foreach (var section in ctmSections)
            {
                // Section(セッション)内のKeyと値を取得
                sessions = profile.ReadSetting(section);
                // Settings from the four sections are collected in list order, CTM_Server first;
                // CTM_BatteryLife is not in ctmSections, so the values written under it by the
                // other method are never read back here.
                settings.AddRange(sessions);
            }

            // INIファイルの設定をデータベースに保存
            List<CTM212> entities = new List<CTM212>();
            CTM212 entity;
            foreach (var setting in settings)
            {
                // Each INI key becomes one CTM212 row that carries the caller's deviceID rather
                // than any ID in the file; for example, Port=5000 under CTM_Agent for device 3
                // becomes the row (3, CTM_Agent, Port, 5000).
                entity = new CTM212()
                {
                    DeviceID = deviceID,
                    Section = setting.Section,
                    Key = setting.Key,
                    Value = setting.Value
                };
                // SetCommonField fills the shared columns on each new row before the rows are
                // merged.
                SetCommonField(context, entity);

                entities.Add(entity);
            }

            var rep212 = new CTM212Repository(context);
            // UpdateSetting receives three things: the device's current rows, the rows built from
            // the file, and FindCTM212 as the matcher that pairs each new row with a stored one.
            UpdateSetting(rep212
                        , Query(rep212, x => x.DeviceID == deviceID).ToList()         // データベースから同じデバイスIDのデータを取得
                        , entities                                                    // 取得したデータで更新(INIファイルにあるKeyのみ対象)
                        , FindCTM212                                                  // Find(各列のEqual条件を記述)
                        );

            // Without commit the changes stay pending in the context, so a caller can group this
            // update with other work before committing.
            if (commit)
            {
                context.Commit();
            }

        }

        /// <summary>
        /// Matches rows on device ID, section and key together, ignoring Value, so the row (3,
        /// CTM_Agent, Port) read from the file lines up with the stored row holding those three
        /// values whatever its old Value was.
        /// </summary>
        private static IEnumerable<CTM212> FindCTM212(List<CTM212> entities, CTM212 entity)
        {
            return entities.Where(e => e.DeviceID == entity.DeviceID
                                    && e.Section == entity.Section
                                    && e.Key == entity.Key);
        }
        #endregion
    }
}
