using System;
using System.Xml.Serialization;
namespace Tax.VatReturnData
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DeductionRegistrationGrid {
    
    private DeductionRegistrationItem[] itemsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dkdjsstyjksdkqdGridlb")]
    public DeductionRegistrationItem[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="dkdjsstyjksdkqdGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class DeductionRegistrationItem {
    
    private double taxAmountField;
    
    private string registrationVoucherNoField;
    
    private string registrationItemNameField;
    
    private string taxAuthorityNameField;
    
    private string accountantNameField;
    
    private string accountantTaxIdField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("se")]
    public double TaxAmount {
        get {
            return this.taxAmountField;
        }
        set {
            this.taxAmountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dkdjpzbh")]
    public string RegistrationVoucherNo {
        get {
            return this.registrationVoucherNoField;
        }
        set {
            this.registrationVoucherNoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dkdjxm")]
    public string RegistrationItemName {
        get {
            return this.registrationItemNameField;
        }
        set {
            this.registrationItemNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("zsjgmc")]
    public string TaxAuthorityName {
        get {
            return this.taxAuthorityNameField;
        }
        set {
            this.taxAuthorityNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("kjrmc")]
    public string AccountantName {
        get {
            return this.accountantNameField;
        }
        set {
            this.accountantNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("kjrnsrsbh")]
    public string AccountantTaxId {
        get {
            return this.accountantTaxIdField;
        }
        set {
            this.accountantTaxIdField = value;
        }
    }
}
}
