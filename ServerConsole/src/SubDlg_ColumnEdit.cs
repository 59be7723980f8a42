/*
 * Lets the user reorder the columns described by a ColumnsInfo, show or hide each one, set its
 * width, and choose whether columns are fixed and up to which number. On Load, CreateDialog builds
 * the controls and setData fills one grid row per colinfo entry. Up and Down swap cell values
 * between neighbouring rows. OK checks that at least one column is visible, copies the rows back
 * into colInfo in their shown order and sets changeFlg. Default rebuilds colInfo from defColInfo
 * and refills the grid. After the dialog closes, callers read changeFlg and getColInfo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace Dordario.CTM.ServerConsole
{
	public class SubDlg_ColumnEdit : _SubDlg
	{
		/// <summary>
		/// Set to true only on OK, after the visibility check passes and the grid has been written
		/// back into colInfo. Cancel and Default leave it unchanged.
		/// </summary>
		public bool changeFlg = false;

		private DataGridViewSc dgvCol;
		private ButtonSc btnUp;
		private ButtonSc btnDown;

		private static class ButtonName
		{
			public const string OK = "OK";
			public const string CANCEL = "CANCEL";
			public const string DEFAULT = "DEFAULT";
			public const string UP = "UP";
			public const string DOWN = "DOWN";
		}

		private static class ColName
		{
			public const string NAME = "NAME";
			public const string HEADERTEXT = "HEADERTEXT";
			public const string VISIBLE = "VISIBLE";
			public const string WIDTH = "WIDTH";
		}

		private DataGridViewTextBoxColumnSc
			dgvcName, dgvcHeaderText, dgvcWidth;
		private DataGridViewCheckBoxColumnSc
			dgvcVisible;
		private CheckBoxSc chkScroll;
		private NumericUpDownSc numScroll;
		private ButtonSc
			btnOk, btnCancel, btnDefault;

		/// <summary>
		/// Holds the object that OK writes into. After Default it refers to a new ColumnsInfo
		/// rather than the one passed to the constructor.
		/// </summary>
		private ColumnsInfo colInfo;
		private ColumnsInfo defColInfo;

		public SubDlg_ColumnEdit(ServerConsoleConfig sc, ColumnsInfo colInfo, ColumnsInfo defColInfo)
			: base(sc, Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.DLG,
					new Size(Settings.Conf_ColumnEdit.Default.Dialog_Width, Settings.Conf_ColumnEdit.Default.Dialog_Height), false)
		{
			this.colInfo = colInfo;
			this.defColInfo = defColInfo;
			// Building and filling both wait for Load, so the grid columns and the scroll controls
			// exist only after the form starts loading.
			this.Load += new EventHandler(ColumnEdit_SubDlg_Load);
		}
		/// <summary>
		/// CreateDialog must run before setData, because setData writes into the named grid columns
		/// and into numScroll.
		/// </summary>
		void ColumnEdit_SubDlg_Load(object sender, EventArgs e)
		{
			// ダイアログ作成
			CreateDialog();
			// データ設定
			setData();
		}

		/// <summary>
		/// Returns whatever colInfo currently refers to. If Default was pressed, this is the object
		/// built from defColInfo, even when the dialog then closed through Cancel.
		/// </summary>
		public ColumnsInfo getColInfo()
		{
			return this.colInfo;
		}

		/// <summary>
		/// ダイアログ作成
		/// </summary>
		private void CreateDialog()
		{
			PanelSc panel1 = null;
			int height = 0;
			// **** コントロール宣言
			LabelSc for_addCtrl0 = null;
			GroupBoxSc for_addCtrl3 = null;

			// **** ダイアログ上のコントロールをパネルに追加
			//説明
			for_addCtrl0 = new LabelSc(Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.LBL_INFO, true);
			pnlMain.AddControl(for_addCtrl0, PanelSc.PosType.Top);

			//標準に戻すボタン
			btnDefault = new ButtonSc(ButtonName.DEFAULT, Dordario.CTM.ServerConsole.Properties.Res_SubDlg.BTN_DEFAULT);
			((Control)btnDefault).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)btnDefault).Click += new EventHandler(this.BtnClick);
			this.pnlMain.AddControl(btnDefault, PanelSc.PosType.BtmLeft);

			//キャンセルボタン
			btnCancel = new ButtonSc(ButtonName.CANCEL, Dordario.CTM.ServerConsole.Properties.Res_SubDlg.BTN_CANCEL);
			((Control)btnCancel).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)btnCancel).CausesValidation = false;
			((Control)btnCancel).Click += new EventHandler(this.BtnClick);
			this.pnlMain.AddControl(btnCancel, PanelSc.PosType.BtmRight);

			//OKボタン
			btnOk = new ButtonSc(ButtonName.OK, Dordario.CTM.ServerConsole.Properties.Res_SubDlg.BTN_OK);
			((Control)btnOk).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)btnOk).Click += new EventHandler(this.BtnClick);
			this.pnlMain.AddControl(btnOk, PanelSc.PosType.Left, btnCancel);
			CtmCommon.ExchangeTabOrder(btnCancel, btnOk);

			//スクロール固定グループ
			for_addCtrl3 = new GroupBoxSc(Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.GRP_SCROLL);
			((Control)for_addCtrl3).Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			chkScroll = new CheckBoxSc(Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.CKB_SCROLL);
			((CheckBox)chkScroll).CheckedChanged += chkScrollCheckedChanged;
			numScroll = new NumericUpDownSc();
			((Control)numScroll).Enabled = false;
			for_addCtrl3.AddItems(chkScroll, numScroll, new LabelSc(Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.LBL_COLNO),
				3, Settings.Conf_ColumnEdit.Default.CheckBox_Wdith,
				Settings.Conf_ColumnEdit.Default.NumericUpDown_Width);
			this.pnlMain.AddControl(for_addCtrl3, PanelSc.PosType.Right, btnDefault, true);

			//UP -> Button
			btnUp = new ButtonSc(ButtonName.UP, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Up);
			base.AddToolTip(btnUp, Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMN_UP);
			btnUp.Click += BtnDgvClick;
			//DOWN -< Button
			btnDown = new ButtonSc(ButtonName.DOWN, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Down);
			base.AddToolTip(btnDown, Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMN_DOWN);
			btnDown.Click += BtnDgvClick;
			//表示順 -> DataGridView
			dgvCol = new DataGridViewSc(false);						//SelectedCheckBox表示不可
			((DataGridView)dgvCol).SelectionMode
				= DataGridViewSelectionMode.RowHeaderSelect;
			((DataGridView)dgvCol).MultiSelect = false;
			// 表示順に伴う高さ計算( ダイアログ高さ - 説明の下辺 - 上下余白 )
			height = ((Control)for_addCtrl3).Top -
				for_addCtrl0.Bottom - pnlMain.marginInsideY - pnlMain.marginInsideY;
			((DataGridView)dgvCol).CellValidating +=
				new DataGridViewCellValidatingEventHandler(dgvColCellValidating);
			// The height runs from the group box top down to the description bottom, less two
			// inner margins. So the description and the group box must both be placed before this
			// line.
			panel1 = CreateDataGridViewPanel(dgvCol, height, new Control[] { btnUp, btnDown }, null);
			this.pnlMain.AddControl(panel1, PanelSc.PosType.BtmVer, for_addCtrl0, true);

			// The NAME column is read-only and invisible but still travels with each row. Because
			// of this, a moved row keeps its internal name paired with its header text, visibility
			// and width.
			dgvcName = dgvCol.AddColumnText(ColName.NAME, Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.DGV_NAME,
				Settings.Conf_ColumnEdit.Default.Column_Name_Width,
				DataGridViewSc.ColumnFlg.ReadOnly | DataGridViewSc.ColumnFlg.NotNull | DataGridViewSc.ColumnFlg.Invisible);						//固定:1
			dgvcHeaderText = dgvCol.AddColumnText(ColName.HEADERTEXT, Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.DGV_HEADERTEXT,
				Settings.Conf_ColumnEdit.Default.Column_HeaderText_Width,
				DataGridViewSc.ColumnFlg.ReadOnly | DataGridViewSc.ColumnFlg.NotNull);				//ヘッダ表示:2
			dgvcVisible = dgvCol.AddColumnCheckBox(ColName.VISIBLE, Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.DGV_VISIBLE,
				Settings.Conf_ColumnEdit.Default.Column_Visible_Width,
				DataGridViewSc.ColumnFlg.NotNull);	//表示:3
			dgvcWidth = dgvCol.AddColumnText(ColName.WIDTH, Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit.DGV_WIDTH,
				Settings.Conf_ColumnEdit.Default.Column_Width_Width,
				DataGridViewSc.ColumnFlg.NotNull);		//列幅:4
		}
		/// <summary>
		/// Only the WIDTH column is checked. The text must parse as an int within
		/// ColWidth_Min..ColWidth_Max, both ends included. Otherwise the row shows an error and
		/// e.Cancel keeps the edit in the cell. For a range of 10 to 500, "500" passes, while "501"
		/// and "abc" are rejected. changeColInfo relies on this for its int.Parse.
		/// </summary>
		void dgvColCellValidating(
							object sender,
							DataGridViewCellValidatingEventArgs e)
		{
			DataGridViewSc dgv = (DataGridViewSc)sender;
			int num = 0;

			switch (dgv.Columns[e.ColumnIndex].Name)
			{
				case ColName.WIDTH:
					if (int.TryParse((string)e.FormattedValue, out num) &&
						Settings.Conf_ColumnEdit.Default.ColWidth_Min <= num &&
						num <= Settings.Conf_ColumnEdit.Default.ColWidth_Max)
					{
						dgv.Rows[e.RowIndex].ErrorText = null;
					}
					else
					{
						dgv.Rows[e.RowIndex].ErrorText =
							string.Format(Dordario.CTM.ServerConsole.Properties.Res_SubDlg_ErrMessages.OUTRANGE_NUM,
							Settings.Conf_ColumnEdit.Default.ColWidth_Min, Settings.Conf_ColumnEdit.Default.ColWidth_Max);
						e.Cancel = true;
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// ダイアログにデータ設定
		/// </summary>
		private void setData()
		{
			// Row i mirrors colinfo[i], and its header shows the 1-based position. Width goes in
			// as a string, which matches the string casts in validation and in changeColInfo.
			// Maximum is set to the row count before Value is assigned, so a fixNo between 1 and
			// that count is accepted. NumericUpDown rejects values outside its range.
			int max = this.colInfo.colinfo.Count;
			for (int i = 0; i < max; i++)
			{
				dgvCol.Rows.Add();
				dgvCol.Rows[i].HeaderCell.Value = (i + 1).ToString();
				dgvCol.Rows[i].Cells[ColName.NAME].Value = this.colInfo.colinfo[i].name;
				dgvCol.Rows[i].Cells[ColName.HEADERTEXT].Value = this.colInfo.colinfo[i].headerText;
				dgvCol.Rows[i].Cells[ColName.VISIBLE].Value = this.colInfo.colinfo[i].visible;
				dgvCol.Rows[i].Cells[ColName.WIDTH].Value = this.colInfo.colinfo[i].width.ToString();
			}

			((NumericUpDown)numScroll).Minimum = 1;		//列固定位置
			((NumericUpDown)numScroll).Maximum = max;	//列固定位置
			((CheckBox)chkScroll).Checked = this.colInfo.fixFlg;	//列固定有無
			((NumericUpDown)numScroll).Value = this.colInfo.fixNo;	//列固定位置
			dgvCol.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
		}

		/// <summary>
		/// DataGridViewCellのValueデータを交換
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		private void swapData(DataGridViewCell from, DataGridViewCell to)
		{
			// Only the cell values are exchanged. The row objects and their header numbers stay
			// where they are, so the numbers keep showing positions.
			object	tmp = from.Value;
					from.Value = to.Value;
					to.Value = tmp;
		}

		/// <summary>
		/// 列固定チェックボックス
		/// </summary>
		private void chkScrollCheckedChanged(object sender, EventArgs e)
		{
			CheckBoxSc ckb = null;
			ckb = (CheckBoxSc)sender;
			// The column number box can be used only while fixing is checked. changeColInfo still
			// stores numScroll's value either way.
			if (((CheckBox)ckb).Checked)
			{
				((Control)numScroll).Enabled = true;	//使用可能にする
			}
			else
			{
				((Control)numScroll).Enabled = false;	//使用不可にする
			}
		}

		/// <summary>
		/// DataGridView ボタンクリック時
		/// </summary>
		private void BtnDgvClick(object sender, EventArgs e)
		{
			// Both indexes start at the current cell's row. UP lowers the target by one and DOWN
			// raises it. If the current row is 0, UP gives -1 and the range check skips the swap,
			// and DOWN on the last row is skipped the same way.
			int	idxStart = 0, idxEnd = 0;

			// 移動開始はアクティブCellのRowIndex
			idxStart =
			idxEnd = dgvCol.CurrentCell.RowIndex;


			switch (((ButtonSc)sender).Name)
			{
				case ButtonName.UP:
					idxEnd--;
					break;
				case ButtonName.DOWN:
					idxEnd++;
					break;
				default:
					break;
			}

			// 移動先が存在する
			if (0 <= idxEnd && idxEnd < dgvCol.Rows.Count)
			{
				//交換処理
				swapData(dgvCol.Rows[idxStart].Cells[ColName.HEADERTEXT]
					, dgvCol.Rows[idxEnd].Cells[ColName.HEADERTEXT]);
				// All four columns are swapped together. Swapping only some of them would pair one
				// column's name with another column's width or visibility.
				swapData(dgvCol.Rows[idxStart].Cells[ColName.VISIBLE]
					, dgvCol.Rows[idxEnd].Cells[ColName.VISIBLE]);
				swapData(dgvCol.Rows[idxStart].Cells[ColName.NAME]
					, dgvCol.Rows[idxEnd].Cells[ColName.NAME]);
				swapData(dgvCol.Rows[idxStart].Cells[ColName.WIDTH]
					, dgvCol.Rows[idxEnd].Cells[ColName.WIDTH]);

				// フォーカスを新位置のHeaderTextに移動
				// 同方向に移動しないようにするため
				dgvCol.CurrentCell = dgvCol.Rows[idxEnd].Cells[ColName.HEADERTEXT];
				// The current cell moves with the entry, so pressing the same button again keeps
				// moving that entry.
				dgvCol.Rows[idxEnd].Selected = true;
			}
		}

		/// <summary>
		/// OKボタンクリック時
		/// </summary>
		private void BtnClick(object sender, EventArgs e)
		{
			bool flg = true;

			// Actions are chosen by the ButtonSc Name set in CreateDialog, not by the object
			// reference.
			switch (((ButtonSc)sender).Name)
			{
				case ButtonName.OK:
					// If no column is visible, CheckColInfo has already shown an error. Returning
					// here keeps the dialog open with nothing written.
					flg = CheckColInfo();
					if (!flg)
					{
						return;
					}
					// The grid is written back before changeFlg is set and the dialog closes, so a
					// caller that sees the flag also sees the new values.
					changeColInfo();
					changeFlg = true;		//入力変更された場合、メイン画面の列情報を更新する為、Trueに設定
					this.Close();
					break;

				case ButtonName.CANCEL:
					// Closes without copying grid values. changeFlg stays false.
					this.Close();
					break;
				
				case ButtonName.DEFAULT:
					// Only the grid is reset here. The rows are cleared first, because setData
					// adds rows at indexes starting from 0. The defaults reach colInfo's entries
					// only if OK is pressed afterwards.
					colInfo = new ColumnsInfo(defColInfo);
					dgvCol.Rows.Clear();
					setData();
					break;

				default:
					break;
			}
		}
		/// <summary>
		/// どれかは表示するようにする
		/// </summary>
		/// <returns></returns>
		bool CheckColInfo()
		{
			// Scans rows in order and stops at the first checked VISIBLE cell. The row count is
			// taken from colinfo.Count, which matches the grid because setData adds one row per
			// entry.
			int count = 0;
			int max = this.colInfo.colinfo.Count;
			bool flg = false;

			for (; count < max; count++)
			{
				if ((bool)dgvCol.Rows[count].Cells[ColName.VISIBLE].Value)
				{
					flg = true;
					break;
				}
			}

			if (!flg)
			{
				MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_AllColHidden);
			}
			return flg;
		}

		/// <summary>
		/// 列情報を変更する
		/// </summary>
		bool changeColInfo()
		{
			// Row i overwrites colinfo[i] completely, including its name, so the list order
			// becomes the shown order. For example, after moving row 2 up, colinfo[0] takes on
			// what was the second column's name and settings.
			bool flg = true;
			int count = 0;
			int max = this.colInfo.colinfo.Count;
			for (; count < max; count++)
			{
				this.colInfo.colinfo[count].name = (string)dgvCol.Rows[count].Cells[ColName.NAME].Value;
				this.colInfo.colinfo[count].headerText = (string)dgvCol.Rows[count].Cells[ColName.HEADERTEXT].Value;
				this.colInfo.colinfo[count].visible = (bool)dgvCol.Rows[count].Cells[ColName.VISIBLE].Value;
				this.colInfo.colinfo[count].width = int.Parse((string)dgvCol.Rows[count].Cells[ColName.WIDTH].Value);
			}

			// 固定列有無
			this.colInfo.fixFlg = ((CheckBox)chkScroll).Checked;

			// 固定列位置
			this.colInfo.fixNo = (int)((NumericUpDown)numScroll).Value;

			return flg;
		}
	}
}
