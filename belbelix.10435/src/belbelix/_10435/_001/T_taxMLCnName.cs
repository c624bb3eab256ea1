using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace belbelix._10435._001
{
	[XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public enum T_taxMLCnName
	{
		[XmlEnum("2018版企业所得税月（季）度预缴纳税申报表（A类）")]
		Item2018版企业所得税月季度预缴纳税申报表A类
	}
}
