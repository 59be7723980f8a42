namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 省電力レベル選択
    /// </summary>
    public enum OpPowerSave : byte {

        /// <summary>
        /// 無効
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// 有効
        /// </summary>
        Valid = 1,

        /// <summary>
        /// 未規定
        /// </summary>
        Unspecified = 2,
    }

}
