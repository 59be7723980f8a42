using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_LOGPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_LOG
	{
		/// <summary>
		/// ファイルサイズ
		/// </summary>
		public Int32? MoLog_FileSize { get; set; }
		
		/// <summary>
		/// 出力先フォルダ
		/// </summary>
		public String MoLog_OutFolder { get; set; }
	}
}
