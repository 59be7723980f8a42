/*
 * Appends trace text to a file whose name is rebuilt from the pattern on every write. Output
 * therefore rolls to a new file when the local date changes, and each write opens and closes the
 * file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Dordario.CTM.Server.Utility
{
    /// <summary>
    /// 日付ごとのファイルへ出力するトレースリスナーです。
    /// ファイル名の %YYYYMMDD% は出力日、%VERSION% はライブラリのバージョンに置き換えます。
    /// </summary>
    public class DailyTraceListener : TraceListener
    {
        private readonly string fileNamePattern;

        public DailyTraceListener(string fileNamePattern)
        {
            this.fileNamePattern = fileNamePattern;
        }

        public override void Write(string message)
        {
            // The placeholders are case-sensitive. The date uses local time as yyyyMMdd, and the
            // version comes from this library's assembly.
            string file = fileNamePattern
                .Replace("%YYYYMMDD%", DateTime.Now.ToString("yyyyMMdd"))
                .Replace("%VERSION%", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.AppendAllText(file, message);
        }

        public override void WriteLine(string message)
        {
            Write(message + Environment.NewLine);
        }
    }
}
