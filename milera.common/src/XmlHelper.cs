/*
 * Turns objects into XML text or files with XmlSerializer and reads them back. It also captures
 * whole files as Base64 and looks up attributes in code-table XML. All writers go through Write,
 * which renders into a string whose declaration names the target encoding; the file writers then
 * encode that string with the same encoding, so the declaration and the bytes agree. The readers
 * log any failure through LogHelper and return null, while ReadXMLtoBase64 and GetNodeChildValue
 * let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace milera.common
{
    /// <summary>
    /// XML 序列化：报文、报表数据文件与对象之间的转换。报文与数据文件默认为 GBK 编码。
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>GetNodeChildValue 的第一个参数是 XML 文本还是文件路径</summary>
        public enum XmlType
        {
            XML_CODE = 0,
            XML_FILE = 1
        }

        private static XmlSerializerNamespaces EmptyNamespaces()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd declarations to the root.
            ns.Add(string.Empty, string.Empty);
            return ns;
        }

        /// <summary>StringWriter whose XML declaration names the given encoding.</summary>
        private class EncodedStringWriter : StringWriter
        {
            private readonly Encoding encoding;

            public EncodedStringWriter(Encoding encoding)
            {
                this.encoding = encoding;
            }

            /// <summary>
            /// XmlWriter takes the encoding name for the XML declaration from this property; a
            /// plain StringWriter would report UTF-16.
            /// </summary>
            public override Encoding Encoding
            {
                get { return encoding; }
            }
        }

        private static string Write(object o, Encoding encoding, bool defaultNamespaces = false)
        {
            using (EncodedStringWriter sw = new EncodedStringWriter(encoding))
            {
                using (XmlWriter writer = XmlWriter.Create(sw, new XmlWriterSettings { Indent = true }))
                {
                    // Passing null namespaces lets the serializer emit the xsi and xsd
                    // declarations; otherwise the empty set suppresses them.
                    new XmlSerializer(o.GetType()).Serialize(writer, o, defaultNamespaces ? null : EmptyNamespaces());
                }
                return sw.ToString();
            }
        }

        /// <summary>把对象写成 GBK 编码的 XML 文件</summary>
        public static void CreateXMLFile(object o, string fileName)
        {
            CreateXMLFile(o, fileName, "GBK");
        }

        /// <summary>把对象写成指定编码的 XML 文件</summary>
        public static void CreateXMLFile(object o, string fileName, string encoding)
        {
            Encoding enc = Encoding.GetEncoding(encoding);
            // The text is encoded with the same Encoding its declaration names, so parsers that
            // trust the declaration read the file correctly.
            File.WriteAllBytes(fileName, enc.GetBytes(Write(o, enc)));
        }

        /// <summary>
        /// 把对象写成 GBK 编码的 XML 文件，保留 xsi、xsd 命名空间的声明（介质申报文件再以 GBK 读回，把 type 改写为 xsi:type）
        /// </summary>
        public static void CreateXMLFile1(object o, string fileName)
        {
            Encoding enc = Encoding.GetEncoding("GBK");
            File.WriteAllBytes(fileName, enc.GetBytes(Write(o, enc, true)));
        }

        /// <summary>把对象写成 XML 文本（声明为 GBK，与报文文件一致）</summary>
        public static string CreateXMLString(object o)
        {
            return Write(o, Encoding.GetEncoding("GBK"));
        }

        /// <summary>把 XML 文本读成与 o 同类型的对象，读不出时为 null</summary>
        public static object ReadXMLString(object o, string xml)
        {
            // Null or empty text returns null here without a log entry.
            if (string.IsNullOrEmpty(xml))
                return null;
            try
            {
                // A DTD makes the reader throw, so such input is logged and returns null; with no
                // resolver set, no external resource is fetched.
                using (XmlReader reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // o supplies only its runtime type; a null o throws inside the try and also
                    // ends as null.
                    return new XmlSerializer(o.GetType()).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                return null;
            }
        }

        /// <summary>把 XML 文件读成与 o 同类型的对象，读不出时为 null</summary>
        public static object ReadXMLFile(object o, string fileName)
        {
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // Reading from the stream lets the reader take the encoding from a byte-order
                    // mark or from the declaration.
                    return new XmlSerializer(o.GetType()).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                return null;
            }
        }

        /// <summary>按指定编码读 XML 文件，读不出时为 null</summary>
        public static T ReadXMLFile<T>(string fileName, string encoding) where T : class
        {
            try
            {
                // Here the given encoding decodes the bytes; because the text then goes through
                // ReadXMLString, any encoding named in the declaration is ignored.
                using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(encoding)))
                {
                    // T needs a public parameterless constructor for Activator; a failed read, or
                    // a result of another type, gives null.
                    return ReadXMLString(Activator.CreateInstance(typeof(T)), sr.ReadToEnd()) as T;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                return null;
            }
        }

        /// <summary>从 XML 文件的内容（如 SBXMLData 解码后的字节）读对象，读不出时为 null</summary>
        public static T ReadXMLFile<T>(byte[] xml) where T : class
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(xml))
                using (XmlReader reader = XmlReader.Create(ms, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    return new XmlSerializer(typeof(T)).Deserialize(reader) as T;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                return null;
            }
        }

        /// <summary>
        /// 读出 XML 文件的 Base64（存入 SBXML.SBXMLData）；delete 为 true 时读后删除文件。
        /// </summary>
        public static string ReadXMLtoBase64(string fileName, bool delete)
        {
            // The whole file is read before any delete, so the file is removed only after a
            // successful read; I/O errors reach the caller.
            string base64 = Convert.ToBase64String(File.ReadAllBytes(fileName));
            if (delete)
                File.Delete(fileName);
            return base64;
        }

        /// <summary>
        /// 代码表查询：在 XML（文本或文件）中找出属性 name 的值为 value 的元素，
        /// 每个元素的属性 MC、DM、VALUE 为一项，其子元素为 NodeList。
        /// </summary>
        public static IList<XmlNodeInfo> GetNodeChildValue(string xml, XmlType type, string name, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            if (type == XmlType.XML_FILE)
                doc.Load(xml);
            else
                doc.LoadXml(xml);
            IList<XmlNodeInfo> list = new List<XmlNodeInfo>();
            // Selects every element, at any depth, that has the attribute, then compares its value
            // exactly and case-sensitively. A match nested inside another match appears both in
            // the list and in its parent's NodeList.
            foreach (XmlNode node in doc.SelectNodes("//*[@" + name + "]"))
            {
                if (node.Attributes[name].Value == value)
                    list.Add(ToNodeInfo(node));
            }
            return list;
        }

        private static XmlNodeInfo ToNodeInfo(XmlNode node)
        {
            XmlNodeInfo info = new XmlNodeInfo();
            // Missing MC, DM or VALUE attributes become empty strings rather than null.
            info.MC = node.Attributes["MC"] != null ? node.Attributes["MC"].Value : string.Empty;
            info.DM = node.Attributes["DM"] != null ? node.Attributes["DM"].Value : string.Empty;
            info.Value = node.Attributes["VALUE"] != null ? node.Attributes["VALUE"].Value : string.Empty;
            List<XmlNodeInfo> children = new List<XmlNodeInfo>();
            // Only element children are kept, so text and comments are skipped; the recursion goes
            // as deep as the element nesting.
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                    children.Add(ToNodeInfo(child));
            }
            info.NodeList = children;
            return info;
        }
    }
}
