namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 入力データタイプ
    /// </summary>
    public enum DataType : byte {

        /// <summary>
        /// 文字直接入力
        /// </summary>
        StrInput = 1,

        /// <summary>
        /// 数値直接入力
        /// </summary>
        NumInput = 2,

        /// <summary>
        /// 日付直接入力
        /// </summary>
        DateInput = 3,

        /// <summary>
        /// 文字単一選択
        /// </summary>
        StrSelect = 11,

        /// <summary>
        /// 数値単一選択
        /// </summary>
        NumSelect = 12,

        /// <summary>
        /// 日付単一選択
        /// </summary>
        DateSelect = 13,

        /// <summary>
        /// 文字複数選択
        /// </summary>
        StrMultiSelect = 21,

        /// <summary>
        /// 数値複数選択
        /// </summary>
        NumMultiSelect = 22,

        /// <summary>
        /// 日付複数選択
        /// </summary>
        DateMultiSelect = 23,

    }

}
