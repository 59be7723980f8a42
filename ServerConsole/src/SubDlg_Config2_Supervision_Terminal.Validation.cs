/*
 * Checks user input for the terminal supervision settings and keeps the wireless security controls
 * consistent, both in standalone form controls and in grid rows. The validating handlers pick a
 * check by the control or column name, show the returned message through errorProvider or the
 * row's ErrorText, and cancel the event so focus stays put. The change handlers route encryption
 * type, encryption method and WEP key length changes to helpers. A type change first rebuilds the
 * method choices, then sets the method control's enabled state or value, and then passes the
 * resulting method on to ChangeControlBySsidSecMethod. SetFormatDataGridViewComboCell replays that
 * chain for every grid row.
 */
namespace Dordario.CTM.ServerConsole
{
    #region 各ライブラリーの宣言

    using System;
    using System.Windows.Forms;

    using Dordario.CTM.ServerConsole.Properties;

    #endregion

    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {

        /// <summary>
        /// テキスト入力値検証(Validatingイベント)
        /// イベント引数の「Cancel」がtrueに設定されるとフォーカスはセットされたまま
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TextBoxValidating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool check = false;
            Control cnt = (Control)sender;
            string errMsg = null;
            int chkMinNum = 0;
            int chkMaxNum = 0;
            int chkMulNum = 0;
            // Runs only when no earlier handler has cancelled the event; an already cancelled
            // event is left as it is, and its error icon is not touched.
            if (e.Cancel == false)
            {
                // Routes by the control's Name, so a renamed control matches no case; the
                // device-name case compares against the constant CntNameDevName rather than a
                // literal.
                switch (cnt.Name)
                {
                    case CntNameDevName:
                        check = CheckSymbol(cnt.Text, out errMsg);
                        break;
                    case "WLANIPAddress":
                    case "WLANSubnetMask":
                    case "WLANGateway":
                    case "WLANDNS1":
                    case "WLANDNS2":
                    case "WLANWINS1":
                    case "WLANWINS2":
                    case "LANIPAddress":
                    case "LANSubnetMask":
                    case "LANGateway":
                    case "LANDNS1":
                    case "LANDNS2":
                    case "LANWINS1":
                    case "LANWINS2":
                        // All fourteen WLAN and LAN address fields share one check with the same
                        // third argument.
                        check = CheckIpAddress(cnt.Text, out errMsg, true);
                        break;
                    case "SSID1WEPKey":
                    case "SSID1PEAPUName":
                    case "SSID1PEAPPWD":
                    case "SSID1EAPTLSUName":
                    case "SSID1EAPTLSCer":
                    case "SSID2WEPKey":
                    case "SSID2PEAPUName":
                    case "SSID2PEAPPWD":
                    case "SSID2EAPTLSUName":
                    case "SSID2EAPTLSCer":
                    case "SSID3WEPKey":
                    case "SSID3PEAPUName":
                    case "SSID3PEAPPWD":
                    case "SSID3EAPTLSUName":
                    case "SSID3EAPTLSCer":
                        check = CheckAlphaNumber(cnt.Text, out errMsg);
                        break;
                    case "WANRASEntryName":
                    case "WANRASProvider":
                    case "WANRASUserName":
                    case "WANRASPassword":
                        check = CheckWanInput(cnt.Text, out errMsg);
                        break;
                    case "OpRSSILevel":
                    case "OpScanWaitTime":
                    case "OpRAvailableTime":
                    case "OpRRSSISpan":
                        // Range bounds are looked up by control name; only the later
                        // CheckInputMinMaxNum result decides whether the field passes, because it
                        // overwrites check.
                        check = GetMinMaxNum(cnt.Name, out chkMinNum, out chkMaxNum);
                        check = CheckInputMinMaxNum(cnt.Text, chkMinNum, chkMaxNum, out errMsg);
                        break;
                    case "OpChannel11bgn":
                    case "OpChannel11a":
                        // Scan-channel fields also need a step value from GetMultiple; min, max
                        // and step all go to CheckScanChannel, whose result alone decides check.
                        check = GetMinMaxNum(cnt.Name, out chkMinNum, out chkMaxNum);
                        check = GetMultiple(cnt.Name, out chkMulNum);
                        check = CheckScanChannel(cnt.Text, chkMinNum, chkMaxNum, chkMulNum, out errMsg);
                        break;
                    case "SSID1PSKKey":
                    case "SSID2PSKKey":
                    case "SSID3PSKKey":
                        check = CheckSsidPskKey(cnt.Text, out errMsg);
                        break;
                    default:
                        break;
                }

                //入力エラーをチェック
                errorProvider.SetError(cnt, "");
                if (!(check))
                {
                    // Places the icon to the left of the control before the message is set.
                    errorProvider.SetIconAlignment(cnt, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetError(cnt, errMsg);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// セル入力確定前イベント
        /// イベント引数の「Cancel」がtrueに設定されるとフォーカスはセットされたまま
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The cast throws for any sender that is not a DataGridViewSc, so this handler only
            // suits grids of that type.
            DataGridViewSc dgv = (DataGridViewSc)sender;
            // Starts true, so any column not listed below passes without a check, such as the
            // encryption type and WEP key length columns.
            bool check = true;
            string columnName = dgv.Columns[e.ColumnIndex].Name;
            string columnHeaderName = dgv.Columns[e.ColumnIndex].HeaderText;
            // FormattedValue holds the edited text before it is committed to the cell, so the
            // checks see the pending input rather than the stored value.
            string inputDate = e.FormattedValue.ToString();
            int chkMinNum = 0;
            int chkMaxNum = 0;
            int chkMulNum = 0;
            string errMsg = null;
            switch (columnName)
            {
                case CntNameDevName:
                    check = CheckSymbol(inputDate, out errMsg);
                    break;
                case "SSID1WEPKey":
                case "SSID1PEAPUName":
                case "SSID1PEAPPWD":
                case "SSID1EAPTLSUName":
                case "SSID1EAPTLSCer":
                case "SSID2WEPKey":
                case "SSID2PEAPUName":
                case "SSID2PEAPPWD":
                case "SSID2EAPTLSUName":
                case "SSID2EAPTLSCer":
                case "SSID3WEPKey":
                case "SSID3PEAPUName":
                case "SSID3PEAPPWD":
                case "SSID3EAPTLSUName":
                case "SSID3EAPTLSCer":
                    check = CheckAlphaNumber(inputDate, out errMsg);
                    break;
                case "WANRASEntryName":
                case "WANRASProvider":
                case "WANRASUserName":
                case "WANRASPassword":
                    check = CheckWanInput(inputDate, out errMsg);
                    break;
                case "IntroDate":
                case "UpdateDate":
                    // Only the grid has the two date columns; the text-box handler has no date
                    // case.
                    check = CheckDate(inputDate, out errMsg);
                    break;
                case "WLANIPAddress":
                case "WLANSubnetMask":
                case "WLANGateway":
                case "WLANDNS1":
                case "WLANDNS2":
                case "WLANWINS1":
                case "WLANWINS2":
                case "LANIPAddress":
                case "LANSubnetMask":
                case "LANGateway":
                case "LANDNS1":
                case "LANDNS2":
                case "LANWINS1":
                case "LANWINS2":
                    check = CheckIpAddress(inputDate, out errMsg, true);
                    break;
                case "SSID1PSKKey":
                case "SSID2PSKKey":
                case "SSID3PSKKey":
                    check = CheckSsidPskKey(inputDate, out errMsg);
                    break;
                case "OpRSSILevel":
                case "OpScanWaitTime":
                case "OpRAvailableTime":
                case "OpRRSSISpan":
                    check = GetMinMaxNum(columnName, out chkMinNum, out chkMaxNum);
                    check = CheckInputMinMaxNum(inputDate, chkMinNum, chkMaxNum, out errMsg);
                    break;
                case "OpChannel11bgn":
                case "OpChannel11a":
                    // Unlike the range case above, the lookup results are not stored in check;
                    // only CheckScanChannel sets it.
                    GetMinMaxNum(columnName, out chkMinNum, out chkMaxNum);
                    GetMultiple(columnName, out chkMulNum);
                    check = CheckScanChannel(inputDate, chkMinNum, chkMaxNum, chkMulNum, out errMsg);
                    break;
                case "SSID1EncryptSys":
                    // The method column is checked against the type chosen in the same row. For
                    // example, editing SSID2EncryptSys in row 4 reads the type from
                    // dgv["SSID2Encryption", 4].
                    check = CheckSsidSecMethod(inputDate, dgv["SSID1Encryption", e.RowIndex].FormattedValue.ToString(), out errMsg);
                    break;
                case "SSID2EncryptSys":
                    check = CheckSsidSecMethod(inputDate, dgv["SSID2Encryption", e.RowIndex].FormattedValue.ToString(), out errMsg);
                    break;
                case "SSID3EncryptSys":
                    check = CheckSsidSecMethod(inputDate, dgv["SSID3Encryption", e.RowIndex].FormattedValue.ToString(), out errMsg);
                    break;
            }
            //入力エラー制御
            dgv.Rows[e.RowIndex].ErrorText = string.Empty;
            if (!(check))
            {
                dgv.Rows[e.RowIndex].ErrorText = errMsg;
                // Cancelling keeps the cell in edit mode until its value passes.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// コンボボックス選択値更新イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ComboboxSelectIndexChanged(Object sender, EventArgs e)
        {
            // This is the form-control counterpart of DataGridView_CellValueChanged: the same
            // three groups are routed to the overloads that act on combo boxes instead of grid
            // cells.
            ComboBoxSc cmb = (ComboBoxSc)sender;
            string name = cmb.Name;
            // The displayed Text is passed on, and the helpers compare it against the resource
            // strings in Res_Supervision_Terminal.
            string newValue = cmb.Text;
            switch (name)
            {
                case "SSID1Encryption":
                case "SSID2Encryption":
                case "SSID3Encryption":
                    ChangeControlBySsidSecType(name, newValue);
                    break;
                case "SSID1EncryptSys":
                case "SSID2EncryptSys":
                case "SSID3EncryptSys":
                    ChangeControlBySsidSecMethod(name, newValue);
                    break;
                case "SSID1WEPKeyLen":
                case "SSID2WEPKeyLen":
                case "SSID3WEPKeyLen":
                    SetMaxLengthSsidWepSecLength(name, newValue);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// グリッドビューのセル値更新(CellValueChanged)イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewSc dgv = (DataGridViewSc)sender;
            string name = dgv.Columns[e.ColumnIndex].Name;
            // The changed cell's displayed text is read back by column name and row, which is the
            // form the helpers compare against the resource strings.
            string newValue = dgv[name, e.RowIndex].FormattedValue.ToString();
            switch (name)
            {
                case "SSID1Encryption":
                case "SSID2Encryption":
                case "SSID3Encryption":
                    // These overloads receive the grid and the row index, so they change only that
                    // row's sibling cells.
                    ChangeControlBySsidSecType(name, newValue, dgv, e.RowIndex);
                    break;
                case "SSID1EncryptSys":
                case "SSID2EncryptSys":
                case "SSID3EncryptSys":
                    ChangeControlBySsidSecMethod(name, newValue, dgv, e.RowIndex);
                    break;
                case "SSID1WEPKeyLen":
                case "SSID2WEPKeyLen":
                case "SSID3WEPKeyLen":
                    SetMaxLengthSsidWepSecLength(name, dgv, e.RowIndex, newValue);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Check SSID security method param.
        /// </summary>
        /// <param name="inputDate">security method data</param>
        /// <param name="secTypeDate">security type data</param>
        /// <param name="errMsg">error message</param>
        /// <returns>check result</returns>
        private bool CheckSsidSecMethod(string inputDate, string secTypeDate, out string errMsg)
        {
            // Every failing branch uses the same message entry, filled with the type and then the
            // rejected method; check stays true when the method fits the type.
            bool check = true;
            string inputStr = null;
            errMsg = "";
            // The accepted methods depend on the type. WEP allows only OPENTYPE, and WPA and WPA2
            // allow PSKTYPE, EAPPEAPTYPE or EAPTLSTYPE. For example, type WPA with method OPENTYPE
            // fails and errMsg names both.
            if (secTypeDate.Equals(Res_Supervision_Terminal.WEP))
            {
                if (!inputDate.Equals(Res_Supervision_Terminal.OPENTYPE))
                {
                    inputStr = inputDate;

                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            else if (secTypeDate.Equals(Res_Supervision_Terminal.WPA) ||
                secTypeDate.Equals(Res_Supervision_Terminal.WPA2))
            {
                if (!inputDate.Equals(Res_Supervision_Terminal.PSKTYPE)
                    && !inputDate.Equals(Res_Supervision_Terminal.EAPPEAPTYPE)
                    && !inputDate.Equals(Res_Supervision_Terminal.EAPTLSTYPE))
                {
                    inputStr = inputDate;
                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            else if (secTypeDate.Equals(Res_Supervision_Terminal.WEP_EX))
            {
                // For the _EX types, IsMySecreMethod decides the allowed set, keyed by the type's
                // resource string.
                if (!IsMySecreMethod(Res_Supervision_Terminal.WEP_EX, inputDate))
                {
                    inputStr = inputDate;
                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            else if (secTypeDate.Equals(Res_Supervision_Terminal.WPA_EX))
            {
                if (!IsMySecreMethod(Res_Supervision_Terminal.WPA_EX, inputDate))
                {
                    inputStr = inputDate;
                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            else if (secTypeDate.Equals(Res_Supervision_Terminal.WPA2_EX))
            {
                if (!IsMySecreMethod(Res_Supervision_Terminal.WPA2_EX, inputDate))
                {
                    inputStr = inputDate;
                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            else if (secTypeDate.Equals(Res_Supervision_Terminal.INVALID_EX))
            {
                if (!IsMySecreMethod(Res_Supervision_Terminal.INVALID_EX, inputDate))
                {
                    inputStr = inputDate;
                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            else
            {
                // Any type not matched above accepts only the SPACE entry as its method.
                if (!inputDate.Equals(Res_Supervision_Terminal.SPACE))
                {
                    inputStr = inputDate;
                    errMsg = string.Format(GetErrMessages(58), secTypeDate, inputStr);
                    check = false;
                }
            }
            return check;
        }

        /// <summary>
        /// Set combobox data to grid view.
        /// </summary>
        /// <param name="dgv">Datagridview</param>
        /// <returns>status</returns>
        protected override bool SetFormatDataGridViewComboCell(System.Windows.Forms.DataGridView dgv)
        {
            // Walks every row and re-derives the combo lists and cell states from each row's
            // stored type and key-length values, so loaded data gets the same restrictions as
            // interactive edits.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                string ssid1SecType = null;
                string ssid2SecType = null;
                string ssid3SecType = null;
                ssid1SecType = dgv["SSID1Encryption", i].FormattedValue.ToString();
                ssid2SecType = dgv["SSID2Encryption", i].FormattedValue.ToString();
                ssid3SecType = dgv["SSID3Encryption", i].FormattedValue.ToString();
                // Choices are rebuilt here, and then ChangeControlBySsidSecType sets the read mode
                // and value. That method rebuilds the choices itself as well, so each list is
                // built twice per row.
                ChangeCommBoxBySsidSecType("SSID1Encryption", ssid1SecType, dgv, i);
                ChangeCommBoxBySsidSecType("SSID2Encryption", ssid2SecType, dgv, i);
                ChangeCommBoxBySsidSecType("SSID3Encryption", ssid3SecType, dgv, i);
                ChangeControlBySsidSecType("SSID1Encryption", ssid1SecType, dgv, i);
                ChangeControlBySsidSecType("SSID2Encryption", ssid2SecType, dgv, i);
                ChangeControlBySsidSecType("SSID3Encryption", ssid3SecType, dgv, i);

                // The same locals are reused for the WEP key length texts, which set each row's
                // key length limit through SetMaxLengthSsidWepSecLength.
                ssid1SecType = dgv["SSID1WEPKeyLen", i].FormattedValue.ToString();
                ssid2SecType = dgv["SSID2WEPKeyLen", i].FormattedValue.ToString();
                ssid3SecType = dgv["SSID3WEPKeyLen", i].FormattedValue.ToString();

                SetMaxLengthSsidWepSecLength("SSID1WEPKeyLen", dgv, i, ssid1SecType);
                SetMaxLengthSsidWepSecLength("SSID2WEPKeyLen", dgv, i, ssid2SecType);
                SetMaxLengthSsidWepSecLength("SSID3WEPKeyLen", dgv, i, ssid3SecType);
            }

            // Always reports success; no helper result is inspected.
            return true;
        }

        /// <summary>
        /// change control read mode by security type.
        /// </summary>
        /// <param name="name">cell name</param>
        /// <param name="inputData">input date</param>
        /// <returns>state</returns>
        private bool ChangeControlBySsidSecType(string name, string inputData)
        {
            bool sts = true;
            ComboBoxSc cbx = null;
            // Maps the type combo name to its method combo on the form; for example,
            // SSID2Encryption selects ws2secMethod.
            switch (name)
            {
                case "SSID1Encryption":
                    cbx = ws1secMethod;
                    break;
                case "SSID2Encryption":
                    cbx = ws2secMethod;
                    break;
                case "SSID3Encryption":
                    cbx = ws3secMethod;
                    break;
                default:
                    break;
            }

            // Refills the method combo's items for the new type before enabling or disabling it.
            CreateCmbboxDataSsidSecType(cbx, inputData);
            // WEP and any type not matched below, INVALID_EX among them, disable the method combo;
            // WPA, WPA2, WEP_EX, WPA_EX and WPA2_EX enable it.
            if (inputData.Equals(Res_Supervision_Terminal.WEP))
            {
                cbx.Enabled = false;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WPA) || inputData.Equals(Res_Supervision_Terminal.WPA2))
            {
                cbx.Enabled = true;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WEP_EX))
            {
                cbx.Enabled = true;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WPA_EX))
            {
                cbx.Enabled = true;
            }
            else if (inputData.Equals(Res_Supervision_Terminal.WPA2_EX))
            {
                cbx.Enabled = true;
            }
            else
            {
                cbx.Enabled = false;
            }
            // Passes the method combo's current text on, so controls that depend on the method
            // follow the type change.
            ChangeControlBySsidSecMethod(cbx.Name, cbx.Text);
            return sts;
        }

        /// <summary>
        /// change control read mode, control's cell and cell data by security type.
        /// </summary>
        /// <param name="name">cell name</param>
        /// <param name="inputDate">input date</param>
        /// <param name="dgv">Datagridview</param>
        /// <param name="rowIndex">row index</param>
        /// <returns>state</returns>
        private bool ChangeControlBySsidSecType(string name, string inputDate, DataGridView dgv, int rowIndex)
        {
            bool sts = true;
            // Holds the method column name for this SSID, which is used at the end to pass the
            // change on.
            string conControlKey = null;
            DataGridViewComboBoxCell cellControl = null;
            switch (name)
            {
                case "SSID1Encryption":
                    conControlKey = "SSID1EncryptSys";
                    cellControl = (DataGridViewComboBoxCell)dgv["SSID1EncryptSys", rowIndex];
                    break;
                case "SSID2Encryption":
                    conControlKey = "SSID2EncryptSys";
                    cellControl = (DataGridViewComboBoxCell)dgv["SSID2EncryptSys", rowIndex];
                    break;
                case "SSID3Encryption":
                    conControlKey = "SSID3EncryptSys";
                    cellControl = (DataGridViewComboBoxCell)dgv["SSID3EncryptSys", rowIndex];
                    break;
                default:
                    break;
            }

            // Rebuilds the method cell's choices first, so the value written below is set against
            // the list that matches the new type.
            ChangeCommBoxBySsidSecType(name, inputDate, dgv, rowIndex);
            // The first branches compare with == and the _EX branches with Equals; for strings,
            // both compare by value.
            if (inputDate == Res_Supervision_Terminal.WEP)
            {
                ChangeDataGridViewCellReadMode(cellControl, true);
                // Value is unboxed with a byte cast, so the cell must hold a boxed byte here; WEP
                // locks the cell and forces 1.
                if ((byte)cellControl.Value != 1)
                {
                    cellControl.Value = (byte)1;
                }
            }
            else if (inputDate == Res_Supervision_Terminal.WPA || inputDate == Res_Supervision_Terminal.WPA2)
            {
                ChangeDataGridViewCellReadMode(cellControl, false);
                // WPA and WPA2 leave the cell editable, keep an existing value of 2, 3 or 4, and
                // reset anything else to 2.
                if ((byte)cellControl.Value != 2
                    && (byte)cellControl.Value != 3
                    && (byte)cellControl.Value != 4)
                {
                    cellControl.Value = (byte)2;
                }
            }
            else if (inputDate == Res_Supervision_Terminal.INVALID_EX)
            {
                // INVALID_EX is handled like WEP: the cell is locked and forced to 1.
                ChangeDataGridViewCellReadMode(cellControl, true);
                if ((byte)cellControl.Value != 1)
                {
                    cellControl.Value = (byte)1;
                }
            }
            else if (inputDate.Equals(Res_Supervision_Terminal.WEP_EX))
            {
                ChangeDataGridViewCellReadMode(cellControl, false);
                // For WEP_EX the current value stays if IsMySecreMethod accepts it for that type;
                // otherwise it becomes 1.
                if (!IsMySecreMethod(Res_Supervision_Terminal.WEP_EX, (byte)cellControl.Value))
                {
                    cellControl.Value = (byte)1;
                }
            }
            else if (inputDate.Equals(Res_Supervision_Terminal.WPA_EX))
            {
                ChangeDataGridViewCellReadMode(cellControl, false);
                if (!IsMySecreMethod(Res_Supervision_Terminal.WPA_EX, (byte)cellControl.Value))
                {
                    // WPA_EX falls back to 17 when the current value is not one of its methods;
                    // WPA2_EX below does the same.
                    cellControl.Value = (byte)17;
                }
            }
            else if (inputDate.Equals(Res_Supervision_Terminal.WPA2_EX))
            {
                ChangeDataGridViewCellReadMode(cellControl, false);
                if (!IsMySecreMethod(Res_Supervision_Terminal.WPA2_EX, (byte)cellControl.Value))
                {
                    cellControl.Value = (byte)17;
                }
            }
            else
            {
                ChangeDataGridViewCellReadMode(cellControl, true);
                // Any other type locks the cell and forces 5. DBNull is tested first, so the byte
                // cast runs only when the cell holds a value.
                if (cellControl.Value == System.DBNull.Value
                    || (byte)cellControl.Value != 5)
                {
                    cellControl.Value = (byte)5;
                }
            }

            // Hands the resulting method text to the grid overload of ChangeControlBySsidSecMethod
            // for the same row. Setting Value from code above also raises CellValueChanged for the
            // method column, which routes back to that overload.
            ChangeControlBySsidSecMethod(conControlKey, cellControl.FormattedValue.ToString(), dgv, rowIndex);
            return sts;
        }
    }
}
