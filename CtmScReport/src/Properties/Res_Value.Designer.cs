namespace CtmScReport.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、strongly-typed リソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Value {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Value() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CtmScReport.Properties.Res_Value", typeof(Res_Value).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての検索リソースに対し
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   現在応答のないエージェント のローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_NOCONNECT {
            get {
                return ResourceManager.GetString("REP1_NOCONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   成功 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_FAIL {
            get {
                return ResourceManager.GetString("REP4_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未配布 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_NOEXEC {
            get {
                return ResourceManager.GetString("REP4_NOEXEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ｴﾗｰ のローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_SUCCESS {
            get {
                return ResourceManager.GetString("REP4_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続可 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP9_NOUSE {
            get {
                return ResourceManager.GetString("REP9_NOUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続不可 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP9_USE {
            get {
                return ResourceManager.GetString("REP9_USE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   台 のローカライズされた文字列を検索します。
        /// </summary>
        internal static string UNIT {
            get {
                return ResourceManager.GetString("UNIT", resourceCulture);
            }
        }
    }
}
