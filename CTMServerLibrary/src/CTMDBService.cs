/*
 * Reads and writes section/key/value system settings held in CTM101 rows, and builds setting lists
 * for the CS and TA information screens by pulling keys from several sections and re-tagging them.
 * It also checks license keys stored in CTM106 through License.ProductInfoService, and from them
 * derives device counts, demo status and whether the program may run, and it forwards device IDs
 * or names to an ini-file writer. Reads go GetSystemSetting → Read → GetData, which copy rows into
 * new SystemSetting objects, so callers can change the returned items without touching database
 * entities. Public methods check their arguments first, write a trace through the context when it
 * is not null, then throw.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTMサーバにてデータベースアクセスするサービスです。
    /// </summary>
    public static partial class CTMDBService
    {
        #region SystemSetting

        #region 定数

        private const string RegKeyName = @"HKEY_LOCAL_MACHINE\SOFTWARE\DORDARIO\CTM Setup";
        private const string RegKeyNameWow6432Node = @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\DORDARIO\CTM Setup";
        private const string RegValueName = "InstallDir";
        private const string HtFolder = "HT";
        private const string CabExtension = @".cab";
        private const string ExeExtension = @".exe";
        private const string CabPrefix = "CTM_";
        private const string CTMSetupPrefix = "CTMSETUP_";

        #endregion

        #region public

        /// <summary>
        /// システム設定情報を取得します。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="sectionName">取得対象セクション</param>
        /// <returns>システム設定情報一覧</returns>
        public static List<SystemSetting> GetSystemSetting(DatabaseContext context, string sectionName)
        {
            // Null and empty section names are both rejected, so Read is never asked for a blank
            // section.
            if (string.IsNullOrEmpty(sectionName))
            {
                var eStr = CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull);
                throw new ArgumentNullException(eStr);
            }
            return Read(context, sectionName);
        }

        /// <summary>
        /// CTM用のシステム設定情報を読み込みます。
        /// </summary>
        /// <returns>CTM用のシステム設定情報</returns>
        private static List<SystemSetting> Read(DatabaseContext context, string sectionName)
        {
            // Queries only the rows whose Section matches exactly; a section with no rows yields
            // an empty list, not null.
            var repo = new CTM101Repository(context);
            var entities = repo.QueryByWhere(o => o.Section == sectionName);
            var ssList = GetData(sectionName, entities);
            return ssList;
        }

        /// <summary>
        /// 取得データを、システム設定情報クラスのリストに格納します。
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="entities">CTM101のIEnumerable</param>
        /// <returns>システム設定情報クラスのリスト</returns>
        private static List<SystemSetting> GetData(string section, IEnumerable<CTM101> entities)
        {
            // Each row becomes a new SystemSetting whose Section is the argument, not a value read
            // from the entity, so the result is detached from the repository.
            List<SystemSetting> list = new List<SystemSetting>();
            foreach (var entity in entities)
            {
                var systemSeetingClass = new SystemSetting()
                {
                    Section = section,
                    Key = entity.Key,
                    Value = entity.Value
                };
                list.Add(systemSeetingClass);
            }
            return list;
        }

        /// <summary>
        /// ＣＴＭシステム設定情報をデータベースに設定する
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="section">設定情報セクション</param>
        /// <param name="data">設定する値</param>
        /// <param name="commit">trueの場合コミットする</param>
        public static void SetSystemSetting(DatabaseContext context, string section, List<SystemSetting> data, bool commit = true)
        {
            // Both checks must pass before any repository is created; an empty list is accepted
            // and, in the update step, deletes every row of the section.
            if (string.IsNullOrEmpty(section))
            {
                var eStr = CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull);
                throw new ArgumentNullException(eStr);
            }
            if (data == null)
            {
                var eStr = CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull);
                throw new ArgumentNullException(eStr);
            }
            // The data list is treated as the complete desired contents of the section, not as a
            // partial patch.
            SetSystemSettingUpdate(context, section, data, commit);
        }

        /// <summary>
        /// システム設定情報をデータベースに設定する
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="section">設定情報セクション</param>
        /// <param name="data">設定する値</param>
        /// <param name="commit">trueの場合コミットする</param>
        private static void SetSystemSettingUpdate(DatabaseContext context, string section, List<SystemSetting> data, bool commit)
        {
            // Rows are reconciled against data by key. For example, with A=1 and B=2 stored and
            // data holding B=5 and C=7, A is deleted, B becomes 5 and C is added.
            var repo = new CTM101Repository(context);

            //データベースにあるシステム設定情報を取得します。
            var entities = repo.QueryByWhere(o => o.Section == section);

            //データベース上の情報、入力された情報に一致しない項目はデータベース上で削除します。
            //データベース上の情報、入力された情報に一致する項目はデータベース上の値を更新します。
            foreach (var item in entities)
            {
                // When data holds the same key more than once, only the first matching item's
                // value is written.
                var ssd = data.Where(e => e.Section == section && e.Key == item.Key).ToList();
                if (ssd.Count > 0)
                {
                    item.Value = ssd.First().Value;
                }
                else
                {
                    // Removal is only registered with the repository here; nothing reaches the
                    // database until SaveChanges runs.
                    repo.Delete(item);
                }
            }
            //データベース上にない項目は挿入します。
            foreach (var add in data)
            {
                // Only keys not found among the section's existing rows are added; the new row
                // takes its Section from the data item.
                var entity = entities.Where(e => e.Section == section && e.Key == add.Key).ToList();
                if (entity.Count == 0)
                {
                    var item = new CTM101()
                    {
                        Section = add.Section,
                        Key = add.Key,
                        Value = add.Value
                    };
                    repo.Add(item);
                }
            }
            // With commit false the updates, deletes and inserts stay pending in the repository's
            // context, and a later save on that context must write them.
            if (commit)
            {
                repo.SaveChanges();
            }
        }

        /// <summary>
        /// データ登録のため、システム設定クラスのリストをCTM101に変換します。
        /// </summary>
        /// <param name="entities">システム設定クラスのリスト</param>
        /// <returns>CTM101のリスト</returns>
        private static List<CTM101> CreateWriteData(string section, List<SystemSetting> entities)
        {
            var list = new List<CTM101>();
            foreach (var entity in entities)
            {                
                var item = new CTM101()
                {
                    Section = entity.Section,
                    Key = entity.Key,
                    Value = entity.Value
                };
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// CS情報設定画面にて使用するシステム設定情報を取得します。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <returns>CS情報設定画面にて使用するシステム設定情報一覧</returns>
        public static List<SystemSetting> GetCSInfoSetting(DatabaseContext context)
        {
            // Collects all CTM_CSInfo entries plus two values copied from other sections and
            // re-tagged as CTM_CSInfo, so the screen sees a single section.
            var csInfoColletion = new List<SystemSetting>();
            //CTM_CSInfoセクション情報を取得
            var data = Read(context, "CTM_CSInfo");
            csInfoColletion.AddRange(data);

            //CTM_AccessPointセクション情報のうち、APCommIntervalの遅延間隔値を取得(単位：分)
            data = Read(context, "CTM_AccessPoint");
            // If the APCommInterval key is missing, nothing is added for it and no default entry
            // is made.
            var delayInterval = (from s in data where s.Key == "APCommInterval" select s).FirstOrDefault();
			if (delayInterval != null)
			{
				delayInterval.Section = "CTM_CSInfo";
                // The stored value is in minutes; 30 is passed as the second argument of
                // NullOrEmptyToInt32.
                int? delayIntervalTmpVal = NullOrEmptyToInt32(delayInterval.Value, 30);
				// Converts minutes to seconds, e.g. a stored "5" gives "300" when the conversion
				// returns 5. A null int? stays null when multiplied, and its ToString gives an
				// empty string.
				delayInterval.Value = (delayIntervalTmpVal * 60).ToString();
				csInfoColletion.Add(delayInterval);
			}

            //CTM_Serverセクション情報のうち、PortのサブスクリプションポートIDを取得
            data = Read(context, "CTM_Server");
            // The Port entry from CTM_Server is copied over only when it exists.
            var port = (from s in data where s.Key == "Port" select s).FirstOrDefault();
            if (port != null)
            {
                port.Section = "CTM_CSInfo";
                csInfoColletion.Add(port);
            }
            return csInfoColletion;
        }

        /// <summary>
        /// ＴＡ情報設定画面にて使用するシステム設定情報のうち、再接続回数や、再接続間隔を取得します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="target">対象通信方式のシステム設定情報を取得</param>
        /// <returns>再接続回数や、再接続間隔が格納されたシステム情報設定一覧</returns>
        public static List<SystemSetting> GetTAInfoRetryConnect(DatabaseContext context, TAConnectTarget target)
        {
            // Returns at most two entries, the retry count and then the retry interval for the
            // chosen connection type, leaving out any key not stored in CTM_TAInfo.
            var retryColletion = new List<SystemSetting>();
            //CTM_TAInfoセクションの情報を取得
            var data = Read(context, "CTM_TAInfo");

            //対象通信方式のシステム設定情報を取得
            SystemSetting retryConnect;
            // Each case reads the same two key stems with the connection suffix WLAN, LAN or WAN
            // added.
            switch (target)
            {
                case TAConnectTarget.WLAN:
                    //対象通信方式がWLANの場合、リトライ回数、リトライ間隔を格納
                    retryConnect = (from s in data where s.Key == "RetryConCtWLAN" select s).FirstOrDefault();
                    if (retryConnect != null)
                        retryColletion.Add(retryConnect);

                    retryConnect = (from s in data where s.Key == "RetryConInterWLAN" select s).FirstOrDefault();
                    if (retryConnect != null)
                        retryColletion.Add(retryConnect);
                    break;
                case TAConnectTarget.LAN:
                    retryConnect = (from s in data where s.Key == "RetryConCtLAN" select s).FirstOrDefault();
                    if (retryConnect != null)
                        retryColletion.Add(retryConnect);

                    retryConnect = (from s in data where s.Key == "RetryConInterLAN" select s).FirstOrDefault();
                    if (retryConnect != null)
                        retryColletion.Add(retryConnect);
                    break;
                case TAConnectTarget.WAN:
                    retryConnect = (from s in data where s.Key == "RetryConCtWAN" select s).FirstOrDefault();
                    if (retryConnect != null)
                        retryColletion.Add(retryConnect);

                    retryConnect = (from s in data where s.Key == "RetryConInterWAN" select s).FirstOrDefault();
                    if (retryConnect != null)
                        retryColletion.Add(retryConnect);
                    break;
                // A value outside the three connection types is traced with its number and
                // rejected before anything is returned.
                default:
                    //反復項目の通信方式条件により通信方式は規定の値のみとなるため、このメッセージは基本的に表示されることはない
                    if (context != null)
                        context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [target = {0}]", target));
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            return retryColletion;
        }

        /// <summary>
        /// ＴＡ情報設定画面にて使用するシステム設定情報のうち、ＴＡが所属するグループにてＨＴのIPアドレスが
        /// 指定されている場合は、グループにて指定されたＩＰアドレスを、
        /// 指定されていない場合は、CTMAgentIni.cfg ファイルから取得したＨＴのIPアドレスと、
        /// 同ファイルから取得したＣＴＭ通知用のポート番号を取得します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="target">対象通信方式のシステム設定情報を取得</param>
        /// <param name="deviceID">対象機種ID</param>
        /// <returns>'CTMAgentIni.cfg ファイルから取得したＨＴのIPアドレスと、ＣＴＭ通知用のポート番号を格納したシステム情報設定一覧</returns>
        public static List<SystemSetting> GetTAInfoConnectInfo(DatabaseContext context, TAConnectTarget target, int deviceID)
        {
            // The device ID is checked by IsDeviceID before any query, and the trace records the
            // rejected value.
            if (!IsDeviceID(deviceID))
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [deviceID = {0}]", deviceID));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            var connColletion = new List<SystemSetting>();
            SystemSetting connInfo;

            var gro = new CTM201Repository(context);
            // Takes the first CTM201 row for this device whose ManagedFlag is set; if there is
            // none, the switch is skipped, so only TAPORT can be returned.
            var data = (from e in gro.QueryByWhere(e => e.DeviceID == deviceID && e.ManagedFlag) select e).FirstOrDefault();
            if (data != null)
            {
                switch (target)
                {
                        //グループにてHTのIPアドレスが指定されているかを判定する。 
                    case TAConnectTarget.WLAN:
                        // A DHCP value of 0 means a fixed address is used, so the group's WLAN IP
                        // is returned as HTIPWLAN. Any other value adds no IP entry.
                        if (data.WLANDHCP == 0)
                        {
                            connInfo = new SystemSetting() {Section = "CTM_TAInfo", Key = "HTIPWLAN", Value = data.WLANIPAddress};
                            connColletion.Add(connInfo);
                        }
                        break;
                    case TAConnectTarget.LAN:
                        if (data.LANDHCP == 0)
                        {
                            connInfo = new SystemSetting() {Section = "CTM_TAInfo", Key = "HTIPLAN", Value = data.LANIPAddress};
                            connColletion.Add(connInfo);
                        }
                        break;
                    // WAN adds no IP entry, so for WAN the result holds at most TAPORT.
                    case TAConnectTarget.WAN:
                        //LAN、WLANのように、存在しないDB上のレコードを利用していないので、WAN通信の判定を行わない
                        break;
                    default:
                        //反復項目の通信方式条件により通信方式は規定の値のみとなるため、このメッセージは基本的に表示されることはない
                        if (context != null)
                            context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [target = {0}]", target));
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                }
            }
            // The port comes from the CTM_Agent section through GetSystemSetting, which returns a
            // list even when it is empty.
            var entities = GetSystemSetting(context, "CTM_Agent");
            if (entities != null)
            {
                //CTM_AgentセクションのTAPORT(ＣＴＭからのTa通知を受けるポート番号）の情報を取得します。
                connInfo = (from c in entities where c.Key == "TAPORT" select c).FirstOrDefault();
                // The matching CTM_Agent entry is re-tagged as CTM_TAInfo so that all returned
                // items share one section; this changes only the copied object.
                if (connInfo != null)
                {
                    connInfo.Section = "CTM_TAInfo";
                    connInfo.Key = "TAPORT";
                    connColletion.Add(connInfo);
                }
            }
            return connColletion;
        }
        #endregion

        #endregion

        #region License

        /// <summary>
        /// ライセンス情報を取得します。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <returns>ライセンス情報一覧</returns>
        public static List<CTM106> GetLicenseList(DatabaseContext context)
        {
            // Only rows with Flag 1 are read, oldest registration first, with the key as
            // tie-breaker.
            var repo = new CTM106Repository(context);
            var entities = repo.QueryByWhere(e => e.Flag == 1).OrderBy(e => e.RegistrationDate).ThenBy(e => e.Key);
            var licensecount = new List<CTM106>();
            foreach (var entity in entities)
            {
                // Rows with Flag 1 whose key no longer parses to a known product code are left out
                // of the result.
                var count = CheckLicense(entity.Key);
                if (count > 0)
                {
                    licensecount.Add(entity);
                }
            }
            return licensecount;
        }

        /// <summary>
        /// ライセンスキーを設定します。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="licenseKey">ライセンスキー</param>
        /// <param name="commit">trueの場合コミットする</param>
        public static void SetLicense(DatabaseContext context, string licenseKey, bool commit)
        {
            // Empty or null keys are traced and rejected before any parsing is done.
            if (string.IsNullOrEmpty(licenseKey))
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [licenseKey = null]");
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // A key that parses to no known product code gives 0 and is rejected with the
            // CDKeyInvalid message.
            var count = CheckLicense(licenseKey);
            if (count == 0)
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.CDKeyInvalid + string.Format(" [licenseKey = {0}]", licenseKey));
                throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.CDKeyInvalid));
            }
            // CheckLicense only returns 0, 1, 10, 100 or 500, so after the zero check this branch
            // runs for every valid key.
            if (count > 0)
            {
                var repo = new CTM106Repository(context);
                // The key is stored with hyphens removed, its device count, Flag 1 and the current
                // local time, which GetLicenseList then uses for ordering.
                var license = new CTM106()
                {
                    Key = licenseKey.Replace("-", ""),
                    Count = count,
                    Flag = 1,
                    RegistrationDate = DateTime.Now
                };
                // Common fields are filled in before the insert, which saves only when commit is
                // true.
                SetCommonField(context, license);
                Insert(repo, license, commit);
            }
        }

        /// <summary>
        /// ライセンスキーチェック（規定のキーであるか)を行います。 
        /// </summary>
        /// <param name="licenseKey">ライセンスキー</param>
        /// <returns>規定の値</returns>
        private static short CheckLicense(string licenseKey)
        {
            //暗号化された文字列を規定の文字列であるかチェックを行う
            //規定の文字列であった場合単体720 or 10WS 100WS 500WSのいずれかを返却
            //規定の文字列でなかった場合0を返却
            short dbKeyCount = 0;
            var productInfo = new License.ProductInfoService();
            // If ParseCDKey returns null, the count stays 0.
            License.CDKeyInfo cyrptKeyInfo = productInfo.ParseCDKey(licenseKey);
            if (cyrptKeyInfo != null)
            {
                // Maps each of four product codes to a count of 1, 10, 100 or 500; any other code
                // gives 0.
                switch (cyrptKeyInfo.ProductCode)
                {
                    case "40049":
                        dbKeyCount = 1;
                        break;
                    case "40050":
                        dbKeyCount = 10;
                        break;
                    case "40051":
                        dbKeyCount = 100;
                        break;
                    case "40052":
                        dbKeyCount = 500;
                        break;
                    default:
                        dbKeyCount = 0;
                        break;
                }
            }
            return dbKeyCount;
        }

        /// <summary>
        /// 機種数が制限がある服かの判定
        /// </summary>
        /// <param name="context"></param>
        /// <returns>true：制限無し、false：制限がる</returns>
        public static bool IsExecute(DatabaseContext context)
        {
            // Returns true when any Flag 1 row holds a valid key. When no Flag 1 rows exist, it
            // returns true only while the first Flag 0 row is within its 30-day window, and an
            // empty table gives false.
            bool isFlag = false;
            var repo = new CTM106Repository(context);
            var result = repo.Query().ToList();
            var fCheck = result.Where(e => e.Flag == 1);
            // When Flag 1 rows exist but none of them is valid, the result is false and the Flag 0
            // date is not checked.
            if (fCheck.Count() > 0)
            {
                //キー情報のチェック
                foreach (CTM106 c106Data in result)
                {
                    if (c106Data.Flag == 1)
                    {
                        short rs = CheckLicense(c106Data.Key);
                        if (rs > 0)
                        {
                            isFlag = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                //インストール日付のチェック
                var data = result.Where(e => e.Flag == 0);
                if (data != null && data.Count() > 0)
                {
                    // Only the first Flag 0 row in query order supplies the start date.
                    DateTime regstart = data.First().RegistrationDate;
                    var span = (DateTime.Now - regstart);
                    // TimeSpan.Days counts whole days only, so 30 days and 20 hours still counts
                    // as 30 and passes, while 31 days fails.
                    if (span.Days <= 30)
                    {
                        isFlag = true;
                    }
                }
            }
            return isFlag;
        }

        /// <summary>
        /// 体験版かどうかのチェックを行います。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <returns>true：体験版、false：制限あり</returns>
        //旧CheckDemoVersionに相当するメソッド
        public static bool IsDemoVersion(DatabaseContext context)
        {
            // Starts as demo and becomes non-demo as soon as one Flag 1 key maps to a positive
            // count, so an empty table means demo.
            bool isDemo = true;
            var repo = new CTM106Repository(context);
            // Only the keys of Flag 1 rows are selected, since nothing else is needed for the
            // check.
            var entities = repo.QueryByWhere(e => e.Flag == 1).Select(e => e.Key);
            if (entities != null)
            {
                foreach (var data in entities)
                {
                    var sCount = CheckLicense(data);
                    if (sCount > 0)
                    {
                        isDemo = false;
                        break;
                    }
                }
            }
            return isDemo;
        }

        /// <summary>
        /// ライセンスキーによる機器台数を返却します。
        /// </summary>
        /// <param name="context"></param>
        /// <returns>機器台数</returns>
        public static int GetLicenseCount(DatabaseContext context)
        {
            // Adds up the counts of every valid Flag 1 key, e.g. keys mapping to 10 and 100 plus
            // one invalid key give 110.
            int licenseCount = 0;
            //CTM106からキー情報を取得
            var repo = new CTM106Repository(context);
            var entities = repo.QueryByWhere(e => e.Flag == 1);
            foreach (CTM106 data in entities)
            {
                // Invalid keys give 0 and add nothing.
                var sCount = CheckLicense(data.Key);
                if (sCount > 0)
                {
                    licenseCount += sCount;
                }
            }
            return licenseCount;
        }

        #endregion

        #region その他

        /// <summary>
        /// CTM用互換ini ファイルに機種IDを書き込みます。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="iniFile">Iniファイルパス</param>
        /// <param name="deviceID">機種ID</param>
        public static void SetDeviceIDToCTMIniFile(DatabaseContext context, string iniFile, int deviceID)
        {
            // A null or empty path is traced and rejected before the device ID is checked.
            if (string.IsNullOrEmpty(iniFile))
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [iniFile = null]");
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // An ID that fails IsDeviceID is rejected before the file is touched.
            if (!IsDeviceID(deviceID))
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [deviceID = {0}]", deviceID));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            // Passes the ID with a null name; SetDeviceNameToCTMIniFile uses the reverse pairing.
            SetDeviceToCTMIniFile(context, iniFile, deviceID, null);
        }


        /// <summary>
        /// CTM用互換ini ファイルに機種IDを書き込みます。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="iniFile">Iniファイルパス</param>
        /// <param name="deviceName">機種名</param>
        public static void SetDeviceNameToCTMIniFile(DatabaseContext context, string iniFile, string deviceName)
        {
            if (string.IsNullOrEmpty(iniFile))
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [iniFile = null]");
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (string.IsNullOrEmpty(deviceName))
            {
                if (context != null)
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [deviceName = null]");
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // Passes 0 as the ID next to the name, so the shared writer gets only one of the two
            // meaningful values on each call.
            SetDeviceToCTMIniFile(context, iniFile, 0, deviceName);
        }

        #endregion
    }
}
