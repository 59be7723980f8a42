namespace CtmScReport
{
    public partial class CtmScReportConf
    {
        /// <summary>
        /// クリップボードメニューの選択ID (ClipBoard.SelectID)
        /// 1: copy the report as an image, 2: copy its data as comma-separated text.
        /// </summary>
        public enum SelectID
        {
            /// <summary>
            /// 画像としてコピー
            /// </summary>
            CopyImage = 1,
            /// <summary>
            /// EXCEL用(カンマ区切り)としてコピー
            /// </summary>
            CopyEXCEL = 2,
        }
    }
}
