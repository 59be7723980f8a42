/*
 * Holds the server address and port as strings; the port is neither parsed nor range-checked here.
 */
namespace Dordario.CTM.Server.Context
{
    public class CTM_Server
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress
        {
            get;
            set;
        }

        /// <summary>
        /// ポート番号
        /// </summary>
        public string Port
        {
            get;
            set;
        }
    }
}
