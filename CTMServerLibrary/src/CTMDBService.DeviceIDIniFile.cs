/*
 * Builds a terminal's settings file from database records for one device ID. After the arguments
 * are checked, the device row is read from CTM201. If that row exists, the file is opened through
 * Profile and the WLAN, LAN and WAN sections are filled from it. Next, task-8 CTM501 rows are
 * joined with the CTM506 rows for the device's model. For each matching task ID, in ascending
 * order, the system and peripheral sections are built from that task's CTM503 rows. A single
 * WriteProfile call at the end saves the profile.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Diagnostics;

using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM共通サービスクラス
    /// </summary>
    public static partial class CTMDBService
    {
        #region ==================== メソッド ====================

        /// <summary>
        /// 端末IDのデバイス情報を端末の設定ファイルに書き込む
        /// </summary>
        public static void SetDeviceIDToDeviceIniFile(DatabaseContext context, string iniFile, int deviceID)
        {
            //for check method exception
            if (string.IsNullOrEmpty(iniFile))
            {
                //trace : 引数にnullが渡された
                if (context != null)
                {
                    // The trace is only written when a context is given, but the exception below
                    // is thrown either way. An empty string is rejected the same as null, even
                    // though the trace text mentions only null.
                    context.TraceOut(
                        TraceEventType.Error, 1,
                        MethodInfo.GetCurrentMethod().Name,
                        CTMErrorNo.ArgumentNull + " [iniFile = null]"
                        );
                }

                //例外発生　iniFileにnullはダメ
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // The valid range for a device ID is decided by IsDeviceID, not here. Event id 2 in
            // the trace separates this failure from the iniFile failure, which uses id 1.
            if (!IsDeviceID(deviceID))
            {
                //trace : 引数に範囲外が渡された
                if (context != null)
                {
                    context.TraceOut(
                        TraceEventType.Error, 2,
                        MethodInfo.GetCurrentMethod().Name,
                        CTMErrorNo.ArgumentOutOfRange + string.Format(" [deviceID = {0}]", deviceID.ToString())
                        );
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }


            //CTM201からデバイス情報を取得し、ネットワーク及び基本部分を端末の設定ファイルを書き込む
            CTM201Repository outerCTM201Repos = new CTM201Repository(context);
            // Only the first matching device row is used. If no row matches, the method returns
            // without opening or changing the file and without raising an error.
            CTM201 entity = outerCTM201Repos.QueryByWhere(e => e.DeviceID == deviceID).FirstOrDefault();
            if (entity != null)
            {
                Profile prof = new Profile();
                // The file is opened only after the device row is known to exist, so an unknown
                // device never touches the file.
                prof.Open(iniFile);

                //Write WLAN
                Setting_WLAN setEntity = GetEntityToWLAN(entity);
                // The network sections depend only on the device row, so they are written even
                // when no task matches below.
                prof.Write<Setting_WLAN>("Setting_WLAN", setEntity);

                //Write LAN
                Setting_LAN lanEntity = GetEntityToLAN(entity);
                prof.Write<Setting_LAN>("Setting_LAN", lanEntity);

                //Write WAN
                Setting_WAN wanEntity = GetEntityToWAN(entity);
                prof.Write<Setting_WAN>("Setting_WAN", wanEntity);

                //Write System
                byte _8_TASK_ID = 8;
                CTM501Repository ctm501Repos = new CTM501Repository(context);
                // Only rows with task type 8 that are not flagged as deleted take part. The join
                // then keeps only the TaskIDs that CTM506 also lists for this device's ModelID.
                IQueryable<CTM501> ctm501TableQuery = ctm501Repos.QueryByWhere(
                    e => e.Task == _8_TASK_ID && e.DeletedFlag == false
                    );
                CTM506Repository ctm506Repos = new CTM506Repository(context);
                IQueryable<CTM506> ctm506TableQuery = ctm506Repos.QueryByWhere(e => e.ModelID == entity.ModelID);
                // The sort is ascending. Every loop pass writes the same section names, so with
                // several matching task IDs each section is written once per ID, and the highest
                // ID is written last. If no ID matches, only the three network sections are
                // written.
                var joinTablesQuery = ( 
                    from q1 in ctm501TableQuery 
                    join q2 in ctm506TableQuery on q1.TaskID equals q2.TaskID
                    select q1.TaskID ).OrderBy(t => t);
                CTM503Repository ctm503Repos = new CTM503Repository(context);
                // The joined query is only run here, when it is enumerated. Inside the loop, each
                // pass queries CTM503 again for that single TaskID.
                foreach (int id in joinTablesQuery)
                {
                    IQueryable<CTM503> ctm503EntitiesByTask = ctm503Repos.QueryByWhere(e => e.TaskID == id);
                    // This checks for a null query object, not for an empty result. A task with no
                    // CTM503 rows still goes through every section below with empty filtered
                    // queries.
                    if (ctm503EntitiesByTask != null)
                    {
                        //System
                        IQueryable<CTM503> sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_System");
                        // Each section object is built only from rows whose Section value equals
                        // the text given. That same text is used as the INI section name, so the
                        // database values and the file section names must match exactly.
                        Setting_System sysEntity = GetEntityToSetting<Setting_System>(sectionTableQuery);
                        //if wild card was set
                        if (sysEntity.Date == "1")
                        {
                            // A stored value of "1" is a wildcard meaning "current server time",
                            // replaced with the server's local date when the file is written. In a
                            // .NET custom format, '/' becomes the current culture's date
                            // separator, so the exact text can vary with culture.
                            sysEntity.Date = DateTime.Now.ToString("yyyy/MM/dd");
                        }
                        if (sysEntity.Time == "1")
                        {
                            // Like the date above, the time is formatted as 24-hour HH:mm:ss, so a
                            // time of 2:05 p.m. gives "14:05:00". In a .NET custom format, ':'
                            // becomes the culture's time separator.
                            sysEntity.Time = DateTime.Now.ToString("HH:mm:ss");
                        }
                        prof.Write<Setting_System>("Setting_System", sysEntity);

                        //Storage
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Storage");
                        Setting_Storage stgEntity = GetEntityToSetting<Setting_Storage>(sectionTableQuery);
                        // The remaining sections all follow the same pattern: filter the task's
                        // rows by section name, build the typed object, then write it under the
                        // same name.
                        prof.Write<Setting_Storage>("Setting_Storage", stgEntity);

                        //Install
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Install");
                        Setting_Install inlEntity = GetEntityToSetting<Setting_Install>(sectionTableQuery);
                        prof.Write<Setting_Install>("Setting_Install", inlEntity);

                        //APO
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_APO");
                        Setting_APO apoEntity = GetEntityToSetting<Setting_APO>(sectionTableQuery);
                        prof.Write<Setting_APO>("Setting_APO", apoEntity);

                        //Screen
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Screen");
                        Setting_Screen scnEntity = GetEntityToSetting<Setting_Screen>(sectionTableQuery);
                        prof.Write<Setting_Screen>("Setting_Screen", scnEntity);

                        //PCConnect
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_PCConnect");
                        Setting_PCConnect pccEntity = GetEntityToSetting<Setting_PCConnect>(sectionTableQuery);
                        prof.Write<Setting_PCConnect>("Setting_PCConnect", pccEntity);

                        //Key
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Key");
                        Setting_Key keyEntity = GetEntityToSetting<Setting_Key>(sectionTableQuery);
                        prof.Write<Setting_Key>("Setting_Key", keyEntity);

                        //Buzzer
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Buzzer");
                        Setting_Buzzer buzEntity = GetEntityToSetting<Setting_Buzzer>(sectionTableQuery);
                        prof.Write<Setting_Buzzer>("Setting_Buzzer", buzEntity);

                        //Volume
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Volume");
                        Setting_Volume volEntity = GetEntityToSetting<Setting_Volume>(sectionTableQuery);
                        prof.Write<Setting_Volume>("Setting_Volume", volEntity);

                        //Backlight
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Backlight");
                        Setting_Backlight bklEntity = GetEntityToSetting<Setting_Backlight>(sectionTableQuery);
                        prof.Write<Setting_Backlight>("Setting_Backlight", bklEntity);
                        
                        //InternetOption
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_InternetOption");
                        Setting_InternetOption netEntity = GetEntityToSetting<Setting_InternetOption>(sectionTableQuery);
                        prof.Write<Setting_InternetOption>("Setting_InternetOption", netEntity);

                        //OBR
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_OBR");
                        Setting_OBR obrEntity = GetEntityToSetting<Setting_OBR>(sectionTableQuery);
                        prof.Write<Setting_OBR>("Setting_OBR", obrEntity);

                        //Imager
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_Imager");
                        Setting_Imager imgEntity = GetEntityToSetting<Setting_Imager>(sectionTableQuery);
                        prof.Write<Setting_Imager>("Setting_Imager", imgEntity);

                        //LANCradle
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_LANCradle");
                        Setting_LANCradle lncEntity = GetEntityToSetting<Setting_LANCradle>(sectionTableQuery);
                        prof.Write<Setting_LANCradle>("Setting_LANCradle", lncEntity);

                        //LOG
                        sectionTableQuery = ctm503EntitiesByTask.Where(c => c.Section == "Setting_LOG");
                        Setting_LOG lgEntity = GetEntityToSetting<Setting_LOG>(sectionTableQuery);
                        // This is the last section written for each task. Any new section type
                        // would need its own filter, build and write steps added inside this loop.
                        prof.Write<Setting_LOG>("Setting_LOG", lgEntity);
                    }
                }

                // WriteProfile is reached only when the device row was found. Every section
                // written through the loops above is saved by this one call.
                prof.WriteProfile();
            }
        }

        #endregion // ---------- メソッド ----------
    }
}
