/*
 * Reads and writes string settings in one XML file kept under the machine-wide application data
 * folder, laid out as a root element holding section elements that hold key elements. Reads go
 * from GetStringValue through GetSettingRoot, which finds and loads the file, then take the
 * section child and the key child and return its text, or null at any missing step. Writes go from
 * SetStringValue through CreateSystemEnvFile, which makes the file when absent, then
 * UpdateStringValue, which loads, edits and saves it. No state is shared between calls: every read
 * or write loads the file from disk again.
 */
using System;
using System.IO;
using System.Xml;

namespace Dordario.CTM.Server.Resource
{
	public class Resource
	{
		public class Environment
		{
			/// <summary>
			/// Element names used in the settings file; the first five name the root element and
			/// its sections, the rest name keys inside those sections.
			/// </summary>
			public const string rootName = "root";
			public const string CTMServer = "CTMServer";
			public const string CTMDB = "CTMDB";
			public const string CTMLog = "CTMLog";
			public const string SQL = "SQL";

			//CTMSever
			public const string ServerName = "ServerName";
			public const string IPAdress = "IPAdress";
			public const string PortNo = "PortNo";
			public const string RootPath = "RootPath";
			//CTMDB
			public const string CTMDBServer = "Server";
			public const string CTMDBInstance = "Instance";
			public const string CTMDBDatabase = "Database";
			public const string CTMDBUserID = "UserID";
			public const string CTMDBPassword = "Password";
			public const string CTMDBProvider = "Provider";
			//CTMLog
			public const string Trace = "Trace";
			public const string MaxSize = "MaxSize";
			public const string Encoding = "Encoding";
			public const string DateFormat = "DateFormat";
            public const string VersionFormat = "VersionFormat";
            public const string DatePlaceHolder = "DatePlaceHolder";
            public const string VersionPlaceHolder = "VersionPlaceHolder";
			public const string SourceLevels = "SourceLevels";
			public const string LogFile = "LogFile";
			//SQL
			public const string CommandTimeout = "CommandTimeout";

			/// <summary>
			/// Fallback base folder, used only when the special-folder lookup fails or returns an
			/// empty path.
			/// </summary>
			protected const string ENV_ROOT = "C:\\ProgramData";
			protected const string ENV_PATH = "\\DORDARIO\\CTM";
			protected const string SYSTEM_ENV = "CTMSystemEnv.xml";
			protected static char[] delms = new Char[] { '\\' };

			public enum UpdateMode
			{
				Insert,
				Update,
				Delete,
			}

			/// <summary>
			/// Builds the settings folder, for example a common data folder of C:\ProgramData gives
			/// C:\ProgramData\DORDARIO\CTM, with trailing backslashes trimmed so callers can append
			/// "\\" plus a file name.
			/// </summary>
			protected static string GetEnvPath()
			{
				string path = null;

				try
				{
					path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
					path += ENV_PATH;
				}
				catch
				{
					path = null;
				}

				if (string.IsNullOrEmpty(path))
				{
					path = ENV_ROOT + ENV_PATH;
				}
				return path.TrimEnd(delms);
			}

			/// <summary>
			/// Returns the full settings-file path only when that file exists, otherwise null, so
			/// callers treat null as "no settings yet".
			/// </summary>
			protected static string QuerySystemEnvFile()
			{
				string filename = null;

				// システム環境設定ファイルの有無チェック
				filename = GetSystemEnvFile();
				if ((File.Exists(filename) == false))
				{
					filename = null;
				}
				return filename;
			}

			protected static string GetSystemEnvFile()
			{
				string envPath = GetEnvPath();
				string filename = envPath + "\\" + SYSTEM_ENV;
				return filename;
			}

			/// <summary>
			/// Reads from the default settings file; returns null when the file, the section or the
			/// key is missing or the file cannot be parsed.
			/// </summary>
			public static string GetStringValue(string section, string key)
			{
				return QueryStringValue(string.Empty, section, key);
			}

			/// <summary>
			/// Makes sure the settings file exists, with empty CTMServer and CTMDB sections when
			/// new, then applies the change; returns false if the file cannot be created or the
			/// change fails.
			/// </summary>
			public static bool SetStringValue(string section, string key, string value, UpdateMode mode)
			{
				bool retstat = false;

				string filename = CreateSystemEnvFile(true);
				if (string.IsNullOrEmpty(filename))
				{
					return retstat;
				}

				retstat = UpdateStringValue(filename, section, key, value, mode);

				return retstat;
			}

			/// <summary>
			/// An empty name means the default file; a name without ":\" is resolved against the
			/// settings folder, e.g. "a.xml" becomes the folder path plus "\\a.xml". Load errors
			/// give null.
			/// </summary>
			private static XmlNode GetSettingRoot(string filename)
			{
				XmlNode root = null;

				if (string.IsNullOrEmpty(filename))
				{
					filename = QuerySystemEnvFile();
				}
				else
				{
					if (filename.IndexOf(":\\") == -1)
					{
						filename = GetEnvPath() + "\\" + filename;
					}

					if ((File.Exists(filename) == false))
					{
						filename = null;
					}
				}

				if (filename != null)
				{
					XmlDocument doc = new XmlDocument();
					// With no resolver, DTDs or external entities referenced by the file are not
					// fetched.
					doc.XmlResolver = null;

					try
					{
						doc.Load(filename);
						root = doc.DocumentElement;
					}
					catch
					{
						root = null;
					}
				}

				return root;
			}

			private static string QueryStringValue(string filename, string name)
			{
				return QueryStringValue(GetSettingRoot(filename), name);
			}

			/// <summary>
			/// The indexer returns the first child element with that name, so with duplicate keys
			/// the first one wins.
			/// </summary>
			private static string QueryStringValue(XmlNode parent, string name)
			{
				string value = null;

				if (parent != null)
				{
					XmlNode node = parent[name];
					if (node != null)
					{
						value = node.InnerText;
					}
				}
				return value;
			}

			private static string QueryStringValue(string filename, string section, string name)
			{
				return QueryStringValue(QueryNodeValue(filename, section), name);
			}

			private static XmlNode QueryNodeValue(string filename, string name)
			{
				XmlNode node = null;

				XmlNode root = GetSettingRoot(filename);
				if (root != null)
				{
					node = root[name];
				}
				return node;
			}

			private static bool UpdateStringValue(string filename, string section, string key, string value, UpdateMode mode)
			{
				bool retstat = false;

				try
				{
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;

					doc.Load(filename);
					XmlNode node = SearchXmlNode(doc, section, key);
					// Insert writes only when the key is absent and otherwise returns false
					// without saving. Update and Delete assume the key exists; if it is missing,
					// the null node throws, the catch below turns that into false, and the file is
					// left unsaved.
					switch (mode)
					{
						case UpdateMode.Insert:
							if (node == null)
							{
								XmlNode root;
								XmlNode section_node;
								XmlElement new_node;

								root = doc[rootName];
								if (root == null)
								{
									root = doc.CreateElement(rootName);
								}
								section_node = root[section];
								if (section_node == null)
								{
									section_node = doc.CreateElement(section);
									root.AppendChild(section_node);
								}
								new_node = doc.CreateElement(key);
								new_node.InnerText = value;
								section_node.AppendChild(new_node);
								doc.Save(filename);
								retstat = true;
							}
							break;
						case UpdateMode.Update:
							node.InnerText = value;
							doc.Save(filename);
							retstat = true;
							break;
						case UpdateMode.Delete:
							doc[rootName][section].RemoveChild(node);
							doc.Save(filename);
							retstat = true;
							break;
					}
				}
				catch
				{
					retstat = false;
				}
				return retstat;
			}

			/// <summary>
			/// Returns the first child of root/section whose name equals the key, or null if the
			/// document, root, section or key is missing.
			/// </summary>
			private static XmlNode SearchXmlNode(XmlDocument doc, string section, string key)
			{
				XmlNode node = null;
				try
				{
					if ((doc.DocumentElement != null) && (doc[rootName] != null) && (doc[rootName][section] != null))
					{
						foreach (XmlNode n in doc[rootName][section])
						{
							if (n.Name == key)
							{
								node = n;
								break;
							}
						}
					}
				}
				catch
				{
					node = null;
				}
				return node;
			}

			private static string CreateSystemEnvFile(bool createSection)
			{
				// An existing file is returned untouched; only a missing one is created, along
				// with its folder.
				string filename = QuerySystemEnvFile();
				if (string.IsNullOrEmpty(filename))
				{
					filename = GetSystemEnvFile();

					try
					{
						Directory.CreateDirectory(Path.GetDirectoryName(filename));
						XmlDocument doc = new XmlDocument();
						XmlDeclaration decl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
						XmlElement root = doc.CreateElement(rootName);

						doc.AppendChild(decl);
						doc.AppendChild(root);
						if (createSection)
						{
							XmlElement serverSection = doc.CreateElement(CTMServer);
							root.AppendChild(serverSection);
							XmlElement dbSection = doc.CreateElement(CTMDB);
							root.AppendChild(dbSection);
						}
						// Any failure while creating the folder or saving makes the method return
						// null, which SetStringValue reports as false.
						doc.Save(filename);
					}
					catch
					{
						filename = null;
					}
				}
				return filename;
			}
		}
    }
}
