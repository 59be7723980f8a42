using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_OBRPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_OBR
	{
		/// <summary>
		/// 可読リードコード
		/// </summary>
		public String Readable_ReadCode { get; set; }
		
		/// <summary>
		/// Code39 Length 最小
		/// </summary>
		public Int32? ReadOpt_Code39_Min { get; set; }
		
		/// <summary>
		/// Code39 Length 最大
		/// </summary>
		public Int32? ReadOpt_Code39_Max { get; set; }
		
		/// <summary>
		/// Code39 出力データ Value
		/// </summary>
		public Int32? ReadOpt_Code39_OutFormat { get; set; }
		
		/// <summary>
		/// Code39 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_Code39_CheckDigit { get; set; }
		
		/// <summary>
		/// Code39 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_Code39_CheckChar { get; set; }
		
		/// <summary>
		/// NW -7 Length 最小
		/// </summary>
		public Int32? ReadOpt_NW7_Min { get; set; }
		
		/// <summary>
		/// NW -7 Length 最大
		/// </summary>
		public Int32? ReadOpt_NW7_Max { get; set; }
		
		/// <summary>
		/// NW -7 出力データ Value
		/// </summary>
		public Int32? ReadOpt_NW7_OutFormat { get; set; }
		
		/// <summary>
		/// NW -7 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_NW7_CheckDigit { get; set; }
		
		/// <summary>
		/// NW -7 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_NW7_CheckChar { get; set; }
		
		/// <summary>
		/// WPC＋補助 Length 最小
		/// </summary>
		public Int32? ReadOpt_WPCAddon_Min { get; set; }
		
		/// <summary>
		/// WPC＋補助 Length 最大
		/// </summary>
		public Int32? ReadOpt_WPCAddon_Max { get; set; }
		
		/// <summary>
		/// WPC＋補助 出力データ Value
		/// </summary>
		public Int32? ReadOpt_WPCAddon_OutFormat { get; set; }
		
		/// <summary>
		/// WPC＋補助 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_WPCAddon_CheckDigit { get; set; }
		
		/// <summary>
		/// WPC＋補助 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_WPCAddon_CheckChar { get; set; }
		
		/// <summary>
		/// WPC Length 最小
		/// </summary>
		public Int32? ReadOpt_WPC_Min { get; set; }
		
		/// <summary>
		/// WPC Length 最大
		/// </summary>
		public Int32? ReadOpt_WPC_Max { get; set; }
		
		/// <summary>
		/// WPC 出力データ Value
		/// </summary>
		public Int32? ReadOpt_WPC_OutFormat { get; set; }
		
		/// <summary>
		/// WPC チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_WPC_CheckDigit { get; set; }
		
		/// <summary>
		/// WPC チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_WPC_CheckChar { get; set; }
		
		/// <summary>
		/// UPC-E＋補助 Length 最小
		/// </summary>
		public Int32? ReadOpt_UPCEAddon_Min { get; set; }
		
		/// <summary>
		/// UPC-E＋補助 Length 最大
		/// </summary>
		public Int32? ReadOpt_UPCEAddon_Max { get; set; }
		
		/// <summary>
		/// UPC-E＋補助 出力データ Value
		/// </summary>
		public Int32? ReadOpt_UPCEAddon_OutFormat { get; set; }
		
		/// <summary>
		/// UPC-E＋補助 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_UPCEAddon_CheckDigit { get; set; }
		
		/// <summary>
		/// UPC-E＋補助 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_UPCEAddon_CheckChar { get; set; }
		
		/// <summary>
		/// UPC-E Length 最小
		/// </summary>
		public Int32? ReadOpt_UPCE_Min { get; set; }
		
		/// <summary>
		/// UPC-E Length 最大
		/// </summary>
		public Int32? ReadOpt_UPCE_Max { get; set; }
		
		/// <summary>
		/// UPC-E 出力データ Value
		/// </summary>
		public Int32? ReadOpt_UPCE_OutFormat { get; set; }
		
		/// <summary>
		/// UPC-E チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_UPCE_CheckDigit { get; set; }
		
		/// <summary>
		/// UPC-E チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_UPCE_CheckChar { get; set; }
		
		/// <summary>
		/// Industrial Length 最小
		/// </summary>
		public Int32? ReadOpt_IDF_Min { get; set; }
		
		/// <summary>
		/// Industrial Length 最大
		/// </summary>
		public Int32? ReadOpt_IDF_Max { get; set; }
		
		/// <summary>
		/// Industrial 出力データ Value
		/// </summary>
		public Int32? ReadOpt_IDF_OutFormat { get; set; }
		
		/// <summary>
		/// Industrial チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_IDF_CheckDigit { get; set; }
		
		/// <summary>
		/// Industrial チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_IDF_CheckChar { get; set; }
		
		/// <summary>
		/// Interleaved 2 of 5 Length 最小
		/// </summary>
		public Int32? ReadOpt_ITF_Min { get; set; }
		
		/// <summary>
		/// Interleaved 2 of 5 Length 最大
		/// </summary>
		public Int32? ReadOpt_ITF_Max { get; set; }
		
		/// <summary>
		/// Interleaved 2 of 5 出力データ Value
		/// </summary>
		public Int32? ReadOpt_ITF_OutFormat { get; set; }
		
		/// <summary>
		/// Interleaved 2 of 5 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_ITF_CheckDigit { get; set; }
		
		/// <summary>
		/// Interleaved 2 of 5 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_ITF_CheckChar { get; set; }
		
		/// <summary>
		/// Code93 Length 最小
		/// </summary>
		public Int32? ReadOpt_Code93_Min { get; set; }
		
		/// <summary>
		/// Code93 Length 最大
		/// </summary>
		public Int32? ReadOpt_Code93_Max { get; set; }
		
		/// <summary>
		/// Code93 出力データ Value
		/// </summary>
		public Int32? ReadOpt_Code93_OutFormat { get; set; }
		
		/// <summary>
		/// Code93 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_Code93_CheckDigit { get; set; }
		
		/// <summary>
		/// Code93 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_Code93_CheckChar { get; set; }
		
		/// <summary>
		/// Code128 Length 最小
		/// </summary>
		public Int32? ReadOpt_Code128_Min { get; set; }
		
		/// <summary>
		/// Code128 Length 最大
		/// </summary>
		public Int32? ReadOpt_Code128_Max { get; set; }
		
		/// <summary>
		/// Code128 出力データ Value
		/// </summary>
		public Int32? ReadOpt_Code128_OutFormat { get; set; }
		
		/// <summary>
		/// Code128 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_Code128_CheckDigit { get; set; }
		
		/// <summary>
		/// Code128 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_Code128_CheckChar { get; set; }
		
		/// <summary>
		/// MSI Length 最小
		/// </summary>
		public Int32? ReadOpt_MSI_Min { get; set; }
		
		/// <summary>
		/// MSI Length 最大
		/// </summary>
		public Int32? ReadOpt_MSI_Max { get; set; }
		
		/// <summary>
		/// MSI 出力データ Value
		/// </summary>
		public Int32? ReadOpt_MSI_OutFormat { get; set; }
		
		/// <summary>
		/// MSI チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_MSI_CheckDigit { get; set; }
		
		/// <summary>
		/// MSI チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_MSI_CheckChar { get; set; }
		
		/// <summary>
		/// IATA Length 最小
		/// </summary>
		public Int32? ReadOpt_IATA_Min { get; set; }
		
		/// <summary>
		/// IATA Length 最大
		/// </summary>
		public Int32? ReadOpt_IATA_Max { get; set; }
		
		/// <summary>
		/// IATA 出力データ Value
		/// </summary>
		public Int32? ReadOpt_IATA_OutFormat { get; set; }
		
		/// <summary>
		/// IATA チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_IATA_CheckDigit { get; set; }
		
		/// <summary>
		/// IATA チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_IATA_CheckChar { get; set; }
		
		/// <summary>
		/// RSS-14 Length 最小
		/// </summary>
		public Int32? ReadOpt_RSS14_Min { get; set; }
		
		/// <summary>
		/// RSS-14 Length 最大
		/// </summary>
		public Int32? ReadOpt_RSS14_Max { get; set; }
		
		/// <summary>
		/// RSS-14 出力データ Value
		/// </summary>
		public Int32? ReadOpt_RSS14_OutFormat { get; set; }
		
		/// <summary>
		/// RSS-14 チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_RSS14_CheckDigit { get; set; }
		
		/// <summary>
		/// RSS-14 チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_RSS14_CheckChar { get; set; }
		
		/// <summary>
		/// RSS-LTD Length 最小
		/// </summary>
		public Int32? ReadOpt_RSSLTD_Min { get; set; }
		
		/// <summary>
		/// RSS-LTD Length 最大
		/// </summary>
		public Int32? ReadOpt_RSSLTD_Max { get; set; }
		
		/// <summary>
		/// RSS-LTD 出力データ Value
		/// </summary>
		public Int32? ReadOpt_RSSLTD_OutFormat { get; set; }
		
		/// <summary>
		/// RSS-LTD チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_RSSLTD_CheckDigit { get; set; }
		
		/// <summary>
		/// RSS-LTD チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_RSSLTD_CheckChar { get; set; }
		
		/// <summary>
		/// RSS-EXP Length 最小
		/// </summary>
		public Int32? ReadOpt_RSSEXP_Min { get; set; }
		
		/// <summary>
		/// RSS-EXP Length 最大
		/// </summary>
		public Int32? ReadOpt_RSSEXP_Max { get; set; }
		
		/// <summary>
		/// RSS-EXP 出力データ Value
		/// </summary>
		public Int32? ReadOpt_RSSEXP_OutFormat { get; set; }
		
		/// <summary>
		/// RSS-EXP チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_RSSEXP_CheckDigit { get; set; }
		
		/// <summary>
		/// RSS-EXP チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_RSSEXP_CheckChar { get; set; }
		
		/// <summary>
		/// RSS-14-Stacked Length 最小
		/// </summary>
		public Int32? ReadOpt_RSS14S_Min { get; set; }
		
		/// <summary>
		/// RSS-14-Stacked Length 最大
		/// </summary>
		public Int32? ReadOpt_RSS14S_Max { get; set; }
		
		/// <summary>
		/// RSS-14-Stacked 出力データ Value
		/// </summary>
		public Int32? ReadOpt_RSS14S_OutFormat { get; set; }
		
		/// <summary>
		/// RSS-14-Stacked チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_RSS14S_CheckDigit { get; set; }
		
		/// <summary>
		/// RSS-14-Stacked チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_RSS14S_CheckChar { get; set; }
		
		/// <summary>
		/// RSS-EXP-Stacked Length 最小
		/// </summary>
		public Int32? ReadOpt_RSSEXPS_Min { get; set; }
		
		/// <summary>
		/// RSS-EXP-Stacked Length 最大
		/// </summary>
		public Int32? ReadOpt_RSSEXPS_Max { get; set; }
		
		/// <summary>
		/// RSS-EXP-Stacked 出力データ Value
		/// </summary>
		public Int32? ReadOpt_RSSEXPS_OutFormat { get; set; }
		
		/// <summary>
		/// RSS-EXP-Stacked チェックデジット Value
		/// </summary>
		public Int32? ReadOpt_RSSEXPS_CheckDigit { get; set; }
		
		/// <summary>
		/// RSS-EXP-Stacked チェック文字 Value
		/// </summary>
		public Int32? ReadOpt_RSSEXPS_CheckChar { get; set; }
		
		/// <summary>
		/// 読取モード Value
		/// </summary>
		public Int32? Scan_ReadMode { get; set; }
		
		/// <summary>
		/// スイング Value
		/// </summary>
		public Int32? Scan_Swing { get; set; }
		
		/// <summary>
		/// AF-Type Value
		/// </summary>
		public Int32? Scan_Focus { get; set; }
		
		/// <summary>
		/// スキャン結果出力 Value
		/// </summary>
		public Int32? Scan_OutBuff { get; set; }
		
		/// <summary>
		/// Endcode Value
		/// </summary>
		public Int32? Scan_Endcode { get; set; }
		
		/// <summary>
		/// デコードレベル Value
		/// </summary>
		public Int32? Scan_DecodeLevel { get; set; }
		
		/// <summary>
		/// Multi Step Value
		/// </summary>
		public Int32? Scan_MultiStep { get; set; }
		
		/// <summary>
		/// 比較読み回数
		/// </summary>
		public Int32? Scan_CompCnt { get; set; }
		
		/// <summary>
		/// 1スキャンあたりの最大読み取り回数(ms)
		/// </summary>
		public Int32? Scan_ReadCnt { get; set; }
		
		/// <summary>
		/// 1スキャン読み取り回数制限
		/// </summary>
		public Int32? Scan_ScanTime { get; set; }
		
		/// <summary>
		/// フィルタモード Value
		/// </summary>
		public Int32? Scan_FilterMode { get; set; }
		
		/// <summary>
		/// フィルタリング回数
		/// </summary>
		public Int32? Scan_FilterCnt { get; set; }
		
		/// <summary>
		/// バーコード白黒の明るさ差 Value
		/// </summary>
		public Int32? Scan_Gain { get; set; }
		
		/// <summary>
		/// 自動集光 Value
		/// </summary>
		public Int32? Scan_Learning { get; set; }
		
		/// <summary>
		/// バー幅 Value
		/// </summary>
		public Int32? Scan_BarWidth { get; set; }
		
		/// <summary>
		/// LED Value
		/// </summary>
		public Int32? Notification_LED { get; set; }
		
		/// <summary>
		/// Beep Value
		/// </summary>
		public Int32? Notification_Buzzer { get; set; }
		
		/// <summary>
		/// バイブ Value
		/// </summary>
		public Int32? Notification_Vibrator { get; set; }
		
		/// <summary>
		/// 照射ライト(遠距離2線式) Value
		/// </summary>
		public Int32? Notification_Notification { get; set; }
		
		/// <summary>
		/// リードキー
		/// </summary>
		public String ReadKey { get; set; }
	}
}
