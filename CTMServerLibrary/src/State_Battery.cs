namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 端末状態[バッテリ情報]
    /// </summary>
    public class State_Battery {

        /// <summary>
        /// 充電状態
        /// <para>
        ///  0:その他
        ///  1:充電中
        /// </para>
        /// </summary>
        public int? Charging { get; set; }

        /// <summary>
        /// バッテリ残量
        /// </summary>
        public int? Level { get; set; }

        /// <summary>
        /// バッテリ寿命
        /// </summary>
        public string Life { get; set; }

    }

}
