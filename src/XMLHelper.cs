/*
 * Writes and reads flat key/value XML files. Each file is named after an XMLConfig member and kept
 * in the program's base directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Mibelor.PC.Tool
{
    /// <summary>
    /// XML files in the program's folder, one for each XMLConfig.
    /// </summary>
    public enum XMLConfig
    {
        Reg
    }

    /// <summary>
    /// 读写XML配置
    /// </summary>
    public static class XMLHelper
    {
        private static string PathOf(XMLConfig config)
        {
            // For example, XMLConfig.Reg gives Reg.xml in the base directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, config + ".xml");
        }

        public static void Save(Dictionary<string, object> values, XMLConfig config)
        {
            // The root element takes the enum's name and each key becomes a child element. Keys
            // must be valid XML names, and the whole file is overwritten.
            new XElement(config.ToString(), values.Select(v => new XElement(v.Key, v.Value))).Save(PathOf(config));
        }

        public static string GetValue(string key, XMLConfig config)
        {
            XElement e = XElement.Load(PathOf(config)).Element(key);
            // A missing key yields "", but a missing file makes XElement.Load throw.
            return e == null ? "" : e.Value;
        }
    }
}
