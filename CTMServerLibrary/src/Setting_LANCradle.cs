using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_LANCradlePropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_LANCradle
	{
		/// <summary>
		/// 本体設定を使用する Value
		/// </summary>
		public Int32? IP_UseSetting { get; set; }
		
		/// <summary>
		/// DHCP Value
		/// </summary>
		public Int32? IP_DHCP { get; set; }
		
		/// <summary>
		/// IPアドレス
		/// </summary>
		public String IP_IPAddress { get; set; }
		
		/// <summary>
		/// サブネットマスク
		/// </summary>
		public String IP_SubnetMask { get; set; }
		
		/// <summary>
		/// デフォルトゲートウェイ
		/// </summary>
		public String IP_Gateway { get; set; }
	}
}
