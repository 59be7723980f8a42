namespace Dordario.CTM.ServerConsole.Properties
{
    using System.Reflection;

    /// <summary>
    ///   厳密に型指定されたリソース クラスなどを検索するためのメソッドを含む、
    ///   ローカライズされた文字列などを検索するためのリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_SubDlg_ErrMessages
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_SubDlg_ErrMessages()
        {
        }

        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp =
                       new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_SubDlg_ErrMessages", typeof(Res_SubDlg_ErrMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ADD_MNGFLGON_EXPIREDEMO
        {
            get
            {
                return ResourceManager.GetString("ADD_MNGFLGON_EXPIREDEMO", resourceCulture);
            }
        }

        internal static string ADD_MNGFLGON_OVERMAXCOUNT
        {
            get
            {
                return ResourceManager.GetString("ADD_MNGFLGON_OVERMAXCOUNT", resourceCulture);
            }
        }

        internal static string COMMON_ALPHANUMBER
        {
            get
            {
                return ResourceManager.GetString("COMMON_ALPHANUMBER", resourceCulture);
            }
        }

        internal static string COMMON_CHANGEDATA
        {
            get
            {
                return ResourceManager.GetString("COMMON_CHANGEDATA", resourceCulture);
            }
        }

        internal static string COMMON_DATE_FORMAT
        {
            get
            {
                return ResourceManager.GetString("COMMON_DATE_FORMAT", resourceCulture);
            }
        }

        internal static string COMMON_LENGTH
        {
            get
            {
                return ResourceManager.GetString("COMMON_LENGTH", resourceCulture);
            }
        }

        internal static string COMMON_RANGE_001
        {
            get
            {
                return ResourceManager.GetString("COMMON_RANGE_001", resourceCulture);
            }
        }

        internal static string COMMON_RANGE_002
        {
            get
            {
                return ResourceManager.GetString("COMMON_RANGE_002", resourceCulture);
            }
        }

        internal static string COMMON_RANGE_003
        {
            get
            {
                return ResourceManager.GetString("COMMON_RANGE_003", resourceCulture);
            }
        }

        internal static string COMMON_WANINPUT
        {
            get
            {
                return ResourceManager.GetString("COMMON_WANINPUT", resourceCulture);
            }
        }

        internal static string COMMON_ALPHANUMERIC
        {
            get
            {
                return ResourceManager.GetString("COMMON_ALPHANUMERIC", resourceCulture);
            }
        }

        internal static string DATE_COMMON_001
        {
            get
            {
                return ResourceManager.GetString("DATE_COMMON_001", resourceCulture);
            }
        }

        internal static string DATE_COMMON_002
        {
            get
            {
                return ResourceManager.GetString("DATE_COMMON_002", resourceCulture);
            }
        }

        internal static string DELETE_DEVICE
        {
            get
            {
                return ResourceManager.GetString("DELETE_DEVICE", resourceCulture);
            }
        }

        internal static string DELETE_USEREDIT
        {
            get
            {
                return ResourceManager.GetString("DELETE_USEREDIT", resourceCulture);
            }
        }

        internal static string DEVICE_NAME_DUPLICATED
        {
            get
            {
                return ResourceManager.GetString("DEVICE_NAME_DUPLICATED", resourceCulture);
            }
        }

        internal static string EMPTY
        {
            get
            {
                return ResourceManager.GetString("EMPTY", resourceCulture);
            }
        }

        internal static string ERRDEFAULT
        {
            get
            {
                return ResourceManager.GetString("ERRDEFAULT", resourceCulture);
            }
        }

        internal static string HEXDIGIT
        {
            get
            {
                return ResourceManager.GetString("HEXDIGIT", resourceCulture);
            }
        }

        internal static string INVALID_PATH
        {
            get
            {
                return ResourceManager.GetString("INVALID_PATH", resourceCulture);
            }
        }

        internal static string INVALID_SSID_SECMETHOD
        {
            get
            {
                return ResourceManager.GetString("INVALID_SSID_SECMETHOD", resourceCulture);
            }
        }

        internal static string IPADRESS_DUPLICATED
        {
            get
            {
                return ResourceManager.GetString("IPADRESS_DUPLICATED", resourceCulture);
            }
        }

        internal static string IPADRESS_FORMAT_002
        {
            get
            {
                return ResourceManager.GetString("IPADRESS_FORMAT_002", resourceCulture);
            }
        }

        internal static string MACADRESS_DUPLICATED
        {
            get
            {
                return ResourceManager.GetString("MACADRESS_DUPLICATED", resourceCulture);
            }
        }

        internal static string MACADRESS_FORMAT_002
        {
            get
            {
                return ResourceManager.GetString("MACADRESS_FORMAT_002", resourceCulture);
            }
        }

        internal static string MAX_RULE
        {
            get
            {
                return ResourceManager.GetString("MAX_RULE", resourceCulture);
            }
        }

        internal static string MAX_TASK
        {
            get
            {
                return ResourceManager.GetString("MAX_TASK", resourceCulture);
            }
        }

        internal static string MAX_TASK_DETAIL
        {
            get
            {
                return ResourceManager.GetString("MAX_TASK_DETAIL", resourceCulture);
            }
        }

        internal static string NO_PACKAGE
        {
            get
            {
                return ResourceManager.GetString("NO_PACKAGE", resourceCulture);
            }
        }

        internal static string NO_RECV_FOLDER
        {
            get
            {
                return ResourceManager.GetString("NO_RECV_FOLDER", resourceCulture);
            }
        }

        internal static string NO_SEND_FOLDER
        {
            get
            {
                return ResourceManager.GetString("NO_SEND_FOLDER", resourceCulture);
            }
        }

        internal static string OUTRANGE_NUM
        {
            get
            {
                return ResourceManager.GetString("OUTRANGE_NUM", resourceCulture);
            }
        }

        internal static string OVER_COUNT
        {
            get
            {
                return ResourceManager.GetString("OVER_COUNT", resourceCulture);
            }
        }

        internal static string PACKAGE_EMPTY
        {
            get
            {
                return ResourceManager.GetString("PACKAGE_EMPTY", resourceCulture);
            }
        }

        internal static string PACKAGE_RELATIVE_PATH
        {
            get
            {
                return ResourceManager.GetString("PACKAGE_RELATIVE_PATH", resourceCulture);
            }
        }

        internal static string RELATIVE_PATH
        {
            get
            {
                return ResourceManager.GetString("RELATIVE_PATH", resourceCulture);
            }
        }

        internal static string RULE_MODIFIED
        {
            get
            {
                return ResourceManager.GetString("RULE_MODIFIED", resourceCulture);
            }
        }

        internal static string RULE_NAME_DUPLICATED
        {
            get
            {
                return ResourceManager.GetString("RULE_NAME_DUPLICATED", resourceCulture);
            }
        }

        internal static string SYMBOL
        {
            get
            {
                return ResourceManager.GetString("SYMBOL", resourceCulture);
            }
        }

        internal static string TARGET_MODIFIED
        {
            get
            {
                return ResourceManager.GetString("TARGET_MODIFIED", resourceCulture);
            }
        }

        internal static string TASK_MODIFIED
        {
            get
            {
                return ResourceManager.GetString("TASK_MODIFIED", resourceCulture);
            }
        }

        internal static string TASK_NAME_DUPLICATED
        {
            get
            {
                return ResourceManager.GetString("TASK_NAME_DUPLICATED", resourceCulture);
            }
        }

        internal static string UNIQUE
        {
            get
            {
                return ResourceManager.GetString("UNIQUE", resourceCulture);
            }
        }
    }
}
