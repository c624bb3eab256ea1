using System;

namespace belbelix.Model
{
    /// <summary>
    /// 申报表XML (table SBXML): the XML of one sheet of a declaration.
    /// </summary>
    [Serializable]
    public class SBXML
    {
        public int SBXXID { get; set; }
        public string FileName { get; set; }
        public string SBXMLData { get; set; }
    }
}
