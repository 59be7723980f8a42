/*
 * Keeps a grid's column layout (name, visibility, width and header text) and a frozen-column
 * setting, and saves everything except header text as XML. CreateCls is the main entry point. It
 * loads the file through CreateClsFromXmlFile and checks the result against the live grid and the
 * configured width limits. If any check fails, it falls back to a deep copy of a caller-supplied
 * default and immediately writes that copy back to the same path. CreateClsFromDataGridView builds
 * the same structure from a grid's current state, CreateXmlFile saves any instance, and both load
 * and save swallow I/O and serialization errors.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Dordario.CTM.ServerConsole.Settings;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// データグリッドビューカラム情報クラス
    /// </summary>
    /// <remarks>
    /// データグリッドビューのカラム情報を、xml形式で管理するクラス
    /// </remarks>
    [XmlRoot("ColumnsInfo")]
	public class ColumnsInfo
	{

		/// <summary>
		/// One grid column; headerText is marked XmlIgnore, so after loading it stays empty until
		/// CreateCls refills it from the grid.
		/// </summary>
		public class Column
		{

			/// <summary>
            /// カラム名
            /// </summary>
            [XmlAttribute("Name")]
			public string name = "";
            /// <summary>
            /// カラムの表示有無
            /// </summary>
            [XmlElement("Visible")]
			public bool visible = true;
            /// <summary>
            /// カラムの幅
            /// </summary>
			[XmlElement("Width")]
			public int width;
            /// <summary>
            /// カラムのHeaderText
            /// </summary>
			[XmlIgnore]
			public string headerText = "";
		}

        /// <summary>
        /// 列固定の有無
        /// </summary>
		[XmlAttribute("Fix")]
		public bool fixFlg;
		
        /// <summary>
		/// カラム情報
		/// </summary>
		[XmlElement("Column")]
		public List<Column> colinfo;

        /// <summary>
        /// 固定ありの場合、固定する列数
        /// </summary>
		[XmlAttribute("FixNo")]
		public int fixNo = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public ColumnsInfo()
		{
		}
		
        /// <summary>
        /// コピーコンストラクタ（ディープコピー）
        /// </summary>
        /// <param name="src">コピー元オブジェクト</param>
        public ColumnsInfo(ColumnsInfo src)
		{
			// Requires src.colinfo to be non-null; each Column is rebuilt field by field, so the
			// copy shares no Column objects with src.
			int cnt = src.colinfo.Count;
			colinfo = new List<Column>(cnt);
			
			for (int i = 0; i < cnt; i++)
			{
				colinfo.Add(new Column());
				colinfo[i].name = src.colinfo[i].name;
				colinfo[i].headerText = src.colinfo[i].headerText;
				colinfo[i].visible = src.colinfo[i].visible;
				colinfo[i].width = src.colinfo[i].width;
			}

			fixFlg = src.fixFlg;
			fixNo = src.fixNo;
		}
		
        /// <summary>
        /// データグリッドビューのカラム情報オブジェクトを生成する
        /// ※カラム情報がなければ、デフォルト値を設定する
        /// </summary>
        /// <param name="dgv">対象のデータグリッドビュー</param>
        /// <returns>"カラム情報オブジェクト"</returns>
        /// <remarks>
        /// 2014/1/23 エラー値の判定処理を追加
        /// </remarks>
        public static ColumnsInfo CreateCls(DataGridViewSc dgv, string xmlPath, ColumnsInfo defColInfo)
		{
			// Every check below throws a bare exception, so all rejections and any error raised
			// while reading lead to the single fallback after the catch.
			ColumnsInfo colsInfo = null;
			HashSet<string> colnames = null;
			bool chkvisible = false;

			try
			{
				colsInfo = CreateClsFromXmlFile(xmlPath);

				if(colsInfo == null)
				{
					throw new Exception();
				}

				// The fixed-column count must lie in 1..grid column count; for a 5-column grid, a
				// fixNo of 0 or 6 rejects the file.
				if (colsInfo.fixNo < 1 || dgv.Columns.Count < colsInfo.fixNo)
				{
					throw new Exception();
				}

				// The file must describe exactly as many columns as the grid has, so adding or
				// removing a grid column invalidates every saved layout.
				if (colsInfo.colinfo.Count != dgv.Columns.Count)
				{
					throw new Exception();
				}

				colnames = new HashSet<string>();
				
				foreach (Column col in colsInfo.colinfo)
				{
					// Header text is taken from the grid by name, not from the file; an error
					// raised by this lookup also leads to the fallback.
					col.headerText = dgv.Columns[col.name].HeaderText;

					// HashSet.Add returns false on a repeated name, so two entries for one column
					// reject the file.
					if (!colnames.Add(col.name))
					{
						throw new Exception();
					}

					// Widths outside the configured minimum and maximum reject the file; the
					// bounds themselves are accepted.
					if (col.width < Conf_ColumnsInfo.Default.ColWidth_Min || Conf_ColumnsInfo.Default.ColWidth_Max < col.width)
					{
						throw new Exception();
					}

					if(col.visible)
					{
						chkvisible = true;
					}
				}
				
				// A layout that hides every column is rejected.
				if (!chkvisible)
				{
					throw new Exception();
				}
			}
			catch (Exception)
			{
				colsInfo = null;
			}

			if (colsInfo == null)
			{
					// The default is copied, not shared, so later edits to the returned object
					// leave defColInfo unchanged; writing it replaces the invalid or missing file,
					// and a failed write is silently ignored.
					colsInfo = new ColumnsInfo(defColInfo);
				colsInfo.CreateXmlFile(xmlPath);
			}

			return colsInfo;
		}
		
        /// <summary>
        /// データグリッドビューのカラム情報オブジェクトを生成する
        /// ※カラム情報は、対象のデータグリッドビューから生成する
        /// </summary>
        /// <param name="dgv">対象のデータグリッドビュー</param>
        /// <returns>"カラム情報オブジェクト"</returns>
        public static ColumnsInfo CreateClsFromDataGridView(DataGridViewSc dgv)
		{
			ColumnsInfo colsInfo = null;
			Column colinfo = null;
			int colCnt = 0;

			colCnt = dgv.Columns.Count;

			colsInfo = new ColumnsInfo();
			colsInfo.colinfo = new List<Column>(colCnt);
			
			for (int idx = 0; idx < colCnt; idx++)
			{
				// Columns are scanned left to right, and fixNo ends as the last frozen index plus
				// one: if columns 0 and 1 are frozen, fixNo is 2; with none frozen, fixFlg stays
				// false and fixNo keeps its default of 1.
				if (dgv.Columns[idx].Frozen)
				{
					colsInfo.fixFlg = true;
					colsInfo.fixNo = idx + 1;
				}

				colinfo = new Column();
				colinfo.name = dgv.Columns[idx].Name;
				colinfo.width = dgv.Columns[idx].Width;
				colinfo.visible = dgv.Columns[idx].Visible;
				colinfo.headerText = dgv.Columns[idx].HeaderText;

				colsInfo.colinfo.Add(colinfo);
			}
			return colsInfo;
		}

        /// <summary>
        /// XMLファイルから読み込んで、カラム情報オブジェクトを生成する
        /// </summary>
        /// <param name="xmlPath">XMLファイルのパス</param>
        /// <returns>"カラム情報オブジェクト"</returns>
        public static ColumnsInfo CreateClsFromXmlFile(string xmlPath)
        {
			ColumnsInfo ret = null;
			FileStream fs = null;
			XmlSerializer xs = null;

            try
            {
				// FileMode.Open throws when the file is missing; that and any parse error are
				// swallowed, so null means no usable file whatever the cause.
				fs = new FileStream(xmlPath, FileMode.Open);
                xs = new XmlSerializer(typeof(ColumnsInfo));
                ret = (ColumnsInfo)xs.Deserialize(fs);
            }
            catch (Exception)
            {

			}
			finally
            {
				if(fs!=null)
                {
					fs.Dispose();
                }
            }
            return ret;
        }
        
        /// <summary>
        /// カラム情報オブジェクトからXMLファイルを生成する
        /// </summary>
        /// <param name="xmlPath">XMLファイルのパス</param>
        public void CreateXmlFile(string xmlPath)
        {
			FileStream fs = null;
			StreamWriter sw = null;
			XmlSerializerNamespaces xmlNs = null;
            XmlSerializer xs = null;

            try
            {
				fs = new FileStream(xmlPath, FileMode.Create);
                sw = new StreamWriter(fs, Encoding.UTF8);

				xmlNs = new XmlSerializerNamespaces();
				// Mapping the empty prefix to the empty namespace keeps the serializer from adding
				// the default xsi and xsd namespace declarations to the root element.
				xmlNs.Add(string.Empty, string.Empty);

				xs = new XmlSerializer(typeof(ColumnsInfo));
				xs.Serialize(sw, this, xmlNs);
				
				// Flushing before Close pushes buffered text into the stream; the finally still
				// disposes fs, which also covers a failure before Close.
				sw.Flush();
                sw.Close();
            }
            catch (Exception)
            {
			}
			finally
            {
				if(fs != null)
                {
					fs.Dispose();
                }
            }
        }
	}
}
