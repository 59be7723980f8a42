/*
 * Reads and writes whole text files with a configurable encoding that starts as UTF-16. Encode
 * exposes the encoding's web name and accepts any name Encoding.GetEncoding knows, which then
 * governs every later FileRead and FileWrite.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Dordario.CTM.Server.Utility
{
    public class FileIO
    {
        private Encoding m_Encode;
        public FileIO()
            {
                m_Encode = Encoding.GetEncoding("utf-16");
            }
        public string Encode
        {
            get
            {
                return m_Encode.WebName;
            }
            set
            {
                // An unknown name throws ArgumentException here and leaves the current encoding in
                // place.
                m_Encode = Encoding.GetEncoding(value);
            }
        }

        public string FileRead(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    // A missing file gives null, distinct from "" for an existing empty file.
                    return null;
                }

                StreamReader fs = new StreamReader(filePath, this.m_Encode);
                string content =fs.ReadToEnd();
                fs.Close();
                return content;
            }
            catch (InvalidCastException ex)
            {
                throw ex;
            }
        }

        public int FileWrite(string filePath, string buffer, bool append)
        {
            try
            {
                // The buffer size must be positive, so an empty string still uses 1.
                int len = Math.Max(buffer.Length, 1);
                StreamWriter fs = new StreamWriter(filePath, append, this.m_Encode, len);
                fs.Write(buffer);
                fs.Close();
                return 0;
            }
            catch (InvalidCastException ex)
            {
                throw ex;
            }
        }

        public void NewFile(string filePath, bool clear)
        {
            // clear recreates the file empty; otherwise an existing file is left as is.
            if (clear || !File.Exists(filePath))
            {
                using (File.Create(filePath))
                {
                }
            }
        }
    }
}
