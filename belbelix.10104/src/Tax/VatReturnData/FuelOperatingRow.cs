namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "jyzyfjyxxmxGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class FuelOperatingRow {
    private string legalRepresentativeField;
    private string contactPhoneField;
    private double workDaysField;
    private string operatorCodeField;
    private string fuelGradeField;
    private double salesVolumeField;
    private double salesAmountField;
    private double outputTaxField;
    private string preparerField;
    
    [System.Xml.Serialization.XmlElementAttribute("fddbr")]
    public string LegalRepresentative {
      get {
        return this.legalRepresentativeField;
      }
      set {
        this.legalRepresentativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("lxdh")]
    public string ContactPhone {
      get {
        return this.contactPhoneField;
      }
      set {
        this.contactPhoneField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zqs")]
    public double WorkDays {
      get {
        return this.workDaysField;
      }
      set {
        this.workDaysField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jyqccbh")]
    public string OperatorCode {
      get {
        return this.operatorCodeField;
      }
      set {
        this.operatorCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ypxh")]
    public string FuelGrade {
      get {
        return this.fuelGradeField;
      }
      set {
        this.fuelGradeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yljjyl")]
    public double SalesVolume {
      get {
        return this.salesVolumeField;
      }
      set {
        this.salesVolumeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yljje")]
    public double SalesAmount {
      get {
        return this.salesAmountField;
      }
      set {
        this.salesAmountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yynzzse")]
    public double OutputTax {
      get {
        return this.outputTaxField;
      }
      set {
        this.outputTaxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tbr")]
    public string Preparer {
      get {
        return this.preparerField;
      }
      set {
        this.preparerField = value;
      }
    }
  }
}
