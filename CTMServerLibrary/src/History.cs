namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 使用履歴
    /// </summary>
    public enum History : byte {

        /// <summary>
        /// 使用履歴1
        /// </summary>
        History1 = 1,

        /// <summary>
        /// 使用履歴2
        /// </summary>
        History2 = 2,

        /// <summary>
        /// 使用履歴3
        /// </summary>
        History3 = 3,

        /// <summary>
        /// 使用履歴4
        /// </summary>
        History4 = 4,

        /// <summary>
        /// 使用履歴5
        /// </summary>
        History5 = 5,

    }

}
