namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 充電状態
    /// </summary>
    public enum BatteryCharging {

        /// <summary>
        /// その他
        /// </summary>
        Other,

        /// <summary>
        /// 充電中
        /// </summary>
        Charging,

    }

}
