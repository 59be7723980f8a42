using System.Collections.Generic;

namespace CtmScReport
{
    /// <summary>
    /// Per-table layout settings. The list fields are indexed by column or by header row, and
    /// ParentTable reads them without bounds checks, so each list must be at least as long as the
    /// table it describes.
    /// </summary>
    public class CtmScReportTableConf
    {
        /// <summary>
        /// テーブル幅(小)
        /// 最終的な値は100になるよう設定
        /// テーブルの列数と同じ数のリスト構成にすること。(ヘッダ、データ部に適用)
        /// </summary>
        public List<double> WidthParcentSmall;
        /// <summary>
        /// テーブル幅(大)
        /// 最終的な値は100になるよう設定
        /// テーブルの列数と同じ数のリスト構成にすること。(ヘッダ、データ部に適用)
        /// </summary>
        public List<double> WidthParcentBig;

        // テーブル領域パネル定義
        public PanelTableArea TableArea;            // テーブル領域パネル定義
        // テーブルタイトル定義
        public TableTitle TableTitle;               // テーブルタイトル定義
        // データエリア定義
        /// <summary>
        /// データエリア各項目のアラインリスト
        /// </summary>
        public List<int> DataAreaAlign;
        // テーブルヘッダ定義
        public TableHeader TableHeader;             // テーブルヘッダ定義
        /// <summary>
        /// データ行の高さ
        /// </summary>
        public int DataRowHeight;
        /// <summary>
        /// データ部に付与するフォーマットラベル
        /// </summary>
        public string DataLabelFormat;
        /// <summary>
        /// データ部に付与するフォーマットラベルの表示、非表示制御List 2018-02-14
        /// </summary>
        public List<bool> DataLabelFormatVisible;
        /// <summary>
        /// ツールチップ表示時間
        /// </summary>
        public int TooltipDispTime;
        /// <summary>
        /// ヘッダ部の高さ(小)
        /// テーブルヘッダの行数と同じ数のリスト構成にすること
        /// </summary>
        public List<int> HeaderHeightSmall;
        /// <summary>
        /// ヘッダ部の高さ(大)
        /// テーブルヘッダの行数と同じ数のリスト構成にすること
        /// </summary>
        public List<int> HeaderHeightBig;
    }

    /// <summary>
    /// Settings for the area panel that holds the title and the table.
    /// </summary>
    public class PanelTableArea
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public CmnColor BackColor;
        /// <summary>
        /// ボーダースタイル
        /// </summary>
        public int BorderStyle;
    }

    /// <summary>
    /// Configured title text. A literal backslash-n in it is turned into a line break.
    /// </summary>
    public class TableTitle
    {
        /// <summary>
        /// テーブルタイトル表示文言
        /// </summary>
        public string Text;
        /// <summary>
        /// 表示、非表示 true:表示、false:非表示
        /// </summary>
        public bool Visible;
    }

    public class TableHeader
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public CmnColor BackColor;
        /// <summary>
        /// 回転文字列リスト
        /// </summary>
        public List<RowRotateList> Rotate;          // 回転文字列リスト
    }

    public class RowRotateList
    {
        /// <summary>
        /// 回転文字列
        /// </summary>
        public List<bool> RowRotate;                // 回転文字列
    }

    /// <summary>
    /// Color channels passed to Color.FromArgb. Each must be 0 to 255 or the call throws.
    /// </summary>
    public class CmnColor
    {
        /// <summary>
        /// R
        /// </summary>
        public int R;
        /// <summary>
        /// G
        /// </summary>
        public int G;
        /// <summary>
        /// B
        /// </summary>
        public int B;
    }
}
