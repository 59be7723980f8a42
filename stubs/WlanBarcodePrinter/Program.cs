// Stand-in for the Wi-Fi barcode tool WlanBarcodePrinter.exe (a program outside this code).
// The server console starts it with the path of the CSV it wrote; this stand-in prints the
// arguments and the CSV (read with code page 932, the console's WLANBARCODE_ENCODE) to standard
// output.
using System;
using System.IO;
using System.Text;

namespace WlanBarcodePrinter
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("WlanBarcodePrinter stand-in " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            text.AppendLine("arguments: " + string.Join(" ", args));
            int ret = 0;
            foreach (string arg in args)
            {
                try
                {
                    text.AppendLine("--- " + arg);
                    text.Append(File.ReadAllText(arg, Encoding.GetEncoding(932)));
                }
                catch (Exception ex)
                {
                    text.AppendLine("cannot read: " + ex.Message);
                    ret = 1;
                }
            }
            Console.Write(text.ToString());
            return ret;
        }
    }
}
