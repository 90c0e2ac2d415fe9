/*
 * Keeps an INI file in memory as a map from section name to a map of keys and string values. Load
 * merges a file's lines into whatever is already held, Get reads with a fallback, and Set adds or
 * overwrites a value. Save replaces the target file with every section held.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Ini
{
    /// <summary>
    /// Iniファイルの読み込み・書き込み
    /// </summary>
    public class Ini
    {
        // セクション名ごとの、キーと値の一覧
        private Dictionary<string, Dictionary<string, string>> Sections = new Dictionary<string, Dictionary<string, string>>();

        #region Load(Iniファイルの読み込み)
        /// <summary>
        /// Iniファイルの読み込み、ファイルが無い場合は空のまま
        /// </summary>
        public void Load(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }

            // Keys that appear before the first [header] go into the section whose name is the
            // empty string.
            string section = "";
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                string text = line.Trim();
                int Index = text.IndexOf('=');  // キー=値 の区切り
                // The header test runs first, so a line such as [a=b] becomes a section named a=b,
                // not a key.
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    section = text.Substring(1, text.Length - 2);  // [セクション名]
                }
                else if (Index > 0)
                {
                    // Index > 0 drops lines that have no '=' or that start with it. Only the first
                    // '=' splits the line, so k=v=w gives key k and value v=w, and a repeated key
                    // keeps its last value.
                    Set(section, text.Substring(0, Index), text.Substring(Index + 1));
                }
            }
        }
        #endregion

        #region Get(値の取得)
        /// <summary>
        /// 値の取得、セクションまたはキーが無い場合は既定値を返す
        /// </summary>
        public string Get(string section, string key, string def)
        {
            if (Sections.ContainsKey(section) && Sections[section].ContainsKey(key))
            {
                return Sections[section][key];
            }
            return def;
        }
        #endregion

        #region Set(値の設定)
        /// <summary>
        /// 値の設定、セクションが無い場合は追加する
        /// </summary>
        public void Set(string section, string key, object value)
        {
            if (!Sections.ContainsKey(section))
            {
                Sections.Add(section, new Dictionary<string, string>());
            }
            // A null value throws NullReferenceException here.
            Sections[section][key] = value.ToString();
        }
        #endregion

        #region Save(Iniファイルの保存)
        /// <summary>
        /// 保持しているすべてのセクションをIniファイルに保存
        /// </summary>
        public void Save(string path, Encoding encoding)
        {
            // false truncates any existing file; sections and keys come out in whatever order the
            // dictionaries enumerate.
            StreamWriter sw = new StreamWriter(path, false, encoding);
            foreach (KeyValuePair<string, Dictionary<string, string>> section in Sections)
            {
                sw.WriteLine("[" + section.Key + "]");
                foreach (KeyValuePair<string, string> item in section.Value)
                {
                    sw.WriteLine(item.Key + "=" + item.Value);
                }
            }
            sw.Close();
        }
        #endregion
    }
}
