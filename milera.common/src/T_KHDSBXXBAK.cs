namespace milera.common {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("KHDSBXXBAK", Namespace="", IsNullable=false)]
    public class T_KHDSBXXBAK {
        
        private string sBXXIDField;                     // 监控端服务器申报信息ID
        
        private string sBZLCODEField;                   // 申报种类CODE
        
        private string sBZLMCField;                     // 申报种类名称
        
        private string sSQQField;                       // 所属期起
        
        private string sSQZField;         // 所属期止
        
        private string sBBWJField;                      // 申报文件
        
        private string bBZTField;

        private string tBSJField;                           // 生成时间
        
        private string sBJSZTField;                         // 申报接收状态
        
        private string sLSJField;                           // 受理时间
        
        private string cLSJField;                           // 处理时间
        
        private string jSSJField;                           // 接收时间
        
        private string fileNameField;                       //申报文件名
        
        private string sBCSField;                           //申报次数
        
        private string sBSEField;                           //申报税额
        
        private string sheetZTField;                        //工作状态 enum('BGB', 'YBC', 'WB', 'PTYZ', 'DFYZ', 'DFZ')
        
        private string sBFSSJField;                         //申报发送时间
        
        private string dYMMField;

        private string sBLSHField;                          //业务系统在后续回执及申请号使用的唯一标识
        
        private string cELLVERSIONField;                    //报表版本号
        
        [System.Xml.Serialization.XmlElementAttribute("SBXXID")]
        public string DeclarationId {
            get {
                return this.sBXXIDField;
            }
            set {
                this.sBXXIDField = value;
            }
        }
        
        public string SBZLCODE {
            get {
                return this.sBZLCODEField;
            }
            set {
                this.sBZLCODEField = value;
            }
        }
        
        public string SBZLMC {
            get {
                return this.sBZLMCField;
            }
            set {
                this.sBZLMCField = value;
            }
        }
        
        public string SSQQ {
            get {
                return this.sSQQField;
            }
            set {
                this.sSQQField = value;
            }
        }
        
        public string SSQZ {
            get {
                return this.sSQZField;
            }
            set {
                this.sSQZField = value;
            }
        }
        
        public string SBBWJ {
            get {
                return this.sBBWJField;
            }
            set {
                this.sBBWJField = value;
            }
        }
        
        public string BBZT {
            get {
                return this.bBZTField;
            }
            set {
                this.bBZTField = value;
            }
        }
        
        public string TBSJ {
            get {
                return this.tBSJField;
            }
            set {
                this.tBSJField = value;
            }
        }
        
        public string SBJSZT {
            get {
                return this.sBJSZTField;
            }
            set {
                this.sBJSZTField = value;
            }
        }
        
        public string SLSJ {
            get {
                return this.sLSJField;
            }
            set {
                this.sLSJField = value;
            }
        }
        
        public string CLSJ {
            get {
                return this.cLSJField;
            }
            set {
                this.cLSJField = value;
            }
        }
        
        public string JSSJ {
            get {
                return this.jSSJField;
            }
            set {
                this.jSSJField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string SBCS {
            get {
                return this.sBCSField;
            }
            set {
                this.sBCSField = value;
            }
        }
        
        public string SBSE {
            get {
                return this.sBSEField;
            }
            set {
                this.sBSEField = value;
            }
        }
        
        public string SheetZT {
            get {
                return this.sheetZTField;
            }
            set {
                this.sheetZTField = value;
            }
        }
        
        public string SBFSSJ {
            get {
                return this.sBFSSJField;
            }
            set {
                this.sBFSSJField = value;
            }
        }
        
        public string DYMM {
            get {
                return this.dYMMField;
            }
            set {
                this.dYMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBLSH")]
        public string SBLSH {
            get {
                return this.sBLSHField;
            }
            set {
                this.sBLSHField = value;
            }
        }
        
        public string CELLVERSION {
            get {
                return this.cELLVERSIONField;
            }
            set {
                this.cELLVERSIONField = value;
            }
        }
    }
}
