// Stand-in for the terminal agent (the program on a handheld terminal that the server console asks
// for its latest information). The console opens a TCP connection to the terminal's address at the
// agent port, writes one 50-byte request (little-endian: header u16 44, u16 10, u16 0x9000; fixed
// part u16 0xCA01, u16 0, u16 0, u32 34; body u32 device id, u32 task id, u32 retry count, u16 0x0032,
// ...) and closes it without reading a reply. This stand-in listens on a loopback address only and
// prints one line per request: the device id it carries.
//
// Usage: mono TerminalAgent.exe [port] [loopback address]   (defaults: 61610, 127.0.0.1)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TerminalAgentStandIn
{
    internal static class Program
    {
        private const int RequestLength = 50;
        private const int DeviceIdOffset = 16;

        private static int Main(string[] args)
        {
            int port = 61610;
            IPAddress address = IPAddress.Loopback;

            if (args.Length > 0 && !Int32.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: TerminalAgent.exe [port] [loopback address]");
                return 1;
            }
            if (args.Length > 1 && (!IPAddress.TryParse(args[1], out address) || !IPAddress.IsLoopback(address)))
            {
                Console.Error.WriteLine("the stand-in listens on a loopback address only");
                return 1;
            }

            TcpListener listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("terminal agent stand-in listening on {0}:{1}", address, port);

            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] request = ReadRequest(stream);
                    if (request.Length < DeviceIdOffset + 4)
                    {
                        Console.WriteLine("request of {0} bytes from {1}: too short", request.Length, client.Client.RemoteEndPoint);
                        continue;
                    }
                    Console.WriteLine("request for device id {0} ({1} bytes)",
                        BitConverter.ToUInt32(request, DeviceIdOffset), request.Length);
                }
            }
        }

        // Reads until the console has sent the whole request or closed the connection.
        private static byte[] ReadRequest(Stream stream)
        {
            byte[] buffer = new byte[RequestLength];
            int length = 0;
            int read;
            while (length < buffer.Length && (read = stream.Read(buffer, length, buffer.Length - length)) > 0)
            {
                length += read;
            }
            Array.Resize(ref buffer, length);
            return buffer;
        }
    }
}
