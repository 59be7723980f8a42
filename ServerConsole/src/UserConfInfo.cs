/*
 * Holds one user's console state: the main dialog's size, position and splitter distance, the last
 * selected menu, and saved selections for several reports, all stored as XML through
 * XmlSerializer. Because deserialization starts from the default constructor, any element missing
 * from the file keeps the initializer value on its field, such as a width of 800 or a split id of
 * -1. CreateClsFromXmlFile returns null when the file cannot be read or parsed, and CreateXmlFile
 * overwrites the file with the current values. Neither method reports errors to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// ユーザ情報クラス
    /// </summary>
    [XmlRoot("UserConfInfo")]
    public class UserConfInfo
    {
        /// <summary>
        /// 拠点種別
        /// </summary>
        public enum GroupType { Region, Usage, Unit = Region, Section = Usage };

        /// <summary>
        /// 日付種別
        /// </summary>
        public enum DateType { Week, Date };

        /// <summary>
        /// ダイアログの幅
        /// </summary>
        [XmlElement("Dialog_Width")]
        public int Dialog_Width = 800;
        /// <summary>
        /// ダイアログの高さ
        /// </summary>
        [XmlElement("Dialog_Height")]
        public int Dialog_Height = 600;
        /// <summary>
        /// ダイアログのX座標
        /// </summary>
        [XmlElement("Dialog_PosX")]
        public int Dialog_PosX = 150;
        /// <summary>
        /// ダイアログのY座標
        /// </summary>
        [XmlElement("Dialog_PosY")]
        public int Dialog_PosY = 150;
        /// <summary>
        /// ダイアログのSplitter位置
        /// </summary>
        [XmlElement("Dialog_Splitter_Distance")]
        public int Dialog_Splitter_Distance = 200;

        /// <summary>
        /// 現在のMenuのセクション
        /// </summary>
        [XmlElement("Current_Section")]
        public string Current_Section = "";
        /// <summary>
        /// 現在のMenu名
        /// </summary>
        [XmlElement("Current_Name")]
        public string Current_Name = "";
        /// <summary>
        /// 現在のMenuのSplitter位置
        /// </summary>
        [XmlElement("Current_SplitId")]
        public int Current_SplitId = -1;
        /// <summary>
        /// 現在のMenuのGroup種別
        /// </summary>
        [XmlElement("Current_GroupType")]
        public int Current_GroupType;

        /// <summary>
        /// レポート2　機器種別リスト
        /// </summary>
        [XmlElement("Report2_DeviceIdList")]
        public List<int> Report2_DeviceIdList = null;

        /// <summary>
        /// レポート3　拠点種別
        /// </summary>
        [XmlElement("Report3_GroupType")]
        public int Report3_GroupType;

        /// <summary>
        /// レポート3　対象拠点リスト
        /// </summary>
        [XmlElement("Report3_GroupList")]
        public List<int> Report3_GroupList = null;

        /// <summary>
        /// レポート4　タスクID
        /// </summary>
        [XmlElement("Report4_TaskId")]
        public int Report4_TaskId;

        /// <summary>
        /// レポート6　rule
        /// </summary>
        [XmlElement("Report6_RuleList")]
        public List<int> Report6_RuleList = null;

        /// <summary>
        /// 年月日(report7で利用)
        /// </summary>
        [XmlElement("Report7_DateType")]
        public int Report7_DateType;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public UserConfInfo()
        {
        }

        /// <summary>
        /// XMLファイルから読み込んで、ユーザ情報オブジェクトを生成する
        /// </summary>
        /// <param name="xmlPath">XMLファイルのパス</param>
        /// <returns>"ユーザ情報オブジェクト"</returns>
        public static UserConfInfo CreateClsFromXmlFile(string xmlPath)
        {
            // Stays null unless deserialization completes, so callers must handle a null result
            // for a missing, locked or malformed file.
            UserConfInfo ret = null;
            FileStream fs = null;

            try
            {
                // FileMode.Open throws if the file does not exist; the exception is caught below
                // and the method returns null.
                fs = new FileStream(xmlPath, FileMode.Open);

                XmlSerializer xs = new XmlSerializer(typeof(UserConfInfo));
                ret = (UserConfInfo)xs.Deserialize(fs);
            }
            catch (Exception)
            {
            }
            finally
            {
                // fs is null only if opening failed, and the check keeps the finally block from
                // throwing on that path.
                if (fs != null)
                {
                    fs.Dispose();
                }
            }

            return ret;
        }

        /// <summary>
        /// ユーザ情報オブジェクトからXMLファイルを生成する
        /// </summary>
        /// <param name="xmlPath">XMLファイルのパス</param>
        public void CreateXmlFile(string xmlPath)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            XmlSerializerNamespaces xmlNs = null;
            XmlSerializer xs = null;

            try
            {
                // FileMode.Create replaces any existing file, so the previous contents are lost as
                // soon as this line runs, even if serialization later fails.
                fs = new FileStream(xmlPath, FileMode.Create);
                sw = new StreamWriter(fs, Encoding.UTF8);

                xmlNs = new XmlSerializerNamespaces();
                // Registering only an empty prefix suppresses the xsi and xsd namespace
                // declarations on the root element.
                xmlNs.Add(string.Empty, string.Empty);
                xs = new XmlSerializer(typeof(UserConfInfo));
                xs.Serialize(sw, this, xmlNs);

                sw.Flush();
                // Flush then Close completes the write; errors anywhere in the try are discarded,
                // so the caller cannot tell whether the file was saved.
                sw.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Disposing fs here also releases the file when an exception skipped the Close
                // call above.
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
        }
    }
}
