// Stand-in for CTMRemoteClient.exe, the remote-display client that the server console starts for a
// terminal (CTMRemoteClient.exe -i "<address>" -d "<terminal name>" -t "<agent port>"). The console
// disables its window until this process exits. The stand-in prints the arguments it was given,
// one a line, and exits at once; it opens no connection.
using System;

namespace RemoteClientStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.WriteLine("CTMRemoteClient stand-in: {0} argument(s)", args.Length);
            for (int i = 0; i < args.Length; i++)
            {
                Console.WriteLine("[{0}] {1}", i, args[i]);
            }
            return 0;
        }
    }
}
