namespace CorporateTax.Form10423.Declaration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReportAmounts {
        
        private double amount001Field;
        
        private double amount002Field;
        
        private double amount003Field;
        
        private double amount004Field;
        
        private double amount005Field;
        
        private double amount006Field;
        
        private double amount007Field;

        private double amount008Field;

        private double amount009Field;

        private double amount010Field;

        private double amount011Field;

        private double amount012Field;

        private double amount013Field;

        private double amount014Field;

        private double amount015Field;

        private double amount016Field;

        private double amount017Field;

        private double amount018Field;

        private double amount019Field;

        private double amount020Field;

        private double amount021Field;

        private double amount022Field;

        private double amount023Field;

        private double amount024Field;

        private double amount025Field;

        private double amount026Field;

        private double amount027Field;

        private double amount028Field;

        private double amount029Field;

        private double amount030Field;

        private double amount031Field;

        private double amount032Field;

        private double amount033Field;

        private double amount034Field;

        private double amount035Field;

        private double amount036Field;

        private double amount037Field;

        private double amount038Field;

        private double amount039Field;

        private double amount040Field;
        
        private double amount041Field;
        
        private double amount042Field;
        
        private double amount043Field;
        
        private double amount044Field;
        
        private double amount045Field;
        
        private double amount046Field;
        
        private double amount047Field;
        
        private double amount048Field;
        
        private double amount049Field;
        
        private double amount050Field;
        
        private double amount051Field;
        
        private double amount052Field;
        
        private double amount053Field;
        
        private double amount054Field;
        
        private double amount055Field;
        
        private double amount056Field;
        
        private double amount057Field;
        
        private double amount058Field;
        
        private double amount059Field;
        
        private double amount060Field;
        
        private double amount061Field;
        
        private double amount062Field;
        
        private double amount063Field;
        
        private double amount064Field;
        
        private double amount065Field;
        
        private double amount066Field;
        
        private double amount067Field;
        
        private double amount068Field;
        
        private double amount069Field;
        
        private double amount070Field;
        
        private double amount071Field;
        
        private double amount072Field;
        
        private double amount073Field;
        
        private double amount074Field;
        
        private double amount075Field;
        
        private double amount076Field;
        
        private double amount077Field;
        
        private double amount078Field;
        
        private double amount079Field;
        
        private double amount080Field;
        
        private double amount081Field;
        
        private double amount082Field;
        
        private double amount083Field;
        
        private double amount084Field;
        
        private double amount085Field;
        
        private double amount086Field;
        
        private double amount087Field;
        
        private double amount088Field;
        
        private double amount089Field;
        
        private double amount090Field;
        
        private double amount091Field;
        
        private double amount092Field;
        
        private double amount093Field;
        
        private double amount094Field;
        
        private double amount095Field;
        
        private double amount096Field;
        
        private double amount097Field;
        
        private double amount098Field;
        
        private double amount099Field;
        
        private double amount100Field;
        
        private double amount101Field;
        
        private double amount102Field;
        
        private double amount103Field;
        
        private double amount104Field;
        
        private double amount105Field;
        
        private double amount106Field;
        
        private double amount107Field;
        
        private double amount108Field;
        
        private double amount109Field;
        
        private double amount110Field;
        
        private double amount111Field;
        
        private double amount112Field;
        
        private double amount113Field;
        
        private double amount114Field;
        
        private double amount115Field;
        
        public double Amount001 {
            get {
                return this.amount001Field;
            }
            set {
                this.amount001Field = value;
            }
        }
        
        public double Amount002 {
            get {
                return this.amount002Field;
            }
            set {
                this.amount002Field = value;
            }
        }
        
        public double Amount003 {
            get {
                return this.amount003Field;
            }
            set {
                this.amount003Field = value;
            }
        }
        
        public double Amount004 {
            get {
                return this.amount004Field;
            }
            set {
                this.amount004Field = value;
            }
        }
        
        public double Amount005 {
            get {
                return this.amount005Field;
            }
            set {
                this.amount005Field = value;
            }
        }
        
        public double Amount006 {
            get {
                return this.amount006Field;
            }
            set {
                this.amount006Field = value;
            }
        }
        
        public double Amount007 {
            get {
                return this.amount007Field;
            }
            set {
                this.amount007Field = value;
            }
        }
        
        public double Amount008 {
            get {
                return this.amount008Field;
            }
            set {
                this.amount008Field = value;
            }
        }
        
        public double Amount009 {
            get {
                return this.amount009Field;
            }
            set {
                this.amount009Field = value;
            }
        }
        
        public double Amount010 {
            get {
                return this.amount010Field;
            }
            set {
                this.amount010Field = value;
            }
        }
        
        public double Amount011 {
            get {
                return this.amount011Field;
            }
            set {
                this.amount011Field = value;
            }
        }
        
        public double Amount012 {
            get {
                return this.amount012Field;
            }
            set {
                this.amount012Field = value;
            }
        }
        
        public double Amount013 {
            get {
                return this.amount013Field;
            }
            set {
                this.amount013Field = value;
            }
        }
        
        public double Amount014 {
            get {
                return this.amount014Field;
            }
            set {
                this.amount014Field = value;
            }
        }
        
        public double Amount015 {
            get {
                return this.amount015Field;
            }
            set {
                this.amount015Field = value;
            }
        }
        
        public double Amount016 {
            get {
                return this.amount016Field;
            }
            set {
                this.amount016Field = value;
            }
        }
        
        public double Amount017 {
            get {
                return this.amount017Field;
            }
            set {
                this.amount017Field = value;
            }
        }
        
        public double Amount018 {
            get {
                return this.amount018Field;
            }
            set {
                this.amount018Field = value;
            }
        }
        
        public double Amount019 {
            get {
                return this.amount019Field;
            }
            set {
                this.amount019Field = value;
            }
        }
        
        public double Amount020 {
            get {
                return this.amount020Field;
            }
            set {
                this.amount020Field = value;
            }
        }
        
        public double Amount021 {
            get {
                return this.amount021Field;
            }
            set {
                this.amount021Field = value;
            }
        }
        
        public double Amount022 {
            get {
                return this.amount022Field;
            }
            set {
                this.amount022Field = value;
            }
        }
        
        public double Amount023 {
            get {
                return this.amount023Field;
            }
            set {
                this.amount023Field = value;
            }
        }
        
        public double Amount024 {
            get {
                return this.amount024Field;
            }
            set {
                this.amount024Field = value;
            }
        }
        
        public double Amount025 {
            get {
                return this.amount025Field;
            }
            set {
                this.amount025Field = value;
            }
        }
        
        public double Amount026 {
            get {
                return this.amount026Field;
            }
            set {
                this.amount026Field = value;
            }
        }
        
        public double Amount027 {
            get {
                return this.amount027Field;
            }
            set {
                this.amount027Field = value;
            }
        }
        
        public double Amount028 {
            get {
                return this.amount028Field;
            }
            set {
                this.amount028Field = value;
            }
        }
        
        public double Amount029 {
            get {
                return this.amount029Field;
            }
            set {
                this.amount029Field = value;
            }
        }
        
        public double Amount030 {
            get {
                return this.amount030Field;
            }
            set {
                this.amount030Field = value;
            }
        }
        
        public double Amount031 {
            get {
                return this.amount031Field;
            }
            set {
                this.amount031Field = value;
            }
        }
        
        public double Amount032 {
            get {
                return this.amount032Field;
            }
            set {
                this.amount032Field = value;
            }
        }
        
        public double Amount033 {
            get {
                return this.amount033Field;
            }
            set {
                this.amount033Field = value;
            }
        }
        
        public double Amount034 {
            get {
                return this.amount034Field;
            }
            set {
                this.amount034Field = value;
            }
        }
        
        public double Amount035 {
            get {
                return this.amount035Field;
            }
            set {
                this.amount035Field = value;
            }
        }
        
        public double Amount036 {
            get {
                return this.amount036Field;
            }
            set {
                this.amount036Field = value;
            }
        }
        
        public double Amount037 {
            get {
                return this.amount037Field;
            }
            set {
                this.amount037Field = value;
            }
        }
        
        public double Amount038 {
            get {
                return this.amount038Field;
            }
            set {
                this.amount038Field = value;
            }
        }
        
        public double Amount039 {
            get {
                return this.amount039Field;
            }
            set {
                this.amount039Field = value;
            }
        }
        
        public double Amount040 {
            get {
                return this.amount040Field;
            }
            set {
                this.amount040Field = value;
            }
        }
        
        public double Amount041 {
            get {
                return this.amount041Field;
            }
            set {
                this.amount041Field = value;
            }
        }
        
        public double Amount042 {
            get {
                return this.amount042Field;
            }
            set {
                this.amount042Field = value;
            }
        }
        
        public double Amount043 {
            get {
                return this.amount043Field;
            }
            set {
                this.amount043Field = value;
            }
        }
        
        public double Amount044 {
            get {
                return this.amount044Field;
            }
            set {
                this.amount044Field = value;
            }
        }
        
        public double Amount045 {
            get {
                return this.amount045Field;
            }
            set {
                this.amount045Field = value;
            }
        }
        
        public double Amount046 {
            get {
                return this.amount046Field;
            }
            set {
                this.amount046Field = value;
            }
        }
        
        public double Amount047 {
            get {
                return this.amount047Field;
            }
            set {
                this.amount047Field = value;
            }
        }
        
        public double Amount048 {
            get {
                return this.amount048Field;
            }
            set {
                this.amount048Field = value;
            }
        }
        
        public double Amount049 {
            get {
                return this.amount049Field;
            }
            set {
                this.amount049Field = value;
            }
        }
        
        public double Amount050 {
            get {
                return this.amount050Field;
            }
            set {
                this.amount050Field = value;
            }
        }
        
        public double Amount051 {
            get {
                return this.amount051Field;
            }
            set {
                this.amount051Field = value;
            }
        }
        
        public double Amount052 {
            get {
                return this.amount052Field;
            }
            set {
                this.amount052Field = value;
            }
        }
        
        public double Amount053 {
            get {
                return this.amount053Field;
            }
            set {
                this.amount053Field = value;
            }
        }
        
        public double Amount054 {
            get {
                return this.amount054Field;
            }
            set {
                this.amount054Field = value;
            }
        }
        
        public double Amount055 {
            get {
                return this.amount055Field;
            }
            set {
                this.amount055Field = value;
            }
        }
        
        public double Amount056 {
            get {
                return this.amount056Field;
            }
            set {
                this.amount056Field = value;
            }
        }
        
        public double Amount057 {
            get {
                return this.amount057Field;
            }
            set {
                this.amount057Field = value;
            }
        }
        
        public double Amount058 {
            get {
                return this.amount058Field;
            }
            set {
                this.amount058Field = value;
            }
        }
        
        public double Amount059 {
            get {
                return this.amount059Field;
            }
            set {
                this.amount059Field = value;
            }
        }
        
        public double Amount060 {
            get {
                return this.amount060Field;
            }
            set {
                this.amount060Field = value;
            }
        }
        
        public double Amount061 {
            get {
                return this.amount061Field;
            }
            set {
                this.amount061Field = value;
            }
        }
        
        public double Amount062 {
            get {
                return this.amount062Field;
            }
            set {
                this.amount062Field = value;
            }
        }
        
        public double Amount063 {
            get {
                return this.amount063Field;
            }
            set {
                this.amount063Field = value;
            }
        }
        
        public double Amount064 {
            get {
                return this.amount064Field;
            }
            set {
                this.amount064Field = value;
            }
        }
        
        public double Amount065 {
            get {
                return this.amount065Field;
            }
            set {
                this.amount065Field = value;
            }
        }
        
        public double Amount066 {
            get {
                return this.amount066Field;
            }
            set {
                this.amount066Field = value;
            }
        }
        
        public double Amount067 {
            get {
                return this.amount067Field;
            }
            set {
                this.amount067Field = value;
            }
        }
        
        public double Amount068 {
            get {
                return this.amount068Field;
            }
            set {
                this.amount068Field = value;
            }
        }
        
        public double Amount069 {
            get {
                return this.amount069Field;
            }
            set {
                this.amount069Field = value;
            }
        }
        
        public double Amount070 {
            get {
                return this.amount070Field;
            }
            set {
                this.amount070Field = value;
            }
        }
        
        public double Amount071 {
            get {
                return this.amount071Field;
            }
            set {
                this.amount071Field = value;
            }
        }
        
        public double Amount072 {
            get {
                return this.amount072Field;
            }
            set {
                this.amount072Field = value;
            }
        }
        
        public double Amount073 {
            get {
                return this.amount073Field;
            }
            set {
                this.amount073Field = value;
            }
        }
        
        public double Amount074 {
            get {
                return this.amount074Field;
            }
            set {
                this.amount074Field = value;
            }
        }
        
        public double Amount075 {
            get {
                return this.amount075Field;
            }
            set {
                this.amount075Field = value;
            }
        }
        
        public double Amount076 {
            get {
                return this.amount076Field;
            }
            set {
                this.amount076Field = value;
            }
        }
        
        public double Amount077 {
            get {
                return this.amount077Field;
            }
            set {
                this.amount077Field = value;
            }
        }
        
        public double Amount078 {
            get {
                return this.amount078Field;
            }
            set {
                this.amount078Field = value;
            }
        }
        
        public double Amount079 {
            get {
                return this.amount079Field;
            }
            set {
                this.amount079Field = value;
            }
        }
        
        public double Amount080 {
            get {
                return this.amount080Field;
            }
            set {
                this.amount080Field = value;
            }
        }
        
        public double Amount081 {
            get {
                return this.amount081Field;
            }
            set {
                this.amount081Field = value;
            }
        }
        
        public double Amount082 {
            get {
                return this.amount082Field;
            }
            set {
                this.amount082Field = value;
            }
        }
        
        public double Amount083 {
            get {
                return this.amount083Field;
            }
            set {
                this.amount083Field = value;
            }
        }
        
        public double Amount084 {
            get {
                return this.amount084Field;
            }
            set {
                this.amount084Field = value;
            }
        }
        
        public double Amount085 {
            get {
                return this.amount085Field;
            }
            set {
                this.amount085Field = value;
            }
        }
        
        public double Amount086 {
            get {
                return this.amount086Field;
            }
            set {
                this.amount086Field = value;
            }
        }
        
        public double Amount087 {
            get {
                return this.amount087Field;
            }
            set {
                this.amount087Field = value;
            }
        }
        
        public double Amount088 {
            get {
                return this.amount088Field;
            }
            set {
                this.amount088Field = value;
            }
        }
        
        public double Amount089 {
            get {
                return this.amount089Field;
            }
            set {
                this.amount089Field = value;
            }
        }
        
        public double Amount090 {
            get {
                return this.amount090Field;
            }
            set {
                this.amount090Field = value;
            }
        }
        
        public double Amount091 {
            get {
                return this.amount091Field;
            }
            set {
                this.amount091Field = value;
            }
        }
        
        public double Amount092 {
            get {
                return this.amount092Field;
            }
            set {
                this.amount092Field = value;
            }
        }
        
        public double Amount093 {
            get {
                return this.amount093Field;
            }
            set {
                this.amount093Field = value;
            }
        }
        
        public double Amount094 {
            get {
                return this.amount094Field;
            }
            set {
                this.amount094Field = value;
            }
        }
        
        public double Amount095 {
            get {
                return this.amount095Field;
            }
            set {
                this.amount095Field = value;
            }
        }
        
        public double Amount096 {
            get {
                return this.amount096Field;
            }
            set {
                this.amount096Field = value;
            }
        }
        
        public double Amount097 {
            get {
                return this.amount097Field;
            }
            set {
                this.amount097Field = value;
            }
        }
        
        public double Amount098 {
            get {
                return this.amount098Field;
            }
            set {
                this.amount098Field = value;
            }
        }
        
        public double Amount099 {
            get {
                return this.amount099Field;
            }
            set {
                this.amount099Field = value;
            }
        }
        
        public double Amount100 {
            get {
                return this.amount100Field;
            }
            set {
                this.amount100Field = value;
            }
        }
        
        public double Amount101 {
            get {
                return this.amount101Field;
            }
            set {
                this.amount101Field = value;
            }
        }
        
        public double Amount102 {
            get {
                return this.amount102Field;
            }
            set {
                this.amount102Field = value;
            }
        }
        
        public double Amount103 {
            get {
                return this.amount103Field;
            }
            set {
                this.amount103Field = value;
            }
        }
        
        public double Amount104 {
            get {
                return this.amount104Field;
            }
            set {
                this.amount104Field = value;
            }
        }
        
        public double Amount105 {
            get {
                return this.amount105Field;
            }
            set {
                this.amount105Field = value;
            }
        }
        
        public double Amount106 {
            get {
                return this.amount106Field;
            }
            set {
                this.amount106Field = value;
            }
        }
        
        public double Amount107 {
            get {
                return this.amount107Field;
            }
            set {
                this.amount107Field = value;
            }
        }
        
        public double Amount108 {
            get {
                return this.amount108Field;
            }
            set {
                this.amount108Field = value;
            }
        }
        
        public double Amount109 {
            get {
                return this.amount109Field;
            }
            set {
                this.amount109Field = value;
            }
        }
        
        public double Amount110 {
            get {
                return this.amount110Field;
            }
            set {
                this.amount110Field = value;
            }
        }
        
        public double Amount111 {
            get {
                return this.amount111Field;
            }
            set {
                this.amount111Field = value;
            }
        }
        
        public double Amount112 {
            get {
                return this.amount112Field;
            }
            set {
                this.amount112Field = value;
            }
        }
        
        public double Amount113 {
            get {
                return this.amount113Field;
            }
            set {
                this.amount113Field = value;
            }
        }
        
        public double Amount114 {
            get {
                return this.amount114Field;
            }
            set {
                this.amount114Field = value;
            }
        }
        
        public double Amount115 {
            get {
                return this.amount115Field;
            }
            set {
                this.amount115Field = value;
            }
        }
    }
}
