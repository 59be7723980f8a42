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
    internal class Res_SendMail_Rule
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_SendMail_Rule()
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
                       new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_SendMail_Rule", typeof(Res_SendMail_Rule).Assembly);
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

        internal static string BASE
        {
            get
            {
                return ResourceManager.GetString("BASE", resourceCulture);
            }
        }

        internal static string CLASSIFICATION1
        {
            get
            {
                return ResourceManager.GetString("CLASSIFICATION1", resourceCulture);
            }
        }

        internal static string CLASSIFICATION2
        {
            get
            {
                return ResourceManager.GetString("CLASSIFICATION2", resourceCulture);
            }
        }

        internal static string DETAIL
        {
            get
            {
                return ResourceManager.GetString("DETAIL", resourceCulture);
            }
        }

        internal static string DO
        {
            get
            {
                return ResourceManager.GetString("DO", resourceCulture);
            }
        }

        internal static string EXEC_DATE
        {
            get
            {
                return ResourceManager.GetString("EXEC_DATE", resourceCulture);
            }
        }

        internal static string EXEC_USER
        {
            get
            {
                return ResourceManager.GetString("EXEC_USER", resourceCulture);
            }
        }

        internal static string LIMIT
        {
            get
            {
                return ResourceManager.GetString("LIMIT", resourceCulture);
            }
        }

        internal static string RULE
        {
            get
            {
                return ResourceManager.GetString("RULE", resourceCulture);
            }
        }

        internal static string RULE_COMMENT
        {
            get
            {
                return ResourceManager.GetString("RULE_COMMENT", resourceCulture);
            }
        }

        internal static string RULE_ID
        {
            get
            {
                return ResourceManager.GetString("RULE_ID", resourceCulture);
            }
        }

        internal static string RULE_ITEM1
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM1", resourceCulture);
            }
        }

        internal static string RULE_ITEM2
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM2", resourceCulture);
            }
        }

        internal static string RULE_ITEM3
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM3", resourceCulture);
            }
        }

        internal static string RULE_ITEM4
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM4", resourceCulture);
            }
        }

        internal static string RULE_ITEM5
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM5", resourceCulture);
            }
        }

        internal static string RULE_ITEM6
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM6", resourceCulture);
            }
        }

        internal static string RULE_ITEM7
        {
            get
            {
                return ResourceManager.GetString("RULE_ITEM7", resourceCulture);
            }
        }

        internal static string RULE_NAME
        {
            get
            {
                return ResourceManager.GetString("RULE_NAME", resourceCulture);
            }
        }

        internal static string SEND_COUNT
        {
            get
            {
                return ResourceManager.GetString("SEND_COUNT", resourceCulture);
            }
        }

        internal static string SEND_MAXCOUNT
        {
            get
            {
                return ResourceManager.GetString("SEND_MAXCOUNT", resourceCulture);
            }
        }

        internal static string SPACE
        {
            get
            {
                return ResourceManager.GetString("SPACE", resourceCulture);
            }
        }

        internal static string TASK_NAME
        {
            get
            {
                return ResourceManager.GetString("TASK_NAME", resourceCulture);
            }
        }

        internal static string TITLE
        {
            get
            {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }

        internal static string UINT4
        {
            get
            {
                return ResourceManager.GetString("UINT4", resourceCulture);
            }
        }

        internal static string UNDO
        {
            get
            {
                return ResourceManager.GetString("UNDO", resourceCulture);
            }
        }

        internal static string UNIT
        {
            get
            {
                return ResourceManager.GetString("UNIT", resourceCulture);
            }
        }

        internal static string UNIT1
        {
            get
            {
                return ResourceManager.GetString("UNIT1", resourceCulture);
            }
        }

        internal static string UNIT2
        {
            get
            {
                return ResourceManager.GetString("UNIT2", resourceCulture);
            }
        }

        internal static string UNIT3
        {
            get
            {
                return ResourceManager.GetString("UNIT3", resourceCulture);
            }
        }
    }
}
