using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_ImagerPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_Imager
	{
		/// <summary>
		/// Code39 Value
		/// </summary>
		public Int32? ReadOpt_Code39_Enable { get; set; }
		
		/// <summary>
		/// Code39 Length 最小
		/// </summary>
		public Int32? ReadOpt_Code39_Min { get; set; }
		
		/// <summary>
		/// Code39 Length 最大
		/// </summary>
		public Int32? ReadOpt_Code39_Max { get; set; }
		
		/// <summary>
		/// Code39 Value
		/// </summary>
		public Int32? ReadOpt_Code39_OutSSCode { get; set; }
		
		/// <summary>
		/// Code39 Value
		/// </summary>
		public Int32? ReadOpt_Code39_ReadCheckChar { get; set; }
		
		/// <summary>
		/// Code39 Value
		/// </summary>
		public Int32? ReadOpt_Code39_OutCheckChar { get; set; }
		
		/// <summary>
		/// Code39 Value
		/// </summary>
		public Int32? ReadOpt_Code39_FullAscii { get; set; }
		
		/// <summary>
		/// NW -7 Value
		/// </summary>
		public Int32? ReadOpt_NW7_Enable { get; set; }
		
		/// <summary>
		/// NW -7 Length 最小
		/// </summary>
		public Int32? ReadOpt_NW7_Min { get; set; }
		
		/// <summary>
		/// NW -7 Length 最大
		/// </summary>
		public Int32? ReadOpt_NW7_Max { get; set; }
		
		/// <summary>
		/// NW -7 Value
		/// </summary>
		public Int32? ReadOpt_NW7_OutSSCode { get; set; }
		
		/// <summary>
		/// NW -7 Value
		/// </summary>
		public Int32? ReadOpt_NW7_ReadCheckChar { get; set; }
		
		/// <summary>
		/// NW -7 Value
		/// </summary>
		public Int32? ReadOpt_NW7_OutCheckChar { get; set; }
		
		/// <summary>
		/// EAN 8/JAN-8 Value
		/// </summary>
		public Int32? ReadOpt_EAN8_Enable { get; set; }
		
		/// <summary>
		/// EAN 8/JAN-8 Value
		/// </summary>
		public Int32? ReadOpt_EAN8_OutCheckChar { get; set; }
		
		/// <summary>
		/// EAN 8/JAN-8 Value
		/// </summary>
		public Int32? ReadOpt_EAN8_ReqAddon { get; set; }
		
		/// <summary>
		/// EAN 8/JAN-8 Value
		/// </summary>
		public Int32? ReadOpt_EAN8_SepAddon { get; set; }
		
		/// <summary>
		/// EAN 8/JAN-8 Value
		/// </summary>
		public Int32? ReadOpt_EAN8_Out2DAddon { get; set; }
		
		/// <summary>
		/// EAN 8/JAN-8 Value
		/// </summary>
		public Int32? ReadOpt_EAN8_Out5DAddon { get; set; }
		
		/// <summary>
		/// EAN 13/JAN-13 Value
		/// </summary>
		public Int32? ReadOpt_EAN13_Enable { get; set; }
		
		/// <summary>
		/// EAN 13/JAN-13 Value
		/// </summary>
		public Int32? ReadOpt_EAN13_OutCheckChar { get; set; }
		
		/// <summary>
		/// EAN 13/JAN-13 Value
		/// </summary>
		public Int32? ReadOpt_EAN13_ReqAddon { get; set; }
		
		/// <summary>
		/// EAN 13/JAN-13 Value
		/// </summary>
		public Int32? ReadOpt_EAN13_SepAddon { get; set; }
		
		/// <summary>
		/// EAN 13/JAN-13 Value
		/// </summary>
		public Int32? ReadOpt_EAN13_Out2DAddon { get; set; }
		
		/// <summary>
		/// EAN 13/JAN-13 Value
		/// </summary>
		public Int32? ReadOpt_EAN13_Out5DAddon { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_Enable { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_OutCheckChar { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_ReqAddon { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_SepAddon { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_Out2DAddon { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_Out5DAddon { get; set; }
		
		/// <summary>
		/// UPC-A Value
		/// </summary>
		public Int32? ReadOpt_UPCA_OutNumSys { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_Enable { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_OutCheckChar { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_ReqAddon { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_SepAddon { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_Out2DAddon { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_Out5DAddon { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_OutNumSys { get; set; }
		
		/// <summary>
		/// UPC-E Value
		/// </summary>
		public Int32? ReadOpt_UPCE_ExpandVerE { get; set; }
		
		/// <summary>
		/// ITF Value
		/// </summary>
		public Int32? ReadOpt_ITF_Enable { get; set; }
		
		/// <summary>
		/// ITF Value
		/// </summary>
		public Int32? ReadOpt_ITF_Min { get; set; }
		
		/// <summary>
		/// ITF Value
		/// </summary>
		public Int32? ReadOpt_ITF_Max { get; set; }
		
		/// <summary>
		/// ITF Value
		/// </summary>
		public Int32? ReadOpt_ITF_ReadCheckChar { get; set; }
		
		/// <summary>
		/// ITF Value
		/// </summary>
		public Int32? ReadOpt_ITF_OutCheckChar { get; set; }
		
		/// <summary>
		/// Code93 Value
		/// </summary>
		public Int32? ReadOpt_Code93_Enable { get; set; }
		
		/// <summary>
		/// Code93 Value
		/// </summary>
		public Int32? ReadOpt_Code93_Min { get; set; }
		
		/// <summary>
		/// Code93 Value
		/// </summary>
		public Int32? ReadOpt_Code93_Max { get; set; }
		
		/// <summary>
		/// Code128 Value
		/// </summary>
		public Int32? ReadOpt_Code128_Enable { get; set; }
		
		/// <summary>
		/// Code128 Value
		/// </summary>
		public Int32? ReadOpt_Code128_Min { get; set; }
		
		/// <summary>
		/// Code128 Value
		/// </summary>
		public Int32? ReadOpt_Code128_Max { get; set; }
		
		/// <summary>
		/// MSI Value
		/// </summary>
		public Int32? ReadOpt_MSI_Enable { get; set; }
		
		/// <summary>
		/// MSI Value
		/// </summary>
		public Int32? ReadOpt_MSI_Min { get; set; }
		
		/// <summary>
		/// MSI Value
		/// </summary>
		public Int32? ReadOpt_MSI_Max { get; set; }
		
		/// <summary>
		/// MSI Value
		/// </summary>
		public Int32? ReadOpt_MSI_OutCheckChar { get; set; }
		
		/// <summary>
		/// IATA Value
		/// </summary>
		public Int32? ReadOpt_IATA_Enable { get; set; }
		
		/// <summary>
		/// IATA Value
		/// </summary>
		public Int32? ReadOpt_IATA_Min { get; set; }
		
		/// <summary>
		/// IATA Value
		/// </summary>
		public Int32? ReadOpt_IATA_Max { get; set; }
		
		/// <summary>
		/// IATA Value
		/// </summary>
		public Int32? ReadOpt_IATA_Read2CheckChar { get; set; }
		
		/// <summary>
		/// Code11 Value
		/// </summary>
		public Int32? ReadOpt_Code11_Enable { get; set; }
		
		/// <summary>
		/// Code11 Value
		/// </summary>
		public Int32? ReadOpt_Code11_Min { get; set; }
		
		/// <summary>
		/// Code11 Value
		/// </summary>
		public Int32? ReadOpt_Code11_Max { get; set; }
		
		/// <summary>
		/// Code11 Value
		/// </summary>
		public Int32? ReadOpt_Code11_Read2CheckChar { get; set; }
		
		/// <summary>
		/// ISBT Value
		/// </summary>
		public Int32? ReadOpt_ISBT_Enable { get; set; }
		
		/// <summary>
		/// RSS Value
		/// </summary>
		public Int32? ReadOpt_RSS_Enable { get; set; }
		
		/// <summary>
		/// RSS Value
		/// </summary>
		public Int32? ReadOpt_RSS_Min { get; set; }
		
		/// <summary>
		/// RSS Value
		/// </summary>
		public Int32? ReadOpt_RSS_Max { get; set; }
		
		/// <summary>
		/// Code 32 Value
		/// </summary>
		public Int32? ReadOpt_Code32_Enable { get; set; }
		
		/// <summary>
		/// PDF417 Value
		/// </summary>
		public Int32? ReadOpt_PDF417_Enable { get; set; }
		
		/// <summary>
		/// PDF417 Value
		/// </summary>
		public Int32? ReadOpt_PDF417_Min { get; set; }
		
		/// <summary>
		/// PDF417 Value
		/// </summary>
		public Int32? ReadOpt_PDF417_Max { get; set; }
		
		/// <summary>
		/// MicroPDF Value
		/// </summary>
		public Int32? ReadOpt_MicroPDF_Enable { get; set; }
		
		/// <summary>
		/// MicroPDF Value
		/// </summary>
		public Int32? ReadOpt_MicroPDF_Min { get; set; }
		
		/// <summary>
		/// MicroPDF Value
		/// </summary>
		public Int32? ReadOpt_MicroPDF_Max { get; set; }
		
		/// <summary>
		/// Codablock Value
		/// </summary>
		public Int32? ReadOpt_Codablock_Enable { get; set; }
		
		/// <summary>
		/// Codablock Value
		/// </summary>
		public Int32? ReadOpt_Codablock_Min { get; set; }
		
		/// <summary>
		/// Codablock Value
		/// </summary>
		public Int32? ReadOpt_Codablock_Max { get; set; }
		
		/// <summary>
		/// Composite Value
		/// </summary>
		public Int32? ReadOpt_Composite_Enable { get; set; }
		
		/// <summary>
		/// Composite Value
		/// </summary>
		public Int32? ReadOpt_Composite_Min { get; set; }
		
		/// <summary>
		/// Composite Value
		/// </summary>
		public Int32? ReadOpt_Composite_Max { get; set; }
		
		/// <summary>
		/// Composite Value
		/// </summary>
		public Int32? ReadOpt_Composite_ReadUpcEan { get; set; }
		
		/// <summary>
		/// Maxicode Value
		/// </summary>
		public Int32? ReadOpt_Maxicode_Enable { get; set; }
		
		/// <summary>
		/// Maxicode Value
		/// </summary>
		public Int32? ReadOpt_Maxicode_Min { get; set; }
		
		/// <summary>
		/// Maxicode Value
		/// </summary>
		public Int32? ReadOpt_Maxicode_Max { get; set; }
		
		/// <summary>
		/// Data Martix Value
		/// </summary>
		public Int32? ReadOpt_DataMatrix_Enable { get; set; }
		
		/// <summary>
		/// Data Martix Value
		/// </summary>
		public Int32? ReadOpt_DataMatrix_Min { get; set; }
		
		/// <summary>
		/// Data Martix Value
		/// </summary>
		public Int32? ReadOpt_DataMatrix_Max { get; set; }
		
		/// <summary>
		/// QR Value
		/// </summary>
		public Int32? ReadOpt_QR_Enable { get; set; }
		
		/// <summary>
		/// QR Value
		/// </summary>
		public Int32? ReadOpt_QR_Min { get; set; }
		
		/// <summary>
		/// QR Value
		/// </summary>
		public Int32? ReadOpt_QR_Max { get; set; }
		
		/// <summary>
		/// Aztec Value
		/// </summary>
		public Int32? ReadOpt_Aztec_Enable { get; set; }
		
		/// <summary>
		/// Aztec Value
		/// </summary>
		public Int32? ReadOpt_Aztec_Min { get; set; }
		
		/// <summary>
		/// Aztec Value
		/// </summary>
		public Int32? ReadOpt_Aztec_Max { get; set; }
		
		/// <summary>
		/// TLC39 Value
		/// </summary>
		public Int32? ReadOpt_TLC39_Enable { get; set; }
		
		/// <summary>
		/// Window
		/// </summary>
		public Int32? Decode_Window { get; set; }
		
		/// <summary>
		/// Deliberation
		/// </summary>
		public Int32? Decode_Deliberation { get; set; }
		
		/// <summary>
		/// PrintWeight
		/// </summary>
		public Int32? Decode_PrintWeight { get; set; }
		
		/// <summary>
		/// Reverse Value
		/// </summary>
		public Int32? Decode_Reverse_Enable { get; set; }
		
		/// <summary>
		/// 照射ライト：明るさ Value
		/// </summary>
		public Int32? Exposure_AimerIntensity { get; set; }
		
		/// <summary>
		/// LED点灯 Value
		/// </summary>
		public Int32? Exposure_LEDIntensity { get; set; }
		
		/// <summary>
		/// Multi Step Value
		/// </summary>
		public Int32? MultiStep_ReadMode { get; set; }
		
		/// <summary>
		/// 読取分割回数
		/// </summary>
		public Int32? MultiStep_ReadTimes { get; set; }
		
		/// <summary>
		/// 区切り文字列
		/// </summary>
		public String MultiStep_Separator { get; set; }
		
		/// <summary>
		/// 照射維持時間
		/// </summary>
		public Int32? System_APO_Time { get; set; }
		
		/// <summary>
		/// LEFTトリガー
		/// </summary>
		public Int32? System_PowerON_LeftTrigger { get; set; }
		
		/// <summary>
		/// RIGHTトリガー
		/// </summary>
		public Int32? System_PowerON_RightTrigger { get; set; }
		
		/// <summary>
		/// CENTERトリガー
		/// </summary>
		public Int32? System_PowerON_CenterTrigger { get; set; }
		
		/// <summary>
		/// 制限時間
		/// </summary>
		public Int32? IMGRead_Timer { get; set; }
		
		/// <summary>
		/// サフィックス
		/// </summary>
		public String IMGRead_AddSuffix { get; set; }
		
		/// <summary>
		/// LED Value
		/// </summary>
		public Int32? IMGRead_Notification_LED { get; set; }
		
		/// <summary>
		/// Beep Value
		/// </summary>
		public Int32? IMGRead_Notification_Buzzer { get; set; }
		
		/// <summary>
		/// バイブ Value
		/// </summary>
		public Int32? IMGRead_Notification_Vibrator { get; set; }
		
		/// <summary>
		/// スキャン結果出力 Value
		/// </summary>
		public Int32? IMGRead_OutBuff { get; set; }
	}
}
