/*
 * Guesses a text file's encoding from its byte order mark alone. DetectEncoding loads the whole
 * file and passes the bytes to GetPreamble. GetPreamble checks the start of the data against the
 * UTF-8 preamble, then the UTF-16 preamble, and returns the first that matches in full. When
 * neither matches, it returns Shift_JIS. Any read or lookup exception is rethrown unchanged to the
 * caller.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CtmScFileIO
{
    /// <summary>
    /// ファイルの文字コードを判定するクラス
    /// </summary>
    public class EncodingExt
    {
        /// <summary>
        /// 指定したファイルの文字コードを判定する
        /// </summary>
        /// <param name="path">文字コードを判定するテキストファイル名</param>
        /// <returns>ファイルのエンコーディング</returns>
        public static Encoding DetectEncoding(string path)
        {
            byte[] Bytes;
            FileStream f = null;
            try
            {
                // ファイル全体を読み取る
                using (f = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // byte配列の生成
                    Bytes = new byte[f.Length];
                    // A single Read fills a buffer sized to the file length, so the whole file is
                    // held in memory even though only the first few bytes are ever compared.
                    f.Read(Bytes, 0, Bytes.Length);
                }
                // The buffer length is passed as the count, so an empty file gives 0, fails both
                // size checks and comes back as Shift_JIS.
                return GetPreamble(Bytes, Bytes.Length);
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original exception and its stack, for
                // example a missing file, for the caller.
                throw;
            }
            finally
            {
                if (null != f)
                {
                    f.Close();
                    f = null;
                }
            }
        }

        /// <summary>
        /// 指定したファイルの先頭から指定したサイズ分の文字コードを判定する
        /// </summary>
        /// <param name="Bytes">文字コードを判定するdata</param>
        /// <param name="Read">Bytesの長さ</param>
        /// <returns>ファイルのエンコーディング</returns>
        public static Encoding GetPreamble(byte[] Bytes, int Read)
        {
            try
            {
                // Order matters: UTF-8 is tried before UTF-16, and the first candidate whose whole
                // preamble matches wins.
                Encoding[] Doc_Encode = new Encoding[2];
                // UTF-8
                Doc_Encode[0] = Encoding.GetEncoding("utf-8");
                // UTF16
                Doc_Encode[1] = Encoding.GetEncoding("utf-16");
                for (int i = 0; i < Doc_Encode.Length; i++)
                {
                    // The preamble is compared backwards from its last index. A null preamble gets
                    // length int.MaxValue, so the size check fails and the candidate is skipped.
                    // An empty preamble never enters the loop and so can never match.
                    byte[] preamble = Doc_Encode[i].GetPreamble();
                    // バイト順マークの長さ
                    int length = (null != preamble) ? preamble.Length : int.MaxValue;
                    // ファイルの先頭に指定したサイズ分以上のデータがあるか
                    if (Read >= length)
                    {
                        // マイナス演算子は、後置のため、判定してから実行
                        while (length-- != 0)
                        {
                            // バイト順マークの配列の一つ一つに、指定したファイルのバイトが一致しているか
                            if (Bytes[length] != preamble[length])
                            {
                                // A mismatch drops only this candidate. For bytes FF FE 41 00,
                                // UTF-8 fails at index 2 (41 against BF). UTF-16's two-byte
                                // preamble then matches at index 1 and index 0, and the method
                                // returns when length reaches 0.
                                break;
                            }
                            else if (length == 0)
                            {
                                // すべて一致した場合は、その要素のエンコーディングを返す。
                                return Doc_Encode[i];
                            }
                        }
                    }
                }
                // 一致しない場合は、ShiftJISを返す
                return Encoding.GetEncoding("shift_jis");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
