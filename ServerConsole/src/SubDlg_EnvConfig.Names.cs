/*
 * Defines the string constants that link the dialog's parts. Each NodeName is both the key of a
 * tree node and the Name given to the panel built for it, so GetCurrentConfigName, SelectPanel and
 * WriteDataPanelCurrent all switch on these values. ButtonName values are set as button Names and
 * read back in the click handlers. ColName values name the DataTable and grid columns.
 */
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;



namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_EnvConfig
    {
        /// <summary>
        /// Changing a value here changes the panel Name and the tree node key together, so the
        /// switches in SelectPanel, WriteDataPanelCurrent, TextValidating and
        /// DataGridViewButtonClick stay in step.
        /// </summary>
        private static class NodeName
        {
            public const string GROUP = "GROUP";
            public const string GROUPREGION = "GROUPREGION";
            public const string GROUPUSAGE = "GROUPUSAGE";
            public const string AUTH = "AUTH";
            public const string USERITEM = "USERITEM";
            public const string SENDMAIL = "SENDMAIL";
            public const string NETWORK = "NETWORK";
            public const string PATH = "PATH";
            public const string SERVER = "SERVER";
            //new container is battery life.
            public const string BATTERYLIFE = "BATTERYLIFE";
        }

        /// <summary>
        /// Click handlers compare the sender's Name with these values, so a button is recognised
        /// only if it was built with one of them.
        /// </summary>
        private static class ButtonName
        {
            public const string APPLY = "APPLY";
            public const string CLOSE = "CLOSE";
            public const string ADD = "ADD";
            public const string DEL = "DEL";
            public const string SERVER_PATH_DATARECV = "SERVER_PATH_DATARECV";
            public const string SERVER_PATH_LOGRECV = "SERVER_PATH_LOGRECV";
            public const string SERVER_PATH_EXPORT = "SERVER_PATH_EXPORT";
            public const string SERVER_PATH_IMPORT = "SERVER_PATH_IMPORT";
        }

        /// <summary>
        /// Several methods index rows with the literals "ID" and "NAME" instead of these constants,
        /// so both spellings must stay identical.
        /// </summary>
        private static class ColName
        {
            public const string ID = "ID";
            public const string NAME = "NAME";
        }
    }
}
