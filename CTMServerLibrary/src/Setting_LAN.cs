using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_LANPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_LAN
	{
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
		
		/// <summary>
		/// プライマリ DNSサーバー
		/// </summary>
		public String IP_DNS1 { get; set; }
		
		/// <summary>
		/// セカンダリ DNSサーバー
		/// </summary>
		public String IP_DNS2 { get; set; }
		
		/// <summary>
		/// プライマリ WINSサーバー
		/// </summary>
		public String IP_WINS1 { get; set; }
		
		/// <summary>
		/// セカンダリ WINSサーバー
		/// </summary>
		public String IP_WINS2 { get; set; }
	}
}
