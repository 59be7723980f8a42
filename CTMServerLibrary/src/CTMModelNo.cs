namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 機種コード
    /// </summary>
    public enum CTMModelNo {

        /// <summary>
        /// 5300_WCE500
        /// </summary>
        DT_5300_WCE = 12,

        /// <summary>
        /// 5300_WM
        /// </summary>
        DT_5300_WM = 13,

        /// <summary>
        /// X8_WCE510
        /// </summary>
        DT_X8_WCE = 16,

        /// <summary>
        /// IT-G500
        /// </summary>
        IT_G500_WEC = 21,

        /// <summary>
        /// IT-G500W
        /// </summary>
        IT_G500_WEH = 22,

        /// <summary>
        /// X100_WEC5
        /// </summary>
        DT_X100_WEC = 23,

        /// <summary>
        /// X200_WEC5
        /// </summary>
        DT_X200_WEC = 25,

    }
}
