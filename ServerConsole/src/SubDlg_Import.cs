/*
 * Shows an import dialog where the user picks a text file, its character encoding, whether the
 * first row is a header, and what to do when a key already exists, then loads the file into the
 * calling screen's grid. The constructor only stores the caller's grid, key name, callbacks and
 * type. The controls are built in the Load handler, which also fills the file box from the
 * database's default import path. Clicking OK runs ExecImport. It maps the combo selections to
 * CtmScDataImport options, calls the import, turns any error code into a message, and on success
 * runs the caller's after-import callback. execFlg becomes true only when that whole chain
 * succeeds and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CtmScFileIO;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// インポートサブ画面 クラス
    /// </summary>
    public class SubDlg_Import : _SubDlg
    {
        #region フィールド
        /// <summary>
        /// Button identifiers. BtnClick compares the clicked button's Name against these values, so
        /// each one must match the name passed when that button is created.
        /// </summary>
        private static class ButtonName
        {
            public const string OK = "OK";
            public const string CANCEL = "CANCEL";
            public const string FILE = "FILE";
        }

        /// <summary>
        /// Stays false unless OK led to a successful import and after-import step, so the caller
        /// can read it after the dialog closes to tell a completed import from a cancel or a
        /// failure.
        /// </summary>
        public bool execFlg;                        //!< 実行フラグ　true：インポートボタン押下、false：キャンセルボタン押下

        //コントロール
        private TextBoxSc txtFile;                  //!< インポートファイル名テキストボックス
        private ButtonSc btnFile;                   //!< インポートファイル名参照ボタン
        private ComboBoxSc cmbEncode;               //!< 文字コードコンボボックス
        private ComboBoxSc cmbHeader;               //!< ヘッダ行取込コンボボックス
        private ComboBoxSc cmbDevName;              //!< デバイス名重複時処理コンボボックス
        private DataGridViewSc dgvPreview;          //!< インポートデータプレビューDataGridView

        private ButtonSc btnOk;                     //!< OKボタン
        private ButtonSc btnCancel;                 //!< キャンセルボタン

        //パラメータパート
        private DataGridView dgvNow;                //!< 元画面のデータグリッドビュー格納用
        /// <summary>
        /// Passed unchanged to CtmScDataImport.ExecImport, together with the same-key option chosen
        /// in cmbDevName.
        /// </summary>
        private string keyName;                     //!< デバイス毎に割り当てられているKey名（テーブルID等）
        /// <summary>
        /// Runs only after the import returned result 0. Its return value decides whether the
        /// completion message is shown and what ExecImport returns.
        /// </summary>
        private AfterExecFunc afterExec;            //!< 実行後追加処理　正常に終了すればtrue　追加処理があれば外部で定義して代入する

        /// <summary>
        /// Forwarded unchanged to CtmScDataImport.ExecImport as its text format check.
        /// </summary>
        private CtmScDataImport.CheckTextFormatFunc checkTextFormat;       //!< テキストフォーマットチェック用デリゲート設定メソッド
        /// <summary>
        /// When 0, an extra explanatory label is added to the settings group. The value is also
        /// forwarded to CtmScDataImport.ExecImport.
        /// </summary>
        private int iType;
        #endregion
        #region コンストラクタ・デストラクタ

        public SubDlg_Import(int iType, ServerConsoleConfig sc, DataGridViewSc dgvPreview, DataGridView dgvData,
                             string keyName, AfterExecFunc afterExec, CtmScDataImport.CheckTextFormatFunc checkTextFormat)
            : base(sc, Res_Import.DLG, new Size(Conf_Import.Default.Dialog_Width, Conf_Import.Default.Dialog_Height), false)
        {
            // Controls are created in the Load handler, not in the constructor, so the constructor
            // only keeps the values that later steps read.
            Load += new EventHandler(Import_SubDlg_Load);
            this.dgvPreview = dgvPreview;
            this.dgvNow = dgvData;
            this.keyName = keyName;
            this.afterExec = afterExec;
            this.checkTextFormat = checkTextFormat;
            this.iType = iType;
        }
        #endregion
        #region メソッド
        /// <summary>
        /// 画面ロード完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import_SubDlg_Load(object sender, EventArgs e)
        {
            // ダイアログ作成
            CreateDialog();
        }

        /// <summary>
        /// ダイアログ作成
        /// </summary>
        private void CreateDialog()
        {
           IEnumerable<SystemSetting> lstDefPath;
           string defPath = null;

            #region グループGroupBox(ファイル)
            GroupBoxSc gxbFile = new GroupBoxSc(Res_Import.GRP_FILE);
            gxbFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlMain.AddControl(gxbFile, PanelSc.PosType.Free);

            txtFile = new TextBoxSc();
            btnFile = new ButtonSc(ButtonName.FILE, Res_SubDlg.BTN_FILE);
            btnFile.Width = Conf_ButtonSc.Default.Width_Icon;
            gxbFile.AddItems(new LabelSc(Res_Import.LBL_PATH), txtFile, btnFile, 2, Conf_Import.Default.Label_File_Width, 0, btnFile.Width);
            SetControlEnableForUserAuth(txtFile);
            SetControlEnableForUserAuth(btnFile);
            btnFile.Click += new EventHandler(BtnClick);

            // 文字コードコンボボックス（自動、SJIS、UTF-8、UNICODE）
            cmbEncode = new ComboBoxSc(new String[4] { Res_Import.CMB_ENCODE_AUTO, Res_Import.CMB_ENCODE_SHIFTJIS, Res_Import.CMB_ENCODE_UTF8, Res_Import.CMB_ENCODE_UTF16LE });
            // The item order of each combo matters, because ExecImport maps SelectedIndex by
            // position (0 auto, 1 SJIS, 2 UTF-8, 3 UTF-16LE). Reordering this array requires
            // changing that switch too.
            gxbFile.AddItems(new LabelSc(Res_Import.LBL_ENCODE), cmbEncode, 0, Conf_Import.Default.Label_File_Width, Conf_Import.Default.ComboBox_Width);
            SetControlEnableForUserAuth(cmbEncode);
            #endregion
            #region グループGroupBox(設定)
            GroupBoxSc gxbConf = new GroupBoxSc(Res_Import.GRP_CONFIG);
            gxbConf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlMain.AddControl(gxbConf, PanelSc.PosType.Under, gxbFile);

            // In ExecImport, index 0 (header off) maps to ImportFirstColRow.NoAdd and index 1 maps
            // to Add.
            cmbHeader = new ComboBoxSc(new String[2] { Res_Import.CMB_HEADER_OFF, Res_Import.CMB_HEADER_ON });
            gxbConf.AddItems(new LabelSc(Res_Import.LBL_HEADER), cmbHeader, 0, Conf_Import.Default.Label_Config_Width, Conf_Import.Default.ComboBox_Width);
            SetControlEnableForUserAuth(cmbHeader);

            if (iType == 0)
            {
                gxbConf.AddItems(new LabelSc(Res_Import.LBL_IMPORT_SETUMEI));
            }

            // 同一キー時の処理：エラー、SKIP、上書き
            cmbDevName = new ComboBoxSc(new String[3] { Res_Import.CMB_DEVNAME_ERROR, Res_Import.CMB_DEVNAME_IGNORE, Res_Import.CMB_DEVNAME_UPDATE });
            // In ExecImport, the item order error, ignore, update maps to KeyMatch.ERROR, SKIP and
            // WRITE.
            gxbConf.AddItems(new LabelSc(Res_Import.LBL_DEVNAME), cmbDevName, 0, Conf_Import.Default.Label_Config_Width, Conf_Import.Default.ComboBox_Width);
            SetControlEnableForUserAuth(cmbDevName);
            #endregion

            #region OK／キャンセルボタン
            btnCancel = new ButtonSc(ButtonName.CANCEL, Res_SubDlg.BTN_CANCEL);
            btnCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnCancel.Click += new EventHandler(BtnClick);
            // Cancel is placed first and OK is positioned relative to it, so btnCancel must be
            // added before btnOk.
            pnlMain.AddControl(btnCancel, PanelSc.PosType.LowerLeft, null, false);

            btnOk = new ButtonSc(ButtonName.OK, Res_SubDlg.BTN_OK);
            btnOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btnOk.Click += new EventHandler(BtnClick);
            pnlMain.AddControl(btnOk, PanelSc.PosType.LowerLeft2, btnCancel, false);
            // Only OK goes through SetControlEnableForUserAuth; Cancel is left as created.
            SetControlEnableForUserAuth(btnOk);
            
            // タブ順序（OK⇔キャンセル）
            CtmCommon.ExchangeTabOrder(btnCancel, btnOk);
            #endregion

            //初期表示セットアップ
            try
            {
                using (DatabaseContext context = new DatabaseContext())
                {
                    // Reads the "CTM_DefaultPath" settings and uses the entry whose Key is
                    // "Import" as the starting text of the file box.
                    lstDefPath = CTMDBService.GetSystemSetting(context, "CTM_DefaultPath");     // DBアクセス
                    // If there is no "Import" entry, First throws and the empty catch leaves the
                    // file box unchanged. Any other exception from the lookup is ignored the same
                    // way.
                    defPath = lstDefPath.Where(o => o.Key == "Import").First().Value;

                    // A trailing backslash makes the text read as a folder, so the FILE button's
                    // Path.GetDirectoryName yields that folder itself. For example, "C:\Data"
                    // becomes "C:\Data\", whose directory part is "C:\Data".
                    if (!defPath.EndsWith("\\"))
                    {
                        defPath += "\\";
                    }
                    txtFile.Text = defPath;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClick(object sender, EventArgs e)
        {
            // The cursor is saved here and restored after the switch, because OK switches to the
            // wait cursor while the import runs.
            Cursor tmpCursor = Cursor.Current;
            string dirName = null;
            bool retStatus = true;

            switch (((ButtonSc)sender).Name)
            {
                case (ButtonName.OK):
                    Cursor.Current = Cursors.WaitCursor;
                    retStatus = this.ExecImport(dgvNow);
                    // On failure the dialog stays open with execFlg still false, so the user can
                    // change the settings and try again.
                    if (retStatus)
                    {
                        this.execFlg = true;
                        this.Close();
                    }
                    break;
                case (ButtonName.CANCEL):
                    this.Close();
                    break;
                case (ButtonName.FILE):
                    // Blank text leaves dirName null, and Directory.Exists(null) returns false, so
                    // the desktop is used. A folder that does not exist falls back the same way.
                    if (!string.IsNullOrWhiteSpace(this.txtFile.Text))
                    {
                        dirName = Path.GetDirectoryName(this.txtFile.Text);
                    }
                    if (!Directory.Exists(dirName))
                    {
                        dirName = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    }
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.InitialDirectory = dirName;
                    dlg.CheckFileExists = true;
                    dlg.CheckPathExists = true;
                    dlg.Filter = Res_Import.OPENFILEDLG_FILTER;

                    // Only a confirmed choice replaces the file box text; cancelling the file
                    // dialog keeps the previous text.
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.txtFile.Text = dlg.FileName;
                    }
                    break;
            }
            Cursor.Current = tmpCursor;
        }
        #endregion
        #region メソッド

        /// <summary>
        /// インポート実行後処理デリゲート
        /// </summary>
        /// <param name="dgv">追加処理後のデータグリット保存先</param>
        /// <returns>true:成功、false:失敗</returns>
        public delegate bool AfterExecFunc(DataGridView dgv);

        /// <summary>
        /// インポート実行処理
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        private bool ExecImport(DataGridView dgvTgt)
        {
            bool retStatus = true;
            string errMsg = null;

            // These initial values apply when a combo has no selection (SelectedIndex -1), because
            // no switch case matches then.
            CtmScDataImport.ImportEncode enc = CtmScDataImport.ImportEncode.AUTO;
            CtmScDataImport.ImportFirstColRow firstRow = CtmScDataImport.ImportFirstColRow.Add;
            CtmScDataImport.KeyMatch key = CtmScDataImport.KeyMatch.ERROR;

            string path = this.txtFile.Text;

            switch (cmbEncode.SelectedIndex)
            {
                case (0):
                    enc = CtmScDataImport.ImportEncode.AUTO;
                    break;
                case (1):
                    enc = CtmScDataImport.ImportEncode.SJIS;
                    break;
                case (2):
                    enc = CtmScDataImport.ImportEncode.UTF8;
                    break;
                case (3):
                    enc = CtmScDataImport.ImportEncode.UTF16E;
                    break;
            }
            switch (cmbHeader.SelectedIndex)
            {
                case (0):
                    firstRow = CtmScDataImport.ImportFirstColRow.NoAdd;
                    break;
                case (1):
                    firstRow = CtmScDataImport.ImportFirstColRow.Add;
                    break;
            }
            switch (cmbDevName.SelectedIndex)
            {
                case (0):
                    key = CtmScDataImport.KeyMatch.ERROR;
                    break;
                case (1):
                    key = CtmScDataImport.KeyMatch.SKIP;
                    break;
                case (2):
                    key = CtmScDataImport.KeyMatch.WRITE;
                    break;
            }

            // ResultData is filled through the out parameter of the import call. A resultID of 0
            // means success; any other value is read as a CtmScDataImport.ResultCode. The import
            // works on dgvNow, and the returned grid replaces it and is the grid handed to
            // afterExec.
            CtmScFileIO.ResultData ret = new CtmScFileIO.ResultData();
            // 画面上のデータにインポート
            dgvNow = (DataGridViewSc)CtmScDataImport.ExecImport(dgvNow, path, enc, firstRow, key, keyName, out ret, checkTextFormat, iType);

            if (ret.resultID != 0)
            {
                // Each error code selects a resource message. ExceptionError appends the exception
                // text in parentheses, and a code with no case leaves errMsg null.
                switch ((CtmScDataImport.ResultCode)ret.resultID)
                {
                    case (CtmScDataImport.ResultCode.ResNG_ArgError):
                        errMsg = Res_Message.Error_ExecImport_Arg;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_AllCellReadOnly):
                        errMsg = Res_Message.Error_ExecImport_ReadOnlyAllCol;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_ImportDataNothing):
                        errMsg = Res_Message.Error_ExecImport_NoData;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_SameKeyName):
                        errMsg = Res_Message.Error_ExecImport_SameDeviceName;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_FileNotFound):
                        errMsg = Res_Message.Error_ExecImport_FileNotFound;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_GropuBoxInvalidValue):
                        errMsg = Res_Message.Error_ExecImport_InvalidValue;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_IOException):
                        errMsg = Res_Message.Error_ExecImport_FileLock;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_UnauthorizedAccessException):
                        errMsg = Res_Message.Error_ExecImport_InvalidAccess;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_EmptyKeyName):
                        errMsg = Res_Message.Error_ExecImport_EmptyKeyName;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_TextBoxInvalidValue):
                        errMsg = Res_Message.Error_ExecImport_InvalidValue;
                        break;
                    case (CtmScDataImport.ResultCode.ResNG_ExceptionError):
                        errMsg = Res_Message.Error_ExecImport_Unknown + "(" + ret.exData.Message + ")";
                        break;
                    default:
                        break;
                }
                // Position details are added only when both row and column are nonzero. For
                // example, row 3 and column 2 append lines giving the row number, the column
                // number and the offending value.
                if (ret.errorRowNum != 0 && ret.errorColNum != 0)
                {
                    errMsg = errMsg + "\n\n " + Res_Message.Parts_RowNumber + ":" + ret.errorRowNum + "\n " + Res_Message.Parts_ColNumber + ":" + ret.errorColNum + "\n " + Res_Message.Parts_Value + ":" + ret.errorValue;
                }
                MessageBoxSc.Error(Res_Message.Error_ExecImport, errMsg);
                retStatus = false;
            }

            // 取り込んだデータの追加処理
            if (retStatus)
            {
                // The after-import step runs only on success. If it returns false, the completion
                // message is skipped and BtnClick keeps the dialog open.
                retStatus = this.afterExec(dgvNow);
            }
            if (retStatus)
            {
                MessageBoxSc.Info(Res_Message.Info_CompleteImport);
            }
            return retStatus;
        }

        #endregion
    }
}
