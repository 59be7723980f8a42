/*
 * Shows the license state, the registered unit count and the registration history read from the
 * database, and lets a user enter a license key. On load the controls are built first, then
 * SetLicenseInfo fills them, and each refresh after a successful registration goes through
 * SetLicenseInfo again. RegistLicense stores the key in its own transaction. When the state before
 * registering was Demo, a second transaction in ExecTranFromDemoToFormal clears ManagedFlag on
 * CTM201 rows. GetLicenseStatus is the only place the three states are derived, and both the
 * display path and the registration path call it with their own DatabaseContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    public class SubDlg_License : _SubDlg
    {
        /// <summary>
        /// These names are given to each ButtonSc on creation and matched against the sender's Name
        /// in BtnClick, so a constant and its case label must stay identical.
        /// </summary>
        private static class ButtonName
        {
            public const string CLOSE = "CLOSE";
            public const string REGIST = "REGIST";
        }

        /// <summary>
        /// These column keys are used both when the columns are added in CreateDialog and when
        /// SetLicenseInfo writes cells by column name.
        /// </summary>
        private static class ColName
        {
            public const string REGIST_DATE = "REGIST_DATE";
            public const string REGIST_UNIT = "REGIST_UNIT";
        }

        /// <summary>
        /// Values come only from GetLicenseStatus: ExpreDemo when IsExecute is false, Demo when
        /// IsDemoVersion is true, otherwise Formal.
        /// </summary>
        private enum LicenseStatus : int
        {
            Demo = 0,
            ExpreDemo = 1,
            Formal = 2,
        }

        /// <summary>
        /// Becomes true only after a registration succeeds and the display has been reloaded; a
        /// rejected, cancelled or failed registration leaves it unchanged.
        /// </summary>
        public bool execFlg = false;

        TextBoxSc txtState;
        TextBoxSc txtUnit;
        TextBoxSc txtRegist;
        ButtonSc btnRegist;
        DataGridViewSc dgvResult;
        ButtonSc btnClose;


        /* --------------------------------------------------
         * コンストラクタ
         * --------------------------------------------------*/
        public SubDlg_License(ServerConsoleConfig sc)
            : base(
                sc,
                Properties.Res_License.DLG,
                new System.Drawing.Size(
                    Settings.Conf_License.Default.Dialog_Width,
                    Settings.Conf_License.Default.Dialog_Height
                ),
                false
            )
        {
            // Controls are created in the Load handler rather than in the constructor, so
            // txtState, dgvResult and the buttons stay null until the form loads.
            this.Load += new EventHandler(License_SubDlg_Load);
        }

        /// <summary>
        /// The order is required: SetLicenseInfo writes into txtState, txtUnit and dgvResult, which
        /// exist only after CreateDialog has run.
        /// </summary>
        private void License_SubDlg_Load(object sender, EventArgs e)
        {
            // 初期値の設定
            CreateDialog();

            // ライセンス情報
            SetLicenseInfo();
        }

        private void CreateDialog()
        {
            // ライセンス情報-----

            GroupBoxSc GrInfo = new GroupBoxSc(Properties.Res_License.GRP_INFO);
            GrInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            pnlMain.AddControl(GrInfo, PanelSc.PosType.Upper, null, true);

            txtState = new TextBoxSc("");
            GrInfo.AddItems(new LabelSc(Properties.Res_License.LBL_STATE),
                            txtState, 2, Settings.Conf_License.Default.Label_Width);
            // The state and unit boxes are display-only, while the registration input and button
            // further down are left to SetControlEnableForUserAuth instead.
            txtState.Enabled = false;

            txtUnit = new TextBoxSc("");
            GrInfo.AddItems(new LabelSc(Properties.Res_License.LBL_UNIT),
                            txtUnit, 2, Settings.Conf_License.Default.Label_Width);
            txtUnit.Enabled = false;


            // ライセンス登録-----

            GroupBoxSc GrRegist = new GroupBoxSc(Properties.Res_License.GRP_REGIST);
            GrRegist.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            // Each group is placed below the previous one by passing it as the reference control,
            // so the order of these AddControl calls sets the vertical layout.
            pnlMain.AddControl(GrRegist, PanelSc.PosType.Below, GrInfo, true);

            txtRegist = new TextBoxSc("");
            btnRegist = new ButtonSc(ButtonName.REGIST, Properties.Res_SubDlg.BTN_REGIST);
            btnRegist.Click += new EventHandler(BtnClick);
            GrRegist.AddItems(txtRegist, btnRegist,
                              1, 0, btnRegist.Width);

            // Only the registration controls depend on the user's authority; viewing the license
            // information is open to everyone.
            SetControlEnableForUserAuth(txtRegist);
            SetControlEnableForUserAuth(btnRegist);


            // ライセンス結果-----
            GroupBoxSc GrResult = new GroupBoxSc(Properties.Res_License.GRP_RESULT);
            GrResult.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right));
            pnlMain.AddControl(GrResult, PanelSc.PosType.Below, GrRegist, true);

            // DataGridview
            dgvResult = new DataGridViewSc(true);
            PanelSc PanelDgv = CreateDataGridViewPanel(dgvResult, Settings.Conf_License.Default.DataGridView_Height);
            GrResult.AddItems(PanelDgv);

            dgvResult.AddColumnText(ColName.REGIST_DATE, Properties.Res_License.COL_REGIST_DATE,
                                    Settings.Conf_License.Default.Col_RegistDate_Width, DataGridViewSc.ColumnFlg.Fixed);
            dgvResult.AddColumnText(ColName.REGIST_UNIT, Properties.Res_License.COL_REGIST_UNIT,
                                    Settings.Conf_License.Default.Col_RegistUnit_Width, DataGridViewSc.ColumnFlg.Fixed);


            // 閉じるボタン
            btnClose = new ButtonSc(ButtonName.CLOSE, Properties.Res_SubDlg.BTN_CLOSE);
            btnClose.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            btnClose.Click += new EventHandler(BtnClick);
            pnlMain.AddControl(btnClose, PanelSc.PosType.Under);
        }

        /// <summary>
        /// Both buttons share this handler and are told apart by Name; any other sender falls
        /// through to default and does nothing.
        /// </summary>
        private void BtnClick(object sender, EventArgs e)
        {
            bool retFlg = true;
            switch (((ButtonSc)sender).Name)
            {
                /* -----------------------------
                 * ライセンス情報の登録
                 * -----------------------------*/
                case ButtonName.REGIST:
                    retFlg = RegistLicense();
                    // On a failed or cancelled registration the display is not reloaded and
                    // execFlg is not set.
                    if (!retFlg)
                    {
                        break;
                    }
                    SetLicenseInfo();
                    execFlg = true;
                    break;

                /* ------------------------------
                 * 閉じるボタンのクリック
                 * ------------------------------*/
                case ButtonName.CLOSE:
                    this.Close();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the license state in one DatabaseContext and fills the form; on a database error
        /// it shows Error_DbRead and returns false, leaving whatever had been filled before the
        /// exception.
        /// </summary>
        private bool SetLicenseInfo()
        {
            LicenseStatus LicSts;
            bool ret = true;
            int i = 0;
            int iCnt = 0;
            IEnumerable<CTM106> CtmEnu = null;

            // Clearing first means a refresh after registration does not add rows beside the old
            // ones, and a read error leaves no stale values from an earlier call.
            txtState.Text = "";
            txtUnit.Text = "";
            dgvResult.Rows.Clear();

            try
            {
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    LicSts = GetLicenseStatus(dbc);

                    // There is no default case because GetLicenseStatus returns only these three
                    // values.
                    switch (LicSts)
                    {
                        case LicenseStatus.Demo:
                            txtState.Text = Properties.Res_License.VAL_LICENSE_DEMO;
                            break;
                        case LicenseStatus.ExpreDemo:
                            txtState.Text = Properties.Res_License.VAL_LICENSE_EXPIRE;
                            break;
                        case LicenseStatus.Formal:
                            txtState.Text = Properties.Res_License.VAL_LICENSE_OK;
                            break;
                    }


                    if (LicSts == LicenseStatus.Formal)
                    {
                        // The unit box shows the total from GetLicenseCount, while the grid lists
                        // one row per entry from GetLicenseList with its own date and count.
                        iCnt = CTMDBService.GetLicenseCount(dbc);
                        txtUnit.Text = iCnt.ToString();

                        CtmEnu = CTMDBService.GetLicenseList(dbc);
                        foreach (var tab in CtmEnu)
                        {
                            i = dgvResult.Rows.Add();
                            dgvResult[ColName.REGIST_DATE, i].Value = tab.RegistrationDate;
                            dgvResult[ColName.REGIST_UNIT, i].Value = tab.Count;
                        }
                    }

                    else
                    {
                        if (LicSts == LicenseStatus.Demo)
                        {
                            // For each CTM106 row with Flag 0, a suffix is appended made of
                            // VAL_LIMIT and RegistrationDate plus Demo_Days; with Demo_Days set to
                            // 30, the limit shown is 30 days after registration. If several rows
                            // match, several suffixes are appended.
                            CtmEnu = CTMDBService.GetCTM106(dbc, o => o.Flag == 0);
                            foreach (var tab in CtmEnu)
                            {
                                DateTime dt = tab.RegistrationDate;
                                dt = dt.AddDays(Settings.Conf_License.Default.Demo_Days);
                                txtState.Text = txtState.Text + "("
                                              + Properties.Res_License.VAL_LIMIT + ":"
                                              + dt.ToShortDateString() + ")";
                            }
                        }
                    }
                }
            }

            catch (Exception msg)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, msg);

                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Stores the key typed into txtRegist and writes a log entry in one transaction, then
        /// switches a Demo install to Formal handling; returns false when the key is empty, the
        /// user cancels, or the write throws.
        /// </summary>
        private bool RegistLicense()
        {
            bool ret = true;
            DatabaseContext dbc = null;
            System.Data.Common.DbTransaction dt = null;
            string license = null;
            LicenseStatus ls = LicenseStatus.Demo;
            license = txtRegist.Text;

            // An empty key is rejected before any database context or transaction is opened.
            if (license == null || license == "")
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_EmptyLicense);
                ret = false;
            }

            else
            {
                try
                {
                    dbc = new DatabaseContext();
                    dt = dbc.BeginTransaction();

                    ls = GetLicenseStatus(dbc);
                    // Confirmation is asked only in the Demo state; declining returns before
                    // SetLicense, and the finally block still ends and disposes the uncommitted
                    // transaction.
                    if (ls == LicenseStatus.Demo &&
                        DialogResult.Yes != MessageBoxSc.Question(Properties.Res_Message.Question_RegistLicenseForDemo))
                    {
                        ret = false;
                        return ret;
                    }

                    // SetLicense and the log write share the transaction, so an exception from
                    // either reaches the catch block, which reports Error_InvalidLicense and rolls
                    // both back.
                    CTMDBService.SetLicense(dbc, license, true);

                    // ログ書き込み
                    scConfig.WriteLog(dbc, LogAction.AddLicense);

                    MessageBoxSc.Info(Properties.Res_Message.Info_RegistLicense);
                    dt.Commit();
                    // The input box is cleared only after the commit has returned.
                    txtRegist.Text = "";
                }

                catch (Exception)
                {
                    MessageBoxSc.Error(Properties.Res_Message.Error_InvalidLicense);
                    if (dt != null)
                    {
                        dt.Rollback();
                    }
                    ret = false;
                }

                finally
                {
                    // Cleanup runs in order: end the transaction, dispose it, then dispose the
                    // context. A non-null dt implies a non-null dbc, because dt came from dbc.
                    if (dt != null)
                    {
                        dbc.EndTransaction(dt);
                    }

                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                    if (dbc != null)
                    {
                        dbc.Dispose();
                    }
                }

                // The ManagedFlag reset runs after the first transaction is fully closed, with a
                // fresh context, and only when the state read before registering was Demo; its
                // return value is not checked here.
                if (ret && ls == LicenseStatus.Demo)
                {
                    ExecTranFromDemoToFormal();
                }
            }

            return ret;
        }

        /// <summary>
        /// Makes two service calls and maps them to one state: IsExecute false gives ExpreDemo
        /// without asking IsDemoVersion; otherwise IsDemoVersion chooses Demo or Formal.
        /// </summary>
        private LicenseStatus GetLicenseStatus(DatabaseContext dbc)
        {
            bool ret = true;
            LicenseStatus ls = LicenseStatus.Demo;

            ret = CTMDBService.IsExecute(dbc);
            if (ret)
            {
                ret = CTMDBService.IsDemoVersion(dbc);
                if (ret)
                {
                    ls = LicenseStatus.Demo;
                }

                else
                {
                    ls = LicenseStatus.Formal;
                }
            }

            else
            {
                ls = LicenseStatus.ExpreDemo;
            }

            return ls;
        }

        /// <summary>
        /// In its own transaction, loads the CTM201 rows returned for a null filter, sets
        /// ManagedFlag to false on each, and writes them back in Update mode; any exception shows
        /// Error_DbWrite, rolls back and returns false.
        /// </summary>
        private bool ExecTranFromDemoToFormal()
        {
            bool ret = true;
            DatabaseContext dbc = null;
            System.Data.Common.DbTransaction dt = null;

            IEnumerable<CTM201> CtmEnu = null;

            try
            {
                dbc = new DatabaseContext();
                dt = dbc.BeginTransaction();

                CtmEnu = CTMDBService.GetCTM201(dbc, null);

                foreach (var tab in CtmEnu)
                {
                    tab.ManagedFlag = false;
                }

                CTMDBService.SetCTM201(dbc, UpdateMode.Update, CtmEnu.ToList(), true);
                dt.Commit();
            }

            catch (Exception msg)
            {
                MessageBoxSc.Error(Properties.Res_Message.Error_DbWrite, msg);

                if (dt != null)
                {
                    dt.Rollback();
                }
                ret = false;
            }

            finally
            {
                if (dt != null)
                {
                    dbc.EndTransaction(dt);
                }

                if (dt != null)
                {
                    dt.Dispose();
                }
                if (dbc != null)
                {
                    dbc.Dispose();
                }
            }

            return ret;
        }
    }
}
