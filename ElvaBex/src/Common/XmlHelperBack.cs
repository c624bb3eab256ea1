/*
 * Static helpers that read and edit a single XML file by XPath. Each call loads the file afresh
 * with external resolution switched off and picks one node with SelectSingleNode; edits then save
 * the whole document back to the same path. Throughout, an empty attribute name means the node's
 * inner text rather than an attribute. Read, Insert, Update and Delete swallow every exception, so
 * a missing file, node or attribute yields an empty string or no change. GetXmlModel lets
 * exceptions reach the caller.
 */
using System;
using System.Xml;
using ElvaBex.Model;

namespace ElvaBex.Common
{
    public class XmlHelperBack
    {
        public XmlHelperBack()
        {
        }

        /// <summary>
        /// 读取一个节点的内容
        /// </summary>
        /// <param name="path">XML文件路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">属性名</param>
        /// <returns></returns>
        public static string Read(string path, string node, string attribute)
        {
            string value = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(path);
                XmlNode xn = doc.SelectSingleNode(node);
                // Example: node AppSetting/Name with attribute "" returns that element's text; if
                // the node or attribute is missing, the resulting null reference is caught and ""
                // is returned.
                value = attribute.Equals("") ? xn.InnerText : xn.Attributes[attribute].Value;

            }
            catch 
            {
            }
            return value;
        }
        /// <summary>
        /// 读取节点
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static XmlModel GetXmlModel(string path)
        {
            XmlModel model = new XmlModel();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);
            // Expects a root AppSetting element with all ten child elements read below; a missing
            // root or child raises a NullReferenceException, since there is no catch.
            XmlNode Node = doc.SelectSingleNode("AppSetting");
            model.Id = Node.SelectSingleNode("Id").InnerText;
            model.AppType = Node.SelectSingleNode("AppType").InnerText;
            model.Catch_img = Node.SelectSingleNode("Catch_img").InnerText;
            model.Height = Node.SelectSingleNode("Height").InnerText;
            model.Ico = Node.SelectSingleNode("Ico").InnerText;
            model.Name = Node.SelectSingleNode("Name").InnerText;
            model.Smicon = Node.SelectSingleNode("Smicon").InnerText;
            model.Title = Node.SelectSingleNode("Title").InnerText;
            model.URL = Node.SelectSingleNode("URL").InnerText;
            model.Width = Node.SelectSingleNode("Width").InnerText;

            return model;
        }
        /// <summary>
        /// 插入节点
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="element">要插入的节点名</param>
        /// <param name="attribute">属性元素</param>
        /// <param name="value">值</param>
        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);

                XmlNode xn = doc.SelectSingleNode(node);
                // There are three cases. With no element but an attribute, that attribute is set
                // on the selected node. With neither element nor attribute, nothing changes, yet
                // the file is still saved. Otherwise a new child is appended, holding the value
                // either as text or as the named attribute.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    XmlElement xe = doc.CreateElement(element);
                    if (attribute.Equals(""))
                        xe.InnerText = value;
                    else
                        xe.SetAttribute(attribute, value);
                    xn.AppendChild(xe);
                }

                // Reached only when every step above succeeded, so a failed edit leaves the file
                // as it was.
                doc.Save(path);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 修改节点
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">属性</param>
        /// <param name="value">值</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);

                XmlNode xn = doc.SelectSingleNode(node);
                // A selected node that is not an element fails this cast, and the file is left
                // unchanged.
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                doc.Save(path);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 删除节点或属性
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">属性，为空则删除节点</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);

                XmlNode xn = doc.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xn;
                // With an empty attribute the selected node itself is removed from its parent,
                // together with all its children.
                if (attribute.Equals(""))
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                doc.Save(path);
            }
            catch
            {
            }
        }

    }
}
