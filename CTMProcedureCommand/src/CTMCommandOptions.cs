/*
 * Parses the command-line tokens into a procedure name, a case-insensitive set of name=value
 * parameter strings and a help flag, then decides whether the command may run. GetOptions must be
 * called before CheckOption, because CheckOption only reads the state GetOptions fills. When help
 * is requested, CheckOption prints the usage text itself and reports false so the caller can stop.
 */
using System;
using System.Collections.Generic;

namespace Dordario.CTM.Server.ProcedureCommand
{
    /// <summary>
    /// CTMProcedureCommandコマンドに対するパラメータ設定を行います。
    /// </summary>
    internal class CTMCommandOptions
    {
        //*************************************************
        // Property
        //*************************************************
        #region Property
        /// <summary>
        /// ストアド機能名
        /// </summary>
        public string Function { get; set; }
        /// <summary>
        /// パラメータリスト
        /// </summary>
        public HashSet<string> Parameters { get; set; }
        /// <summary>
        /// パラメータ説明の表示
        /// </summary>
        public bool Help { get; set; }
        #endregion

        //*************************************************
        // Constructor
        //*************************************************
        #region Constructor
        public CTMCommandOptions() {
            this.Function = null;
            // The set ignores case, so "Log=1" and "log=1" count as one entry and only the first
            // one added is kept; the lookups in Procedure also match names without regard to case.
            this.Parameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase); //大文字/小文字を区別しない
            this.Help = false;
        }
        #endregion

        //*************************************************
        // Method
        //*************************************************
        #region Method
        /// <summary>
        /// コマンドパラメータを取得します。
        /// </summary>
        public void GetOptions(string[] args) {
            if(args.Length > 0) {
                var ie = args.GetEnumerator();
                while(ie.MoveNext()) {
                    // String switch labels compare exactly, so "/f" or "-function" are not
                    // recognized, and any token that matches no label, including a stray value, is
                    // skipped.
                    switch((string)ie.Current) {
                        case "-F":
                        case "-Function":
                        case "/F":
                        case "/Function":
                            // When the flag is the last token there is no value, and Function
                            // keeps its previous value; a repeated flag overwrites it, so the last
                            // one wins.
                            if(ie.MoveNext()) {
                                this.Function = (string)ie.Current;
                            }
                            break;
                        case "-P":
                        case "-Parameter":
                        case "/P":
                        case "/Parameter":
                            // Every remaining token is taken as a parameter, including anything
                            // that looks like a flag, so /P has to come last: with "/P A=1 /F X"
                            // the set holds "A=1", "/F" and "X", and Function stays unset.
                            while(ie.MoveNext()) {
                                this.Parameters.Add((string)ie.Current);
                            }
                            break;
                        case "/?":
                        case "/H":
                        case "/Help":
                        case "-?":
                        case "-H":
                        case "-Help":
                            this.Help = true;
                            break;
                    }
                }
            }
        }
        public static void ViewOptionHelp() {
            System.Console.WriteLine("Usage:");
            System.Console.WriteLine("CTMProcedureCommand.exe");

            System.Console.WriteLine("    /F ProcedureName：Enter the procedure name to execute.");
            System.Console.WriteLine("    /P Parameter：Enter the procedure parameters in the format name=value [[name=value] ...]");
            System.Console.WriteLine("");
            System.Console.WriteLine("e.g.");
            System.Console.WriteLine("    CTMProcedureCommand.exe /F PROCDELDATABYDAYINTERVAL /P DayInterval=30 Terminal=1 WifiAccesspoint=1 Mail=1 Log=1 DeleteTask=1");
            System.Console.WriteLine("    CTMProcedureCommand.exe /F PROCDELDATABYDATE /P StartDate=yyyyMMdd Terminal=1 WifiAccesspoint=1 Mail=1 Log=1 DeleteTask=1");
            System.Console.WriteLine("    CTMProcedureCommand.exe /F PROCEXCEPTDEVICE /P ID=deviceID");
            System.Console.WriteLine("");
        }
        /// <summary>
        /// 入力パラメータのチェックを行います。
        /// </summary>
        public bool CheckOption() {
            // Help is checked first, so /H together with /F still stops the run; the caller tells
            // this non-error stop apart by reading Help again.
            if(this.Help) {
                //***** 引数の説明を表示して終了します。not error
                ViewOptionHelp();
                return false;
            }

            if(string.IsNullOrEmpty(this.Function)) {
                //***** コマンド未設定のためエラー
                return false;
            }

            return true;
        }
        #endregion
    }
}
