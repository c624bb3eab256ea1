using System;
using System.Xml.Serialization;

namespace Tax.Declarations.Cit.Forms {

    /// <summary>
    /// 企业分立（qyfl）of the reorganisation report. The division sheets 75, 77 and 79 are filled in
    /// the workbook only (InitReportDataQyfl, their add/remove buttons); nothing reads them into it.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class qyflForm {
    }
}
