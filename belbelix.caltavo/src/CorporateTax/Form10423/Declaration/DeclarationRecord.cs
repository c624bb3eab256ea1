using System;
using System.Xml.Serialization;
namespace CorporateTax.Form10423.Declaration
{
    /// <summary>

    /// 对象实体类DeclarationRecord 。

    /// </summary>

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute("zxytczxzjnstzmxbVO")]

    public class DeclarationRecord
    {
        #region Model
        private string _Part1Item01;
        private double _Part1Item02;
        private bool _Part1Item02FieldSpecified;
        private double _Part1Item03;
        private bool _Part1Item03FieldSpecified;
        private double _Part1Item04;
        private bool _Part1Item04FieldSpecified;
        private double _Part1Item05;
        private bool _Part1Item05FieldSpecified;
        private double _Part1Item06;
        private bool _Part1Item06FieldSpecified;
        private double _Part1Item07;
        private bool _Part1Item07FieldSpecified;
        private double _Part1Item08;
        private bool _Part1Item08FieldSpecified;
        private double _Part1Item09;
        private bool _Part1Item09FieldSpecified;
        private double _Part1Item10;
        private bool _Part1Item10FieldSpecified;
        private double _Part1Item11;
        private bool _Part1Item11FieldSpecified;
        private double _Part1Item12;
        private bool _Part1Item12FieldSpecified;
        private double _Part1Item13;
        private bool _Part1Item13FieldSpecified;
        private double _Part1Item14;
        private bool _Part1Item14FieldSpecified;
        private string _Part2Item01;
        private double _Part2Item02;
        private bool _Part2Item02FieldSpecified;
        private double _Part2Item03;
        private bool _Part2Item03FieldSpecified;
        private double _Part2Item04;
        private bool _Part2Item04FieldSpecified;
        private double _Part2Item05;
        private bool _Part2Item05FieldSpecified;
        private double _Part2Item06;
        private bool _Part2Item06FieldSpecified;
        private double _Part2Item07;
        private bool _Part2Item07FieldSpecified;
        private double _Part2Item08;
        private bool _Part2Item08FieldSpecified;
        private double _Part2Item09;
        private bool _Part2Item09FieldSpecified;
        private double _Part2Item10;
        private bool _Part2Item10FieldSpecified;
        private double _Part2Item11;
        private bool _Part2Item11FieldSpecified;
        private double _Part2Item12;
        private bool _Part2Item12FieldSpecified;
        private double _Part2Item13;
        private bool _Part2Item13FieldSpecified;
        private string _Part3Item01;
        private double _Part3Item02;
        private bool _Part3Item02FieldSpecified;
        private double _Part3Item03;
        private bool _Part3Item03FieldSpecified;
        private double _Part3Item04;
        private bool _Part3Item04FieldSpecified;
        private double _Part3Item05;
        private bool _Part3Item05FieldSpecified;
        private double _Part3Item06;
        private bool _Part3Item06FieldSpecified;
        private double _Part3Item07;
        private bool _Part3Item07FieldSpecified;
        private double _Part3Item08;
        private bool _Part3Item08FieldSpecified;
        private double _Part3Item09;
        private bool _Part3Item09FieldSpecified;
        private double _Part3Item10;
        private bool _Part3Item10FieldSpecified;
        private double _Part3Item11;
        private bool _Part3Item11FieldSpecified;
        private double _Part3Item12;
        private bool _Part3Item12FieldSpecified;
        private string _Part4Item01;
        private double _Part4Item02;
        private bool _Part4Item02FieldSpecified;
        private double _Part4Item03;
        private bool _Part4Item03FieldSpecified;
        private double _Part4Item04;
        private bool _Part4Item04FieldSpecified;
        private double _Part4Item05;
        private bool _Part4Item05FieldSpecified;
        private double _Part4Item06;
        private bool _Part4Item06FieldSpecified;
        private double _Part4Item07;
        private bool _Part4Item07FieldSpecified;
        private double _Part4Item08;
        private bool _Part4Item08FieldSpecified;
        private double _Part4Item09;
        private bool _Part4Item09FieldSpecified;
        private double _Part4Item10;
        private bool _Part4Item10FieldSpecified;
        private double _Part4Item11;
        private bool _Part4Item11FieldSpecified;
        private string _Part5Item01;
        private double _Part5Item02;
        private bool _Part5Item02FieldSpecified;
        private double _Part5Item03;
        private bool _Part5Item03FieldSpecified;
        private double _Part5Item04;
        private bool _Part5Item04FieldSpecified;
        private double _Part5Item05;
        private bool _Part5Item05FieldSpecified;
        private double _Part5Item06;
        private bool _Part5Item06FieldSpecified;
        private double _Part5Item07;
        private bool _Part5Item07FieldSpecified;
        private double _Part5Item08;
        private bool _Part5Item08FieldSpecified;
        private double _Part5Item09;
        private bool _Part5Item09FieldSpecified;
        private double _Part5Item10;
        private bool _Part5Item10FieldSpecified;
        private string _Part6Item01;
        private double _Part6Item02;
        private bool _Part6Item02FieldSpecified;
        private double _Part6Item03;
        private bool _Part6Item03FieldSpecified;
        private double _Part6Item04;
        private bool _Part6Item04FieldSpecified;
        private double _Part6Item05;
        private bool _Part6Item05FieldSpecified;
        private double _Part6Item06;
        private bool _Part6Item06FieldSpecified;
        private double _Part6Item07;
        private bool _Part6Item07FieldSpecified;
        private double _Part6Item08;
        private bool _Part6Item08FieldSpecified;
        private double _Part6Item09;
        private bool _Part6Item09FieldSpecified;
        private double _Part7Item01;
        private bool _Part7Item01FieldSpecified;
        private double _Part7Item02;
        private bool _Part7Item02FieldSpecified;
        private double _Part7Item03;
        private bool _Part7Item03FieldSpecified;
        private double _Part7Item04;
        private bool _Part7Item04FieldSpecified;
        private double _Part7Item05;
        private bool _Part7Item05FieldSpecified;
        private double _Part7Item06;
        private bool _Part7Item06FieldSpecified;
        private double _Part7Item07;
        private bool _Part7Item07FieldSpecified;
        private double _Part7Item08;
        private bool _Part7Item08FieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute("qwndqdnd")]
        public string Part1Item01
        {
            set { _Part1Item01 = value; }
            get { return _Part1Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item02Specified
        {
            get { return this._Part1Item02FieldSpecified; }
            set { this._Part1Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndczxzj")]
        public double Part1Item02
        {
            set { _Part1Item02 = value; }
            get { return _Part1Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item03Specified
        {
            get { return this._Part1Item03FieldSpecified; }
            set { this._Part1Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndfhbzczxzjje")]
        public double Part1Item03
        {
            set { _Part1Item03 = value; }
            get { return _Part1Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item04Specified
        {
            get { return this._Part1Item04FieldSpecified; }
            set { this._Part1Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndfhbzczxzjjrbndje")]
        public double Part1Item04
        {
            set { _Part1Item04 = value; }
            get { return _Part1Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item05Specified
        {
            get { return this._Part1Item05FieldSpecified; }
            set { this._Part1Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndqwnd")]
        public double Part1Item05
        {
            set { _Part1Item05 = value; }
            get { return _Part1Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item06Specified
        {
            get { return this._Part1Item06FieldSpecified; }
            set { this._Part1Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndqsind")]
        public double Part1Item06
        {
            set { _Part1Item06 = value; }
            get { return _Part1Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item07Specified
        {
            get { return this._Part1Item07FieldSpecified; }
            set { this._Part1Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndqsand")]
        public double Part1Item07
        {
            set { _Part1Item07 = value; }
            get { return _Part1Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item08Specified
        {
            get { return this._Part1Item08FieldSpecified; }
            set { this._Part1Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndqend")]
        public double Part1Item08
        {
            set { _Part1Item08 = value; }
            get { return _Part1Item08; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item09Specified
        {
            get { return this._Part1Item09FieldSpecified; }
            set { this._Part1Item09FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndqynd")]
        public double Part1Item09
        {
            set { _Part1Item09 = value; }
            get { return _Part1Item09; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item10Specified
        {
            get { return this._Part1Item10FieldSpecified; }
            set { this._Part1Item10FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndbnzcqkzcje")]
        public double Part1Item10
        {
            set { _Part1Item10 = value; }
            get { return _Part1Item10; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item11Specified
        {
            get { return this._Part1Item11FieldSpecified; }
            set { this._Part1Item11FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndbnzcqkfyhzcje")]
        public double Part1Item11
        {
            set { _Part1Item11 = value; }
            get { return _Part1Item11; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item12Specified
        {
            get { return this._Part1Item12FieldSpecified; }
            set { this._Part1Item12FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndbnjyjyje")]
        public double Part1Item12
        {
            set { _Part1Item12 = value; }
            get { return _Part1Item12; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item13Specified
        {
            get { return this._Part1Item13FieldSpecified; }
            set { this._Part1Item13FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndbnjysjczje")]
        public double Part1Item13
        {
            set { _Part1Item13 = value; }
            get { return _Part1Item13; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part1Item14Specified
        {
            get { return this._Part1Item14FieldSpecified; }
            set { this._Part1Item14FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qwndbnjyyjrbnje")]
        public double Part1Item14
        {
            set { _Part1Item14 = value; }
            get { return _Part1Item14; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindqdnd")]
        public string Part2Item01
        {
            set { _Part2Item01 = value; }
            get { return _Part2Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item02Specified
        {
            get { return this._Part2Item02FieldSpecified; }
            set { this._Part2Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindczxzj")]
        public double Part2Item02
        {
            set { _Part2Item02 = value; }
            get { return _Part2Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item03Specified
        {
            get { return this._Part2Item03FieldSpecified; }
            set { this._Part2Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindfhbzczxzjje")]
        public double Part2Item03
        {
            set { _Part2Item03 = value; }
            get { return _Part2Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item04Specified
        {
            get { return this._Part2Item04FieldSpecified; }
            set { this._Part2Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindfhbzczxzjjrbndje")]
        public double Part2Item04
        {
            set { _Part2Item04 = value; }
            get { return _Part2Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item05Specified
        {
            get { return this._Part2Item05FieldSpecified; }
            set { this._Part2Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindqsind")]
        public double Part2Item05
        {
            set { _Part2Item05 = value; }
            get { return _Part2Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item06Specified
        {
            get { return this._Part2Item06FieldSpecified; }
            set { this._Part2Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindqsand")]
        public double Part2Item06
        {
            set { _Part2Item06 = value; }
            get { return _Part2Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item07Specified
        {
            get { return this._Part2Item07FieldSpecified; }
            set { this._Part2Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindqend")]
        public double Part2Item07
        {
            set { _Part2Item07 = value; }
            get { return _Part2Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item08Specified
        {
            get { return this._Part2Item08FieldSpecified; }
            set { this._Part2Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindqynd")]
        public double Part2Item08
        {
            set { _Part2Item08 = value; }
            get { return _Part2Item08; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item09Specified
        {
            get { return this._Part2Item09FieldSpecified; }
            set { this._Part2Item09FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindbnzcqkzcje")]
        public double Part2Item09
        {
            set { _Part2Item09 = value; }
            get { return _Part2Item09; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item10Specified
        {
            get { return this._Part2Item10FieldSpecified; }
            set { this._Part2Item10FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindbnzcqkfyhzcje")]
        public double Part2Item10
        {
            set { _Part2Item10 = value; }
            get { return _Part2Item10; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item11Specified
        {
            get { return this._Part2Item11FieldSpecified; }
            set { this._Part2Item11FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindbnjyjyje")]
        public double Part2Item11
        {
            set { _Part2Item11 = value; }
            get { return _Part2Item11; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item12Specified
        {
            get { return this._Part2Item12FieldSpecified; }
            set { this._Part2Item12FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindbnjysjczje")]
        public double Part2Item12
        {
            set { _Part2Item12 = value; }
            get { return _Part2Item12; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part2Item13Specified
        {
            get { return this._Part2Item13FieldSpecified; }
            set { this._Part2Item13FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsindbnjyyjrbnje")]
        public double Part2Item13
        {
            set { _Part2Item13 = value; }
            get { return _Part2Item13; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandqdnd")]
        public string Part3Item01
        {
            set { _Part3Item01 = value; }
            get { return _Part3Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item02Specified
        {
            get { return this._Part3Item02FieldSpecified; }
            set { this._Part3Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandczxzj")]
        public double Part3Item02
        {
            set { _Part3Item02 = value; }
            get { return _Part3Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item03Specified
        {
            get { return this._Part3Item03FieldSpecified; }
            set { this._Part3Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandfhbzczxzjje")]
        public double Part3Item03
        {
            set { _Part3Item03 = value; }
            get { return _Part3Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item04Specified
        {
            get { return this._Part3Item04FieldSpecified; }
            set { this._Part3Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandfhbzczxzjjrbndje")]
        public double Part3Item04
        {
            set { _Part3Item04 = value; }
            get { return _Part3Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item05Specified
        {
            get { return this._Part3Item05FieldSpecified; }
            set { this._Part3Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandqsand")]
        public double Part3Item05
        {
            set { _Part3Item05 = value; }
            get { return _Part3Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item06Specified
        {
            get { return this._Part3Item06FieldSpecified; }
            set { this._Part3Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandqend")]
        public double Part3Item06
        {
            set { _Part3Item06 = value; }
            get { return _Part3Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item07Specified
        {
            get { return this._Part3Item07FieldSpecified; }
            set { this._Part3Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandqynd")]
        public double Part3Item07
        {
            set { _Part3Item07 = value; }
            get { return _Part3Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item08Specified
        {
            get { return this._Part3Item08FieldSpecified; }
            set { this._Part3Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandbnzcqkzcje")]
        public double Part3Item08
        {
            set { _Part3Item08 = value; }
            get { return _Part3Item08; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item09Specified
        {
            get { return this._Part3Item09FieldSpecified; }
            set { this._Part3Item09FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandbnzcqkfyhzcje")]
        public double Part3Item09
        {
            set { _Part3Item09 = value; }
            get { return _Part3Item09; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item10Specified
        {
            get { return this._Part3Item10FieldSpecified; }
            set { this._Part3Item10FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandbnjyjyje")]
        public double Part3Item10
        {
            set { _Part3Item10 = value; }
            get { return _Part3Item10; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item11Specified
        {
            get { return this._Part3Item11FieldSpecified; }
            set { this._Part3Item11FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandbnjysjczje")]
        public double Part3Item11
        {
            set { _Part3Item11 = value; }
            get { return _Part3Item11; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part3Item12Specified
        {
            get { return this._Part3Item12FieldSpecified; }
            set { this._Part3Item12FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qsandbnjyyjrbnje")]
        public double Part3Item12
        {
            set { _Part3Item12 = value; }
            get { return _Part3Item12; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendqdnd")]
        public string Part4Item01
        {
            set { _Part4Item01 = value; }
            get { return _Part4Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item02Specified
        {
            get { return this._Part4Item02FieldSpecified; }
            set { this._Part4Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendczxzj")]
        public double Part4Item02
        {
            set { _Part4Item02 = value; }
            get { return _Part4Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item03Specified
        {
            get { return this._Part4Item03FieldSpecified; }
            set { this._Part4Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendfhbzczxzjje")]
        public double Part4Item03
        {
            set { _Part4Item03 = value; }
            get { return _Part4Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item04Specified
        {
            get { return this._Part4Item04FieldSpecified; }
            set { this._Part4Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendfhbzczxzjjrbndje")]
        public double Part4Item04
        {
            set { _Part4Item04 = value; }
            get { return _Part4Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item05Specified
        {
            get { return this._Part4Item05FieldSpecified; }
            set { this._Part4Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendqend")]
        public double Part4Item05
        {
            set { _Part4Item05 = value; }
            get { return _Part4Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item06Specified
        {
            get { return this._Part4Item06FieldSpecified; }
            set { this._Part4Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendqynd")]
        public double Part4Item06
        {
            set { _Part4Item06 = value; }
            get { return _Part4Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item07Specified
        {
            get { return this._Part4Item07FieldSpecified; }
            set { this._Part4Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendbnzcqkzcje")]
        public double Part4Item07
        {
            set { _Part4Item07 = value; }
            get { return _Part4Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item08Specified
        {
            get { return this._Part4Item08FieldSpecified; }
            set { this._Part4Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendbnzcqkfyhje")]
        public double Part4Item08
        {
            set { _Part4Item08 = value; }
            get { return _Part4Item08; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item09Specified
        {
            get { return this._Part4Item09FieldSpecified; }
            set { this._Part4Item09FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendbnjyjyje")]
        public double Part4Item09
        {
            set { _Part4Item09 = value; }
            get { return _Part4Item09; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item10Specified
        {
            get { return this._Part4Item10FieldSpecified; }
            set { this._Part4Item10FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendbnjysjczje")]
        public double Part4Item10
        {
            set { _Part4Item10 = value; }
            get { return _Part4Item10; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part4Item11Specified
        {
            get { return this._Part4Item11FieldSpecified; }
            set { this._Part4Item11FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qendbnjyyjrbnje")]
        public double Part4Item11
        {
            set { _Part4Item11 = value; }
            get { return _Part4Item11; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndqdnd")]
        public string Part5Item01
        {
            set { _Part5Item01 = value; }
            get { return _Part5Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item02Specified
        {
            get { return this._Part5Item02FieldSpecified; }
            set { this._Part5Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndczxzj")]
        public double Part5Item02
        {
            set { _Part5Item02 = value; }
            get { return _Part5Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item03Specified
        {
            get { return this._Part5Item03FieldSpecified; }
            set { this._Part5Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndfhbzczxzjje")]
        public double Part5Item03
        {
            set { _Part5Item03 = value; }
            get { return _Part5Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item04Specified
        {
            get { return this._Part5Item04FieldSpecified; }
            set { this._Part5Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndfhbzczxzjjrbnje")]
        public double Part5Item04
        {
            set { _Part5Item04 = value; }
            get { return _Part5Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item05Specified
        {
            get { return this._Part5Item05FieldSpecified; }
            set { this._Part5Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndqynd")]
        public double Part5Item05
        {
            set { _Part5Item05 = value; }
            get { return _Part5Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item06Specified
        {
            get { return this._Part5Item06FieldSpecified; }
            set { this._Part5Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndbnzcqkzcje")]
        public double Part5Item06
        {
            set { _Part5Item06 = value; }
            get { return _Part5Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item07Specified
        {
            get { return this._Part5Item07FieldSpecified; }
            set { this._Part5Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndbnzcqkfyhzcje")]
        public double Part5Item07
        {
            set { _Part5Item07 = value; }
            get { return _Part5Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item08Specified
        {
            get { return this._Part5Item08FieldSpecified; }
            set { this._Part5Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndbnjyjyje")]
        public double Part5Item08
        {
            set { _Part5Item08 = value; }
            get { return _Part5Item08; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item09Specified
        {
            get { return this._Part5Item09FieldSpecified; }
            set { this._Part5Item09FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndbnjysjczje")]
        public double Part5Item09
        {
            set { _Part5Item09 = value; }
            get { return _Part5Item09; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part5Item10Specified
        {
            get { return this._Part5Item10FieldSpecified; }
            set { this._Part5Item10FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("qyndbnjyyjrbnje")]
        public double Part5Item10
        {
            set { _Part5Item10 = value; }
            get { return _Part5Item10; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnqdnd")]
        public string Part6Item01
        {
            set { _Part6Item01 = value; }
            get { return _Part6Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item02Specified
        {
            get { return this._Part6Item02FieldSpecified; }
            set { this._Part6Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnczxje")]
        public double Part6Item02
        {
            set { _Part6Item02 = value; }
            get { return _Part6Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item03Specified
        {
            get { return this._Part6Item03FieldSpecified; }
            set { this._Part6Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnfhbzczxzjje")]
        public double Part6Item03
        {
            set { _Part6Item03 = value; }
            get { return _Part6Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item04Specified
        {
            get { return this._Part6Item04FieldSpecified; }
            set { this._Part6Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnfhbzczxzjjrbndje")]
        public double Part6Item04
        {
            set { _Part6Item04 = value; }
            get { return _Part6Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item05Specified
        {
            get { return this._Part6Item05FieldSpecified; }
            set { this._Part6Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnbnzcqkzcje")]
        public double Part6Item05
        {
            set { _Part6Item05 = value; }
            get { return _Part6Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item06Specified
        {
            get { return this._Part6Item06FieldSpecified; }
            set { this._Part6Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnbnzcqkfyhzcje")]
        public double Part6Item06
        {
            set { _Part6Item06 = value; }
            get { return _Part6Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item07Specified
        {
            get { return this._Part6Item07FieldSpecified; }
            set { this._Part6Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnbnjyjyje")]
        public double Part6Item07
        {
            set { _Part6Item07 = value; }
            get { return _Part6Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item08Specified
        {
            get { return this._Part6Item08FieldSpecified; }
            set { this._Part6Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnbnjysjczje")]
        public double Part6Item08
        {
            set { _Part6Item08 = value; }
            get { return _Part6Item08; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part6Item09Specified
        {
            get { return this._Part6Item09FieldSpecified; }
            set { this._Part6Item09FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("bnbnjyyjrbnje")]
        public double Part6Item09
        {
            set { _Part6Item09 = value; }
            get { return _Part6Item09; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item01Specified
        {
            get { return this._Part7Item01FieldSpecified; }
            set { this._Part7Item01FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjczxje")]
        public double Part7Item01
        {
            set { _Part7Item01 = value; }
            get { return _Part7Item01; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item02Specified
        {
            get { return this._Part7Item02FieldSpecified; }
            set { this._Part7Item02FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjfhbzczxzjje")]
        public double Part7Item02
        {
            set { _Part7Item02 = value; }
            get { return _Part7Item02; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item03Specified
        {
            get { return this._Part7Item03FieldSpecified; }
            set { this._Part7Item03FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjfhbzczxzjjrbndje")]
        public double Part7Item03
        {
            set { _Part7Item03 = value; }
            get { return _Part7Item03; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item04Specified
        {
            get { return this._Part7Item04FieldSpecified; }
            set { this._Part7Item04FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjbnzcqkzcje")]
        public double Part7Item04
        {
            set { _Part7Item04 = value; }
            get { return _Part7Item04; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item05Specified
        {
            get { return this._Part7Item05FieldSpecified; }
            set { this._Part7Item05FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjbnzcqkfyhzcje")]
        public double Part7Item05
        {
            set { _Part7Item05 = value; }
            get { return _Part7Item05; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item06Specified
        {
            get { return this._Part7Item06FieldSpecified; }
            set { this._Part7Item06FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjbnjyjyje")]
        public double Part7Item06
        {
            set { _Part7Item06 = value; }
            get { return _Part7Item06; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item07Specified
        {
            get { return this._Part7Item07FieldSpecified; }
            set { this._Part7Item07FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjbnsjczje")]
        public double Part7Item07
        {
            set { _Part7Item07 = value; }
            get { return _Part7Item07; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Part7Item08Specified
        {
            get { return this._Part7Item08FieldSpecified; }
            set { this._Part7Item08FieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("hjbnjyyjrbnje")]
        public double Part7Item08
        {
            set { _Part7Item08 = value; }
            get { return _Part7Item08; }
        }

        #endregion
    }
}
