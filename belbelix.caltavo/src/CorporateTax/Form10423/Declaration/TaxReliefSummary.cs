namespace CorporateTax.Form10423.Declaration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxReliefSummary {
        
        private double fhtjxxwlqyField;
        
        private double gjzdfcgxjsqyField;
        
        private double jmdfmzzzdfqyField;
        
        private double qtzxyhField;
        
        private double tqxqgxjsqyField;
        
        private double whsydwzzqyField;
        
        private double dmqyField;
        
        private double szssyzqyField;
        
        private double szncxysField;
        
        private double szcjyqyField;
        
        private double jsxjfwqyField;
        
        private double xjxbqyField;
        
        private double xjkfqxbqyField;
        
        private double cjzdqtcyjyField;
        
        private double xkxyldbwmdjcdlqyField;
        
        private double xkxyldewwmdjcdlqyField;
        
        private double cgbsyjcdlscqyField;
        
        private double xbjcdlsjqyField;
        
        private double gjghzdjcdlsjqyField;
        
        private double fhtjrjqyField;
        
        private double gjghzdrjqyField;
        
        private double xbdqglcyqyField;
        
        private double sczbscryzmypqyField;
        
        private double zgczzcxgxjsqyField;
        
        private double xsgdqyhqyField;
        
        private double xdfwhzqqyField;
        
        private double qtField;
        
        private double fdsljbqysdsdjjmsyhField;
        
        private double hjField;
        
        private string qt1Field;
        
        public double fhtjxxwlqy {
            get {
                return this.fhtjxxwlqyField;
            }
            set {
                this.fhtjxxwlqyField = value;
            }
        }
        
        public double gjzdfcgxjsqy {
            get {
                return this.gjzdfcgxjsqyField;
            }
            set {
                this.gjzdfcgxjsqyField = value;
            }
        }
        
        public double jmdfmzzzdfqy {
            get {
                return this.jmdfmzzzdfqyField;
            }
            set {
                this.jmdfmzzzdfqyField = value;
            }
        }
        
        public double qtzxyh {
            get {
                return this.qtzxyhField;
            }
            set {
                this.qtzxyhField = value;
            }
        }
        
        public double tqxqgxjsqy {
            get {
                return this.tqxqgxjsqyField;
            }
            set {
                this.tqxqgxjsqyField = value;
            }
        }
        
        public double whsydwzzqy {
            get {
                return this.whsydwzzqyField;
            }
            set {
                this.whsydwzzqyField = value;
            }
        }
        
        public double dmqy {
            get {
                return this.dmqyField;
            }
            set {
                this.dmqyField = value;
            }
        }
        
        public double szssyzqy {
            get {
                return this.szssyzqyField;
            }
            set {
                this.szssyzqyField = value;
            }
        }
        
        public double szncxys {
            get {
                return this.szncxysField;
            }
            set {
                this.szncxysField = value;
            }
        }
        
        public double szcjyqy {
            get {
                return this.szcjyqyField;
            }
            set {
                this.szcjyqyField = value;
            }
        }
        
        public double jsxjfwqy {
            get {
                return this.jsxjfwqyField;
            }
            set {
                this.jsxjfwqyField = value;
            }
        }
        
        public double xjxbqy {
            get {
                return this.xjxbqyField;
            }
            set {
                this.xjxbqyField = value;
            }
        }
        
        public double xjkfqxbqy {
            get {
                return this.xjkfqxbqyField;
            }
            set {
                this.xjkfqxbqyField = value;
            }
        }
        
        public double cjzdqtcyjy {
            get {
                return this.cjzdqtcyjyField;
            }
            set {
                this.cjzdqtcyjyField = value;
            }
        }
        
        public double xkxyldbwmdjcdlqy {
            get {
                return this.xkxyldbwmdjcdlqyField;
            }
            set {
                this.xkxyldbwmdjcdlqyField = value;
            }
        }
        
        public double xkxyldewwmdjcdlqy {
            get {
                return this.xkxyldewwmdjcdlqyField;
            }
            set {
                this.xkxyldewwmdjcdlqyField = value;
            }
        }
        
        public double cgbsyjcdlscqy {
            get {
                return this.cgbsyjcdlscqyField;
            }
            set {
                this.cgbsyjcdlscqyField = value;
            }
        }
        
        public double xbjcdlsjqy {
            get {
                return this.xbjcdlsjqyField;
            }
            set {
                this.xbjcdlsjqyField = value;
            }
        }
        
        public double gjghzdjcdlsjqy {
            get {
                return this.gjghzdjcdlsjqyField;
            }
            set {
                this.gjghzdjcdlsjqyField = value;
            }
        }
        
        public double fhtjrjqy {
            get {
                return this.fhtjrjqyField;
            }
            set {
                this.fhtjrjqyField = value;
            }
        }
        
        public double gjghzdrjqy {
            get {
                return this.gjghzdrjqyField;
            }
            set {
                this.gjghzdrjqyField = value;
            }
        }
        
        public double xbdqglcyqy {
            get {
                return this.xbdqglcyqyField;
            }
            set {
                this.xbdqglcyqyField = value;
            }
        }
        
        public double sczbscryzmypqy {
            get {
                return this.sczbscryzmypqyField;
            }
            set {
                this.sczbscryzmypqyField = value;
            }
        }
        
        public double zgczzcxgxjsqy {
            get {
                return this.zgczzcxgxjsqyField;
            }
            set {
                this.zgczzcxgxjsqyField = value;
            }
        }
        
        public double xsgdqyhqy {
            get {
                return this.xsgdqyhqyField;
            }
            set {
                this.xsgdqyhqyField = value;
            }
        }
        
        public double xdfwhzqqy {
            get {
                return this.xdfwhzqqyField;
            }
            set {
                this.xdfwhzqqyField = value;
            }
        }
        
        public double qt {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
        
        public double fdsljbqysdsdjjmsyh {
            get {
                return this.fdsljbqysdsdjjmsyhField;
            }
            set {
                this.fdsljbqysdsdjjmsyhField = value;
            }
        }
        
        public double hj {
            get {
                return this.hjField;
            }
            set {
                this.hjField = value;
            }
        }
        
        public string qt1 {
            get {
                return this.qt1Field;
            }
            set {
                this.qt1Field = value;
            }
        }
    }
}
