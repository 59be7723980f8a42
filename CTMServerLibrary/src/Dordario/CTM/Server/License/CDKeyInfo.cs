namespace Dordario.CTM.Server.License
{
	/// <summary>
	/// CDKeyInfoPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class CDKeyInfo
	{
		/// <summary>
		/// 製品キーの形式を,DeviceOS-Modelの形式にする。
		/// </summary>
		public const int D = 0;
		
		/// <summary>
		/// 製品キーの形式を,ReleaseTypeの形式にする。
		/// </summary>
		public const int R = 1;
		
		/// <summary>
		/// 製品キーの形式を,Kindの形式にする。
		/// </summary>
		public const int K = 2;
		
		/// <summary>
		/// 製品キーの形式の指定
		/// 0 : DeviceOS-Model形式
		/// 1 : ReleaseType形式
		/// 2 : Kind形式
		/// </summary>
		public int FormatType { get; set; }
		
		/// <summary>
		/// パターンナンバー
		/// </summary>
		public int PatternNo { get; set; }
		
		/// <summary>
		/// リリースタイプ
		/// The release type of the product.
		/// </summary>
		public int ReleaseType { get; set; }
		
		/// <summary>
		/// プロダクトコード
		/// The product code of the product.
		/// </summary>
		public string ProductCode { get; set; }
		
		/// <summary>
		/// プロダクトＩＤ
		/// The product ID of the product.
		/// </summary>
		public string ProductId { get; set; }
	}
}
