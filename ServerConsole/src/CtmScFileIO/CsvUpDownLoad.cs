/*
 * Imports a CSV file into the DataTable bound to a DataGridView, writes each file row into the
 * grid's editable columns and reports the outcome through a ResultData. ExecImport keeps the grid
 * and the list of editable column indices in static fields. It can check the first file line for a
 * version header, then splits every line with SplitString and pads rows without a recognised
 * header through InsertNewField and InsertStringArray. Each parsed row is matched against existing
 * rows on a key column, then added, overwritten, skipped or rejected. A copy of the table taken
 * before any change is merged back whenever the import ends with a negative result code.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Data;

namespace CtmScFileIO
{
    /// <summary>
    /// Holds the outcome of one ExecImport call. On success the caller gets a fresh instance, so
    /// the error fields mean something only when resultID is negative. errorRowNum counts the file
    /// lines reached, starting at 1, and errorColNum is the 1-based position of the field being
    /// written.
    /// </summary>
    public class ResultData
    {
        public int resultID;            //実行結果 0:正常
        public int errorRowNum;         //インポートで使用した行数
        public int errorColNum;         //インポートで使用した列数
        public string errorValue;       //インポートで使用した文字列
        public Exception exData;        //例外エラー情報

        public ResultData()
        {
            resultID = 0;
            errorRowNum = 0;
            errorColNum = 0;
            errorValue = "";
            exData = null;
        }
    }

    public class CtmScDataImport
    {
        //  入出力結果コード
        public enum ResultCode
        {
            ResNG_ArgError = -1,            // 引数エラー
            ResNG_AllCellReadOnly = -2,     // 全列ReadOnly
            ResNG_ImportDataNothing = -3,   // CSVにデータなし
            ResNG_SameKeyName = -4,         // 同じ項目名が存在
            ResNG_FileNotFound = -5,        //FileNotFoundException
            ResNG_GropuBoxInvalidValue = -6,  //拡張I/F以外でのComboBoxタイプの列で選択値以外が指定された場合
            ResNG_IOException = -7,         //IOException
            ResNG_UnauthorizedAccessException = -8, //UnauthorizedAccessException
            ResNG_EmptyKeyName = -9,         //定義項目名未入力エラー
            ResNG_TextBoxInvalidValue = -10,  //拡張I/F以外でのTextBoxタイプの列でに規定値以外が指定された場合
            ResNG_ExceptionError = -99      // その他の例外エラー
        };

        //  同一項目ID定義
        public enum KeyMatch
        {
            WRITE = 0,                      //上書き
            SKIP = 1,                       //スキップ
            ERROR = 2                       //エラー
        };

        //  項目名行定義
        public enum ImportFirstColRow
        {
            Add = 0,            //追加
            NoAdd = 1,          //対象外
        };

		//  文字コード定義
		public enum ImportEncode
		{
			AUTO = 0,        //自動判定
			SJIS = 1,        //Shift_JIS
			UTF8 = 2,        //UTF-8(BOM無)
			UTF16E = 3,      //UTF-16(BOMあり)
		};

        /// <summary>
        /// CheckImportVersion compares the first file line against both of these.
        /// </summary>
        public const string strAppName = "CTM";                     //ＣＳＶファイル判定用定義
        public const double dbVersion = 1.12;                       //ＣＳＶバージョン判定用定義

        /// <summary>
        /// InsertNewField inserts a blank field at each of these indices, one after another, for
        /// rows without a version header. So the SSID2 and SSID3 indices refer to positions after
        /// the earlier blanks are already in place.
        /// </summary>
        public const int iSSID1EAPANNamePlace = 36;                //SSID１のEAP-ANNameの格納場所
        public const int iSSID1EAPTNLPacPlace = 37;                //SSID１のEAP-TNLPacの格納場所
        public const int iSSID1EAPMCHPacPlace = 38;                //SSID１のEAP-MCHPacの格納場所
        public const int iSSID1EAPProvPlace = 39;                  //SSID１のEAPProvの格納場所
        public const int iSSID2EAPANNamePlace = 55;                //SSID２のEAP-ANNameの格納場所
        public const int iSSID2EAPTNLPacPlace = 56;                //SSID２のEAP-TNLPacの格納場所
        public const int iSSID2EAPMCHPacPlace = 57;                //SSID２のEAP-MCHPacの格納場所
        public const int iSSID2EAPProvPlace = 58;                  //SSID２のEAPProvの格納場所
        public const int iSSID3EAPANNamePlace = 74;                //SSID３のEAP-ANNameの格納場所
        public const int iSSID3EAPTNLPacPlace = 75;                //SSID３のEAP-TNLPacの格納場所
        public const int iSSID3EAPMCHPacPlace = 76;                //SSID３のEAP-MCHPacの格納場所
        public const int iSSID3EAPProvPlace = 77;                  //SSID３のEAPProvの格納場所

        protected enum ManagementType
        {
            Term = 0,
            Wifi = 1,
            Enqi = 2
        }

        /// <summary>
        /// Holds the indices of the grid's non-ReadOnly columns in display order, and file field i
        /// is written to column ColumnIdxList[i]. ExecImport rebuilds it at the start of every
        /// call.
        /// </summary>
        static List<int> ColumnIdxList = null;
        /// <summary>
        /// Holds backed-up cell values per grid row, one entry per editable column, and is read by
        /// DataReset.
        /// </summary>
        static List<string[]> OrgDataList = null;
        static DataGridView resDataGridView = null;

        /// <summary>
        /// Called with the column name and the field text for every text-box column. Returning
        /// false rejects the import with ResNG_TextBoxInvalidValue.
        /// </summary>
        public delegate bool CheckTextFormatFunc(string colName, string inputData);
        /// <summary>
        /// Becomes true once the import starts writing into the table. The finally block in
        /// ExecImport restores the backup only when it is true.
        /// </summary>
        static bool changeFlg = false;

        /// <summary>
        /// データ取込実行
        /// </summary>
        /// <param name="dataGridView">データグリッドビュー</param>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="encode">エンコード</param>
        /// <param name="importFlg">CSVデータ</param>
        /// <param name="device">重複時実行モード</param>
        /// <param name="keyName">照合キー</param>
        /// <param name="resData">取込実行結果</param>
        /// <param name="checkFormat">CheckTextFormートファンク</param>
        /// <param name="iType">取込操作</param>
        /// <returns>データグリッドビュー</returns>
        public static DataGridView ExecImport(DataGridView dataGridView, string filePath, ImportEncode encode,
                                                        ImportFirstColRow importFlg, KeyMatch device, string keyName,
                                                        out ResultData resData, CheckTextFormatFunc checkFormat, int iType)
        {
            // Becomes true only when iType is 0 and the first line carries a version header. It
            // decides both whether that line is skipped and whether rows are padded with blank
            // fields.
            bool bVersionCheck = false; //CSVバージョンが1.12以上であるかを判定するフラグ

            //変更確認用フラグの初期化
            changeFlg = false;
            //引数チェック
            resData = new ResultData();
            System.Data.DataTable dttBindingSource;
            // These early returns come before the try block, so no restore runs, and nothing has
            // been changed yet.
            if (dataGridView == null
                || filePath == null)
            {
                resData.resultID = (int)ResultCode.ResNG_ArgError;
                return dataGridView;
            }

            resDataGridView = dataGridView;
            // The grid must be bound directly to a DataTable. Any other DataSource makes this cast
            // throw outside the try block, so the exception reaches the caller.
            dttBindingSource = (System.Data.DataTable)(dataGridView.DataSource);

            //取込対象ColumnのListを作る
            int iColCnt = resDataGridView.ColumnCount;
            ColumnIdxList = new List<int>();
            for (int i = 0; i < iColCnt; i++)
            {
                if (resDataGridView.Columns[i].ReadOnly == false)
                {
                    ColumnIdxList.Add(i);
                }
            }

            //全入力列がReadOnlyの場合、リターン
            if (ColumnIdxList.Count == 0)
            {
                resData.resultID = (int)ResultCode.ResNG_AllCellReadOnly;
                return dataGridView;
            }

            //ファイルデータ出力
            System.Data.DataTable dt = dttBindingSource.Copy();

            // The copy dt, taken just above, holds the table's structure and rows before anything
            // is read. The finally block merges it back on failure.
            try
            {
                List<string[]> rows = new List<string[]>();

                // Thrown here so the first catch maps a missing file to ResNG_FileNotFound before
                // any reader is opened.
                if (!System.IO.File.Exists(filePath))
                {
                    throw new FileNotFoundException();
                }

                //検索設定出力の場合
                if (iType == 0)
                {
                    //改変チェック（CSVに待受のSSID情報が書き込まれているかを判定）
                    //6.1以前：NG
                    //6.2以降：OK
                    if (CheckImportVersion(filePath, encode))
                    {
                        bVersionCheck = true;
                    }
                    else
                    {
                        bVersionCheck = false;
                    }
                }

                // The encoding name comes from getImportEncodeType. With AUTO the file is
                // inspected again here, even after CheckImportVersion has already done so.
                using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding(getImportEncodeType(encode, filePath))))
                {
                    string line = "";

                    //CSVにバージョンが記入されてる場合CSVファイルの１行目は飛ばす
                    if (bVersionCheck)
                    {
                        // Discards the version header so it is not parsed as data.
                        line = sr.ReadLine();
                    }

                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();

                        // Each field is trimmed of spaces and then of surrounding quotes, so "
                        // "abc" " becomes abc.
                        string[] buffers = SplitString(line, ',');
                        for (int i = 0; i < buffers.Length; i++)
                        {
                            //空文字の場合もあるので名前であらかじめインスタンス
                            if (buffers[i] == null)
                            {
                                buffers[i] = "";
                            }

                            //前後にある空白を消す
                            buffers[i] = buffers[i].Trim();

                            //","区切りで分けた後のダブルクォーテーション（"）を消す
                            buffers[i] = buffers[i].Trim(new char[] { '"' });
                        }

                        //CSVバージョンが1.12以下である場合Wi-Fiの拡張認証の部分にデータを格納する
                        if (!bVersionCheck)
                        {
                            // Without a recognised header, every row gets twelve blank fields
                            // inserted at the SSID positions, the header row included. This also
                            // happens for every row when iType is not 0, because bVersionCheck
                            // stays false.
                            buffers = InsertNewField(buffers);
                        }

                        rows.Add(buffers);
                    }
                }

                //作ったインポートデータが項目名だけもしくは項目名すら無い場合
                if (rows == null
                    || rows.Count == 0
                    || (rows.Count == 1
                    && importFlg == ImportFirstColRow.NoAdd))
                {
                    resData.resultID = (int)ResultCode.ResNG_ImportDataNothing;
                    return resDataGridView;
                }

                //データグリッドの窓にセットする。
                for (int row = 0; row < rows.Count; row++)
                {
                    //一行毎に追加
                    resData.errorRowNum++;

                    if (row == 0)
                    {
                        //インポート時の項目名行は取り込まない
                        if (importFlg == ImportFirstColRow.NoAdd)
                        {
                            // The skipped header still counted toward errorRowNum just above, so
                            // later row numbers match file lines.
                            continue;
                        }
                    }

                    // Adds one more to errorRowNum for the skipped version line. Example with
                    // NoAdd: row index 1 is the third file line, and errorRowNum goes to 2 from
                    // the increment above and to 3 here.
                    if ((bVersionCheck && (row == 1) && (importFlg == ImportFirstColRow.NoAdd)) || ((bVersionCheck && (row == 0)) && (importFlg == ImportFirstColRow.Add)))
                    {
                        //常時待受設定CSVにバージョン履歴
                        resData.errorRowNum++;
                    }
                    resData.errorValue = "";

                    string[] datas = rows[row];


                    //エラーを吐かないように短い方にあわす.
                    int cnt = ColumnIdxList.Count;
                    // A short row writes only the fields it has. Fields beyond the number of
                    // editable columns are ignored.
                    if (datas.Length < cnt)
                    {
                        cnt = datas.Length;
                    }

                    //重複チェック（キー値を探す）
                    bool isSkip = false;
                    int isUpdCnt = -1;
                    for (int j = 0; j < iColCnt; j++)
                    {
                        // Only the first column named keyName is examined, and only when the row
                        // carries a field for it.
                        if (resDataGridView.Columns[j].Name.Equals(keyName) && ColumnIdxList.IndexOf(j) < cnt)
                        {
                            //選択行分ループ
                            for (int i = 0; i < resDataGridView.Rows.Count; i++)
                            {
                                string dtValue = "";        //デフォルト値
                                if (resDataGridView.Rows[i].Cells[j].Value != null)
                                {
                                    dtValue = resDataGridView.Rows[i].Cells[j].Value.ToString();
                                }

                                //表示されているカラムの数だけ枠表示が出てくるため、ReadOnlyかどうかを判定し取り込むカラム数を調整している
                                int minusIdx = 0;
                                // Converts a grid column index to a field index by subtracting the
                                // ReadOnly cells to its left, because file fields cover editable
                                // columns only. Example: with column 0 ReadOnly and the key in
                                // column 2, minusIdx is 1 and the key field is datas[1].
                                for (int k = 0; k < j; k++)
                                {
                                    if (resDataGridView.Rows[i].Cells[k].ReadOnly == true)
                                    {
                                        minusIdx++;
                                    }
                                }

                                //キー値に空データが来たとき
                                if (string.IsNullOrEmpty(datas[j - minusIdx]) == true)
                                {
                                    resData.resultID = (int)ResultCode.ResNG_EmptyKeyName;
                                    resData.errorColNum = j - minusIdx + 1;
                                    resData.errorValue = datas[j - minusIdx];
                                    return dataGridView;
                                }

                                if (dtValue == null || datas[j-minusIdx] == null || dtValue.Equals(datas[j-minusIdx]) == false)
                                {
                                    //キー値が重複していないかを判定
                                    continue;
                                }

                                // The first matching grid row decides the outcome. SKIP drops the
                                // file row, ERROR stops the import, and any other value records
                                // the matching table row for overwriting.
                                switch (device)
                                {
                                    case KeyMatch.SKIP:        //スキップモード
                                        isSkip = true;
                                        break;
                                    case KeyMatch.ERROR:       //エラーモード
                                        resData.resultID = (int)ResultCode.ResNG_SameKeyName;
                                        resData.errorColNum = j - minusIdx + 1;
                                        resData.errorValue = dtValue;
                                        return dataGridView;
                                    default:                   //上書きモード
                                        //抜ける前にi行目が何行目（DB上）かを知る
                                        DataRowView dr = (DataRowView)resDataGridView.Rows[i].DataBoundItem;
                                        // The grid row index can differ from the table row index,
                                        // so the position is looked up through the bound
                                        // DataRowView.
                                        isUpdCnt = dttBindingSource.Rows.IndexOf(dr.Row);
                                        break;
                                }
                                // Stops at the first match. The outer break then leaves the column
                                // loop whether or not a match was found.
                                break;
                            }
                            break;
                        }
                    }

                    //重複チェックで上書きかスキップかを選択したとき
                    if (isSkip == false)
                    {
                        DataRow newRow = null;
                        bool isNew = true;
                        // A new DataRow is filled first and added to the table only after every
                        // field has passed. An existing row is instead modified in place.
                        if (isUpdCnt == -1)
                        {
                            //新規追加
                            isNew = true;
                            newRow = dttBindingSource.NewRow();

                            //追加後の行数を次の行として操作する。
                            isUpdCnt = resDataGridView.Rows.Count - 1;
                        }
                        else
                        {
                            //上書き
                            isNew = false;
                            newRow = dttBindingSource.Rows[isUpdCnt];
                        }

                        // Set before any cell is written, so a failure partway through an
                        // overwritten row still triggers the restore in finally.
                        changeFlg = true;

                        for (int i = 0; i < cnt; i++)
                        {
                            // Updated for each field so that on failure errorValue and errorColNum
                            // point at it. For example, a bad third field gives errorColNum 3.
                            resData.errorValue = datas[i];
                            resData.errorColNum = i + 1;

                            if (resDataGridView.Columns[ColumnIdxList[i]] is DataGridViewComboBoxColumn)
                            {
                                //選択肢項目のデータ確認
                                DataGridViewComboBoxColumn cmb = (DataGridViewComboBoxColumn)resDataGridView.Columns[ColumnIdxList[i]];

                                System.Data.DataTable dtBind = (System.Data.DataTable)(cmb.DataSource);

                                bool isSet = false;

                                string sDisplayMember = cmb.DisplayMember;
                                string sValueMember = cmb.ValueMember;

                                //プルダウンの値がコマンドに無い値だった場合はエラーを吐く
                                if (string.IsNullOrEmpty(datas[i]) == true)
                                {
                                    //何も入力されていなかった場合はリストの最上位の値を繰り込む
                                    newRow[ColumnIdxList[i]] = dtBind.Rows[0][sValueMember];
                                    // An empty field takes the ValueMember of the first row in the
                                    // combo's bound DataTable.
                                    continue;
                                }

                                // Matches the file text against each item's display text with an
                                // exact, case-sensitive comparison, then stores that item's value.
                                foreach (DataRow tmp in dtBind.Rows)
                                {
                                    if (tmp[sDisplayMember].ToString() == datas[i])
                                    {
                                        newRow[ColumnIdxList[i]] = tmp[sValueMember];
                                        isSet = true;
                                        break;
                                    }
                                }

                                if (isSet == false)
                                {
                                    resData.resultID = (int)ResultCode.ResNG_GropuBoxInvalidValue;
                                    return dataGridView;
                                }
                            }
                            else
                            {
                                // Every editable column that is not a combo box is cast to a
                                // text-box column. Any other column type throws here and ends the
                                // import as ResNG_ExceptionError.
                                DataGridViewTextBoxColumn cmb = (DataGridViewTextBoxColumn)resDataGridView.Columns[ColumnIdxList[i]];

                                //ここでNULLが入ってくることは無い
                                //入力できる最大文字数+1を超える入力があった場合はエラーを吐く
                                if (datas[i].Length > cmb.MaxInputLength)
                                {
                                    // Only text longer than MaxInputLength is rejected; text of
                                    // exactly that length is accepted.
                                    resData.resultID = (int)ResultCode.ResNG_TextBoxInvalidValue;
                                    return dataGridView;
                                }

                                //入力可能な文字だけかを判定
                                if (checkFormat(cmb.Name, datas[i]) == false)
                                {
                                    resData.resultID = (int)ResultCode.ResNG_TextBoxInvalidValue;
                                    return dataGridView;
                                }

                                newRow[ColumnIdxList[i]] = datas[i];
                            }
                        }

                        if (isNew == true && newRow != null)
                        {
                            // Added last, so a rejected row never appears in the table.
                            dttBindingSource.Rows.Add(newRow);
                        }
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
                // FileNotFoundException derives from IOException, so its catch must come before
                // the IOException one to keep its own code.
                resData.resultID = (int)ResultCode.ResNG_FileNotFound;
                resData.exData = ex;
            }
            catch (IOException ex2)
            {
                resData.resultID = (int)ResultCode.ResNG_IOException;
                resData.exData = ex2;
            }
            catch (UnauthorizedAccessException ex3)
            {
                resData.resultID = (int)ResultCode.ResNG_UnauthorizedAccessException;
                resData.exData = ex3;
            }
            catch (Exception ex4)
            {
                resData.resultID = (int)ResultCode.ResNG_ExceptionError;
                resData.exData = ex4;
            }
            finally
            {
                // Also runs after the early returns inside try. On any negative result the table
                // is cleared and refilled from the copy, but only if rows were written.
                if (resData.resultID < 0)
                {
                    //何らかのエラーがあった場合、dataGridViewを元に戻す
                    if (changeFlg == true)
                    {
                        dttBindingSource.Clear();
                        dttBindingSource.Merge(dt);
                    }
                }
                else
                {
                    //エラーが無ければ、エラー保存変数をクリアしておく
                    resData = new ResultData();
                }
            }
            // Returns the same grid that was passed in. On success the out ResultData has been
            // replaced, so the caller sees resultID 0 with zeroed error fields.
            return resDataGridView;
        }

        ///<summary>
        ///文字コードタイプ
        ///</summary>
        ///<param name = "ioe"></param>
        ///<param name = "filePath"></param>
        ///<returns></returns>
        private static string getImportEncodeType(ImportEncode ioe, string filePath)
        {
            // Returns a name that Encoding.GetEncoding accepts. For AUTO that is the WebName of
            // whatever EncodingExt.DetectEncoding reports; the other members map to fixed names,
            // and an unlisted value yields null.
            switch (ioe)
            {
                case ImportEncode.AUTO:
                    try
                    {
                        Encoding result = EncodingExt.DetectEncoding(filePath);
                        return result.WebName;
                    }
                    catch (Exception ee)
                    {
                        throw ee;
                    }
                case ImportEncode.SJIS:
                    return "shift_jis";
                case ImportEncode.UTF8:
                    return "utf-8";
                case ImportEncode.UTF16E:
                    return "utf-16";
                default:
                    return null;
            }
        }

        ///<summary>
        ///データリセット
        ///</summary>
        private static void DataReset()
        {
            // With a backup, as many grid rows as exceed the backup are removed. Each remaining
            // row then gets OrgDataList[row][col] written into column ColumnIdxList[col]. With an
            // empty backup every grid row is removed.
            if (OrgDataList.Count > 0)
            {
                if (resDataGridView.RowCount > OrgDataList.Count)
                {
                    int cnt = resDataGridView.RowCount - OrgDataList.Count;

                    //最末尾から消す
                    for (int i = cnt - 1; i >= 0; i--)
                    {
                        resDataGridView.Rows.RemoveAt(i);
                    }
                }

                //バックアップしているデータと同じ量まで戻す
                for (int row = 0; row < OrgDataList.Count; row++)
                {
                    for (int col = 0; col < ColumnIdxList.Count; col++)
                    {
                        resDataGridView.Rows[row].Cells[ColumnIdxList[col]].Value = OrgDataList[row][col];
                    }
                }
            }
            else
            {
                if (resDataGridView.RowCount > 0)
                {
                    for (int i = resDataGridView.RowCount - 1; i >= 0; i--)
                    {
                        resDataGridView.Rows.RemoveAt(i);
                    }
                }
            }
        }

        //分割文字列処理（ダブルクォーテーション部分を認識しないように分割処理）
        private static string[] SplitString(string splitStr, char chSymbol)
        {
            // Splits on chSymbol, then rejoins pieces that belong to one quoted field. A piece
            // that starts with a quote but does not end with one opens a field, and later pieces
            // are appended with a comma until one ends with a quote. Example: a,"b,c",d splits
            // into a, "b, c" and d; "b opens the field and c" closes it as "b,c". After quotes are
            // removed the result is a, b,c and d.
            string strWk = string.Empty;
            List<string> lst = new List<string>();
            bool splitFlg = false;
            string[] rows = splitStr.Split(chSymbol);

            foreach (string data in rows)
            {
                //データがブランクの場合はSIPしない、、、またはシングルコーテーションが１つ以上ある場合
                if ((string.IsNullOrEmpty(data) == false) && (data.IndexOf('"') > -1))
                {
                    //ダブルクォーテーションで始まるかを判定
                    string str1 = data.Substring(0, 1);

                    string str2 = string.Empty;

                    //文字列が存在する場合は、文字列の最後の1文字を抽出
                    if (data.Length > 0)
                    {
                        str2 = data.Substring(data.Length - 1, 1);
                    }

                    if (str1.Equals("\"") && (str2.Equals("\"") == false))
                    {
                        //最初 " で囲まれ、最後 " で囲まれていないため文字列途中であることを示す
                        splitFlg = true;
                    }

                    // A piece ending in a quote either closes an open field or, when none is open,
                    // is a complete field such as "x".
                    if ((str2.Equals("\"")))
                    {
                        if (splitFlg == false)
                        {
                            //そのまま結合文字列にセット
                            strWk += data;
                        }
                        else
                        {
                            //セッパレータ(,)を挿入
                            strWk += chSymbol + data;
                        }

                        //文字列途中済出フラグクリア
                        splitFlg = false;
                    }
                }
                else
                {
                    //結合文字列がブランクの場合、文字列をそのままセットする
                    if (string.IsNullOrEmpty(strWk))
                    {
                        // This is an unquoted piece outside a quoted field. Inside one, the
                        // splitFlg block below appends the piece instead.
                        strWk += data;
                    }
                }

                //最初 " で囲まれ、最後 " で囲まれていないため文字列途中であることを示す
                if (splitFlg)
                {
                    //結合文字列がブランクの場合、文字列をそのままセットする
                    if (string.IsNullOrEmpty(strWk))
                    {
                        strWk += data;
                    }
                    else
                    {
                        strWk += "," + data;
                    }
                }
                else
                {
                    //リストに文字列をセットし、結合文字列をクリアする
                    lst.Add(strWk.Replace("\"", "").Trim());
                    strWk = string.Empty;
                }
            }
            return lst.ToArray();
        }

        //CSVにバージョン履歴が残っているかを判定
        private static bool CheckImportVersion(string strFilePath, ImportEncode encode)
        {
            // Reads only the first line. It counts as a version header when it contains strAppName
            // and its second space-separated token parses to at least dbVersion. Example: CTM 1.12
            // gives true, but CTM 1.1 gives false because 1.1 < 1.12. Any exception, including a
            // non-numeric token, gives false.
            int idx = -1;
            double dVal = 0;
            string buffer = "";

            try
            {
                using (StreamReader sr = new StreamReader(strFilePath, Encoding.GetEncoding(getImportEncodeType(encode, strFilePath))))
                {
                    buffer = sr.ReadLine();
                }

                if (string.IsNullOrEmpty(buffer))
                {
                    //バージョン履歴無しと判断
                    return false;
                }

                idx = buffer.IndexOf(strAppName);

                if (idx <= -1)
                {
                    //バージョン履歴無しと判断
                    return false;
                }
                else
                {
                    string[] arrVersion = buffer.Split(char.Parse(" "));

                    if (arrVersion.Count() < 2)
                    {
                        return false;
                    }

                    if (string.IsNullOrEmpty(arrVersion[1]))
                    {
                        return false;
                    }

                    //小数点で判定するためint型ではなくdoubleにキャスト
                    dVal = double.Parse(arrVersion[1]);

                    //バージョンチェック
                    if (dVal >= dbVersion)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        //	文字列配列セット
        private static string[] InsertStringArray(string[] lstRow, int iIndex, string str)
        {
            // Returns a new array with str inserted before iIndex. An index equal to the length
            // appends, while a larger index or an empty array returns the input unchanged. An
            // exception yields null.
            List<string> lstStr = null;

            try
            {
                if (lstRow.Length <= 0)
                {
                    return lstRow;
                }

                if (lstRow.Length < iIndex)
                {
                    return lstRow;
                }

                //StringListにImportデータ保存
                lstStr = new List<string>(lstRow);

                //Listにデータセット
                lstStr.Insert(iIndex, str);

                return lstStr.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        //	拡張認証フィールドにダミーデータ格納
        private static string[] InsertNewField(string[] lstRow)
        {
            // The twelve insertions run in order, each index applying to the array already
            // lengthened by earlier ones. Example: a 50-field row gets blanks at 36 to 39 and
            // becomes 54 long. Index 55 then exceeds the length, so every later insertion leaves
            // it unchanged.
            try
            {
                lstRow = InsertStringArray(lstRow, iSSID1EAPANNamePlace, "");
                lstRow = InsertStringArray(lstRow, iSSID1EAPTNLPacPlace, "");
                lstRow = InsertStringArray(lstRow, iSSID1EAPMCHPacPlace, "");
                lstRow = InsertStringArray(lstRow, iSSID1EAPProvPlace, "");

                lstRow = InsertStringArray(lstRow, iSSID2EAPANNamePlace, "");
                lstRow = InsertStringArray(lstRow, iSSID2EAPTNLPacPlace, "");
                lstRow = InsertStringArray(lstRow, iSSID2EAPMCHPacPlace, "");
                lstRow = InsertStringArray(lstRow, iSSID2EAPProvPlace, "");

                lstRow = InsertStringArray(lstRow, iSSID3EAPANNamePlace, "");
                lstRow = InsertStringArray(lstRow, iSSID3EAPTNLPacPlace, "");
                lstRow = InsertStringArray(lstRow, iSSID3EAPMCHPacPlace, "");
                lstRow = InsertStringArray(lstRow, iSSID3EAPProvPlace, "");

                return lstRow;
            }
            catch (Exception)
            {
                return lstRow;
            }
        }
    }
}
