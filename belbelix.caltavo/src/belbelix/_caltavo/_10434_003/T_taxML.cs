namespace belbelix._caltavo._10434_003 {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class TaxDocumentV2 {
        
        private EnterpriseForm2 qyzzsdstsxswclbgbFb2Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("qyzzsdstsxswclbgbFb2")]
        public EnterpriseForm2 Form2 {
            get {
                return this.qyzzsdstsxswclbgbFb2Field;
            }
            set {
                this.qyzzsdstsxswclbgbFb2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public T_taxMLName DocumentName {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EnterpriseForm2 {
        
        private Form2Header headField;
        
        private Form2Body bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public Form2Header Header {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public Form2Body Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Form2Header {
        
        private sbbPublicHead publicHeadField;
        
        private T_taxMLQyzzsdstsxswclbgbFb2HeadPrivateHead privateHeadField;
        
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        public T_taxMLQyzzsdstsxswclbgbFb2HeadPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class DateRange {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class T_taxMLQyzzsdstsxswclbgbFb2HeadPrivateHead {
        
        private string tbrField;
        
        private string tbrqField;
        
        private string sbqymcField;
        
        [System.Xml.Serialization.XmlElementAttribute("tbr")]
        public string Preparer {
            get {
                return this.tbrField;
            }
            set {
                this.tbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string PreparedDate {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbqymc")]
        public string FilingCompanyName {
            get {
                return this.sbqymcField;
            }
            set {
                this.sbqymcField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Form2Body {
        
        private Form2BodyRecord zgxField;
        
        [System.Xml.Serialization.XmlElementAttribute("zgx")]
        public Form2BodyRecord Records {
            get {
                return this.zgxField;
            }
            set {
                this.zgxField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Form2BodyRecord {
        
        private Form2Entry clspgrField;
        
        [System.Xml.Serialization.XmlElementAttribute("clspgr")]
        public Form2Entry Entry {
            get {
                return this.clspgrField;
            }
            set {
                this.clspgrField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Form2Entry {
        
        private string bsgqymcField;
        
        private string bsgqynssbhField;
        
        private string bsgqysszgswjgqcField;
        
        private string gqsgfmcField;
        
        private string gqsgfnssbhField;
        
        private string gqsgfsszgswjgqcField;
        
        private EquityTransferorInfo[] gqzrfxxField;
        
        private double gqsgfgmdgqzbsgqyqbgqdblField;
        
        private double gqsgfgqzfjezjyzfzedblField;
        
        private double gqsgjyzfzeField;
        
        private double qzgqzfeField;
        
        private double fgqzfeField;
        
        private string gqzrhtxysxrField;
        
        private string gqsgfssggqdgsbgdjrField;
        
        private string zrfysgfsfwglqyField;
        
        private string bsgqyyygxzchfzdjsjcsfbcbbField;
        
        private double gqzrffgqzfdydzczrsdhssField;
        
        private EquityTransferorGroup[] gqzrfListField;
        
        private EquityAcquirerItem[] gqsgfField;
        
        private double gqsgffgqzfdydzczrsdhssField;
        
        private EquityAcquirerAdjustment[] gqsgfsjqdgqjqtzcField;
        
        private string fddbrqzField;
        
        private string rqField;
        
        [System.Xml.Serialization.XmlElementAttribute("bsgqymc")]
        public string TargetCompanyName {
            get {
                return this.bsgqymcField;
            }
            set {
                this.bsgqymcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsgqynssbh")]
        public string TargetCompanyTaxId {
            get {
                return this.bsgqynssbhField;
            }
            set {
                this.bsgqynssbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsgqysszgswjgqc")]
        public string TargetCompanyTaxOffice {
            get {
                return this.bsgqysszgswjgqcField;
            }
            set {
                this.bsgqysszgswjgqcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfmc")]
        public string EquityAcquirerName {
            get {
                return this.gqsgfmcField;
            }
            set {
                this.gqsgfmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfnssbh")]
        public string EquityAcquirerTaxId {
            get {
                return this.gqsgfnssbhField;
            }
            set {
                this.gqsgfnssbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfsszgswjgqc")]
        public string EquityAcquirerTaxOffice {
            get {
                return this.gqsgfsszgswjgqcField;
            }
            set {
                this.gqsgfsszgswjgqcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrfxx")]
        public EquityTransferorInfo[] EquityTransferorInfos {
            get {
                return this.gqzrfxxField;
            }
            set {
                this.gqzrfxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfgmdgqzbsgqyqbgqdbl")]
        public double AcquirerPurchaseRatio {
            get {
                return this.gqsgfgmdgqzbsgqyqbgqdblField;
            }
            set {
                this.gqsgfgmdgqzbsgqyqbgqdblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfgqzfjezjyzfzedbl")]
        public double AcquirerPaymentRatio {
            get {
                return this.gqsgfgqzfjezjyzfzedblField;
            }
            set {
                this.gqsgfgqzfjezjyzfzedblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgjyzfze")]
        public double AcquirerPaidConsideration {
            get {
                return this.gqsgjyzfzeField;
            }
            set {
                this.gqsgjyzfzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qzgqzfe")]
        public double EquityTransferAmount {
            get {
                return this.qzgqzfeField;
            }
            set {
                this.qzgqzfeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfe")]
        public double NonEquityTransferAmount {
            get {
                return this.fgqzfeField;
            }
            set {
                this.fgqzfeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrhtxysxr")]
        public string TransferContractSigner {
            get {
                return this.gqzrhtxysxrField;
            }
            set {
                this.gqzrhtxysxrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfssggqdgsbgdjr")]
        public string AcquirerChangeRegistrationDate {
            get {
                return this.gqsgfssggqdgsbgdjrField;
            }
            set {
                this.gqsgfssggqdgsbgdjrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zrfysgfsfwglqy")]
        public string TransferorManagementCompany {
            get {
                return this.zrfysgfsfwglqyField;
            }
            set {
                this.zrfysgfsfwglqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsgqyyygxzchfzdjsjcsfbcbb")]
        public string TargetCompanyAssetTaxBasis {
            get {
                return this.bsgqyyygxzchfzdjsjcsfbcbbField;
            }
            set {
                this.bsgqyyygxzchfzdjsjcsfbcbbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrffgqzfdydzczrsdhss")]
        public double EquityTransferorDeferredTax {
            get {
                return this.gqzrffgqzfdydzczrsdhssField;
            }
            set {
                this.gqzrffgqzfdydzczrsdhssField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrfList")]
        public EquityTransferorGroup[] gqzrfList {
            get {
                return this.gqzrfListField;
            }
            set {
                this.gqzrfListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgf")]
        public EquityAcquirerItem[] EquityAcquirers {
            get {
                return this.gqsgfField;
            }
            set {
                this.gqsgfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgffgqzfdydzczrsdhss")]
        public double AcquirerDeferredTax {
            get {
                return this.gqsgffgqzfdydzczrsdhssField;
            }
            set {
                this.gqsgffgqzfdydzczrsdhssField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgfsjqdgqjqtzc")]
        public EquityAcquirerAdjustment[] AcquirerAdjustments {
            get {
                return this.gqsgfsjqdgqjqtzcField;
            }
            set {
                this.gqsgfsjqdgqjqtzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrqz")]
        public string LegalRepresentativeSignature {
            get {
                return this.fddbrqzField;
            }
            set {
                this.fddbrqzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rq")]
        public string Date {
            get {
                return this.rqField;
            }
            set {
                this.rqField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EquityTransferorInfo {
        
        private string gqzrfbsgqydgdmcField;
        
        private string gqzrfbsgqydgdnssbhField;
        
        private double zrbsgqygqzbsgqyqbgqdblField;
        
        private string gqzrfsszgswjgqcField;
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrfbsgqydgdmc")]
        public string TransferorTargetName {
            get {
                return this.gqzrfbsgqydgdmcField;
            }
            set {
                this.gqzrfbsgqydgdmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrfbsgqydgdnssbh")]
        public string TransferorTargetTaxId {
            get {
                return this.gqzrfbsgqydgdnssbhField;
            }
            set {
                this.gqzrfbsgqydgdnssbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zrbsgqygqzbsgqyqbgqdbl")]
        public double TransferRatio {
            get {
                return this.zrbsgqygqzbsgqyqbgqdblField;
            }
            set {
                this.zrbsgqygqzbsgqyqbgqdblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrfsszgswjgqc")]
        public string TransferorTaxOffice {
            get {
                return this.gqzrfsszgswjgqcField;
            }
            set {
                this.gqzrfsszgswjgqcField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EquityTransferorGroup {
        
        private EquityTransferorItem[] gqzrfField;
        
        private double gqzrffgqzfdydzczrsdhssField;
        
        private EquityTransferorAdjustment[] gqzrfsjqdgqjqtzcField;
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrf")]
        public EquityTransferorItem[] TransferorItems {
            get {
                return this.gqzrfField;
            }
            set {
                this.gqzrfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrffgqzfdydzczrsdhss")]
        public double DeferredTaxAmount {
            get {
                return this.gqzrffgqzfdydzczrsdhssField;
            }
            set {
                this.gqzrffgqzfdydzczrsdhssField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzrfsjqdgqjqtzc")]
        public EquityTransferorAdjustment[] TransferorAdjustments {
            get {
                return this.gqzrfsjqdgqjqtzcField;
            }
            set {
                this.gqzrfsjqdgqjqtzcField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EquityTransferorItem {
        
        private string xmmcField;
        
        private double gyjzField;
        
        private double zmjzField;
        
        private double yjsjcField;
        
        private bool yjsjcFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost {
            get {
                return this.gyjzField;
            }
            set {
                this.gyjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zmjz")]
        public double AssessedValue {
            get {
                return this.zmjzField;
            }
            set {
                this.zmjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjsjc")]
        public double TaxBasis {
            get {
                return this.yjsjcField;
            }
            set {
                this.yjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxBasisSpecified {
            get {
                return this.yjsjcFieldSpecified;
            }
            set {
                this.yjsjcFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EquityTransferorAdjustment {
        
        private string xmmcField;
        
        private double gyjzField;
        
        private double jsjcField;
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost {
            get {
                return this.gyjzField;
            }
            set {
                this.gyjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double DeductibleTaxBase {
            get {
                return this.jsjcField;
            }
            set {
                this.jsjcField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EquityAcquirerItem {
        
        private string xmmcField;
        
        private double gyjzField;
        
        private double zmjzField;
        
        private double yjsjcField;
        
        private bool yjsjcFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost {
            get {
                return this.gyjzField;
            }
            set {
                this.gyjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zmjz")]
        public double AssessedValue {
            get {
                return this.zmjzField;
            }
            set {
                this.zmjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjsjc")]
        public double TaxBasis {
            get {
                return this.yjsjcField;
            }
            set {
                this.yjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxBasisSpecified {
            get {
                return this.yjsjcFieldSpecified;
            }
            set {
                this.yjsjcFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EquityAcquirerAdjustment {
        
        private string xmmcField;
        
        private double gyjzField;
        
        private double jsjcField;
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost {
            get {
                return this.gyjzField;
            }
            set {
                this.gyjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double DeductibleTaxBase {
            get {
                return this.jsjcField;
            }
            set {
                this.jsjcField = value;
            }
        }
    }
}
