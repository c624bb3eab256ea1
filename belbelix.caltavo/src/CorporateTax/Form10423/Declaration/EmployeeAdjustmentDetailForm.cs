using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using belbelix;
using belbelix._caltavo;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    public class EmployeeAdjustmentDetailForm : taxDoc
    {
        private TaxAdjustmentDetail2 employeeDataField;

        [XmlElement("zgxcnstzMxbbVO")]
        public TaxAdjustmentDetail2 EmployeeData
        {
            get { return employeeDataField; }
            set { employeeDataField = value; }
        }
    }
}
