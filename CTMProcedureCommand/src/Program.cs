/*
 * Parses the arguments, stops early on help or a missing procedure name, then opens a
 * DatabaseContext and runs the named procedure. The process ends with exit code 0 on success and 1
 * on any failure.
 */
using System;

using Dordario.CTM.Server.Context;

namespace Dordario.CTM.Server.ProcedureCommand
{
    class Program
    {
        static void Main(string[] args) 
        {
            var rtn = 0;

            try {
                //***** コマンド構文チェック
                var option = new CTMCommandOptions();
                option.GetOptions(args);
                // A false check means either help (exit 0) or no /F name (exit 1);
                // Environment.Exit ends the process at once, so nothing after it runs.
                if(!option.CheckOption()) {
                    if(!option.Help) {
                        //***** 引数指定に失敗のため、エラー終了とする
                        rtn = 1;
                    }
                    //***** オプションの指定でコマンドを終了する
                    System.Environment.Exit(rtn);
                }

                // The context is disposed when the block ends; the procedure name is upper-cased
                // before matching, so it is case-insensitive, and an unknown name exits with 1
                // without any message.
                using(var dbc = new DatabaseContext()) {
                    //***** 機能ごとの分岐
                    switch(option.Function.ToUpper()) {
                        case "PROCDELDATABYDAYINTERVAL": //日付間隔指定でのデータ削除処理
                            if(!Procedure.DeleteDataByDayInterval(dbc, option)) {
                                rtn = 1;
                            }
                            break;
                        case "PROCDELDATABYDATE": //日付指定でのデータ削除処理
                            if(!Procedure.DeleteDataByDate(dbc, option)) {
                                rtn = 1;
                            }
                            break;
                        case "PROCEXCEPTDEVICE": //除外端末登録処理
                            if(!Procedure.ExceptDevice(dbc, option)) {
                                rtn = 1;
                            }
                            break;
                        default:
                            //***** 処理機能不明
                            rtn = 1;
                            break;
                    }
                }

            } catch(Exception err) {
                Console.WriteLine("Exception occured. (message=" + err.Message + ")");

                rtn = 1;
            }

            // Reached only after the using block has disposed the context, or after the catch.
            System.Environment.Exit(rtn);
        }
    }
}
