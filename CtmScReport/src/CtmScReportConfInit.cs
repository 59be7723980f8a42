using System.Collections.Generic;

namespace CtmScReport
{
    /// <summary>
    /// CtmScReportConfPath must be set before any table is built. ParentTable loads it on
    /// construction and resolves relative table config paths against its folder.
    /// </summary>
    public class CtmScReportConfInit
    {
        /// <summary>
        /// コンフィグパス(絶対)
        /// </summary>
        public static string CtmScReportConfPath;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CtmScReportConfInit()
        {
        }
    }

    /// <summary>
    /// コンフィグをロードして構造化するclass
    /// </summary>
    public partial class CtmScReportConf
    {
        /// <summary>
        /// レポートで使用するフォント
        /// </summary>
        public string ReportFont;
        /// <summary>
        /// テーブルコンフィグファイルリスト
        /// </summary>
        public List<ConfFile> ConfFileList;
        /// <summary>
        /// クリップボードコンフィグリスト
        /// </summary>
        public List<ClipBoard> ClipBoardList;
    }

    /// <summary>
    /// テーブル変数のファイル名リスト
    /// </summary>
    public class ConfFile
    {
        /// <summary>
        /// テーブル変数のID(コードで使用するもの)
        /// </summary>
        public int ReportID;
        /// <summary>
        /// テーブル変数パス
        /// </summary>
        public string FileName;
    }

    /// <summary>
    /// クリップボードコンフィグ
    /// </summary>
    public class ClipBoard
    {
        /// <summary>
        /// 選択されたID
        /// </summary>
        public int SelectID;
        /// <summary>
        /// クリップボードメニュー(表示用)
        /// </summary>
        public string Title;
    }

    /// <summary>
    /// グラフコンフィグファイルを読み込むclass
    /// </summary>
    public class CtmScReportGraphConf
    {
        /// <summary>
        /// グラフ(コントロール)定義
        /// </summary>
        public ChartCtrlConf ChartCtrl;
        /// <summary>
        /// グラフタイトル定義
        /// </summary>
        public ChartTitleConf ChartTitle;
        /// <summary>
        /// グラフエリア定義
        /// </summary>
        public ChartAreaConf ChartArea;
        /// <summary>
        /// X軸
        /// </summary>
        public AxisConf AxisX;
        /// <summary>
        /// Y軸
        /// </summary>
        public AxisConf AxisY;
        /// <summary>
        /// グラフ本体
        /// </summary>
        public SeriesConf Series;
        /// <summary>
        /// 凡例
        /// </summary>
        public LegendConf Legend;
        /// <summary>
        /// 追加属性
        /// </summary>
        public CustomAttrConf CustomAttr;
        /// <summary>
        /// 色リスト
        /// </summary>
        public List<CmnColor> ColorList;
    }
    /// <summary>
    /// グラフ(コントロール)
    /// </summary>
    public class ChartCtrlConf
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public CmnColor BackColor;
        /// <summary>
        /// ボーダーライン色
        /// </summary>
        public CmnColor BorderlineColor;
        /// <summary>
        /// ボーダーラインスタイル
        /// </summary>
        public int BorderlineDashStyle;
    }

    /// <summary>
    /// グラフ：タイトル用コンフィグクラス
    /// </summary>
    public class ChartTitleConf
    {
        /// <summary>
        /// タイトルに表示する文言
        /// </summary>
        public string Text;
        /// <summary>
        /// 位置
        /// </summary>
        public int Alignment;
        /// <summary>
        /// ビジブル
        /// </summary>
        public bool Visible;
    }
    /// <summary>
    /// グラフ：グラフエリア用コンフィグクラス
    /// </summary>
    public class ChartAreaConf
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public CmnColor BackColor;
        /// <summary>
        /// ボーダーライン色
        /// </summary>
        public CmnColor BorderColor;
        /// <summary>
        /// ボーダーラインスタイル
        /// </summary>
        public int BorderDashStyle;
        /// <summary>
        /// ビジブル
        /// </summary>
        public bool Visible;
        /// <summary>
        /// 3D表示or2D表示 true:3D(立体)、false:2D(平面)
        /// </summary>
        public bool ChartArea3DStyle;
    }
    /// <summary>
    /// X軸、Y軸共通
    /// </summary>
    public class AxisConf
    {
        /// <summary>
        /// 目盛りフォーマット
        /// 年月日(N0)等
        /// </summary>
        public string LabelStyleFormat;
        /// <summary>
        /// グリッド線を表示
        /// </summary>
        public bool MajorGridEnabled;
        /// <summary>
        /// 実線か破線の指定
        /// </summary>
        public int MajorGridLineDashStyle;
        /// <summary>
        /// 目盛り線の形式指定
        /// </summary>
        public int MajorTickMarkStyle;
        /// <summary>
        /// 別目盛線を表示
        /// </summary>
        public bool MinorGridEnabled;
        /// <summary>
        /// 実線か破線の指定
        /// </summary>
        public int MinorGridLineDashStyle;
        /// <summary>
        /// 別目盛線の形式指定
        /// </summary>
        public int MinorTickMarkStyle;
    }

    /// <summary>
    /// グラフ：系列用コンフィグクラス
    /// </summary>
    public class SeriesConf
    {
        /// <summary>
        /// グラフの種類
        /// </summary>
        public int ChartType;
        /// <summary>
        /// データをグラフ上に表示する
        /// </summary>
        public bool IsValueShownAsLabel;
        /// <summary>
        /// フォーマット
        /// {P0}等の指定（{P}はパーセント、{F}は小数点以下の桁数
        /// 0で0桁、1で小数点以下1桁になる）
        /// </summary>
        public string LabelFormat;
        /// <summary>
        /// グラデーションスタイル
        /// </summary>
        public int BackGradientStyle;
        /// <summary>
        /// データ内容
        /// </summary>
        public CmnColor Color;
        /// <summary>
        /// データ内容の背景色
        /// </summary>
        public CmnColor BackSecondaryColor;
        /// <summary>
        /// ボーダーライン色
        /// </summary>
        public CmnColor BorderColor;
        /// <summary>
        /// ボーダーラインスタイル
        /// </summary>
        public int BorderDashStyle;
    }

    /// <summary>
    /// グラフ：凡例用コンフィグクラス
    /// </summary>
    public class LegendConf
    {
        /// <summary>
        /// 凡例位置
        /// </summary>
        public int Alignment;
        /// <summary>
        /// 背景色
        /// </summary>
        public CmnColor BackColor;
        /// <summary>
        /// ボーダーライン色
        /// </summary>
        public CmnColor BorderColor;
        /// <summary>
        /// ボーダーラインスタイル
        /// </summary>
        public int BorderDashStyle;
        /// <summary>
        /// 描画するかしないかの指定（true:描画）
        /// </summary>
        public bool Enabled;
        /// <summary>
        /// 凡例位置
        /// </summary>
        public int Docking;
        /// <summary>
        /// 凡例タイトル
        /// </summary>
        public string Title;
    }

    /// <summary>
    /// 追加属性コンフィグクラス
    /// </summary>
    public class CustomAttrConf
    {
        /// <summary>
        /// 円グラフ時ラベル表示位置
        /// </summary>
        public string PieLabelStyle;
        /// <summary>
        /// チャートスタイル
        /// </summary>
        public string DrawingStyle;
        /// <summary>
        /// 3D円グラフスタイル
        /// </summary>
        public string PieDrawingStyle;
        /// <summary>
        /// 開始角度
        /// </summary>
        public int PieStartAngle;
        /// <summary>
        /// 異常ラベル水平方向ライン幅
        /// </summary>
        public string LabelsHorizontalLineSize;
        /// <summary>
        /// 異常ラベル放射方向ライン幅
        /// </summary>
        public string LabelsRadialLineSize;
        /// <summary>
        /// ラベル線幅(3DPie時)
        /// </summary>
        public string LabelLineSize3D;
        /// <summary>
        /// グラフ内容に枠線を表示する
        /// True:表示,False:非表示
        /// </summary>
        public bool DispOutLine;
        /// <summary>
        /// ラベルスタイル
        /// </summary>
        public string LabelStyle;
        /// <summary>
        /// 凡例内容に枠線を表示する
        /// True:表示,False:非表示
        /// </summary>
        public bool DispOutLineLegend;
        /// <summary>
        /// ポイント幅
        /// </summary>
        public string PointWidth;
    }
}
