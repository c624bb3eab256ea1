using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

// 
// 此源代码是由 Microsoft.VSDesigner 类 System.Xml.Serialization.Xsd，版本 2.0.50727.3038 自动生成。
// 

namespace milera.common.sbbXfs2008Request
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(slSbbtjXfs2008Request))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(sbbXfs2008Ywbw))]
public abstract class taxDoc {
    
    private string versionField;
    
    private string nameField;
    
    private string cnNameField;
    
    public taxDoc() {
        this.versionField = "SW5001-2007";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("SW5001-2007")]
    public string version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string cnName {
        get {
            return this.cnNameField;
        }
        set {
            this.cnNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class sbbHeadAffix {
    
    private string sbfsDmField;
    
    private string zsxmDmField;
    
    private string pzzlDmField;
    
    private string lsbBzField;
    
    private string sbrqField;
    
    public string sbfsDm {
        get {
            return this.sbfsDmField;
        }
        set {
            this.sbfsDmField = value;
        }
    }
    
    public string zsxmDm {
        get {
            return this.zsxmDmField;
        }
        set {
            this.zsxmDmField = value;
        }
    }
    
    public string pzzlDm {
        get {
            return this.pzzlDmField;
        }
        set {
            this.pzzlDmField = value;
        }
    }
    
    public string lsbBz {
        get {
            return this.lsbBzField;
        }
        set {
            this.lsbBzField = value;
        }
    }
    
    public string sbrq {
        get {
            return this.sbrqField;
        }
        set {
            this.sbrqField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class sbbXfs2008YlxfsSypfBody {
    
    private ReturnMainSection sbbXfs2008YlxfsSypfZbField;

    public sbbXfs2008YlxfsSypfBody() {
        this.sbbXfs2008YlxfsSypfZbField = new ReturnMainSection();
    }
    
    public ReturnMainSection sbbXfs2008YlxfsSypfZb {
        get {
            return this.sbbXfs2008YlxfsSypfZbField;
        }
        set {
            this.sbbXfs2008YlxfsSypfZbField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008Zb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class ReturnMainSection {
    
    private TaxableInvoiceInfo ysxfpxxField;
    
    private TaxPaymentInfo skjsxxField;

    public ReturnMainSection() {
        this.ysxfpxxField = new TaxableInvoiceInfo();
        this.skjsxxField = new TaxPaymentInfo();
    }
    
    public TaxableInvoiceInfo ysxfpxx {
        get {
            return this.ysxfpxxField;
        }
        set {
            this.ysxfpxxField = value;
        }
    }
    
    public TaxPaymentInfo skjsxx {
        get {
            return this.skjsxxField;
        }
        set {
            this.skjsxxField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ZbYsxfpxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TaxableInvoiceInfo {
    
    private TaxableInvoiceDetail[] zspmXxField;
    
    private double ynseHjField;
    
    [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
    public TaxableInvoiceDetail[] zspmXx {
        get {
            return this.zspmXxField;
        }
        set {
            this.zspmXxField = value;
        }
    }
    
    public double ynseHj {
        get {
            return this.ynseHjField;
        }
        set {
            this.ynseHjField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ZbYsxfpMxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TaxableInvoiceDetail {
    
    private string zspmDmField;
    
    private string ysxfpMcField;
    
    private double deslField;

    private bool deslFieldSpecified;
    
    private string dedwField;
    
    private double blslField;

    private bool blslFieldSpecified;
    
    private double xsslField;
    
    private double xseField;
    
    private double ynseField;
    
    [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
    public string ItemCode {
        get {
            return this.zspmDmField;
        }
        set {
            this.zspmDmField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ysxfpMc")]
    public string ItemName {
        get {
            return this.ysxfpMcField;
        }
        set {
            this.ysxfpMcField = value;
        }
    }
    
    public double desl {
        get {
            return this.deslField;
        }
        set {
            this.deslField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool deslSpecified {
        get {
            return this.deslFieldSpecified;
        }
        set {
            this.deslFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dedw")]
    public string Unit {
        get {
            return this.dedwField;
        }
        set {
            this.dedwField = value;
        }
    }
    
    public double blsl {
        get {
            return this.blslField;
        }
        set {
            this.blslField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool blslSpecified {
        get {
            return this.blslFieldSpecified;
        }
        set {
            this.blslFieldSpecified = value;
        }
    }
    
    public double xssl {
        get {
            return this.xsslField;
        }
        set {
            this.xsslField = value;
        }
    }
    
    public double xse {
        get {
            return this.xseField;
        }
        set {
            this.xseField = value;
        }
    }
    
    public double ynse {
        get {
            return this.ynseField;
        }
        set {
            this.ynseField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ZbSkjsxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class TaxPaymentInfo {
    
    private double bqJmseField;
    
    private double qcldseField;
    
    private double bqZykcseField;
    
    private double bqydkseField;
    
    private double qcWjseField;
    
    private double qmldseField;
    
    private double bqsjdkseField;
    
    private double bqjnQqYnseField;
    
    private double bqYjseField;
    
    private double bqYbtseField;
    
    private double qmWjseField;
    
    [System.Xml.Serialization.XmlElementAttribute("bqJmse")]
    public double CurrentExemptionAmount {
        get {
            return this.bqJmseField;
        }
        set {
            this.bqJmseField = value;
        }
    }
    
    public double qcldse {
        get {
            return this.qcldseField;
        }
        set {
            this.qcldseField = value;
        }
    }
    
    public double bqZykcse {
        get {
            return this.bqZykcseField;
        }
        set {
            this.bqZykcseField = value;
        }
    }
    
    public double bqydkse {
        get {
            return this.bqydkseField;
        }
        set {
            this.bqydkseField = value;
        }
    }
    
    public double qcWjse {
        get {
            return this.qcWjseField;
        }
        set {
            this.qcWjseField = value;
        }
    }
    
    public double qmldse {
        get {
            return this.qmldseField;
        }
        set {
            this.qmldseField = value;
        }
    }
    
    public double bqsjdkse {
        get {
            return this.bqsjdkseField;
        }
        set {
            this.bqsjdkseField = value;
        }
    }
    
    public double bqjnQqYnse {
        get {
            return this.bqjnQqYnseField;
        }
        set {
            this.bqjnQqYnseField = value;
        }
    }
    
    public double bqYjse {
        get {
            return this.bqYjseField;
        }
        set {
            this.bqYjseField = value;
        }
    }
    
    public double bqYbtse {
        get {
            return this.bqYbtseField;
        }
        set {
            this.bqYbtseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qmWjse")]
    public double ClosingUnpaidTax {
        get {
            return this.qmWjseField;
        }
        set {
            this.qmWjseField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008QtxfsFb3", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class sbbXfs2008QtxfsFb3 {
    
    private BalanceItem[] zspmXxField;
    
    private double bqDsdjskHjField;
    
    [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
    public BalanceItem[] zspmXx {
        get {
            return this.zspmXxField;
        }
        set {
            this.zspmXxField = value;
        }
    }
    
    public double bqDsdjskHj {
        get {
            return this.bqDsdjskHjField;
        }
        set {
            this.bqDsdjskHjField = value;
        }
    }
}

}
