/*
 * Builds and runs the ledger export dialog. The constructors store the caller's export delegate
 * and starting option values, and the Load handler builds one of two layouts: CreateDialog, with
 * an optional start-date and month-count range, or CreateDialog2, with a format combo. BtnClick
 * tells the buttons apart by control name. On OK it sets option3 and calls ExecExport, which
 * checks the path, picks the encoding and passes everything to the delegate. BtnClick closes the
 * dialog on Cancel, or on OK only when the export succeeds; both layouts first fill the path box
 * from the CTM_DefaultPath system setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 台帳一覧エクスポートダイアログクラス
    /// </summary>
    public class SubDlg_Export : _SubDlg
    {
        #region "コントロール部品変数"

        /// <summary>
        /// Filled with the default export folder when the dialog is built, then edited by hand or
        /// set by the browse dialog; ExecExport reads it as the target file.
        /// </summary>
        private TextBoxSc txtFile;                      //出力ファイルパス

        private ButtonSc btnFile;                       //出力ファイルパス設定ボタン

        /// <summary>
        /// The item order must match the switch in ExecExport: index 0 is Shift-JIS, 1 is UTF-8 and
        /// 2 is UTF-16LE.
        /// </summary>
        private ComboBoxSc cmbEncode;                    //文字コード

        /// <summary>
        /// Created only by CreateDialog2; in the other layout it stays null, and BtnClick uses that
        /// null to send -1 as option3.
        /// </summary>
        private ComboBoxSc cmbFormat;                    //出力フォーマット

        /// <summary>
        /// Created only when CreateDialog runs with outputRangeConf set; ExecExport reads it under
        /// that same flag.
        /// </summary>
        private DateTimePickerSc dtStart;

        /// <summary>
        /// Created under the same condition as dtStart; its value becomes option2 as an int month
        /// count.
        /// </summary>
        private NumericUpDownSc dateRange;

        private ButtonSc btnOk;                         //実行ボタン

        private ButtonSc btnCancel;                     //キャンセルボタン

        #endregion

        #region "内部変数"

        /// <summary>
        /// Passed unchanged to the delegate unless outputRangeConf is set; in that case ExecExport
        /// replaces it with the picked start date as a boxed DateTime.
        /// </summary>
        private object option1 = null; // 追加オプション1 期間
        /// <summary>
        /// Replaced by the spinner's month count when outputRangeConf is set, otherwise passed
        /// through as given to the constructor.
        /// </summary>
        private object option2 = null; // 追加オプション2 件数
        /// <summary>
        /// Set to 0 by both constructors, but BtnClick overwrites it before every export with the
        /// format index, or -1 when there is no format combo.
        /// </summary>
        private object option3 = null; // 追加オプション3
        /// <summary>
        /// Only the value 1 makes the Load handler use CreateDialog2; any other value, including
        /// the 0 left by the shorter constructor, uses CreateDialog.
        /// </summary>
        private int iGamenKubun = 0;  // 台帳（全体）、台帳（抽出条件付き）の判定
        /// <summary>
        /// Copy of outputPageConf; it decides both the extra height and range controls in
        /// CreateDialog and whether ExecExport overrides option1 and option2.
        /// </summary>
        private bool outputRangeConf;
        #endregion

        #region "定数"

        /// <summary>
        /// BtnClick tells the three buttons apart only by comparing Control.Name with these
        /// strings, so each ButtonSc must be created with one of them as its first argument.
        /// </summary>
        private static class ButtonName
        {
            public const string OK = "OK";
            public const string CANCEL = "CANCEL";
            public const string FILE = "FILE";
        }


        #endregion

        #region "メンバ"

        /// <summary>
        /// 台帳のエクスポート用処理メソッドの定義。（DlgのOKボタンからこちらのメソッドを実行）
        /// </summary>
        /// <param name="expPath">エクスポートファイル名</param>
        /// <param name="enc">エクスポートする文字コード</param>
        /// <param name="encRet">処理モジュール側での処理失敗時エラーコード</param>
        public delegate bool ExecExportFromDgvFunc(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc
            , out int encRet, object option1, object option2, object option3);

        /// <summary>
        /// Set once by the constructor and called from ExecExport. A false return with a nonzero
        /// encRet shows an error message; a false return with encRet 0 shows nothing and leaves the
        /// dialog open.
        /// </summary>
        private ExecExportFromDgvFunc ExecExportFromDgv;  // 関数ポインタの宣言

        // １ページのエクスポート件数
        public static int exportRecordUnit = 1000;

        #endregion

        #region "初期化"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SubDlg_Export(ServerConsoleConfig sc, bool rowHeaderOutputFlg, ExecExportFromDgvFunc ExecExportFromDgv, bool outputPageConf, int option1, int option2) :
            base(sc, Res_Export.DLG, new System.Drawing.Size(Conf_Export.Default.Dialog_Width, Conf_Export.Default.Dialog_Height), false)
        {
            // The base size comes from Conf_Export, 600 by 200 with the default settings. No
            // controls are built here; that waits for the Load event.
            this.ExecExportFromDgv = ExecExportFromDgv;
            outputRangeConf = outputPageConf;
            this.option1 = option1;
            this.option2 = option2;

            this.option3 = 0;

            // Building the controls in Load means they read outputRangeConf and iGamenKubun only
            // after the constructor has stored them.
            this.Load += new EventHandler(Export_SubDlg_Load);
        }

        /// <summary>
        /// Same as the constructor above, but it also records iGamenKubun, which lets the caller
        /// choose the format-combo layout.
        /// </summary>
        public SubDlg_Export(ServerConsoleConfig sc, bool rowHeaderOutputFlg, ExecExportFromDgvFunc ExecExportFromDgv, bool outputPageConf, int option1, int option2, int iGamenKubun) :
                base(sc, Res_Export.DLG, new System.Drawing.Size(Conf_Export.Default.Dialog_Width, Conf_Export.Default.Dialog_Height), false)
        {
            this.ExecExportFromDgv = ExecExportFromDgv;
            outputRangeConf = outputPageConf;
            this.option1 = option1;
            this.option2 = option2;
            this.iGamenKubun = iGamenKubun;

            this.option3 = 0;

            this.Load += new EventHandler(Export_SubDlg_Load);
        }

        #endregion

        #region "Winフォームイベント"

        /// <summary>
        /// Windowロードイベント
        /// </summary>
        private void Export_SubDlg_Load(object sender, EventArgs e)
        {
            // iGamenKubun picks the layout; only CreateDialog creates the range controls, and only
            // CreateDialog2 creates cmbFormat.
            if (iGamenKubun == 1)
            {
                CreateDialog2();
            }
            else
            {
                CreateDialog();
            }
        }

        /// <summary>
        /// ダイアログを作成する。
        /// </summary>
        private void CreateDialog()
        {
            string strDateRange = string.Empty;
            GroupBoxSc grpFile;
            GroupBoxSc grpRange = null;

            if (outputRangeConf)
            {
                // With the default settings the height grows from 200 to 300 to make room for the
                // range group added below the file group.
                this.Size = new System.Drawing.Size(this.Width, this.Height + Conf_Export.Default.Dialog_Height_Add);
            }
            //ダイアログタイトル設定
            this.Text = Res_Export.DLG;

            //ファイル出力設定
            grpFile = new GroupBoxSc(Res_Export.GRP_FILE);
            grpFile.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            pnlMain.AddControl(grpFile, PanelSc.PosType.Fill, null);

            //出力ファイルパス
            txtFile = new TextBoxSc();
            btnFile = new ButtonSc(ButtonName.FILE, Res_SubDlg.BTN_FILE);
            btnFile.Width = Conf_ButtonSc.Default.Width_Icon;
            btnFile.Click += new EventHandler(this.BtnClick);
            grpFile.AddItems(new LabelSc(Res_Export.LBL_PATH), txtFile, btnFile, 2
                            , Conf_Export.Default.Label_Width, 0, btnFile.Width);

            //文字コード一覧
            cmbEncode = new ComboBoxSc(new string[]{Res_Export.CMB_ENCODE_SHIFTJIS,
                                                    Res_Export.CMB_ENCODE_UTF8,
                                                    Res_Export.CMB_ENCODE_UTF16LE});
            grpFile.AddItems(new LabelSc(Res_Export.LBL_ENCODE), cmbEncode, 0
                            , Conf_Export.Default.Label_Width, Conf_Export.Default.ComboBox_Width);

            // 台帳（全体）ダイアログなら、無視
            if (outputRangeConf)
            {
                //取得範囲設定
                grpRange = new GroupBoxSc(Res_Export.GRP_RANGE);
                grpFile.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                // The range group is placed below grpFile, so grpFile must already be on the
                // panel.
                pnlMain.AddControl(grpRange, PanelSc.PosType.Bottom, grpFile);

                //エクスポート開始年月
                dtStart = new DateTimePickerSc(DateTimePickerSc.DispType.Date)
                {
                    Value = DateTime.Now.Date
                };
                grpRange.AddItems(new LabelSc(Res_Export.LBL_STARTDATE), dtStart, 0
                                , Conf_Export.Default.Label_Width, Conf_Export.Default.DateTimePicker_Width);

                //年月ラベル表示設定
                strDateRange = Res_Export.LBL_DATEUNIT
                                + " (" + Conf_Export.Default.DateRange_Min.ToString()
                                + " - " + Conf_Export.Default.DateRange_Max.ToString() + Res_Export.LBL_DATEUNIT + ")";
                //期間設定
                dateRange = new NumericUpDownSc
                {
                    Minimum = (decimal)Conf_Export.Default.DateRange_Min,
                    Maximum = (decimal)Conf_Export.Default.DateRange_Max,
                    Value = (decimal)1 //デフォルトは月単位１
                };
                grpRange.AddItems(new LabelSc(Res_Export.LBL_DATERANGE), dateRange
                                , new LabelSc(strDateRange), 0
                                , Conf_Export.Default.Label_Width, Conf_Export.Default.NumericUpDown_Width
                                , Conf_Export.Default.Label2_Width);
            }

            //実行・キャンセルボタンの表示設定
            btnCancel = new ButtonSc(ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
            btnCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnCancel.Click += new EventHandler(this.BtnClick);
            // Cancel is added first because OK is then placed relative to btnCancel.
            pnlMain.AddControl(btnCancel, PanelSc.PosType.Br, null, false);
            btnOk = new ButtonSc(ButtonName.OK, Res_SubDlg.BTN_OK);
            btnOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnOk.Click += new EventHandler(this.BtnClick);
            pnlMain.AddControl(btnOk, PanelSc.PosType.Bl, btnCancel, false);

            //Tabindexを実行・キャンセルボタンが先にならぶよう入れ替える
            CtmCommon.ExchangeTabOrder(btnCancel, btnOk);

            //DefaultPathをテキストボックスに反映
            try
            {
                // ファイルサーバから直接読み込む
                using (DatabaseContext Ctm = new DatabaseContext())
                {
                    // Any failure in this block, whether no setting list or no matching row, lands
                    // in the empty catch below and leaves the path box blank.
                    List<SystemSetting> lstSetting = CTMDBService.GetSystemSetting(Ctm, "CTM_DefaultPath");
                    // First throws when no row has Key "Export"; that exception is swallowed
                    // below, so the text box stays empty.
                    string strDefaultPath = lstSetting.Where(o => o.Key == "Export").First().Value;

                    // Example: a stored value of "D:\export" becomes "D:\export\", so the box
                    // shows a folder and the user still has to add a file name, or ExecExport
                    // rejects the trailing backslash.
                    if (!strDefaultPath.EndsWith("\\")) strDefaultPath = strDefaultPath + "\\";

                    txtFile.Text = strDefaultPath;
                }
            }
            catch (Exception)
            {
                //何もしない（パス設定は必須ではないので、取得失敗時は空白のまま）
            }
        }

        /// <summary>
        /// ダイアログを作成する。
        /// </summary>
        private void CreateDialog2()
        {
            GroupBoxSc grpFile;

            // A fixed 40 pixels is added for the format row; with the defaults the height goes
            // from 200 to 240, and outputRangeConf is not consulted here.
            this.Size = new System.Drawing.Size(this.Width, this.Height + 40);
            this.Text = Res_Export.DLG;

            //ファイル出力設定
            grpFile = new GroupBoxSc(Res_Export.GRP_FILE);
            grpFile.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            pnlMain.AddControl(grpFile, PanelSc.PosType.Fill, null);

            //出力ファイルパス
            txtFile = new TextBoxSc();
            btnFile = new ButtonSc(ButtonName.FILE, Res_SubDlg.BTN_FILE);
            btnFile.Width = Conf_ButtonSc.Default.Width_Icon;
            btnFile.Click += new EventHandler(this.BtnClick);
            grpFile.AddItems(new LabelSc(Res_Export.LBL_PATH), txtFile, btnFile, 2
                            , Conf_Export.Default.Label_Width, 0, btnFile.Width);

            //文字コード一覧
            cmbEncode = new ComboBoxSc(new string[]{Res_Export.CMB_ENCODE_SHIFTJIS,
                                                    Res_Export.CMB_ENCODE_UTF8,
                                                    Res_Export.CMB_ENCODE_UTF16LE});
            grpFile.AddItems(new LabelSc(Res_Export.LBL_ENCODE), cmbEncode, 0
                            , Conf_Export.Default.Label_Width, Conf_Export.Default.ComboBox_Width);

            //フォーマット一覧
            cmbFormat = new ComboBoxSc(new string[] { Res_Export.CMB_FORMAT_LEDGER, Res_Export.CMB_FORMAT_EXPORT});
            grpFile.AddItems(new LabelSc(Res_Export.LBL_FORMAT), cmbFormat, 0
                            , Conf_Export.Default.Label_Width, Conf_Export.Default.ComboBox_Width);

            //実行・キャンセルボタンの表示設定
            btnCancel = new ButtonSc(ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
            btnCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnCancel.Click += new EventHandler(this.BtnClick);
            pnlMain.AddControl(btnCancel, PanelSc.PosType.Br, null, false);
            btnOk = new ButtonSc(ButtonName.OK, Res_SubDlg.BTN_OK);
            btnOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnOk.Click += new EventHandler(this.BtnClick);
            pnlMain.AddControl(btnOk, PanelSc.PosType.Bl, btnCancel, false);

            //Tabindexを実行・キャンセルボタンが先にならぶよう入れ替える
            CtmCommon.ExchangeTabOrder(btnCancel, btnOk);

            //DefaultPathをテキストボックスに反映
            try
            {
                // ファイルサーバから直接読み込む
                using (DatabaseContext Ctm = new DatabaseContext())
                {
                    List<SystemSetting> lstSetting = CTMDBService.GetSystemSetting(Ctm, "CTM_DefaultPath");
                    string strDefaultPath = lstSetting.Where(o => o.Key == "Export").First().Value;

                    if (!strDefaultPath.EndsWith("\\"))
                        strDefaultPath = strDefaultPath + "\\";

                    txtFile.Text = strDefaultPath;
                }
            }
            catch (Exception)
            {
                //何もしない（パス設定は必須ではないので、取得失敗時は空白のまま）
            }
        }

        #endregion

        #region "メソッド"

        /// <summary>
        /// ボタン押下イベント
        /// </summary>
        private void BtnClick(object sender, EventArgs e)
        {
            bool result = true;
            #region OKボタン押下
            // option3 is set here rather than in ExecExport, so it always reflects the combo at
            // the moment OK is pressed.
            if (((Control)sender).Name == ButtonName.OK)
            {
                // A null cmbFormat means CreateDialog built the dialog, so -1 tells the delegate
                // that no format was chosen.
                if (cmbFormat == null)
                {
                    option3 = -1;
                }
                else
                {
                    option3 = cmbFormat.SelectedIndex;
                }
                
                // The dialog stays open when the export fails or is refused, so the user can
                // correct the path or settings and press OK again.
                result = this.ExecExport();
                if (result)
                {
                    Close();
                }
            #endregion
            #region キャンセルボタン押下
            }
            else if (((Control)sender).Name == ButtonName.CANCEL)
            {
                Close();
            #endregion
            #region ファイル設定ボタン押下
            }
            else if (((Control)sender).Name == ButtonName.FILE)
            {
                //ファイル名を取得
                string fileName = Path.GetFileName(txtFile.Text);
                // Example: "C:\out\list.csv" gives directory "C:\out" and file name "list.csv";
                // the prefilled "C:\out\" gives "C:\out" and an empty file name.
                string dirctoryName = string.IsNullOrEmpty(txtFile.Text) ? null : Path.GetDirectoryName(txtFile.Text);
                // Directory.Exists returns false for null, so an empty text box and a missing
                // folder both start the browser on the desktop.
                if (!Directory.Exists(dirctoryName)) dirctoryName = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                //ファイル出力用ダイアログを表示
                OpenFileDialog dlgExp = new OpenFileDialog();

                dlgExp.CheckFileExists = false;                                 //他OSでたまに問題になるようだが他パスエクスポート時を考慮して判定しない
                dlgExp.CheckPathExists = true;                                  //パスが存在しない場合は還付
                dlgExp.InitialDirectory = dirctoryName;                         //出力ファイルのデスクトップを表示
                dlgExp.FileName = fileName;                                     //ビューのファイル名（なければ空白）
                dlgExp.Title = Res_Export.OPENFILEDLG_TITLE;                    //出力先を選択してくださいメッセージ表示
                dlgExp.Filter = Res_Export.OPENFILEDLG_FILTER;                  //拡張子はCSVのみ

                //OKが押されたらビューのファイル名に反映
                if (dlgExp.ShowDialog(this) == DialogResult.OK) txtFile.Text = dlgExp.FileName;
            #endregion
            }
        }

        /// <summary>
        /// エクスポート実行処理
        /// </summary>
        private bool ExecExport()
        {
            bool result = true;
            int encRet = 0;                                                                 //戻り値エラーコード

            string strFilePath = null;                                                      //指定されたファイルパス
            string fileDir = null;                                                          //指定されたファイルパスからディレクトリを取り出した値
            string strErrAbs = null;

            CtmScFileIO.CtmScDataExport.ExportEncode enc
                        = CtmScFileIO.CtmScDataExport.ExportEncode.SJIS; //エクスポート文字コード

            //ファイルサーバアクセス中はカーソルを砂時計にする
            Cursor backCursor = Cursor.Current;
            // The old cursor is restored in the finally block, so every early return below also
            // resets it.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
            strFilePath = txtFile.Text;

            #region　出力ファイルパス問題時のエラーメッセージ
            // A false result aborts before any folder is created or any file is checked.
            if (!CheckAbsolutePath(strFilePath, out strErrAbs, false))
            {
                MessageBoxSc.Error(Res_Message.Error_NotFoundPath);
                result = false;
                return result;
            }
            #endregion

            #region　存在しないファイルパスを指定した際に新規にフォルダを指定するか
                //指定された出力ファイルパスのディレクトリパスを取り出す
                fileDir = Path.GetDirectoryName(strFilePath);
                // Missing parent folders are created before the export; if creation throws, the
                // error is shown and the export is abandoned.
                if (!Directory.Exists(fileDir))
                {
                    //ディレクトリが存在しない場合
                    try
                    {
                        Directory.CreateDirectory(fileDir);
                    }
                    catch (Exception)
                    {
                        MessageBoxSc.Error(Res_Message.Error_CreateFolder);
                        result = false;
                        return result;
                    }
                }
                #endregion

            #region 指定されたファイルパスがファイルでない場合のエラーメッセージ
                // Catches a folder-only path such as the prefilled "D:\export\"; it is checked
                // after the folder step because GetDirectoryName still yields a folder for such a
                // path.
                if (strFilePath.EndsWith("\\"))
                {
                    MessageBoxSc.Error(Res_Message.Error_InvalidPath);
                    result = false;
                    return result;
                }
                #endregion

            #region 指定されたファイル名が同名のファイルが既に存在していないかの確認ダイアログ
            // Any answer other than Yes, including closing the question, aborts without calling
            // the delegate.
            if (File.Exists(strFilePath))
            {
                //同名のファイルが存在する場合
                DialogResult dRet = MessageBoxSc.Question(Res_Message.Question_UpdateFile);
                if (dRet != DialogResult.Yes)
                {
                    //ＯＫ以外が押された場合
                    result = false;
                    return result;
                }
            }
            #endregion

            #region　サブダイアログで選択された文字コードを取り出して設定する

                // The cases follow cmbEncode's item order; any other index, such as -1 when
                // nothing is selected, keeps the SJIS default set above.
                switch (cmbEncode.SelectedIndex)
                {
                    case 0:
                        enc = CtmScFileIO.CtmScDataExport.ExportEncode.SJIS;
                        break;

                    case 1:
                        enc = CtmScFileIO.CtmScDataExport.ExportEncode.UTF8;
                        break;

                    case 2:
                        enc = CtmScFileIO.CtmScDataExport.ExportEncode.UTF16E;
                        break;
                }
            #endregion

            #region 台帳（全体）、台帳（抽出条件付き）の判定
                // 台帳（全体）ならば、
                if (outputRangeConf)
                {
                    // These replace the constructor values right before the call: option1 becomes
                    // a DateTime and option2 an int month count.
                    option1 = dtStart.Value;
                    option2 = (int)dateRange.Value;
                }
            #endregion

            #region エクスポート実施前処理＋実際のエクスポート処理部
                //エクスポート処理実行
                result = ExecExportFromDgv(strFilePath, enc, out encRet, option1, option2, option3);

                //エクスポートに失敗した場合、エラーコードに応じたダイアログを表示
                if (result == false)
                {
                    //エクスポート失敗時は出力エラーメッセージを表示
                    if (encRet != 0)
                    {
                        //処理結果エラーコードによってメッセージ変更
                        string strErrMsg = Res_Message.Error_ExecExport;
                        // encRet is read as a ResultCode: IOError and AccessError get their own
                        // messages, and any other nonzero code keeps the generic Error_ExecExport
                        // text.
                        switch ((CtmScFileIO.CtmScDataExport.ResultCode)encRet)
                        {
                            case CtmScFileIO.CtmScDataExport.ResultCode.ResNG_IOError:

                                strErrMsg = Res_Message.Error_WriteFile;
                                break;

                            case CtmScFileIO.CtmScDataExport.ResultCode.ResNG_AccessError:

                                strErrMsg = Res_Message.Error_AuthorizedAccess;
                                break;
                        }
                        MessageBoxSc.Error(strErrMsg);
                    }

                    result = false;
                }
                #endregion

            // True only when the delegate succeeded; BtnClick closes the dialog on true.
            return result;
            }
            finally
            {
                //カーソルを既定値に戻す
                Cursor.Current = backCursor;
            }
        }
        #endregion
    }
}
