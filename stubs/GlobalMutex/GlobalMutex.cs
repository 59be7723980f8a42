// Stand-in for a Windows named kernel mutex ("Global\..." names shared by every process on the
// machine). Mono keeps named mutexes inside one process, so a second console process would always
// get them. This class keeps the in-process System.Threading.Mutex (same-process behaviour as on
// Windows) and adds a POSIX record lock (fcntl, through FileStream.Lock) on a file named after the
// mutex in the temporary folder, which no other process can take while this one holds it; the
// kernel drops that lock when the process ends, as Windows abandons a mutex. Only the members the
// console's MainDialog uses: the constructor, WaitOne(int, bool), ReleaseMutex() and Close().
using System;
using System.IO;
using System.Threading;

namespace Dordario.CTM.ServerConsole
{
    public class GlobalMutex
    {
        private readonly Mutex mutex;
        private readonly string lockPath;
        private FileStream lockFile;

        public GlobalMutex(bool initiallyOwned, string name)
        {
            mutex = new Mutex(initiallyOwned, name);
            lockPath = Path.Combine(Path.GetTempPath(), "CTMMutex_" + name.Replace('\\', '_'));
        }

        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            if (!mutex.WaitOne(millisecondsTimeout, exitContext))
            {
                return false;
            }
            if (lockFile != null)
            {
                return true;
            }
            FileStream fs = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                fs.Lock(0, 1);
            }
            catch (IOException)
            {
                // another process holds it
                fs.Close();
                mutex.ReleaseMutex();
                return false;
            }
            lockFile = fs;
            return true;
        }

        public void ReleaseMutex()
        {
            if (lockFile != null)
            {
                lockFile.Close();
                lockFile = null;
            }
            mutex.ReleaseMutex();
        }

        public void Close()
        {
            if (lockFile != null)
            {
                lockFile.Close();
                lockFile = null;
            }
            mutex.Close();
        }
    }
}
