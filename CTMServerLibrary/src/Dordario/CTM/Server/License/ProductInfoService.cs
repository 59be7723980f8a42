/*
 * Validates a numeric CD key against a fixed table of key layouts and, when the key passes,
 * extracts its format type, pattern number, release type, product code and product ID. ParseCDKey
 * picks a table row from two of the key's digits, gathers digits at the positions that row lists,
 * and checks their folded sums against a check digit. GetProductInfo then uses the resulting
 * product code to read product settings from a file through Profile. InitCdKeyTypeList builds the
 * layout table once for the type, and all instances share it, while ErrorCode belongs to each
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using Dordario.CTM.Server.Resource;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.License
{
    /// <summary>
    /// 製品情報取得クラス
    /// </summary>
    public class ProductInfoService
    {

        /// <summary>
        /// CDKeyのタイプ毎の解析用情報
        /// </summary>
        static Dictionary<string, int[]> mCdkeyTypeList = InitCdKeyTypeList();

        /// <summary>
        /// Productset.xml上のSectionのインデックス
        /// </summary>
        private const int D = 0;

        /// <summary>
        /// Productset.xml上のSectionのインデックス
        /// </summary>
        private const int R = 1;

        /// <summary>
        /// Productset.xml上のSectionのインデックス
        /// </summary>
        private const int K = 2;

        /// <summary>
        /// エラーコード
        /// </summary>
        public int ErrorCode;

        /// <summary>
        /// CDKeyを解析し、有効であれば解析した情報を返却する
        /// </summary>
        /// <param name="cdkey"></param>
        /// <returns></returns>
        public CDKeyInfo ParseCDKey(string cdkey)
        {
            // flag carries validity through the chain of checks below; any failing check sets it
            // false and ErrorCode to 1, and the method then returns null.
            bool flag = true;
            int[] numArray = { };
            CDKeyInfo keyInfo = new CDKeyInfo();

            // CDKey上の"-"は除外
            cdkey = cdkey.Replace("-", "");

            // A null cdkey has already thrown at Replace; the length is taken after hyphens are
            // removed, so "12345-67890" counts as 10 digits.
            int length = cdkey.Length;

            // Fewer than 10 digits fails here, before Substring(7, 1) below could run past the
            // end.
            if (length < 10)
            {
                ErrorCode = 1;
                flag = false;
            }
            else if (!Regex.IsMatch(cdkey, @"^[0-9]+$"))
            {
                // Any non-digit left after hyphen removal, such as a space or a letter, fails
                // here; the int.Parse calls below rely on this check.
                ErrorCode = 1;
                flag = false;
            }
            else if (mCdkeyTypeList.TryGetValue(cdkey.Substring(2, 1) + cdkey.Substring(7, 1), out numArray) == false)
            {
                // Reached when the digits at indices 2 and 7, joined as a two-character string,
                // name no row of the layout table; on a match, numArray holds that row.
                ErrorCode = 1;
                flag = false;
            }
            else if (length < (numArray.Length - 2))
            {
                // The key must have at least as many digits as the row's entry count minus two;
                // digits at positions the row does not name are never read.
                ErrorCode = 1;
                flag = false;
            }
            else
            {
                // Reads the row in order: format type, pattern number, release type, checksum seed
                // and check-digit position, then the digit positions; index moves past each entry,
                // so the loops below continue where the header ends.
                int index = 0;
                keyInfo.FormatType = numArray[index++];
                keyInfo.PatternNo = numArray[index++];
                keyInfo.ReleaseType = numArray[index++];
                int num5 = numArray[index++];
                string str = "";
                string str2 = "";

                // チェックデジット
                int num7 = int.Parse(cdkey.Substring(numArray[index++], 1));
                // num10 is the number of listed positions that form the product code: 3 for format
                // types 1 and 2, 5 for type 3, and none for any other value, in which case every
                // position goes to the product ID.
                int num10 = 0;
                switch (keyInfo.FormatType)
                {
                    case 1:
                        num10 = 3;
                        break;

                    case 2:
                        num10 = 3;
                        break;

                    case 3:
                        num10 = 5;
                        break;
                }
                int num6 = 0;
                // Concatenates the product-code digits in the row's order, not key order, and sums
                // them.
                for (int i = num10; i > 0; i--)
                {
                    string str3 = cdkey.Substring(numArray[index++], 1);
                    str = str + str3;
                    num6 += int.Parse(str3);
                }
                keyInfo.ProductCode = str;
                // Folds a two-digit sum once by adding its digits, e.g. 14 gives 5 but 19 gives
                // 10, so the result can still have two digits; the loop further down reduces the
                // total.
                if (num6 >= 10)
                {
                    num6 = (num6 % 10) + (num6 / 10);
                }
                // The product-code digit sum is added to the row's checksum seed.
                num5 += num6;

                num6 = 0;
                // Every remaining position in the row belongs to the product ID, so the ID has the
                // row length minus five minus num10 digits.
                while (index < numArray.Length)
                {
                    string str4 = cdkey.Substring(numArray[index++], 1);
                    str2 = str2 + str4;
                    num6 += int.Parse(str4);
                }
                keyInfo.ProductId = str2;
                // Same single fold as for the product code.
                if (num6 >= 10)
                {
                    num6 = (num6 % 10) + (num6 / 10);
                }
                num5 += num6;

                // Repeats the digit fold until one digit remains, e.g. 23 gives 5, and 19 gives 10
                // and then 1.
                while (num5 >= 10)
                {
                    num5 = (num5 % 10) + (num5 / 10);
                }
                // The key is valid only if this digit and the check digit add up to 9; with num5 =
                // 5, the check digit must be 4.
                if ((num5 + num7) != 9)
                {
                    ErrorCode = 1;
                    flag = false;
                }
            }
            // On failure no partial CDKeyInfo is returned; ErrorCode keeps 1 and is not reset when
            // a later call succeeds.
            if (!flag)
            {
                return null;
            }
            return keyInfo;
        }

        /// <summary>
        /// 指定したCDKeyの製品情報を返却する
        /// </summary>
        /// <param name="cdkey">対象のCDKey</param>
        /// <param name="file">CDKey対称の設定情報</param>
        /// <returns></returns>
        public List<ProfileSetting> GetProductInfo(string cdkey, string file)
        {
            // 製品情報を取得する
            List<ProfileSetting> productList = new List<ProfileSetting>();

            // 対象のCDKeyを解析する
            CDKeyInfo keyInfo = ParseCDKey(cdkey);
            // A rejected key returns the empty list created above rather than null; ErrorCode
            // shows the rejection.
            if (keyInfo != null)
            {
                // 設定情報を読み込む
                Profile profile = new Profile();
                // The settings file is opened only after the key passes; the product code string,
                // e.g. "123" for digits 1, 2 and 3, selects what ReadSetting returns.
                profile.Open(file);

                // 解析できれば対象製品を取得する
                productList = profile.ReadSetting(keyInfo.ProductCode);
            }

            return productList;
        }

        /// <summary>
        /// CDKeyタイプリストデータの初期化
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, int[]> InitCdKeyTypeList()
        {
            // 各データの意味するところ
            // キー -> CDKeyの3文字目と8文字目
            // 1列目（1，2，3..) -> フォーマットタイプ
            // 2列目（0，1..) -> IDパターン
            // 3列目（0，1，2..) -> リリースタイプ
            // 4列目 -> チェックサムの初期値
            // 5列目 -> チェックデジットのIndex番号
            // 残り -> Index番号（CDKeyに1文字切り出すIndex番号）

            Dictionary<string, int[]> result = new Dictionary<string, int[]>(){
            { "19" , new int[] { 1,0,0,1,0,4,8,1,5,9,6,3}},
            { "55" , new int[] { 1,1,0,1,0,4,8,1,5,9,6,3}},
            { "38" , new int[] { 1,2,0,2,5,3,6,4,0,8,9,1}},
            { "92" , new int[] { 1,3,0,2,5,3,6,4,0,8,9,1}},
            { "02" , new int[] { 1,4,1,2,6,9,1,0,3,4,8,5}},
            { "75" , new int[] { 1,5,1,3,6,9,1,0,3,4,8,5}},
            { "21" , new int[] { 1,6,1,3,9,5,4,3,8,1,0,6}},
            { "85" , new int[] { 1,7,1,4,9,5,4,3,8,1,0,6}},
            { "40" , new int[] { 1,8,1,4,8,6,0,5,9,3,1,4}},
            { "68" , new int[] { 1,9,1,5,8,6,0,5,9,3,1,4}},
            { "87" , new int[] { 1,10,1,6,4,1,3,8,6,0,5,9}},
            { "96" , new int[] { 1,11,1,6,4,1,3,8,6,0,5,9}},
            { "60" , new int[] { 1,12,1,6,3,0,9,6,1,5,4,8}},
            { "79" , new int[] { 1,13,1,7,3,0,9,6,1,5,4,8}},
            { "43" , new int[] { 1,14,1,7,1,8,5,9,4,6,3,0}},
            { "52" , new int[] { 1,15,1,7,1,8,5,9,4,6,3,0}},
            { "28" , new int[] { 2,0,0,1,1,5,11,0,10,3,4,8,6,9}},
            { "64" , new int[] { 2,1,0,1,1,5,11,0,10,3,4,8,6,9}},
            { "01" , new int[] { 2,2,0,1,6,4,5,3,8,10,1,11,9,0}},
            { "47" , new int[] { 2,3,0,2,6,4,5,3,8,10,1,11,9,0}},
            { "11" , new int[] { 2,4,1,2,10,3,4,9,6,11,5,1,0,8}},
            { "84" , new int[] { 2,5,1,3,10,3,4,9,6,11,5,1,0,8}},
            { "30" , new int[] { 2,6,1,3,5,10,0,6,1,9,8,3,4,11}},
            { "94" , new int[] { 2,7,1,4,5,10,0,6,1,9,8,3,4,11}},
            { "59" , new int[] { 2,8,1,5,0,8,6,11,4,1,9,5,10,3}},
            { "77" , new int[] { 2,9,1,5,0,8,6,11,4,1,9,5,10,3}},
            { "05" , new int[] { 2,10,1,5,8,0,9,5,11,6,3,4,1,10}},
            { "14" , new int[] { 2,11,1,5,8,0,9,5,11,6,3,4,1,10}},
            { "88" , new int[] { 2,12,1,7,11,9,1,8,5,0,6,10,3,4}},
            { "97" , new int[] { 2,13,1,7,11,9,1,8,5,0,6,10,3,4}},
            { "61" , new int[] { 2,14,1,7,4,6,3,10,0,5,11,9,8,1}},
            { "70" , new int[] { 2,15,1,7,4,6,3,10,0,5,11,9,8,1}},
            { "44" , new int[] { 2,16,2,8,3,11,8,1,9,4,10,0,5,6}},
            { "53" , new int[] { 2,17,2,8,3,11,8,1,9,4,10,0,5,6}},
            { "37" , new int[] { 3,0,0,1,3,0,5,10,13,4,12,1,6,11,8,9}},
            { "82" , new int[] { 3,1,0,1,3,0,5,10,13,4,12,1,6,11,8,9}},
            { "10" , new int[] { 3,2,0,1,9,5,8,1,11,13,0,12,10,3,6,4}},
            { "56" , new int[] { 3,3,0,2,9,5,8,1,11,13,0,12,10,3,6,4}},
            { "48" , new int[] { 3,4,1,3,6,10,9,13,1,11,5,0,12,8,4,3}},
            { "66" , new int[] { 3,5,1,3,6,10,9,13,1,11,5,0,12,8,4,3}},
            { "03" , new int[] { 3,6,1,3,12,13,10,6,8,3,11,5,0,4,9,1}},
            { "76" , new int[] { 3,7,1,4,12,13,10,6,8,3,11,5,0,4,9,1}},
            { "22" , new int[] { 3,8,1,4,0,6,12,8,10,5,9,4,3,1,11,13}},
            { "95" , new int[] { 3,9,1,5,0,6,12,8,10,5,9,4,3,1,11,13}},
            { "32" , new int[] { 3,10,1,5,8,9,1,11,6,10,4,3,5,0,13,12}},
            { "78" , new int[] { 3,11,1,6,8,9,1,11,6,10,4,3,5,0,13,12}},
            { "24" , new int[] { 3,12,1,6,4,3,13,12,0,8,1,11,9,5,10,6}},
            { "51" , new int[] { 3,13,1,6,4,3,13,12,0,8,1,11,9,5,10,6}},
            { "16" , new int[] { 3,14,1,7,11,12,4,0,5,9,6,13,1,10,3,8}},
            { "89" , new int[] { 3,15,1,8,11,12,4,0,5,9,6,13,1,10,3,8}},
            { "08" , new int[] { 3,16,2,8,13,8,3,5,9,1,10,6,4,12,0,11}},
            { "62" , new int[] { 3,17,2,8,13,8,3,5,9,1,10,6,4,12,0,11}}
        };

            // Built once through the static field initializer and shared by every instance.
            return result;
        }

    }

}
