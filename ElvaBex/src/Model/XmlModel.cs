using System;
using System.Xml.Serialization;
namespace ElvaBex.Model
{
    /// <summary>
    /// Marked Serializable so instances can be copied by the runtime serializers. The fields are
    /// protected so derived types can set them directly.
    /// </summary>
    [Serializable]
    public class XmlModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public XmlModel()
        { }
        #region Model 
        /// <summary>
        /// ID
        /// </summary>
        protected string m_Id;
        /// <summary>
        /// 名称
        /// </summary>
        protected string m_Name;
        /// <summary>
        /// ico
        /// </summary>
        protected string m_Ico;
        /// <summary>
        /// smicon
        /// </summary>
        protected string m_Smicon;
        /// <summary>
        /// catch_img
        /// </summary>
        protected string m_Catch_img;
        /// <summary>
        /// 提示
        /// </summary>
        protected string m_Title;

        /// <summary>
        /// 链接
        /// </summary>
        protected string m_URL;
        /// <summary>
        /// 宽
        /// </summary>
        protected string m_Width;
        /// <summary>
        /// 高
        /// </summary>
        protected string m_Height;
        /// <summary>
        /// 应用类型，国税，地税
        /// </summary>
        protected string m_AppType;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            set { m_Id = value; }
            get { return m_Id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }
        /// <summary>
        /// ico
        /// </summary>
        public string Ico
        {
            set { m_Ico = value; }
            get { return m_Ico; }
        }
        /// <summary>
        /// smicon
        /// </summary>
        public string Smicon
        {
            set { m_Smicon = value; }
            get { return m_Smicon; }
        }
        /// <summary>
        /// catch_img
        /// </summary>
        public string Catch_img
        {
            set { m_Catch_img = value; }
            get { return m_Catch_img; }
        }
        /// <summary>
        /// 提示
        /// </summary>
        public string Title
        {
            set { m_Title = value; }
            get { return m_Title; }
        }
        /// <summary>
        /// 链接
        /// </summary>
        public string URL
        {
            set { m_URL = value; }
            get { return m_URL; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        public string Width
        {
            set { m_Width = value; }
            get { return m_Width; }
        }
        /// <summary>
        /// 高
        /// </summary>
        public string Height
        {
            set { m_Height = value; }
            get { return m_Height; }
        }
        /// <summary>
        /// 应用类型，HTML，国税，地税
        /// </summary>
        public string AppType
        {
            set { m_AppType = value; }
            get { return m_AppType; }
        }
        #endregion Model
    }

}
