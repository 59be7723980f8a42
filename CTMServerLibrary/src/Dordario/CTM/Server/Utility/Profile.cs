/*
 * Holds an INI file's sections and Key=Value pairs in memory, in file order: Open loads them, Read
 * and Write map a section to a type's public properties by property name, and WriteProfile saves
 * everything to the path Open stored. Sections are matched case-insensitively through GetSection,
 * which can also create a missing section, while keys are matched case-sensitively. Open must come
 * first, because WriteProfile writes to the stored path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Dordario.CTM.Server.Utility
{
    /// <summary>
    /// INIファイル（[Section] と Key=Value の行）の読み書きを行います。
    /// </summary>
    public class Profile
    {
        private string path;

        /// <summary>
        /// セクション名とその Key/Value（ファイル内の順序を保持）
        /// </summary>
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections =
            new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        /// <summary>
        /// INIファイルを開きます。ファイルが無い場合は空の内容で開きます。
        /// </summary>
        /// <param name="path">INIファイルのパス</param>
        public void Open(string path)
        {
            this.path = path;
            // Clearing before the existence check means that reopening with a missing file leaves
            // an empty profile, not the previous contents.
            sections.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            List<KeyValuePair<string, string>> current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A header for a section already seen returns that same list, so repeated
                    // sections merge and their keys append after the earlier ones.
                    current = GetSection(line.Substring(1, line.Length - 2).Trim(), true);
                    continue;
                }
                int pos = line.IndexOf('=');
                // Lines before any header, lines without '=', and lines starting with '=' (pos 0,
                // an empty key) are dropped. The split is at the first '=', so "a=b=c" gives key
                // "a" and value "b=c".
                if (current != null && pos > 0)
                {
                    current.Add(new KeyValuePair<string, string>(line.Substring(0, pos).Trim(), line.Substring(pos + 1).Trim()));
                }
            }
        }

        /// <summary>
        /// セクションの値を T のプロパティ（キー名＝プロパティ名）に読み込みます。
        /// </summary>
        public T Read<T>(string section) where T : new()
        {
            T value = new T();
            List<KeyValuePair<string, string>> keys = GetSection(section, false);
            if (keys == null)
            {
                return value;
            }
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                // If a key appears twice, the first value wins.
                string text = keys.Where(k => k.Key == property.Name).Select(k => k.Value).FirstOrDefault();
                // A missing or empty value leaves the property at the default set by new T().
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Text that cannot be converted, such as "abc" for an int property, throws here
                // and ends the whole read.
                property.SetValue(value, type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type), null);
            }
            return value;
        }

        /// <summary>
        /// T のプロパティをセクションのキーとして書き込みます（WriteProfile でファイルへ出力）。
        /// </summary>
        public void Write<T>(string section, T value)
        {
            List<KeyValuePair<string, string>> keys = GetSection(section, true);
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.CanRead))
            {
                object item = property.GetValue(value, null);
                // The old entry is removed so the key ends up once, at the end of the section. A
                // null property is written as an empty string, which Read then skips.
                keys.RemoveAll(k => k.Key == property.Name);
                keys.Add(new KeyValuePair<string, string>(property.Name, item == null ? string.Empty : Convert.ToString(item)));
            }
        }

        /// <summary>
        /// セクション内のすべてのキーと値を取得します。セクションが無い場合は空のリストです。
        /// </summary>
        public List<ProfileSetting> ReadSetting(string section)
        {
            List<KeyValuePair<string, string>> keys = GetSection(section, false) ?? new List<KeyValuePair<string, string>>();
            return keys.Select(k => new ProfileSetting() { Section = section, Key = k.Key, Value = k.Value }).ToList();
        }

        /// <summary>
        /// 保持している内容をINIファイルへ書き出します。
        /// </summary>
        public void WriteProfile()
        {
            StringBuilder text = new StringBuilder();
            foreach (var section in sections)
            {
                // Comment lines and blank lines read by Open are not kept, so the rewritten file
                // drops them.
                text.AppendLine("[" + section.Key + "]");
                foreach (var key in section.Value)
                {
                    text.AppendLine(key.Key + "=" + key.Value);
                }
            }
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        private List<KeyValuePair<string, string>> GetSection(string section, bool create)
        {
            // If several sections differ only in case, the first one added is used.
            var found = sections.Where(s => string.Equals(s.Key, section, StringComparison.OrdinalIgnoreCase)).Select(s => s.Value).FirstOrDefault();
            if (found == null && create)
            {
                found = new List<KeyValuePair<string, string>>();
                sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, found));
            }
            return found;
        }
    }
}
