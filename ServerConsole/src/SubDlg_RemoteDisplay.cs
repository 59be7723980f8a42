/*
 * Shows a popup that lets the user pick one of up to four connection addresses for a device and
 * returns the chosen IP through selectIp. The constructor filters the four candidate IPs into two
 * parallel lists and works out which entry to preselect. The controls are built later, when the
 * form's Load event runs CreateDialog. Changing the combo box refreshes a read-only text box from
 * the IP list. OK copies that text box into selectIp before closing, while Cancel closes without
 * touching it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Dordario.CTM.ServerConsole.Settings;
using res = Dordario.CTM.ServerConsole.Properties.Res_RemoteDisplay;
 
//*********************************************
// リモートディスプレイ画面のポップアップ画面の表示
//*********************************************

namespace Dordario.CTM.ServerConsole
{
    public class SubDlg_RemoteDisplay : _SubDlg
    {
        /// <summary>
        /// ConnectType:コンボボックスのインデックス
        /// </summary>
        public enum ConnectType
        {
            /// <summary>
            /// Unconnect is never matched in the constructor, so passing it leaves the first listed
            /// address preselected.
            /// </summary>
            Unconnect = 0,    //未接続          
            WLan = 1,         //WLan在席
            LanT = 2,         //Lan社内
            LanC = 3,         //Lan客先
            Wan = 4           //Wan自宅
        }

        /// <summary>
        /// btn_Click tells the buttons apart by comparing the clicked control's Name against these
        /// constants.
        /// </summary>
        private static class ButtonName     //ボタンの名前
        {
            public const string OK = "OK";
            public const string CANCEL = "CANCEL";
        }

        //*********************************************
        //変数
        //*********************************************
        public string selectIp;                 //選択されたIPアドレス        
        private string deviceName;              //端末名
        /// <summary>
        /// Parallel to ipList: entry i is the combo label for address ipList[i], so the two lists
        /// must always be appended together.
        /// </summary>
        private List<string> connectList;       //選択する接続先のリスト
        private List<string> ipList;            //選択する接続先のIPのリスト
        /// <summary>
        /// Index into connectList, not a ConnectType value; it stays 0 when the requested type has
        /// no address.
        /// </summary>
        private int defaultSelect;              //コンボボックスで表示する初期値

        //*********************************************
        //パーツ
        //*********************************************
        private ComboBoxSc cmbConnectValue;     //接続先の値
        private TextBoxSc txtConnectValue;      //接続先IPアドレスの値

        public SubDlg_RemoteDisplay(ServerConsoleConfig sc, string deviceName,
            ConnectType connectType,
            string ipWLan, string ipLanT, string ipLanC, string ipWan) :
            
        //--------------------------------------------------------------------
        // 関数使用用、インスタンス定義
        //--------------------------------------------------------------------
            base(sc, res.DLG, new Size(
                Conf_RemoteDisplay.Default.Dialog_Width, Conf_RemoteDisplay.Default.Dialog_Height),false)
        {

            this.deviceName = deviceName;
            connectList = new List<string>();
            ipList = new List<string>();

            //初期値で選択する種類
            if (ipWLan != null && ipWLan != "")
            {
                // Each address is kept only if non-null and non-empty, in the fixed order WLan,
                // LanT, LanC, Wan, so a combo index depends on which addresses exist. Example:
                // ipWLan empty, ipLanT and ipLanC set and connectType LanC give labels [LanT,
                // LanC] and defaultSelect 1.
                connectList.Add(res.CMB_WLAN);
                ipList.Add(ipWLan);
                if (connectType == ConnectType.WLan)
                    defaultSelect = connectList.Count - 1;
            }
            if (ipLanT != null && ipLanT != "")
            {
                connectList.Add(res.CMB_LANT);
                ipList.Add(ipLanT);
                if (connectType == ConnectType.LanT)
                    defaultSelect = connectList.Count - 1;
            }
            if (ipLanC != null && ipLanC != "")
            {
                connectList.Add(res.CMB_LANC);
                ipList.Add(ipLanC);
                if (connectType == ConnectType.LanC)
                    defaultSelect = connectList.Count - 1;
            }
            if (ipWan != null && ipWan != "")
            {
                connectList.Add(res.CMB_WAN);
                ipList.Add(ipWan);
                if (connectType == ConnectType.Wan)
                    defaultSelect = connectList.Count - 1;
            }
            // Controls are not created in the constructor; CreateDialog runs once the form loads,
            // after the lists and defaultSelect are final.
            this.Load += new EventHandler(RemoteDisplay_SubDlg_Load);
        }

        /// <summary>
        /// Form.Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoteDisplay_SubDlg_Load(object sender, EventArgs e)
        {
            this.CreateDialog();
        }

        //--------------------------------------------------------------------
        // 関数定義   
        //--------------------------------------------------------------------

        /// <summary>
        /// ダイアログの作成
        /// </summary>
        private void CreateDialog()
        {
            LabelSc lblName, lblConnect, lblIp, lblValue;
            ButtonSc btnCancel;
            ButtonSc btnOk;

            //**************************
            //項目（端末名）
            //**************************
            //項目名表示
            lblName = new LabelSc(res.LBL_DEVICENAME);
            
            // Labels share Name_Width and value fields share Value_Width so the rows line up; each
            // row's label goes below the previous label and its value to the right.
            lblName.Width = Conf_RemoteDisplay.Default.Name_Width;
            this.pnlMain.AddControl(lblName, PanelSc.PosType.Top, null, false);
            //設定値を表示
            lblValue = new LabelSc(deviceName,true);
            this.pnlMain.AddControl(lblValue,
                PanelSc.PosType.Right, lblName, false);

            //**************************
            //項目（接続先）
            //**************************
            //項目名表示
            lblConnect = new LabelSc(res.LBL_CONNECTTYPE);
            lblConnect.Width = Conf_RemoteDisplay.Default.Name_Width;
            this.pnlMain.AddControl(lblConnect,
                PanelSc.PosType.Bottom, lblName, false);

            cmbConnectValue = new ComboBoxSc();
            cmbConnectValue.Width = Conf_RemoteDisplay.Default.Value_Width;
            // With no addresses the combo stays empty and no index is set, because there is no
            // entry for defaultSelect to point at.
            if (connectList.Count != 0)
            {
                foreach (String item in connectList)
                {
                    cmbConnectValue.Items.Add(item);
                }
                cmbConnectValue.SelectedIndex = defaultSelect;
            }
            // SelectionChangeCommitted fires for user changes, not for the SelectedIndex
            // assignment above, so the text box's first value is set separately below.
            cmbConnectValue.SelectionChangeCommitted +=
                new EventHandler(cmbConnectValue_SelectionChangeCommitted);
            this.pnlMain.AddControl(cmbConnectValue,
                PanelSc.PosType.Right, lblConnect, false);


            //**************************
            //項目（IPアドレス）
            //**************************
            //項目名表示
            lblIp = new LabelSc(res.LBL_IPADDRESS);
            lblIp.Width = Conf_RemoteDisplay.Default.Name_Width;
            this.pnlMain.AddControl(lblIp,
                PanelSc.PosType.Bottom, lblConnect, false);

            txtConnectValue = new TextBoxSc();
            txtConnectValue.Width = Conf_RemoteDisplay.Default.Value_Width;
            // The IP can only change by choosing another combo entry, and OK returns whatever this
            // box shows.
            txtConnectValue.ReadOnly = true;
            //初期値でコンボボックスの下に表示するテキストをセットする
            if (ipList.Count != 0)
            {
                // Uses the same index as the combo so both show the same entry; left empty when
                // there are no addresses.
                txtConnectValue.Text = ipList[defaultSelect];
            }
            this.pnlMain.AddControl(txtConnectValue,
                PanelSc.PosType.Right, lblIp, false);
            //**************************
            //ボタンキャンセル
            //**************************
            btnCancel = new ButtonSc(ButtonName.CANCEL, Properties.Res_SubDlg.BTN_CANCEL);
            btnCancel.Click += new EventHandler(btn_Click);
            this.pnlMain.AddControl(btnCancel,
                PanelSc.PosType.BottomRight, null, false);
            //**************************
            //ボタンOK
            //**************************
            btnOk = new ButtonSc(ButtonName.OK, Properties.Res_SubDlg.BTN_OK);
            btnOk.Click += new EventHandler(btn_Click);
            // OK is placed to the left of the Cancel button, which is anchored bottom-right.
            this.pnlMain.AddControl(btnOk,
                PanelSc.PosType.Left, btnCancel, false);
            CtmCommon.ExchangeTabOrder(btnCancel, btnOk);
        }

        /// <summary>
        /// コンボボックスで選択した項目に応じたIPアドレスを右欄に表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbConnectValue_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBoxSc cmb = (ComboBoxSc)sender;
            // Valid because combo items were added in connectList order, which matches ipList
            // index for index.
            txtConnectValue.Text = ipList[cmb.SelectedIndex];
        }

        /// <summary>
        /// ダイアログのボタンのクリック処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btn_Click(Object sender, EventArgs e)
        {
            ButtonSc btn = (ButtonSc)sender;

            // Name comes from ButtonName at creation; any other name falls through to default and
            // does nothing.
            switch (btn.Name)
            {
                //--------------------------
                //OKボタンが押された時の処理
                //--------------------------
                case ButtonName.OK:
                    //選択した値をクラス変数に反映する。
                    selectIp = txtConnectValue.Text;
                                                                    
                    // Closes only after selectIp has been written, so a caller reading it once the
                    // dialog ends sees the choice; with no addresses it receives the empty text
                    // box text.
                    this.Close();
                    break;
                //--------------------------
                //Cancelボタンが押された時の処理
                //--------------------------
                case ButtonName.CANCEL:
                    // Cancel closes without writing selectIp, so it keeps whatever value it had
                    // before.
                    this.Close();
                    break;
                //---------------------------------
                //その他のパターンが指定された場合
                //---------------------------------
                default:
                    break;
            }
        }
    }
}
