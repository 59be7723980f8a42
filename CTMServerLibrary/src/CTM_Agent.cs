/*
 * Holds agent timing, retry and port settings as nullable integers, so an unset value stays null
 * rather than zero; nothing here checks ranges or units.
 */
using System;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// A plain data holder with no behavior; each member is a settable auto-property.
    /// </summary>
    public class CTM_Agent
    {
        /// <summary>
        /// インターバル
        /// </summary>
        public Int32? Interval
        {
            get;
            set;
        }

        /// <summary>
        /// リトライ回数
        /// </summary>
        public Int32? Retry_Count
        {
            get;
            set;
        }

        /// <summary>
        /// リトライ間隔
        /// </summary>
        public Int32? Retry_Span
        {
            get;
            set;
        }

        /// <summary>
        /// ポート番号
        /// </summary>
        public Int32? Port
        {
            get;
            set;
        }
    }
}
