namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 端末状態[端末識別情報]
    /// </summary>
    public class State_HT {

        /// <summary>
        /// 機種NO
        /// </summary>
        public int? ModelNo { get; set; }

        /// <summary>
        /// 機器ID
        /// </summary>
        public string DeviceID { get; set; }

    }

}
