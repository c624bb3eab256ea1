/*
 * Reads and edits key/value add elements under appSettings in an XML config file. The file is
 * loaded fresh on every call and saved after each change. File names resolve against the
 * application start directory, and the parameterless constructor uses the running domain's
 * configuration file. Exist and GetValue tolerate a missing file, while Update and Insert load it
 * unconditionally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace milera.common
{
    /// <summary>
    /// 配置项：appSettings 下一个 add 元素的 key 与 value
    /// </summary>
    public class ConfigInfo
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// 读写 XML 配置文件中 appSettings 下的 add key/value 项。不带文件名时为程序自身的配置文件，
    /// 带文件名时为程序目录下的该文件（如纳税人的 &lt;纳税人识别号&gt;.xml）。
    /// </summary>
    public class ConfigHelper
    {
        private readonly string fileName;

        public ConfigHelper()
            : this(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
        {
        }

        public ConfigHelper(string fileName)
        {
            // Path.Combine returns the second argument as is when it is rooted, so an absolute
            // path such as the domain's ConfigurationFile passes through unchanged.
            this.fileName = Path.Combine(Application.StartupPath, fileName);
        }

        /// <summary>
        /// 配置项是否存在
        /// </summary>
        public bool Exist(string key)
        {
            return File.Exists(fileName) && Find(Load(), key) != null;
        }

        /// <summary>
        /// 配置项的值，没有该项时为空串
        /// </summary>
        public string GetValue(string key)
        {
            XmlElement add = File.Exists(fileName) ? Find(Load(), key) : null;
            return add == null ? string.Empty : add.GetAttribute("value");
        }

        /// <summary>
        /// 修改已有配置项的值
        /// </summary>
        public void Update(ConfigInfo config)
        {
            XmlDocument doc = Load();
            XmlElement add = Find(doc, config.Key);
            // A key that is not present is ignored and the file is not rewritten; Insert is what
            // creates new keys.
            if (add != null)
            {
                add.SetAttribute("value", config.Value);
                doc.Save(fileName);
            }
        }

        /// <summary>
        /// 在 appSettings 下添加配置项
        /// </summary>
        public void Insert(ConfigInfo config)
        {
            XmlDocument doc = Load();
            XmlElement add = doc.CreateElement("add");
            add.SetAttribute("key", config.Key);
            add.SetAttribute("value", config.Value);
            // Insert does not look for an existing key, so calling it twice for one key leaves two
            // elements, and Find then returns the first of them.
            doc.SelectSingleNode("//appSettings").AppendChild(add);
            doc.Save(fileName);
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            return doc;
        }

        private static XmlElement Find(XmlDocument doc, string key)
        {
            // Keys match exactly and case-sensitively, and the first matching element in document
            // order wins.
            foreach (XmlElement add in doc.SelectNodes("//appSettings/add"))
            {
                if (add.GetAttribute("key") == key)
                    return add;
            }
            return null;
        }
    }
}
