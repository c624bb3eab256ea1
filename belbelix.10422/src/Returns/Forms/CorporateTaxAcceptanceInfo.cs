namespace Belbelix.Returns.Forms {
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("qysdsyjdyjnssbbalslxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class CorporateTaxAcceptanceInfo {
    
    private string legalRepresentativeField;
    
    private string declarationDateField;
    
    private string taxpayerNameField;
    
    private string agentIdentificationNumberField;
    
    private string competentTaxAuthorityCodeField;
    
    private string chiefAccountantField;
    
    private string handlerField;
    
    private string handlerIdNumberField;
    
    private string acceptorCodeField;
    
    private string fillingDateField;
    
    private string agentFilingDateField;
    
    private string acceptanceDateField;
    
    [System.Xml.Serialization.XmlElementAttribute("fddbr")]
    public string LegalRepresentative {
        get {
            return this.legalRepresentativeField;
        }
        set {
            this.legalRepresentativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("smrq")]
    public string DeclarationDate {
        get {
            return this.declarationDateField;
        }
        set {
            this.declarationDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
    public string TaxpayerName {
        get {
            return this.taxpayerNameField;
        }
        set {
            this.taxpayerNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dlsbzjjgzyzjhm")]
    public string AgentIdentificationNumber {
        get {
            return this.agentIdentificationNumberField;
        }
        set {
            this.agentIdentificationNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zgswjgDm")]
    public string CompetentTaxAuthorityCode {
        get {
            return this.competentTaxAuthorityCodeField;
        }
        set {
            this.competentTaxAuthorityCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hjzg")]
    public string ChiefAccountant {
        get {
            return this.chiefAccountantField;
        }
        set {
            this.chiefAccountantField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jbr")]
    public string Handler {
        get {
            return this.handlerField;
        }
        set {
            this.handlerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jbrzyzjhm")]
    public string HandlerIdNumber {
        get {
            return this.handlerIdNumberField;
        }
        set {
            this.handlerIdNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("slrDm")]
    public string AcceptorCode {
        get {
            return this.acceptorCodeField;
        }
        set {
            this.acceptorCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tbrq")]
    public string FillingDate {
        get {
            return this.fillingDateField;
        }
        set {
            this.fillingDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dlsbrq")]
    public string AgentFilingDate {
        get {
            return this.agentFilingDateField;
        }
        set {
            this.agentFilingDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("slrq")]
    public string AcceptanceDate {
        get {
            return this.acceptanceDateField;
        }
        set {
            this.acceptanceDateField = value;
        }
    }
}
}
