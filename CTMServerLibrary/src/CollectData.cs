namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// 情報吸い上げ結果構造体
    /// </summary>
    public class CollectData {

        /// <summary>
        /// 日時情報キー
        /// </summary>
        public const string CollectPathDate = "CollectDate";

        /// <summary>
        /// 機器情報キー
        /// </summary>
        public const string CollectPathDevice = "Device";

        /// <summary>
        /// フォルダ情報キー
        /// </summary>
        public const string CollectPathFolder = "Folder";
    }
}
