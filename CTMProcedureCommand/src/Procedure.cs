/*
 * Turns the name=value strings gathered by CTMCommandOptions into typed arguments and hands them
 * to CTMDBService for one of three operations. Each public method builds its arguments from a
 * fixed key list and looks each key up with the private keyValueTo helpers, which fall back to a
 * default when a key is missing or its value fails to parse. Any exception becomes a console
 * message and a false result, so the caller can set the exit code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dordario.CTM.Server.Context;

namespace Dordario.CTM.Server.ProcedureCommand
{
    /// <summary>
    /// Procedureで使用するメソッドクラス。
    /// </summary>
    internal class Procedure
    {
        //*************************************************
        // Constructor
        //*************************************************
        #region Constructor
        public Procedure() {

        }
        #endregion

        //*************************************************
        // Method
        //*************************************************
        #region Method

        /// <summary>
        /// 日付指定でのデータ削除を行います。
        /// </summary>
        public static bool DeleteDataByDate(DatabaseContext dbc, CTMCommandOptions option) {
            var rtn = true;

            try {
                Dictionary<string, object> paramList = null;

                // With no parameters, paramList stays null and null is what the service receives;
                // the defaults below apply only once at least one parameter was given, even if it
                // matches none of the keys.
                var argList = option.Parameters;
                if(argList != null && argList.Count > 0) {
                    //***** パラメータあり
                    string[] keyList = new[] {
                        "StartDate",
                        "Terminal",
                        "WifiAccesspoint",
                        "Mail",
                        "Log",
                        "DeleteTask",
                    };

                    paramList = new Dictionary<string, object>();
                    foreach(var key in keyList) {
                        switch(key) {
                            case "StartDate":
                                // StartDate must be eight digits in yyyyMMdd order; if it is
                                // missing or does not parse, midnight 30 days before today is
                                // used.
                                paramList.Add(key, keyValueToDate(argList, key, DateTime.Today.AddDays(-30)));
                                break;
                            case "Terminal":
                            case "WifiAccesspoint":
                            case "Mail":
                            case "Log":
                            case "DeleteTask":
                                // These flags default to true, so an omitted flag is sent as true;
                                // keyValueToBool shows how given values map.
                                paramList.Add(key, keyValueToBool(argList, key, true));
                                break;
                            default:
                                break;
                        }
                    }
                }

                CTMDBService.DeleteDataByDate(dbc, paramList);

            } catch(Exception err) {
                Console.WriteLine("Exception occured. (message=" + err.Message + ")");

                rtn = false;
            }
            return rtn;
        }
        /// <summary>
        /// 除外端末を登録します。
        /// </summary>
        public static bool ExceptDevice(DatabaseContext dbc, CTMCommandOptions option) {
            var rtn = true;

            try {
                List<int> devicIDs = null;

                var argList = option.Parameters;
                if(argList != null && argList.Count > 0) {
                    //***** パラメータを取得
                    devicIDs = new List<int>();
                    foreach(var item in argList) {
                        // Only entries that begin with "ID=" in upper case are read, each parsed
                        // on its own through a one-item set, so "/P ID=3 ID=7" yields two IDs.
                        if(item.StartsWith("ID=")) {
                            int id = keyValueToInt(new HashSet<string> { item }, "ID", 0);
                            // Zero is both the parse fallback and below the accepted range, so
                            // "ID=0", "ID=-4" and "ID=abc" are all dropped.
                            if(id > 0) {
                                devicIDs.Add(id);
                            }
                        }
                    }
                }

                // With no usable ID the service is not called and the method reports failure,
                // which Program turns into exit code 1.
                if(devicIDs != null && devicIDs.Count > 0) {
                    //***** 除外端末情報の登録
                    CTMDBService.ExceptDevice(dbc, devicIDs);
                }
                else {
                    //***** 無効な引数
                    Console.WriteLine("Not Argument.");

                    rtn = false;
                }

            } catch(Exception err) {
                Console.WriteLine("Exception occured. (message=" + err.Message + ")");

                rtn = false;
            }

            return rtn;
        }
        /// <summary>
        /// 日付間隔指定でのデータ削除を行います。
        /// </summary>
        public static bool DeleteDataByDayInterval(DatabaseContext dbc, CTMCommandOptions option) {
            var rtn = true;

            try {
                Dictionary<string, object> paramList = null;

                var argList = option.Parameters;
                if(argList != null && argList.Count > 0) {
                    //***** パラメータあり
                    string[] keyList = new[] {
                        "DayInterval",
                        "Terminal",
                        "WifiAccesspoint",
                        "Mail",
                        "Log",
                        "DeleteTask",
                    };

                    paramList = new Dictionary<string, object>();
                    foreach(var key in keyList) {
                        switch(key) {
                            case "DayInterval":
                                // DayInterval falls back to 30 when it is absent or not an
                                // integer; a zero or negative value is passed through unchanged.
                                paramList.Add(key, keyValueToInt(argList, key, 30));
                                break;
                            case "Terminal":
                            case "WifiAccesspoint":
                            case "Mail":
                            case "Log":
                            case "DeleteTask":
                                paramList.Add(key, keyValueToBool(argList, key, true));
                                break;
                            default:
                                break;
                        }
                    }
                }

                CTMDBService.DeleteDataByDayInterval(dbc, paramList);

            } catch(Exception err) {
                Console.WriteLine("Exception occured. (message=" + err.Message + ")");

                rtn = false;
            }

            return rtn;
        }


        /// <summary>
        /// キーと値のペアを整数値に変換します。
        /// </summary>
        private static int keyValueToInt(HashSet<string> paramList, string key, int defaultValue) {
            var rtn = defaultValue;
            var keyStr = key + "=";

            // Matching is a case-insensitive prefix test on "key=", so "dayinterval=7" is found;
            // if several entries share the key, the one taken depends on the set's enumeration
            // order.
            var targetStr = paramList.Where(s => s.StartsWith(keyStr, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if(!string.IsNullOrEmpty(targetStr)) {
                //***** ValueをIntに変換
                int val;
                // The value is everything after the prefix, e.g. "DayInterval=45" gives "45" and
                // then 45; an empty or non-numeric value fails TryParse and keeps the default.
                var str = targetStr.Substring(keyStr.Length);
                if(int.TryParse(str, out val)) {
                    rtn = val;
                }
            }

            return rtn;
        }
        /// <summary>
        /// キーと値のペアを日付に変換します。
        /// </summary>
        private static DateTime keyValueToDate(HashSet<string> paramList, string key, DateTime defaultValue) {
            var rtn = defaultValue;
            var keyStr = key + "=";

            var targetStr = paramList.Where(s => s.StartsWith(keyStr, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if(!string.IsNullOrEmpty(targetStr)) {
                //***** ValueをDateTimeに変換
                DateTime val;
                var str = targetStr.Substring(keyStr.Length);
                // A null provider means the current culture is used, and DateTimeStyles.None
                // allows no surrounding whitespace, so the value must be exactly eight digits
                // forming a real date.
                if(DateTime.TryParseExact(str, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out val)) {
                    rtn = val;
                }
            }

            return rtn;
        }
        /// <summary>
        /// キーと値のペアをブール値に変換します。
        /// </summary>
        private static bool keyValueToBool(HashSet<string> paramList, string key, bool defaultValue) {
            var rtn = defaultValue;
            var keyStr = key + "=";

            var targetStr = paramList.Where(s => s.StartsWith(keyStr, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if(!string.IsNullOrEmpty(targetStr)) {
                //***** ValueをIntに変換
                int val;
                var str = targetStr.Substring(keyStr.Length);
                if(int.TryParse(str, out val)) {
                    // Any integer other than zero is true, e.g. "Mail=2" gives true and "Mail=0"
                    // gives false; a value that is present but not numeric, such as "Mail=yes",
                    // gives false rather than the default.
                    rtn = (val == 0 ? false : true);
                }
                else {
                    rtn = false;
                }
            }

            return rtn;
        }
        #endregion
    }
}
