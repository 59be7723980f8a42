/*
 * Holds the console's shared run-time data, built once in the constructor. The constructor records
 * the main form and Windows user name and chooses the report definition file path. It then applies
 * debug command-line switches and loads or creates the per-user XML settings file under the
 * Documents\CtmSc folder. Path helpers derive folders and files either from that folder or from
 * the executable's folder. Logging has two WriteLog overloads: the one without a context opens a
 * DatabaseContext and transaction, delegates to the context overload to insert a CTM401 row, then
 * commits or rolls back by its result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// サーバーコンソールで利用するデータを管理するクラスです。
    /// </summary>
    public class ServerConsoleConfig
    {
        /// <summary>
        /// ユーザ情報を退避させて走らせた場合、ユーザ情報を退避フォルダから戻し後、
        /// 戻されたユーザ情報を使って走らせます。<para />
        /// デバック用で、製品化ビルドでは利用しないこと！<para />
        /// 利用時には、exe起動時のコマンドラインパラメータに指定し使用します。
        /// </summary>
        private const string cmdResetUserInfo = "-ResetInfo";

        /// <summary>
        /// エラーメッセージに、開発向け情報を出力する場合に指定します。<para />
        /// デバック用で、製品化ビルドでは利用しないこと！<para />
        /// 利用時には、exe起動時のコマンドラインパラメータに指定し使用します。
        /// </summary>
        private const string cmdDetailError = "-DetailError";

        /// <summary>
        ///  強制的にAdministratorで走っていると判断するときに指定します。<para />
        ///  デバック用で、製品化ビルドでは利用しないこと！<para />
        /// 利用時には、exe起動時のコマンドラインパラメータに指定し使用します。
        /// </summary>
        private const string cmdForceExecAdmin = "-ForceExecAdmin";

        /// <summary>
        /// マクロ画面、リモート画面情報ファイルの格納フォルダです。
        /// </summary>
        private const string folderCtmSc = "CtmSc";

        /// <summary>
        /// 検索一覧のカラム情報を格納するフォルダです。
        /// </summary>
        private const string folderCol = "Col";

        /// <summary>
        /// 帳票定義ファイルの相対パスです。（リリース用）
        /// </summary>
        private const string reportConfFileOffsetDir = "env\\";

        /// <summary>
        /// 帳票定義ファイルの相対パスです。（デバック用）
        /// </summary>
        private const string reportConfFileOffsetDirDevelop = @"..\..\..\_xml\";

        /// <summary>
        /// 帳票定義ファイルのパスです。
        /// </summary>
        private const string reportConfFilePath = "CtmScReportConf.xml";

        /// <summary>
        /// ユーザ情報ファイル名です。
        /// </summary>
        private const string userConfFileName = "UserInfo.xml";

        /// <summary>
        /// WLAN無線ユニット交換用バーコードのパスです。
        /// </summary>
        private const string wlanBarcodeExeOffsetDir = "MoKittingTool\\";

        /// <summary>
        /// WLAN無線ユニット交換用バーコードの実行体名です。
        /// </summary>
        private const string wlanBarcodeExeFileName = "WlanBarcodePrinter.exe";

        /// <summary>
        /// WLAN無線ユニット交換用バーコードのCSV名です。
        /// </summary>
        private const string wlanBarcodeCsvFileName = "WlanBarcodeImport.csv";

        /// <summary>
        /// リモート画面の実行体名です。
        /// </summary>
        private const string remoteExeFileName = "CTMRemoteClient.exe";

        /// <summary>
        /// サーバーコンソール起動時のWindowsユーザ名です。
        /// </summary>
        public string execUser;

        /// <summary>
        /// サーバーコンソールが管理者権限で起動しているか表す。
        /// </summary>
        public bool adminAuthority;

        /// <summary>
        /// サーバーコンソール利用時のユーザ情報を格納します。
        /// </summary>
        public UserConfInfo userConfinfo;

        /// <summary>
        /// サーバーコンソールのメイン画面です。
        /// </summary>
        public Form mainDlg;

        /// <summary>
        /// AdministratorのUserGroupを持っていなくても、
        /// 強制的にAdministratorで走っていると判断するかを表します。
        /// </summary>
        /// <remarks>
        /// デバック用であり、リリース用では使用しない！
        /// </remarks>
        public bool forceExecAdminFlg;

        /// <summary>
        /// クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="mainDlg">サーバーコンソールのメイン画面</param>
        public ServerConsoleConfig(Form mainDlg)
        {
            string exeDirPath = null;
            String[] cmdLineArgs;
            string csvVersionPath;
            string userConfPath;

            // The form and the user name are stored first; execUser is later copied into every log
            // row written by WriteLog.
            this.mainDlg = mainDlg;
            this.execUser = System.Environment.UserName;

            // 実行フォルダを取得する
            exeDirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // A trailing separator is appended so the relative folders below can be joined by
            // plain string concatenation.
            exeDirPath += "\\";
            
            // 帳票定義ファイルのパスを設定
            csvVersionPath = exeDirPath + reportConfFileOffsetDir + reportConfFilePath;
            // If the release path under env\ has no file, the development path is used without
            // checking that it exists either.
            if (!File.Exists(csvVersionPath))
            {
                csvVersionPath = exeDirPath + reportConfFileOffsetDirDevelop + reportConfFilePath;
            }
            // This is a static property, so the chosen path applies to all report code in the
            // process, not only to this instance.
            CtmScReport.CtmScReportConfInit.CtmScReportConfPath = csvVersionPath;

            // 起動パラメータを取得する
            cmdLineArgs = System.Environment.GetCommandLineArgs();
            // Each argument is compared exactly and case-sensitively, in any order. The first
            // element from GetCommandLineArgs is the program path, which never matches a switch.
            foreach (string arg in cmdLineArgs)
            {
                if (arg == cmdResetUserInfo)
                {
                    // The whole CtmSc folder is deleted recursively, including saved column files,
                    // and any error is ignored. Because this runs before the load below, the load
                    // recreates the folder through GetPersonalPath and starts from fresh user
                    // settings.
                    try
                    {
                        //  保存しているユーザ情報を削除する
                        System.IO.Directory.Delete(GetPersonalPath(), true);
                    }
                    catch (Exception)
                    {
                        //　エラーの場合は無視する
                    }
                }
                // This is a static flag on MessageBoxSc, so the detailed error display applies to
                // every message box shown afterwards.
                if (arg == cmdDetailError)
                {
                    // メッセージボックスの開発者向け情報表示指示を入力する
                    MessageBoxSc.detailDispFlg = true;
                }
                if (arg == cmdForceExecAdmin)
                {
                    // 管理者権限あり指示を記憶する
                    forceExecAdminFlg = true;
                }
            }

            // ユーザ情報を取得する
            userConfPath = GetPersonalPath() + userConfFileName;
            // A null result is taken to mean no usable file. Default settings are then created and
            // written at once, so the file exists for the next start.
            this.userConfinfo = UserConfInfo.CreateClsFromXmlFile(userConfPath);
            if (this.userConfinfo == null)
            {
                // ユーザ情報ファイルがなかった場合は、新規作成
                this.userConfinfo = new UserConfInfo();
                this.userConfinfo.CreateXmlFile(userConfPath);
            }
        }

        /// <summary>
        /// ユーザ情報ファイルを保存します。<para />
        /// 外部から（メイン画面からしかアクセスしない予定）アクセスし、保存します。
        /// </summary>
        public void SaveUserConfInfo()
        {
            string userConfPath = null;
            // The constructor always sets userConfinfo, but the field is public, so a null check
            // guards against it being cleared from outside; nothing is written in that case.
            if (userConfinfo != null)
            {
                userConfPath = GetPersonalPath() + userConfFileName;
                this.userConfinfo.CreateXmlFile(userConfPath);
            }
        }

        /// <summary>
        /// マクロ画面、リモート画面格納フォルダの完全パスを取得します。
        /// </summary>
        /// <returns>マクロ画面、リモート画面格納フォルダの完全パス</returns>
        private string GetPersonalPath()
        {
            string personalPath = null;

            // Personal resolves to the user's Documents folder, giving a path like
            // Documents\CtmSc\ with a trailing separator. Exceptions from CreateDirectory are not
            // caught here and reach the caller.
            personalPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            personalPath += "\\" + folderCtmSc+ "\\";

            // なかったら作成
            if (!Directory.Exists(personalPath))
            {
                Directory.CreateDirectory(personalPath);
            }

            return personalPath;
        }

        /// <summary>
        /// カラム幅情報xmlのフルパスを取得し返す。格納フォルダが存在しない場合は、新規作成する。
        /// </summary>
        /// <param name="fileName">カラム幅情報xmlファイル名</param>
        /// <returns>カラム幅情報xmlのフルパス</returns>
        public string GetXlmColumnsFullPath(string fileName)
        {
            string personalPath;
            string colPath;
            string colFullPath;

            personalPath = GetPersonalPath();
            // Column files go in a Col subfolder of the CtmSc folder, which is created here if
            // missing.
            colPath = personalPath + folderCol + "\\";

            // なかったら作成
            if (!System.IO.Directory.Exists(colPath))
            {
                System.IO.Directory.CreateDirectory(colPath);
            }
            // The file name is appended as given, with no check that it is a bare name or that the
            // file exists.
            colFullPath = colPath + fileName;

            return colFullPath;
        }

        /// <summary>
        /// WLAN無線ユニット交換用バーコードの実行体のフルパスを返します。
        /// </summary>
        /// <returns>WLAN無線ユニット交換用バーコードの実行体のフルパス</returns> 
        public string GetWlanBarcodeExeFullPath()
        {
            string exeFilePath;
            string exePath;

            exeFilePath = Assembly.GetExecutingAssembly().Location;
            // The path is built from the executable's folder plus MoKittingTool\. The file is not
            // checked for existence, so callers must handle a missing executable.
            exePath = Path.GetDirectoryName(exeFilePath) + "\\" + wlanBarcodeExeOffsetDir + wlanBarcodeExeFileName;

            return exePath;
        }

        /// <summary>
        /// WLAN無線ユニット交換用バーコードのCSVのフルパスを返します。
        /// </summary>
        /// <returns>WLAN無線ユニット交換用バーコードのCSVのフルパス</returns> 
        public string GetWlanBarcodeCsvFullPath()
        {
            string personalPath;
            // csvPath stays null unless directory creation fails. It is set to "" only in that
            // case, and that empty string is what gets returned.
            string csvPath = null;

            personalPath = GetPersonalPath();
            if (!System.IO.Directory.Exists(personalPath))
            {
                try
                {
                    Directory.CreateDirectory(personalPath);
                }
                catch (Exception)
                {
                    // このパスにCSVを格納する操作自体行っても使用されないので、
                    // 万が一のエラーは無視する
                    csvPath = "";
                }
             }
            // Null is not equal to "", so the normal case builds
            // Documents\CtmSc\WlanBarcodeImport.csv.
            if (csvPath != "")
            {
                csvPath = personalPath + wlanBarcodeCsvFileName;
            }

            return csvPath;
        }

        /// <summary>
        /// リモート画面の実行体のフルパスを返します。
        /// </summary>
        /// <returns>リモート画面の実行体のフルパス</returns> 
        public string GetRemoteClientExeFullPath()
        {
            string exeFilePath;
            string exePath;

            exeFilePath = Assembly.GetExecutingAssembly().Location;
            // The remote client executable is expected directly beside this assembly, not in a
            // subfolder. Its existence is not checked.
            exePath = Path.GetDirectoryName(exeFilePath) + "\\" + remoteExeFileName;

            return exePath;
        }


        /// <summary>
        /// ログ情報を出力します。
        /// </summary> 
        /// <param name="dbc">コンテキスト</param>
        /// <param name="action">実行の大項目を指定します。</param>
        /// <param name="detailedAction">実行の詳細項目を指定します。</param>
        /// <param name="target">対象の大項目を指定します。</param>
        /// <param name="targetId">対象のID</param>
        /// <param name="targetName">対象の名称を指定します。</param>
        /// <param name="result">実行結果を指定します。</param>
        /// <param name="detailedResult">良否の詳細項目を指定します。</param>
        public bool WriteLog(DatabaseContext dbc, LogAction action, String detailedAction = null,
                                     LogTarget target = LogTarget.Nothing, int targetId = 0, string targetName = null,
                                     LogLevel result = LogLevel.Normal, string detailedResult = null)
        {

            // Builds one CTM401 row and inserts it using the caller's context. This overload never
            // commits, so the caller owns the transaction. Any exception shows the Error_WriteLog
            // message box and returns false instead of throwing.
            CTM401 dt = null;
            bool status = true;

            // Module is always SC for rows written here. The enums are cast to byte, and the
            // result to int, to match the row's column types.
            try
            {
                // ログ内容の設定
                dt = new CTM401();
                // 実行日時
                dt.ExecDateTime = System.DateTime.Now;
                // 操作モジュール
                // リモートクライアントからのログ出力でなく、本プログラムから実行した場合は「サーバーコンソール」とする
                dt.Module = (byte)LogModule.SC;
                // 実行の大項目(バイト型にキャストして設定)
                dt.Action = (byte)action;
                // 対象の大項目(バイト型にキャストして設定)
                dt.Target = (byte)target;
                // 対象のID
                dt.TargetID = targetId;
                // 実行結果
                dt.Result = (int)result;

                // 100文字を超える場合は、100文字に丸めてから設定する                    
                dt.DetailedAction = ChangeStringForLog(detailedAction, 100);
                // 対象の名称
                dt.TargetName = ChangeStringForLog(targetName, 128);
                // 詳細な結果：null 時には、空文字を設定
                dt.DetailedResult = ChangeStringForLog(detailedResult, 1000);

                // 実行ユーザ
                dt.ExecUser = execUser;

                // ログ書き込み
                CTMDBService.CreateLog(dbc, dt, true);

            }
            catch (Exception)
            {
                // ログ出力に失敗
                Dordario.CTM.ServerConsole.MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_WriteLog);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// ログ情報を出力します。（トランザクションを生成して、
        /// ログテーブルにレコードを追加します。）
        /// </summary> 
        /// <param name="action">実行の大項目を指定します。</param>
        /// <param name="detailedAction">実行の詳細項目を指定します。</param>
        /// <param name="target">対象の大項目を指定します。</param>
        /// <param name="targetId">対象のID</param>
        /// <param name="targetName">対象の名称を指定します。</param>
        /// <param name="result">実行結果を指定します。</param>
        /// <param name="detailedResult">良否の詳細項目を指定します。</param>
        public bool WriteLog(LogAction action, String detailedAction,
                             LogTarget target, int targetId, string targetName,
                             LogLevel result, string detailedResult)
        {

            DatabaseContext dbc = null;
            System.Data.Common.DbTransaction tran = null;
            bool status = true;

            // The inner WriteLog catches its own exceptions and returns false, so this catch
            // mainly handles failures in creating the context, beginning the transaction, or
            // committing.
            try
            {
                dbc = new DatabaseContext();
                tran = dbc.BeginTransaction();

                // ログ情報の出力（ログテーブルにレコードを追加）
                status = WriteLog(dbc, action, detailedAction,
                         target, targetId, targetName,
                         result, detailedResult);

                // コミット処理
                if (status)
                {
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }
            }
            catch (Exception)
            {
                // ログ書き込み中のエラーはロールバックする
                if (tran != null)
                {
                    tran.Rollback();
                }
                status = false;
            }
            finally
            {
                // トランザクションを破棄する
                if (tran != null)
                {
                    // EndTransaction is called on the context before the transaction and context
                    // are disposed. Both steps run only if BeginTransaction succeeded.
                    dbc.EndTransaction(tran);
                }
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (dbc != null)
                {
                    dbc.Dispose();
                }
            }

            return status;
        }

        /// <summary>
        /// 一定の長さを超える場合は丸める処理を行います。
        /// </summary>
        /// <param name="text">判定対象の文字列</param>
        /// <param name="maxLen">丸める長さ</param>
        /// <returns>判定後の文字列（バリエーション：丸めなし、丸めた文字列）</returns>
        private string ChangeStringForLog(string text, int maxLen)
        {
            string dispString = "";
            // Example: a 150-character text with maxLen 100 becomes its first 100 characters
            // through Remove(100). A text of exactly 100 characters is kept whole, and null
            // becomes "".
            if (text != null)
            {
                dispString = text;
                if (maxLen < text.Length)
                {
                    // 丸める長さを超える場合は、丸める
                    dispString = text.Remove(maxLen);
                }
            }

            return dispString;
        }
    }
}
