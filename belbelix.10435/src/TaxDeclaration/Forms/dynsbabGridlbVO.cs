using System;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	/// <summary>
	/// One row of the technology-investment deferral filing (dynsbabYwbd): the sbbQysds2018Adynsba row
	/// (jscgdymxxx) that ReportOperation.GetXmlFileInfo007 copies member by member.
	/// </summary>
	[XmlType(TypeName = "dynsbabGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	public class dynsbabGridlbVO
	{
		/// <summary>技术成果名称</summary>
		public string jscgmc { get; set; }

		/// <summary>技术成果类型（1专利技术…Z其他技术成果）</summary>
		public string jscglx { get; set; }

		/// <summary>技术成果编号</summary>
		public string jscgbh { get; set; }

		/// <summary>公允价值</summary>
		public double gyjz { get; set; }

		/// <summary>计税基础</summary>
		public double jsjc { get; set; }

		/// <summary>取得股权时间</summary>
		public string gqqdsj { get; set; }

		/// <summary>递延所得</summary>
		public double dysd { get; set; }

		/// <summary>被投资企业名称</summary>
		public string btzqymc { get; set; }

		/// <summary>被投资企业纳税人识别号</summary>
		public string btznsrsbh { get; set; }

		/// <summary>主管税务机关名称</summary>
		public string swjgmc { get; set; }

		/// <summary>与投资方是否为关联企业（Y/N）</summary>
		public string sfwglqy { get; set; }

		/// <summary>备注</summary>
		public string bz { get; set; }
	}
}
