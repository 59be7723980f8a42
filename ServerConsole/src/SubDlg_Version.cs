using System;
using System.Windows.Forms;
using System.Drawing;


namespace Dordario.CTM.ServerConsole
{
	public class SubDlg_Version : _SubDlg
	{
		private string productName;
		private string versionName;
		private string companyName;
		private string copyRightName;
		/// <summary>
		/// サブダイアログ生成
		/// </summary>
		/// <param name="title">サブダイアログタイトル</param>
		/// <param name="productName">製品名</param>
		/// <param name="versionName">バージョン名</param>
		public SubDlg_Version(ServerConsoleConfig sc, string title, string productName
			, string versionName, string companyName, string copyRightName)
			: base(sc, title, new Size(Settings.Conf_Version.Default.Dialog_Width, Settings.Conf_Version.Default.Dialog_Height), false)
		{
			this.productName = productName;
			this.versionName = versionName;
			this.companyName = companyName;
			this.copyRightName = copyRightName;
			// Building the controls is left to Load, so the stored strings are read only when the
			// form loads.
			this.Load += new EventHandler(Version_SubDlg_Load);
		}
		void Version_SubDlg_Load(object sender, EventArgs e)
		{
			// ダイアログ作成
			CreateDialog();
		}

		/// <summary>
		/// ダイアログ作成
		/// </summary>
		private void CreateDialog()
		{
			// **** コントロール宣言
			PanelSc for_addCtrl0 = null;
			LabelSc for_addCtrl1 = null, for_addCtrl2 = null, for_addCtrl3 = null, for_addCtrl4 = null;

			// **** ダイアログ上のコントロールをパネルに追加
			//アイコンイメージ
			for_addCtrl0 = new PanelSc();
			((Control)for_addCtrl0).Size =
				new Size(Settings.Conf_Version.Default.Icon_Width, Settings.Conf_Version.Default.Icon_Height);
			((Control)for_addCtrl0).BackgroundImage = Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Application_L;
			((Control)for_addCtrl0).BackgroundImageLayout = ImageLayout.Center;
			for_addCtrl1 = new LabelSc(productName, true);
			// The resource prefix and versionName are joined directly, with no separator added
			// between them.
			for_addCtrl2 = new LabelSc(Dordario.CTM.ServerConsole.Properties.Res_Version.VERSION + versionName, true);
			for_addCtrl3 = new LabelSc(companyName, true);
			for_addCtrl4 = new LabelSc(copyRightName, true);
			//メインパネルへの追加
			this.pnlMain.AddControl(for_addCtrl0, PanelSc.PosType.Top);
			// Each label is placed relative to the control before it, so the order of these calls
			// sets the vertical stacking. The product name is centred under the icon.
			this.pnlMain.AddControl(for_addCtrl1, PanelSc.PosType.CenterVer, for_addCtrl0);
			this.pnlMain.AddControl(for_addCtrl2, PanelSc.PosType.BtmVer, for_addCtrl1);
			this.pnlMain.AddControl(for_addCtrl3, PanelSc.PosType.BtmVer, for_addCtrl2);
			this.pnlMain.AddControl(for_addCtrl4, PanelSc.PosType.BtmVer, for_addCtrl3);
		}
	}
}
