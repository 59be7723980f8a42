namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Res_Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Res_Message() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Message", typeof(Res_Message).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Battery_Disable {
            get {
                return ResourceManager.GetString("Battery_Disable", resourceCulture);
            }
        }
        
        public static string Battery_Error {
            get {
                return ResourceManager.GetString("Battery_Error", resourceCulture);
            }
        }
        
        public static string Battery_Invalid {
            get {
                return ResourceManager.GetString("Battery_Invalid", resourceCulture);
            }
        }
        
        public static string Battery_NotCompleted {
            get {
                return ResourceManager.GetString("Battery_NotCompleted", resourceCulture);
            }
        }
        
        public static string Battery_Waiting {
            get {
                return ResourceManager.GetString("Battery_Waiting", resourceCulture);
            }
        }
        
        public static string Error_AllColHidden {
            get {
                return ResourceManager.GetString("Error_AllColHidden", resourceCulture);
            }
        }
        
        public static string Error_AuthorizedAccess {
            get {
                return ResourceManager.GetString("Error_AuthorizedAccess", resourceCulture);
            }
        }
        
        public static string Error_BlankValue {
            get {
                return ResourceManager.GetString("Error_BlankValue", resourceCulture);
            }
        }
        
        public static string Error_CreateFile {
            get {
                return ResourceManager.GetString("Error_CreateFile", resourceCulture);
            }
        }
        
        public static string Error_CreateFolder {
            get {
                return ResourceManager.GetString("Error_CreateFolder", resourceCulture);
            }
        }
        
        public static string Error_DbAccess {
            get {
                return ResourceManager.GetString("Error_DbAccess", resourceCulture);
            }
        }
        
        public static string Error_DbRead {
            get {
                return ResourceManager.GetString("Error_DbRead", resourceCulture);
            }
        }
        
        public static string Error_DbWrite {
            get {
                return ResourceManager.GetString("Error_DbWrite", resourceCulture);
            }
        }
        
        public static string Error_EmptyLicense {
            get {
                return ResourceManager.GetString("Error_EmptyLicense", resourceCulture);
            }
        }
        
        public static string Error_ExecExport {
            get {
                return ResourceManager.GetString("Error_ExecExport", resourceCulture);
            }
        }
        
        public static string Error_ExecImport {
            get {
                return ResourceManager.GetString("Error_ExecImport", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_Arg {
            get {
                return ResourceManager.GetString("Error_ExecImport_Arg", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_EmptyKeyName {
            get {
                return ResourceManager.GetString("Error_ExecImport_EmptyKeyName", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_FileLock {
            get {
                return ResourceManager.GetString("Error_ExecImport_FileLock", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_FileNotFound {
            get {
                return ResourceManager.GetString("Error_ExecImport_FileNotFound", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_InvalidAccess {
            get {
                return ResourceManager.GetString("Error_ExecImport_InvalidAccess", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_InvalidValue {
            get {
                return ResourceManager.GetString("Error_ExecImport_InvalidValue", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_NoData {
            get {
                return ResourceManager.GetString("Error_ExecImport_NoData", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_ReadOnlyAllCol {
            get {
                return ResourceManager.GetString("Error_ExecImport_ReadOnlyAllCol", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_SameDeviceName {
            get {
                return ResourceManager.GetString("Error_ExecImport_SameDeviceName", resourceCulture);
            }
        }
        
        public static string Error_ExecImport_Unknown {
            get {
                return ResourceManager.GetString("Error_ExecImport_Unknown", resourceCulture);
            }
        }
        
        public static string Error_ExecRemoteClient {
            get {
                return ResourceManager.GetString("Error_ExecRemoteClient", resourceCulture);
            }
        }
        
        public static string Error_ExecWlanBarcode {
            get {
                return ResourceManager.GetString("Error_ExecWlanBarcode", resourceCulture);
            }
        }
        
        public static string Error_ExpireDemo {
            get {
                return ResourceManager.GetString("Error_ExpireDemo", resourceCulture);
            }
        }
        
        public static string Error_InvalidIpAddress {
            get {
                return ResourceManager.GetString("Error_InvalidIpAddress", resourceCulture);
            }
        }
        
        public static string Error_InvalidLicense {
            get {
                return ResourceManager.GetString("Error_InvalidLicense", resourceCulture);
            }
        }
        
        public static string Error_InvalidMailAddres {
            get {
                return ResourceManager.GetString("Error_InvalidMailAddres", resourceCulture);
            }
        }
        
        public static string Error_InvalidPath {
            get {
                return ResourceManager.GetString("Error_InvalidPath", resourceCulture);
            }
        }
        
        public static string Error_MultipleUser {
            get {
                return ResourceManager.GetString("Error_MultipleUser", resourceCulture);
            }
        }
        
        public static string Error_NotCheck {
            get {
                return ResourceManager.GetString("Error_NotCheck", resourceCulture);
            }
        }
        
        public static string Error_NotFoundIpInfo {
            get {
                return ResourceManager.GetString("Error_NotFoundIpInfo", resourceCulture);
            }
        }
        
        public static string Error_NotFoundPath {
            get {
                return ResourceManager.GetString("Error_NotFoundPath", resourceCulture);
            }
        }
        
        public static string Error_NotFoundRemoteClient {
            get {
                return ResourceManager.GetString("Error_NotFoundRemoteClient", resourceCulture);
            }
        }
        
        public static string Error_NotFoundWlanBarcode {
            get {
                return ResourceManager.GetString("Error_NotFoundWlanBarcode", resourceCulture);
            }
        }
        
        public static string Error_NotSelectRow {
            get {
                return ResourceManager.GetString("Error_NotSelectRow", resourceCulture);
            }
        }
        
        public static string Error_NotUnique {
            get {
                return ResourceManager.GetString("Error_NotUnique", resourceCulture);
            }
        }
        
        public static string Error_OnlyManagedFlgOn {
            get {
                return ResourceManager.GetString("Error_OnlyManagedFlgOn", resourceCulture);
            }
        }
        
        public static string Error_OnlyOneRow {
            get {
                return ResourceManager.GetString("Error_OnlyOneRow", resourceCulture);
            }
        }
        
        public static string Error_RegistMaxCount {
            get {
                return ResourceManager.GetString("Error_RegistMaxCount", resourceCulture);
            }
        }
        
        public static string Error_Unknown {
            get {
                return ResourceManager.GetString("Error_Unknown", resourceCulture);
            }
        }
        
        public static string Error_WriteFile {
            get {
                return ResourceManager.GetString("Error_WriteFile", resourceCulture);
            }
        }
        
        public static string Error_WriteLog {
            get {
                return ResourceManager.GetString("Error_WriteLog", resourceCulture);
            }
        }
        
        public static string Info_CompleteExeport {
            get {
                return ResourceManager.GetString("Info_CompleteExeport", resourceCulture);
            }
        }
        
        public static string Info_CompleteImport {
            get {
                return ResourceManager.GetString("Info_CompleteImport", resourceCulture);
            }
        }
        
        public static string Info_RegistLicense {
            get {
                return ResourceManager.GetString("Info_RegistLicense", resourceCulture);
            }
        }
        
        public static string Parts_AdminName {
            get {
                return ResourceManager.GetString("Parts_AdminName", resourceCulture);
            }
        }
        
        public static string Parts_ColNumber {
            get {
                return ResourceManager.GetString("Parts_ColNumber", resourceCulture);
            }
        }
        
        public static string Parts_LastConnectDate {
            get {
                return ResourceManager.GetString("Parts_LastConnectDate", resourceCulture);
            }
        }
        
        public static string Parts_RowNumber {
            get {
                return ResourceManager.GetString("Parts_RowNumber", resourceCulture);
            }
        }
        
        public static string Parts_Value {
            get {
                return ResourceManager.GetString("Parts_Value", resourceCulture);
            }
        }
        
        public static string Question_AddAdmin_1 {
            get {
                return ResourceManager.GetString("Question_AddAdmin_1", resourceCulture);
            }
        }
        
        public static string Question_AddAdmin_2 {
            get {
                return ResourceManager.GetString("Question_AddAdmin_2", resourceCulture);
            }
        }
        
        public static string Question_CancelChangeValue {
            get {
                return ResourceManager.GetString("Question_CancelChangeValue", resourceCulture);
            }
        }
        
        public static string Question_DeleteRule {
            get {
                return ResourceManager.GetString("Question_DeleteRule", resourceCulture);
            }
        }
        
        public static string Question_DeleteTask {
            get {
                return ResourceManager.GetString("Question_DeleteTask", resourceCulture);
            }
        }
        
        public static string Question_ExclusionDevice {
            get {
                return ResourceManager.GetString("Question_ExclusionDevice", resourceCulture);
            }
        }
        
        public static string Question_ExclusionTask {
            get {
                return ResourceManager.GetString("Question_ExclusionTask", resourceCulture);
            }
        }
        
        public static string Question_ExclutionRule {
            get {
                return ResourceManager.GetString("Question_ExclutionRule", resourceCulture);
            }
        }
        
        public static string Question_ExecBarcodeConfigTool {
            get {
                return ResourceManager.GetString("Question_ExecBarcodeConfigTool", resourceCulture);
            }
        }
        
        public static string Question_GetLatestInfo {
            get {
                return ResourceManager.GetString("Question_GetLatestInfo", resourceCulture);
            }
        }
        
        public static string Question_PushTask {
            get {
                return ResourceManager.GetString("Question_PushTask", resourceCulture);
            }
        }
        
        public static string Question_RegistLicenseForDemo {
            get {
                return ResourceManager.GetString("Question_RegistLicenseForDemo", resourceCulture);
            }
        }
        
        public static string Question_UpdateFile {
            get {
                return ResourceManager.GetString("Question_UpdateFile", resourceCulture);
            }
        }
        
        public static string Warning_NormalUser {
            get {
                return ResourceManager.GetString("Warning_NormalUser", resourceCulture);
            }
        }
        
        public static string Warning_OnlyOneAdmin {
            get {
                return ResourceManager.GetString("Warning_OnlyOneAdmin", resourceCulture);
            }
        }
    }
}
