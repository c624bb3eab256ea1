namespace CorporateTax.Form10423.Declaration {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "qysdsmbksmxsbbForm")]
    public class TaxExemptionReturnForm {
        
        private string year1Field;
        
        private double quotaLimit1Field;
        
        private double returnedRefund1Field;
        
        private double currentDeduction1Field;
        
        private double priorYearBalanceTotalField;
        
        private double priorYearPayable1Field;
        
        private double secondYearBalance1Field;
        
        private double currentYearBalance1Field;
        
        private double subtotal1Field;
        
        private double remainingBalance1Field;
        
        private string year2Field;
        
        private double quotaLimit2Field;
        
        private double returnedRefund2Field;
        
        private double currentDeduction2Field;
        
        private double priorYearPayable2Field;
        
        private double secondYearBalance2Field;
        
        private double currentYearBalance2Field;
        
        private double subtotal2Field;
        
        private double remainingBalance2Field;
        
        private double annualRemainder2Field;
        
        private string year3Field;
        
        private double quotaLimit3Field;
        
        private double returnedRefund3Field;
        
        private double currentDeduction3Field;
        
        private double secondYearBalance3Field;
        
        private double currentYearBalance3Field;
        
        private double subtotal3Field;
        
        private double remainingBalance3Field;
        
        private double annualRemainder3Field;
        
        private string year4Field;
        
        private double quotaLimit4Field;
        
        private double returnedRefund4Field;
        
        private double currentDeduction4Field;
        
        private double currentYearBalance4Field;
        
        private double subtotal4Field;
        
        private double remainingBalance4Field;
        
        private double annualRemainder4Field;
        
        private string year5Field;
        
        private double quotaLimit5Field;
        
        private double returnedRefund5Field;
        
        private double currentDeduction5Field;
        
        private double remainingBalance5Field;
        
        private double annualRemainder5Field;
        
        private string year6Field;
        
        private double quotaLimit6Field;
        
        private double returnedRefund6Field;
        
        private double currentDeduction6Field;
        
        private double remainingBalance6Field;
        
        private double annualRemainder6Field;
        
        private double annualRemainderTotalField;
        
        [System.Xml.Serialization.XmlElementAttribute("nd1")]
        public string Year1 {
            get {
                return this.year1Field;
            }
            set {
                this.year1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ylehkse1")]
        public double QuotaLimit1 {
            get {
                return this.quotaLimit1Field;
            }
            set {
                this.quotaLimit1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse1")]
        public double ReturnedRefund1 {
            get {
                return this.returnedRefund1Field;
            }
            set {
                this.returnedRefund1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde1")]
        public double CurrentDeduction1 {
            get {
                return this.currentDeduction1Field;
            }
            set {
                this.currentDeduction1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqsnd")]
        public double PriorYearBalanceTotal {
            get {
                return this.priorYearBalanceTotalField;
            }
            set {
                this.priorYearBalanceTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqsannd1")]
        public double PriorYearPayable1 {
            get {
                return this.priorYearPayable1Field;
            }
            set {
                this.priorYearPayable1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqernd1")]
        public double SecondYearBalance1 {
            get {
                return this.secondYearBalance1Field;
            }
            set {
                this.secondYearBalance1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind1")]
        public double CurrentYearBalance1 {
            get {
                return this.currentYearBalance1Field;
            }
            set {
                this.currentYearBalance1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj1")]
        public double Subtotal1 {
            get {
                return this.subtotal1Field;
            }
            set {
                this.subtotal1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse1")]
        public double RemainingBalance1 {
            get {
                return this.remainingBalance1Field;
            }
            set {
                this.remainingBalance1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nd2")]
        public string Year2 {
            get {
                return this.year2Field;
            }
            set {
                this.year2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ylehkse2")]
        public double QuotaLimit2 {
            get {
                return this.quotaLimit2Field;
            }
            set {
                this.quotaLimit2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse2")]
        public double ReturnedRefund2 {
            get {
                return this.returnedRefund2Field;
            }
            set {
                this.returnedRefund2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde2")]
        public double CurrentDeduction2 {
            get {
                return this.currentDeduction2Field;
            }
            set {
                this.currentDeduction2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqsannd2")]
        public double PriorYearPayable2 {
            get {
                return this.priorYearPayable2Field;
            }
            set {
                this.priorYearPayable2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqernd2")]
        public double SecondYearBalance2 {
            get {
                return this.secondYearBalance2Field;
            }
            set {
                this.secondYearBalance2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind2")]
        public double CurrentYearBalance2 {
            get {
                return this.currentYearBalance2Field;
            }
            set {
                this.currentYearBalance2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj2")]
        public double Subtotal2 {
            get {
                return this.subtotal2Field;
            }
            set {
                this.subtotal2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse2")]
        public double RemainingBalance2 {
            get {
                return this.remainingBalance2Field;
            }
            set {
                this.remainingBalance2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse2")]
        public double AnnualRemainder2 {
            get {
                return this.annualRemainder2Field;
            }
            set {
                this.annualRemainder2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nd3")]
        public string Year3 {
            get {
                return this.year3Field;
            }
            set {
                this.year3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ylehkse3")]
        public double QuotaLimit3 {
            get {
                return this.quotaLimit3Field;
            }
            set {
                this.quotaLimit3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse3")]
        public double ReturnedRefund3 {
            get {
                return this.returnedRefund3Field;
            }
            set {
                this.returnedRefund3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde3")]
        public double CurrentDeduction3 {
            get {
                return this.currentDeduction3Field;
            }
            set {
                this.currentDeduction3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqernd3")]
        public double SecondYearBalance3 {
            get {
                return this.secondYearBalance3Field;
            }
            set {
                this.secondYearBalance3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind3")]
        public double CurrentYearBalance3 {
            get {
                return this.currentYearBalance3Field;
            }
            set {
                this.currentYearBalance3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj3")]
        public double Subtotal3 {
            get {
                return this.subtotal3Field;
            }
            set {
                this.subtotal3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse3")]
        public double RemainingBalance3 {
            get {
                return this.remainingBalance3Field;
            }
            set {
                this.remainingBalance3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse3")]
        public double AnnualRemainder3 {
            get {
                return this.annualRemainder3Field;
            }
            set {
                this.annualRemainder3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nd4")]
        public string Year4 {
            get {
                return this.year4Field;
            }
            set {
                this.year4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ylehkse4")]
        public double QuotaLimit4 {
            get {
                return this.quotaLimit4Field;
            }
            set {
                this.quotaLimit4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse4")]
        public double ReturnedRefund4 {
            get {
                return this.returnedRefund4Field;
            }
            set {
                this.returnedRefund4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde4")]
        public double CurrentDeduction4 {
            get {
                return this.currentDeduction4Field;
            }
            set {
                this.currentDeduction4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndksmbeqyind4")]
        public double CurrentYearBalance4 {
            get {
                return this.currentYearBalance4Field;
            }
            set {
                this.currentYearBalance4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj4")]
        public double Subtotal4 {
            get {
                return this.subtotal4Field;
            }
            set {
                this.subtotal4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse4")]
        public double RemainingBalance4 {
            get {
                return this.remainingBalance4Field;
            }
            set {
                this.remainingBalance4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse4")]
        public double AnnualRemainder4 {
            get {
                return this.annualRemainder4Field;
            }
            set {
                this.annualRemainder4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nd5")]
        public string Year5 {
            get {
                return this.year5Field;
            }
            set {
                this.year5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ylehkse5")]
        public double QuotaLimit5 {
            get {
                return this.quotaLimit5Field;
            }
            set {
                this.quotaLimit5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse5")]
        public double ReturnedRefund5 {
            get {
                return this.returnedRefund5Field;
            }
            set {
                this.returnedRefund5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde5")]
        public double CurrentDeduction5 {
            get {
                return this.currentDeduction5Field;
            }
            set {
                this.currentDeduction5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse5")]
        public double RemainingBalance5 {
            get {
                return this.remainingBalance5Field;
            }
            set {
                this.remainingBalance5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse5")]
        public double AnnualRemainder5 {
            get {
                return this.annualRemainder5Field;
            }
            set {
                this.annualRemainder5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nd6")]
        public string Year6 {
            get {
                return this.year6Field;
            }
            set {
                this.year6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ylehkse6")]
        public double QuotaLimit6 {
            get {
                return this.quotaLimit6Field;
            }
            set {
                this.quotaLimit6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbflqyzrkmbkse6")]
        public double ReturnedRefund6 {
            get {
                return this.returnedRefund6Field;
            }
            set {
                this.returnedRefund6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dnkmbdsde6")]
        public double CurrentDeduction6 {
            get {
                return this.currentDeduction6Field;
            }
            set {
                this.currentDeduction6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjmbdyqndkse6")]
        public double RemainingBalance6 {
            get {
                return this.remainingBalance6Field;
            }
            set {
                this.remainingBalance6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdkse6")]
        public double AnnualRemainder6 {
            get {
                return this.annualRemainder6Field;
            }
            set {
                this.annualRemainder6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjzyhndmbdksehj")]
        public double AnnualRemainderTotal {
            get {
                return this.annualRemainderTotalField;
            }
            set {
                this.annualRemainderTotalField = value;
            }
        }
    }
}
