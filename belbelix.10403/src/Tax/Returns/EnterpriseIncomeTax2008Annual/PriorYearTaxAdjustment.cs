using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;


namespace Tax.Returns.EnterpriseIncomeTax2008Annual
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAZbFlzl", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class PriorYearTaxAdjustment
	{

		private double priorYearAssessedTaxAmountField;

		private double priorYearPreviousPaymentTaxField;

        [System.Xml.Serialization.XmlElementAttribute("yqndDjsdseBnDje")]
        public double PriorYearAssessedTaxAmount
        {
            get
            {
                return this.priorYearAssessedTaxAmountField;
            }
            set
            {
                this.priorYearAssessedTaxAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqndYjwjBnRksdse")]
        public double PriorYearPreviousPaymentTax
        {
            get
            {
                return this.priorYearPreviousPaymentTaxField;
            }
            set
            {
                this.priorYearPreviousPaymentTaxField = value;
            }
        }
	}
}
