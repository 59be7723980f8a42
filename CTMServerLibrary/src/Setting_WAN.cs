using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_WANPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_WAN
	{
		/// <summary>
		/// WAN/119G
		/// </summary>
		public Int32? Power { get; set; }
		
		/// <summary>
		/// エントリ名
		/// </summary>
		public String RAS_EntryName { get; set; }
		
		/// <summary>
		/// プロバイダー
		/// </summary>
		public String RAS_Provider { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String RAS_UserName { get; set; }
		
		/// <summary>
		/// パスワード
		/// </summary>
		public String RAS_Password { get; set; }
		
		/// <summary>
		/// プロバイダー認証 Value
		/// </summary>
		public Int32? RAS_Authentication { get; set; }
	}
}
