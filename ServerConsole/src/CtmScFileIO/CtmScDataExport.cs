/*
 * Writes the rows of a Windows Forms DataGridView to a comma-separated text file and reports the
 * outcome as an integer from ResultCode instead of throwing. ExecExport opens one StreamWriter
 * whose encoding name comes from getExportEncodeType. It optionally writes the static strVersion
 * line when the static bIsTerminal flag is set, then an optional header line, then one line per
 * grid row. IsNumeric decides per cell whether the value is written bare or inside quotes. Every
 * exception raised while writing is mapped to a negative code by the catch chain at the end of
 * ExecExport.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using System.Windows.Forms;

//2010/09/28 レポート整備 _DataGridViewをデータ出力する機能実装
namespace CtmScFileIO
{
    /// <summary>
    /// Stateless apart from the two static fields, so bIsTerminal set by one caller affects every
    /// later export in the process until it is reset.
    /// </summary>
    public class CtmScDataExport
    {
        #region === 定数・内部変数 =======================================================
        /// <summary>
        /// 出力結果コード
        /// 正
        /// 0:成功
        /// 
        /// 負
        /// -1:引数：ファイル名がnullです。
        /// -2:アクセスエラー
        /// -3:引数：ファイル名がドライブ表記だけ、空白（\s）、ファイル無し、非対応
        /// -4:ディレクトリが存在しない
        /// -5:入出力エラー
        /// -6:DataGridViewがnullです。
        /// -99:その他例外
        /// </summary>
        public enum ExportResult { OK = (int)ResultCode.ResOK }

        public enum ResultCode
        {
            ResOK = 0,

            ResNG_ArgNullError = -1,
            ResNG_AccessError = -2,
            ResNG_ArgError = -3, 
            ResNG_DirNotFound = -4,
            ResNG_IOError = -5,
            ResNG_DgvIsNull = -6,

            ResNG_ExceptionError = -99
        }

        /// <summary>
        /// エンコードタイプ
        /// </summary>
        public enum ExportEncode
        {
            SJIS = 0,
            UTF8,
            UTF16E
        }

        /// <summary>
        /// 端末データ出力するか
        /// </summary>
        public static bool bIsTerminal = false;

        /// <summary>
        /// 端末エクスポート用文字列
        /// </summary>
        private static string strVersion = "CTM 1.15";
        #endregion ================================================================
        /// <summary>
        /// データグリッドビューのエクスポート
        /// </summary>
        public static int ExecExport(DataGridView dataGridView, string filePath, ExportEncode encode, bool expColHeader, bool expRowHeader, bool fileAppend)
        {
            //データグリッドビューNULLチェック
            if (dataGridView == null)
            {
                // The grid is checked first, so a call with both a null grid and a null path
                // returns -6, never -1.
                return (int)ResultCode.ResNG_DgvIsNull;
            }
            //引数NULLチェック
            if (dataGridView == null || filePath == null)
            {
                return (int)ResultCode.ResNG_ArgNullError;
            }

            // One buffer is reused for the header line and for every row; its Length is reset to 0
            // before each line is built.
            StringBuilder lineBuff = new StringBuilder();

            try
            {
                using (StreamWriter writer = new StreamWriter(filePath, fileAppend, Encoding.GetEncoding(getExportEncodeType(encode))))
                {
                    // 1行出力
                    lineBuff.Length = 0;

                    // 端末の場合、エクスポートファイルの最初行にバージョンを書き込む
                    if (CtmScDataExport.bIsTerminal == true)
                    {
                        // The version line precedes any header, so a reader of terminal exports
                        // must skip one extra line before the CSV content.
                        writer.WriteLine(strVersion);
                    }

                    if (expRowHeader == true)
                    {
                        if (expColHeader == true)
                        {
                            // With both headers on, the corner cell fills the first column so the
                            // header line stays aligned with rows that start with their row
                            // header. For example, corner "No" and columns A and B give
                            // "No","A","B". With row headers on but column headers off, no header
                            // line is produced.
                            string headerText = "";
                            if (dataGridView.TopLeftHeaderCell.Value != null)
                            {
                                headerText = dataGridView.TopLeftHeaderCell.Value.ToString();
                            }
                            lineBuff.Append("\"" + headerText + "\"");

                            for (int i = 0; i < dataGridView.Columns.Count; i++)
                            {
                                lineBuff.Append(",");
                                lineBuff.Append("\"" + dataGridView.Columns[i].HeaderText + "\"");
                            }
                        }
                    }
                    else
                    {
                        if (expColHeader == true)
                        {
                            // Without row headers the first column name has no leading comma. For
                            // example, columns A and B give "A","B".
                            for (int i = 0; i < dataGridView.Columns.Count; i++)
                            {
                                if (i != 0)
                                {
                                    lineBuff.Append(",");
                                }
                                lineBuff.Append("\"" + dataGridView.Columns[i].HeaderText + "\"");
                            }
                        }
                    }

                    //1行も存在しなかった場合は出力しない
                    if (lineBuff.Length > 0)
                    {
                        writer.WriteLine(lineBuff.ToString());
                    }

                    // 1セット出力
                    for (int i = 0; i < dataGridView.Rows.Count; i++)
                    {
                        // The buffer is cleared per row, so a row with no cells still writes an
                        // empty line.
                        lineBuff.Length = 0;

                        for (int j = 0; j < dataGridView.Rows[i].Cells.Count; j++)
                        {
                            //先頭は項目名
                            if (j != 0)
                            {
                                lineBuff.Append(",");
                            }
                            else if (expRowHeader == true)
                            {
                                // The row header is emitted only before cell 0, followed by its
                                // own comma, so cell 0 needs no separator logic of its own.
                                string headerText = "";
                                if (dataGridView.Rows[i].HeaderCell.Value != null)
                                {
                                    headerText = dataGridView.Rows[i].HeaderCell.Value.ToString();
                                }
                                lineBuff.Append("\"" + headerText + "\"");
                                lineBuff.Append(",");
                            }

                            // Null and empty values add nothing, leaving only the separators. For
                            // example, cells null, 5 and null give ,5, for that row.
                            string wkValue = "";
                            if (dataGridView.Rows[i].Cells[j].Value != null)
                            {
                                wkValue = dataGridView.Rows[i].Cells[j].Value.ToString();
                            }

                            if (string.IsNullOrEmpty(wkValue) == false)
                            {
                                // Values that match IsNumeric are written bare. All other values
                                // are wrapped in quotes. Embedded quotes are doubled.
                                if (IsNumeric(wkValue) == false)
                                {
                                    lineBuff.Append("\"" + wkValue.Replace("\"", "\"\"") + "\"");
                                }
                                else
                                {
                                    // A value such as "-3.5" is written as -3.5, while "1,000"
                                    // fails the pattern and is written as "1,000" in quotes. A
                                    // lone "-" or "." also passes the pattern and is written bare.
                                    lineBuff.Append(wkValue);
                                }
                            }
                        }

                        writer.WriteLine(lineBuff.ToString());
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                return (int)ResultCode.ResNG_AccessError;
            }
            catch (ArgumentException)
            {
                // Raised, among other cases, by the StreamWriter constructor for an empty or
                // malformed path.
                return (int)ResultCode.ResNG_ArgError;
            }
            catch (DirectoryNotFoundException)
            {
                return (int)ResultCode.ResNG_DirNotFound;
            }
            catch (IOException)
            {
                // DirectoryNotFoundException derives from IOException, so its catch must stay
                // above this one or -4 could never be returned.
                return (int)ResultCode.ResNG_IOError;
            }
            catch (Exception)
            {
                return (int)ResultCode.ResNG_ExceptionError;
            }

            // Reached only after the using block has disposed the writer, so OK means the data was
            // flushed to the file.
            return (int)ResultCode.ResOK;
        }
        #region === インターナル =========================================================
        /// <summary>
        /// エクスポートエンコードタイプ取得
        /// </summary>
        /// <param name="ee">エンコードタイプ</param>
        private static string  getExportEncodeType(ExportEncode ee)
        {
            // Returns the name that ExecExport passes to Encoding.GetEncoding. Any value outside
            // the three members falls through to null.
            switch (ee)
            {
                case ExportEncode.SJIS:
                    return ("shift_jis");
                case ExportEncode.UTF8:
                    return ("utf-8");
                case ExportEncode.UTF16E:
                    return("utf-16");
            }
            return (null);
        }

        /// <summary>
        /// 数値判定
        /// </summary>
        private static bool IsNumeric(string stTarget)
        {
            // Sign, digits, one optional dot and digits, all optional, so the pattern also matches
            // "", "+" and "."; ExecExport only calls it with non-empty values.
            return Regex.IsMatch(stTarget, @"^[+-]?\d*[.]?\d*$");
        }
        #endregion ================================================================
    }
}
