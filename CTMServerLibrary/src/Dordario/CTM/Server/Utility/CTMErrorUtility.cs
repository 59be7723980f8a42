
/*
 * Maps a CTMErrorNo value to its message text held in the library's resources. Each named error
 * number has its own resource string. OtherError and any value without a case, such as a number
 * cast from an int, fall to the default branch and get the generic other-error text.
 */
namespace Dordario.CTM.Server.Utility
{
    /// <summary>
    /// 共通処理
    /// </summary>
    public static class CTMErrorUtility
    {
        /// <summary>
        /// エラーメッセージ取得
        /// </summary>
        /// <param name="no">エラーNo</param>
        /// <returns>エラーメッセージ</returns>
        public static string GetErrorMessage(CTMErrorNo no, params string[] param)
        {
            // Overwritten by every branch including default, so the empty initial value is never
            // returned.
            string msg = string.Empty;
            CTMErrorNo errorno = no;

            switch (errorno)
            {
                case CTMErrorNo.ArgumentNull:
                    // 引数がnull
                    msg = CTMServerLibrary.Properties.Resources.E_ARGUMENTNULL;
                    break;
                case CTMErrorNo.ArgumentOutOfRange:
                    // 引数が範囲外
                    msg = CTMServerLibrary.Properties.Resources.E_ARGUMENTOOUTOFRANGE;
                    break;
                case CTMErrorNo.ModelNoNotFound:
                    // ModelNoが見つからない
                    msg = CTMServerLibrary.Properties.Resources.E_MODELNO_NOTFOUNT;
                    break;
                case CTMErrorNo.DeviceNotFound:
                    // データがない
                    msg = CTMServerLibrary.Properties.Resources.E_DEVICE_NOTFOUNT;
                    break;
                case CTMErrorNo.InstallFolderInvalid:
                    // インストール先パスが不正
                    msg = CTMServerLibrary.Properties.Resources.E_INSTALLFOLDER_INVALID;
                    break;
                case CTMErrorNo.CDKeyInvalid:
                    // CDKey不正
                    msg = CTMServerLibrary.Properties.Resources.E_CDKEY_INVALID;
                    break;
                case CTMErrorNo.PCADPSInvalid:
                    // 接続PCのADPSは不正
                    msg = CTMServerLibrary.Properties.Resources.E_PCADPS_INVALID;
                    break;
                case CTMErrorNo.DataTypeNotSupported:
                    // データtype不正
                    msg = CTMServerLibrary.Properties.Resources.E_DATATYPE_NOTSUPPORTED;
                    break;
                case CTMErrorNo.TaskNotFound:
                    // TaskNotFound
                    msg = CTMServerLibrary.Properties.Resources.E_TASK_NOTFOUNT;
                    break;
                case CTMErrorNo.TaskInvalid:
                    // TASK不正
                    msg = CTMServerLibrary.Properties.Resources.E_TASK_INVALID;
                    break;
                case CTMErrorNo.OtherError:
                // Grouped with default, so an explicit OtherError and an unmapped value give the
                // same text.
                default:
                    // その他エラー
                    msg = CTMServerLibrary.Properties.Resources.E_OTHER_ERROR;
                    break;
            }

            return msg;
        }
    }
}
