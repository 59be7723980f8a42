/*
 * Wraps the CTMDBENTITIES object context for the CTM database. The context is created lazily on
 * first use of DatabaseEntities, from a connection string built out of the environment's CTMDB
 * settings with built-in fallbacks. Connections and transactions are opened through that same
 * context, and the opend flag records whether this instance opened the connection, so that
 * EndTransaction closes only what it opened. Each constructor sets the logon user and re-reads the
 * trace settings into a static TraceSource shared by every instance, so the most recently
 * constructed context decides whether TraceOut writes anything. Dispose releases the entity
 * context only when this class created it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Threading;

using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using System.Diagnostics;

using Dordario.CTM.Server.Utility;
using Dordario.CTM.Server.Resource;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// エンティティのコンテキストクラスです。
    /// </summary>
    public class DatabaseContext : IDisposable
    {
        // *******************************************************
        // 定数
        // *******************************************************
        /// <summary>
        /// データ接続モードです。
        /// </summary>
        public enum ConnectMode
        {
            /// <summary>
            /// Default uses the entity class's own parameterless constructor; WindowsUser and
            /// SQLServer build an explicit connection string, with integrated security or a SQL
            /// login respectively.
            /// </summary>
            Default = 0,
            WindowsUser = 1,
            SQLServer = 2,
        }

        /// <summary>
        /// Provider name used when the environment's CTMDB section gives no Provider value.
        /// </summary>
        private readonly string provider = "System.Data.SqlClient";


        /// <summary>
        /// Fallback data-source parts and credentials, each used only when the matching CTMDB
        /// environment value is null or empty; server and instance are joined as server\instance,
        /// e.g. (local)\CTMSERVERDB.
        /// </summary>
        private readonly string serverName = "(local)";     // test用
        private readonly string instanceName = "CTMSERVERDB";     // test用
        private readonly string databaseName = "CTMDB";
        private readonly string userID = "CTMDB";
        private readonly string password = "<DB_PASSWORD>";      // test用

        private readonly string metadata = @"res://*/Contexts.Models.CTMDBMODEL.csdl|
                            res://*/Contexts.Models.CTMDBMODEL.ssdl|
                            res://*/Contexts.Models.CTMDBMODEL.msl";

        // *******************************************************
        // メンバ変数
        // *******************************************************

        /// <summary>
        /// CTMそのもののデータベースアクセス
        /// </summary>
        private CTMDBENTITIES dbEntities;

        /// <summary>
        /// 接続モード
        /// </summary>
        private ConnectMode connectMode = ConnectMode.SQLServer;

        /// <summary>
        /// エンティティを生成しているか
        /// </summary>
        private bool createEntities = false;

        /// <summary>
        /// 解放したか
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// コネクションを開いたか
        /// </summary>
        private bool opend = false;

        /// <summary>
        /// CommandTimeout
        /// </summary>
        private int commandTimeout = -1;

        // *******************************************
        // TRACE
        // *******************************************

        /// <summary>
        /// trace
        /// </summary>
        private static TraceSource libraryTrace;

        /// <summary>
        /// CTMデータベースのエンティティ
        /// </summary>
        public CTMDBENTITIES DatabaseEntities
        {
            // Created on first access only; a context passed to the constructor is returned as is
            // and never replaced.
            get
            {
                if (dbEntities == null)
                {
                    // The parameterless constructor leaves connectMode at SQLServer, so only an
                    // explicit ConnectMode.Default reaches the default branch.
                    switch (this.connectMode)
                    {
                        case ConnectMode.WindowsUser:
                        case ConnectMode.SQLServer:
                            this.dbEntities = new CTMDBENTITIES(this.GetServiceEntityString(this.connectMode));
                            break;

                        default:
                            // デフォルトはService接続設定
                            this.dbEntities = new CTMDBENTITIES();
                            break;
                    }
                    // Marks the context as owned by this instance so that Dispose will release it;
                    // an injected context never sets this.
                    createEntities = true;
                }
                return this.dbEntities;
            }
        }

        /// <summary>
        /// ログオンユーザー名
        /// </summary>
        public string LogonUser { get; set; }

        /// <summary>
        /// 共通フィールドの作成者の登録と同時に、改訂者にも同じ値を設定するかどうか
        /// デフォルトは同時登録
        /// </summary>
        public bool CommonFieldSetType { get; set; }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public DatabaseContext()
        {
            Initialize();
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="mode">接続モード</param>
        public DatabaseContext(ConnectMode mode)
        {
            // The mode takes effect at the first DatabaseEntities access; it is set only here, so
            // it cannot change after construction.
            connectMode = mode;
            Initialize();
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public DatabaseContext(CTMDBENTITIES context)
        {
            // The supplied context is used but not owned: createEntities stays false, so Dispose
            // leaves it for the caller to dispose.
            this.dbEntities = context;
            Initialize();
        }

        /// <summary>
        /// デストラクタです。
        /// </summary>
        ~DatabaseContext()
        {
            // The finalizer goes through the same Dispose logic, so an owned entity context that
            // was never disposed is still disposed here.
            Dispose(false);
        }

        /// <summary>
        /// 変更の確定を行います。
        /// </summary>
        public bool Commit()
        {
            // Returns true only when SaveChanges reports at least one written object; a save with
            // nothing pending returns false rather than throwing.
            bool result = false;
            try
            {
                // Reading DatabaseEntities here creates the context if needed, so a commit on a
                // fresh instance saves nothing and returns false.
                int num = DatabaseEntities.SaveChanges();
                result = (0 < num);
            }
            catch (OptimisticConcurrencyException e)
            {
                System.Text.StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0} failed message\n", e.Message);
                // Adds one entry per conflicting state entry, with the entity's runtime type and
                // its state, then rethrows with the original exception as InnerException; other
                // exceptions from SaveChanges propagate unchanged.
                foreach (ObjectStateEntry entry in e.StateEntries)
                {
                    sb.AppendFormat("{0} failed validation\n", entry.Entity.GetType());
                    sb.AppendFormat("- {0} : {1}", entry.GetModifiedProperties(), entry.State.ToString());
                    sb.AppendLine();
                }
                throw new OptimisticConcurrencyException("Entity Validation Failed - errors follow:\n" + sb.ToString(), e);
            }
            return result;
        }

        /// <summary>
        /// トランザクションを開始します。
        /// </summary>
        /// <returns>データベースのトランザクション</returns>
        public DbTransaction BeginTransaction()
        {
            // Opens the entity connection only if it is not already open, and records that this
            // instance opened it so EndTransaction knows to close it.
            DbConnection conn = DatabaseEntities.Connection;
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
                this.opend = true;
            }
            // The returned transaction belongs to the caller; this class neither commits nor rolls
            // it back.
            return DatabaseEntities.Connection.BeginTransaction();
        }

        /// <summary>
        /// トランザクションを解放します。
        /// </summary>
        /// <param name="trn">データベースのトランザクション</param>
        public void EndTransaction(DbTransaction trn)
        {
            // Closes the connection only when this instance opened it in BeginTransaction or
            // OpenConnection; a connection opened elsewhere stays open.
            if (this.opend)
            {
                DbConnection conn = DatabaseEntities.Connection;
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                // Cleared even when the connection was already closed, so a second call does
                // nothing.
                this.opend = false;
            }
        }

        /// <summary>
        /// コネクションのオープンを行います。
        /// </summary>
        /// <returns>コネクション</returns>
        public DbConnection OpenConnection()
        {
            // Same open-once rule as BeginTransaction: an already open connection is returned
            // without changing opend.
            DbConnection conn = DatabaseEntities.Connection;
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
                this.opend = true;
            }
            return conn;
        }

        /// <summary>
        /// コネクションのクローズを行います。
        /// </summary>
        /// <param name="conn">コネクション</param>
        public void CloseConnection(DbConnection conn)
        {
            // Closes whatever open connection it is given and clears opend, even if this instance
            // did not open it; a closed connection is left alone and opend is kept.
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
                this.opend = false;
            }
        }

        /// <summary>
        /// クラスリソースを破棄する。
        /// </summary>
        public void Dispose()
        {
            // Runs the same cleanup as the finalizer; the disposed flag makes repeated calls do
            // nothing.
            this.Dispose(true);
        }

        /// <summary>
        /// クラスリソースを破棄する。
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Stops a second cleanup, whether from repeated Dispose calls or from an explicit
            // Dispose followed by the finalizer.
            if (this.disposed)
            {
                // 既に解放されている場合
                return;
            }

            // Only an entity context built by DatabaseEntities is disposed; an injected one is
            // left to its owner, and disposed is set either way.
            if (this.createEntities)
            {
                // エンティティを生成した場合
                if (this.dbEntities != null)
                {
                    this.dbEntities.Dispose();
                    // With the field back to null, a later DatabaseEntities access would build a
                    // fresh context.
                    this.dbEntities = null;
                    this.createEntities = false;
                }
            }
            this.disposed = true;
        }

        /// <summary>
        /// TRACE出力を行います。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="id"></param>
        /// <param name="func"></param>
        /// <param name="message"></param>
        public void TraceOut(TraceEventType type, int id, string func, string message)
        {
            // Does nothing when tracing is off, which InitializeTrace signals by setting the
            // shared trace source to null.
            if (DatabaseContext.libraryTrace != null)
            {
                // Builds a prefix of local time, process ID and managed thread ID, with the IDs as
                // eight hex digits; e.g. process 1234 and thread 10 give [000004D2] [0000000A],
                // followed by func : message.
                string date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                Int32 pid = Process.GetCurrentProcess().Id;
                Int32 tid = Thread.CurrentThread.ManagedThreadId;

                // TRACE情報を埋め込んで出力する
                string exmsg = String.Format("[{0}] [{1:X8}] [{2:X8}] {3} : {4}", date, pid, tid, func, message);

                DatabaseContext.libraryTrace.TraceEvent(type, id, exmsg);
                // Flushing after each event keeps the file current, at the cost of one write per
                // call.
                DatabaseContext.libraryTrace.Flush();
            }
        }

        /// <summary>
        /// CommandTimeoutを取得する
        /// </summary>
        /// <returns></returns>
        public int GetCommandTimeout()
        {
            // A negative value means not yet resolved; the result is cached, so the configuration
            // is read only on the first call per instance.
            if (commandTimeout < 0)
            {
                // 未設定の場合は、環境ファイルから設定値を取得する
                // デフォルト
                commandTimeout = 15 * 60;

                // 設定値取得
                string time = System.Configuration.ConfigurationManager.AppSettings["CommandTimeout"];
                // The environment value SQL/CommandTimeout is consulted only when the application
                // setting is missing or empty; a non-empty but non-numeric application setting
                // does not fall back to it.
                if (string.IsNullOrEmpty(time))
                {
                    time = Resource.Resource.Environment.GetStringValue("SQL", "CommandTimeout");
                }
                int val;
                // Non-numeric or negative values keep the 900-second default, while zero is
                // accepted; e.g. "120" gives 120, and "-5" or "abc" gives 900.
                if (string.IsNullOrEmpty(time) == false && int.TryParse(time, out val))
                {
                    if (0 <= val)
                    {
                        // デフォルトを上書く
                        commandTimeout = val;
                    }
                }
            }

            // 既に設定していた場合は、前回の設定情報を返却する
            return commandTimeout;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            // Creator and reviser fields are set together by default; the trace setup runs after
            // the user name, and both run on every construction.
            this.CommonFieldSetType = true;
            this.SetUserName();
            this.InitializeTrace();
        }

        /// <summary>
        /// ユーザー情報の設定
        /// </summary>
        private void SetUserName()
        {
            // ドメイン／ユーザーが取得できない場合は DordarioService をログオン名とする
            string domain = System.Environment.UserDomainName;
            string user = System.Environment.UserName;
            // Falls back only when both are empty; if just one is empty the result still contains
            // the slash, e.g. an empty domain and user svc give "/svc".
            if (string.IsNullOrEmpty(domain) && string.IsNullOrEmpty(user))
            {
                this.LogonUser = "DordarioService";
            }
            else
            {
                this.LogonUser = domain + "/" + user;
            }
        }

        /// <summary>
        /// エンティティの接続文字列を取得します。
        /// </summary>
        /// <returns></returns>
        private string GetServiceEntityString()
        {
            return GetServiceEntityString(ConnectMode.SQLServer);
        }

        /// <summary>
        /// エンティティの接続文字列を取得します。
        /// </summary>
        /// <param name="mode">接続モード</param>
        /// <returns></returns>
        private string GetServiceEntityString(ConnectMode mode)
        {
            // Each part is read from the CTMDB section of the environment settings and falls back
            // to the class default when null or empty.
            string server = Resource.Resource.Environment.GetStringValue("CTMDB", "Server");
            if (string.IsNullOrEmpty(server))
            {
                server = this.serverName;
            }

            string instance = Resource.Resource.Environment.GetStringValue("CTMDB", "Instance");
            if (string.IsNullOrEmpty(instance))
            {
                instance = this.instanceName;
            }

            string database = Resource.Resource.Environment.GetStringValue("CTMDB", "Database");
            if (string.IsNullOrEmpty(database))
            {
                database = this.databaseName;
            }

            string userID = Resource.Resource.Environment.GetStringValue("CTMDB", "UserID");
            if (string.IsNullOrEmpty(userID))
            {
                userID = this.userID;
            }

            string password = Resource.Resource.Environment.GetStringValue("CTMDB", "Password");
            if (string.IsNullOrEmpty(password))
            {
                password = this.password;
            }

            // A Provider value overrides the System.Data.SqlClient default only for the entity
            // connection; the provider connection string below is still built with
            // SqlConnectionStringBuilder.
            string provider = Resource.Resource.Environment.GetStringValue("CTMDB","Provider");
            if (string.IsNullOrEmpty(provider))
            {
                provider = this.provider;
            }

            SqlConnectionStringBuilder sqlConnection = new SqlConnectionStringBuilder();
            // The data source is always server\instance; an empty Instance setting does not
            // address a default instance but falls back to the built-in instance name.
            sqlConnection.DataSource = string.Format("{0}\\{1}", server, instance);
            sqlConnection.InitialCatalog = database;
            // Multiple active result sets let more than one reader stay open on the connection at
            // once.
            sqlConnection.MultipleActiveResultSets = true;

            // Default and WindowsUser use integrated security; only SQLServer puts the user ID and
            // password into the string.
            switch (mode) {
                case ConnectMode.WindowsUser:
                default:
                    sqlConnection.IntegratedSecurity = true;
                    break;

                case ConnectMode.SQLServer:
                    sqlConnection.UserID = userID;
                    sqlConnection.Password = password;
                    break;
            }
            string sqlConnectionString = sqlConnection.ToString();

            // Wraps the SQL connection string with the provider name and the model metadata to
            // form the Entity Framework connection string passed to CTMDBENTITIES.
            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
            entityBuilder.Provider = provider;          // プロバイダ名
            entityBuilder.ProviderConnectionString = sqlConnectionString;   // データベースの接続文字列
            entityBuilder.Metadata =  this.metadata;    // メタ情報

            return entityBuilder.ToString();
        }

        /// <summary>
        /// TRACEファイルの初期化
        /// </summary>
        private void InitializeTrace()
        {
            // Tracing is enabled only by the exact, case-sensitive value "On"; anything else,
            // including "on", disables it and sets the shared trace source to null for every
            // instance.
            string isTrace = Resource.Resource.Environment.GetStringValue("CTMLog","Trace");
            if (string.IsNullOrEmpty(isTrace) == false && isTrace == "On")
            {
                // 出力レベルの決定値
                SourceLevels sourceLevels = SourceLevels.Off;

                // 出力レベル設定値取得
                string resultLevel = Resource.Resource.Environment.GetStringValue("CTMLog", "SourceLevels");
                // A missing or unknown level name leaves SourceLevels.Off, so tracing is set up
                // but filters out every event.
                if (string.IsNullOrEmpty(resultLevel) == false)
                {
                    switch (resultLevel)
                    {
                        case "ActivityTracing":
                            sourceLevels = SourceLevels.ActivityTracing;
                            break;

                        case "All":
                            sourceLevels = SourceLevels.All;
                            break;

                        case "Critical":
                            sourceLevels = SourceLevels.Critical;
                            break;

                        case "Error":
                            sourceLevels = SourceLevels.Error;
                            break;

                        case "Information":
                            sourceLevels = SourceLevels.Information;
                            break;

                        case "Off":
                            sourceLevels = SourceLevels.Off;
                            break;

                        case "Verbose":
                            sourceLevels = SourceLevels.Verbose;
                            break;

                        case "Warning":
                            sourceLevels = SourceLevels.Warning;
                            break;
                    }
                }

                // The trace source and its listener are created once and then shared; later
                // instances only update the level, so a changed LogFile setting is not applied to
                // the existing listener.
                if (DatabaseContext.libraryTrace == null)
                {
                    // The built-in Default listener is removed right after creation, so events go
                    // only to the daily file listener added below.
                    DatabaseContext.libraryTrace = new TraceSource("CTMSLTraceLog", sourceLevels);

                    // DEFAULTのトレースは除外する
                    DatabaseContext.libraryTrace.Listeners.Remove("Default");

                    string assembryName = string.Empty;
                    string logFileName = string.Empty;

                    try
                    {
                        // Uses the host executable's file name, e.g. Host.exe; if the entry
                        // assembly cannot be read, the exception is swallowed and CTMServerLibrary
                        // is used instead.
                        logFileName = System.IO.Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    }
                    catch 
                    {
                        logFileName = "CTMServerLibrary";
                    }

                    // ログの設定値取得
                    string realtime = Resource.Resource.Environment.GetStringValue("CTMLog", "LogFile");
                    // A LogFile setting is a format string whose {0} receives that file name;
                    // without one, the default path is used, with its %YYYYMMDD% and %VERSION%
                    // markers passed unchanged to DailyTraceListener.
                    if (string.IsNullOrEmpty(realtime) == false)
                    {
                        assembryName = string.Format(realtime, logFileName);
                    }
                    else
                    {
                        assembryName = string.Format(@"C:\Trace\%YYYYMMDD%\{0}_%VERSION%.log", logFileName);
                    }

                    // 独自のトレースを構成する
                    DailyTraceListener listener = new DailyTraceListener(assembryName);
                    DatabaseContext.libraryTrace.Listeners.Add(listener);
                }
                else
                {
                    // 既にトレースを作成済の場合
                    DatabaseContext.libraryTrace.Switch.Level = sourceLevels;
                }
            }
            else
            {
                // Traceをしない場合
                libraryTrace = null;
            }
        }
    }
}
