using System;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	/// <summary>
	/// The base of the jmczyjdsbYwbw online message (ExemptionReturnDocument) and its business parts
	/// (the A200000Ywbd ... dynsbabYwbd blocks); it carries no data of its own.
	/// </summary>
	[XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	public abstract class taxDoc
	{
	}
}
