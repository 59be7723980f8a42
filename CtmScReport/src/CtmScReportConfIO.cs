/*
 * Deserializes an XML configuration file, read as UTF-8, into an instance of the type passed in,
 * and returns it as an object for the caller to cast. Any read or parse exception reaches the
 * caller unchanged.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System;

namespace CtmScReport
{
	/// <summary>
	/// 設定ファイルの読み込みを行います。
	/// </summary>
	public class CtmScReportConfIO
	{
		//xml設定ファイル読み込み
        public static object LoadConf(string fileName, Type cnfType)
		{
            try {
                XmlSerializer serializer = null;
                StreamReader reader = null;
                serializer = new XmlSerializer(cnfType);
                reader = new StreamReader(fileName, Encoding.GetEncoding("utf-8"));
                object conf = serializer.Deserialize(reader);
                reader.Close();
                reader.Dispose();
                return conf;
            } catch (Exception) {
                throw;
            }
		}
	}
}
