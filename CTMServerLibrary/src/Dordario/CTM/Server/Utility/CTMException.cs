/*
 * Application exception that can carry an integer error number alongside the usual message and
 * inner exception. Constructors without errno set it to 0, and Message appends the number in
 * hexadecimal only when it is non-zero.
 */
using System;

namespace Dordario.CTM.Server.Utility
{
    [Serializable]
    public class CTMException : Exception
    {
        /// <summary>
        /// エラー番号
        /// </summary>
        private int errno;

        public CTMException() : base()
        {
            this.errno = 0;
        }

        public CTMException(string message) : base(message)
        {
            this.errno = 0;
        }

        public CTMException(string message, Exception InnerException) : base(message, InnerException)
        {
            this.errno = 0;
        }

        public CTMException(int errno) : this()
        {
            this.errno = errno;
        }

        public CTMException(int errno, string message)
            : this(message)
        {
            this.errno = errno;
        }

        public CTMException(int errno, string message, Exception InnerException) : this(message, InnerException)
        {
            this.errno = errno;
        }

        public int Errno
        {
            get { return this.errno; }
        }

        public override string Message
        {
            get
            {
                string message = base.Message;
                // Zero means no number, so such messages keep the base text alone; errno 255 would
                // append FF.
                if (this.errno != 0)
                {
                    message += Environment.NewLine;
                    message += CTMServerLibrary.Properties.Resources.L_ERRORNO;
                    // Format "X" gives uppercase hex with no leading zeros and no 0x prefix.
                    message += "エラー番号[" + this.errno.ToString("X") + "]";
                }
                return message;
            }
        }
    }
}
