using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace milera.common.tiripPackage {
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("tiripPackage", Namespace="", IsNullable=false)]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class tiripPackageType {
        
        private identityType identityField;
        
        private controlType[] contentControlField;
        
        private paramListType[] routerSessionField;
        
        private subPackageType[] businessContentField;
        
        private returnStateType returnStateField;
        
        private string versionField;
        
        public identityType identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
        
        [XmlArrayItem("control", IsNullable=false)]
        public controlType[] contentControl {
            get {
                return this.contentControlField;
            }
            set {
                this.contentControlField = value;
            }
        }
        
        [XmlArrayItem("paramList", IsNullable=false)]
        public paramListType[] routerSession {
            get {
                return this.routerSessionField;
            }
            set {
                this.routerSessionField = value;
            }
        }
        
        [XmlArrayItem("subPackage", IsNullable=false)]
        public subPackageType[] businessContent {
            get {
                return this.businessContentField;
            }
            set {
                this.businessContentField = value;
            }
        }
        
        public returnStateType returnState {
            get {
                return this.returnStateField;
            }
            set {
                this.returnStateField = value;
            }
        }
        
        [XmlAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class identityType {
        
        private string serviceIdField;
        
        private string channelIdField;
        
        private string passwordField;
        
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
        
        public string channelId {
            get {
                return this.channelIdField;
            }
            set {
                this.channelIdField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class returnStateType {
        
        private string returnCodeField;
        
        private string returnMessageField;
        
        public string returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class subPackageType {
        
        private string idField;
        
        private string contentField;
        
        private paramListType[] paramListField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        [XmlElement("paramList")]
        public paramListType[] paramList {
            get {
                return this.paramListField;
            }
            set {
                this.paramListField = value;
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class paramListType {
        
        private string nameField;
        
        private string valueField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    public class controlType {
        
        private string idField;
        
        private string typeField;
        
        private string implField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlElement("impl")]
        public string impl {
            get {
                return this.implField;
            }
            set {
                this.implField = value;
            }
        }
    }
}
