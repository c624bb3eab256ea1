namespace milera.declare
{
    partial class FrmBranchOrganAdd_New
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBranchOrganAdd_New));
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtFZJGNSRSBH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtKjzg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYydz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.combNd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dblGzze = new DevComponents.Editors.DoubleInput();
            this.dblZcze = new DevComponents.Editors.DoubleInput();
            this.dblSrze = new DevComponents.Editors.DoubleInput();
            this.txtLxdh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rfvNsrsbh = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("纳税人识别号不能为空。");
            this.regExp = new DevComponents.DotNetBar.Validator.RegularExpressionValidator();
            this.customValidator1 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rfvKjzg = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("会计主管不能为空。");
            this.rfvYydz = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("营业地址不能为空。");
            this.rfvGzze = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("工资总额不能为空。");
            this.cuvGzze = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rfvZcze = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("资产总额不能为空。");
            this.cuvZcze = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rfvSrze = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("收入总额不能为空。");
            this.cuvSrze = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.rFvDHHM = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("电话号码不能为空。");
            this.txtFZJGMC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rFvFzjgmc = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("分支机构名称不能为空。");
            this.cusValidata = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.customValidator2 = new DevComponents.DotNetBar.Validator.CustomValidator();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.cvFpse = new DevComponents.DotNetBar.Validator.CompareValidator();
            this.rfvRqz = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("分配比例所属日期的截止日期不能为空。");
            this.cvRqz = new DevComponents.DotNetBar.Validator.CompareValidator();
            this.rfvRqq = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("分配比例所属日期的起始日期不能为空。");
            this.groupPanel1 = new System.Windows.Forms.GroupBox();
            this.lblFzjgnsrsbh = new DevComponents.DotNetBar.LabelX();
            this.lblFzjgmc = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.lblPreFzjgnsrsbh = new DevComponents.DotNetBar.LabelX();
            this.lblPreFzjgmc = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new System.Windows.Forms.GroupBox();
            this.lblNd = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.compareValidator1 = new DevComponents.DotNetBar.Validator.CompareValidator();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblGzze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblZcze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblSrze)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // txtFZJGNSRSBH
            // 
            this.txtFZJGNSRSBH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.txtFZJGNSRSBH.Border.Class = "TextBoxBorder";
            this.txtFZJGNSRSBH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFZJGNSRSBH.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFZJGNSRSBH.FocusHighlightEnabled = true;
            this.txtFZJGNSRSBH.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.txtFZJGNSRSBH, 2);
            this.txtFZJGNSRSBH.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtFZJGNSRSBH.Location = new System.Drawing.Point(137, 18);
            this.txtFZJGNSRSBH.MaxLength = 20;
            this.txtFZJGNSRSBH.Name = "txtFZJGNSRSBH";
            this.txtFZJGNSRSBH.Size = new System.Drawing.Size(227, 21);
            this.txtFZJGNSRSBH.TabIndex = 2;
            this.superValidator1.SetValidator1(this.txtFZJGNSRSBH, this.rfvNsrsbh);
            this.superValidator1.SetValidator2(this.txtFZJGNSRSBH, this.regExp);
            this.superValidator1.SetValidator3(this.txtFZJGNSRSBH, this.customValidator1);
            this.txtFZJGNSRSBH.TextChanged += new System.EventHandler(this.txtFZJGNSRSBH_Leave);
            // 
            // txtKjzg
            // 
            this.txtKjzg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.txtKjzg.Border.Class = "TextBoxBorder";
            this.txtKjzg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKjzg.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtKjzg.FocusHighlightEnabled = true;
            this.txtKjzg.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.txtKjzg, 2);
            this.txtKjzg.Location = new System.Drawing.Point(136, 51);
            this.txtKjzg.MaxLength = 10;
            this.txtKjzg.Name = "txtKjzg";
            this.txtKjzg.Size = new System.Drawing.Size(229, 21);
            this.txtKjzg.TabIndex = 4;
            this.superValidator1.SetValidator1(this.txtKjzg, this.rfvKjzg);
            // 
            // txtYydz
            // 
            this.txtYydz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.txtYydz.Border.Class = "TextBoxBorder";
            this.txtYydz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYydz.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtYydz.FocusHighlightEnabled = true;
            this.txtYydz.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.txtYydz, 2);
            this.txtYydz.Location = new System.Drawing.Point(136, 88);
            this.txtYydz.MaxLength = 100;
            this.txtYydz.Multiline = true;
            this.txtYydz.Name = "txtYydz";
            this.txtYydz.Size = new System.Drawing.Size(624, 46);
            this.txtYydz.TabIndex = 7;
            this.superValidator1.SetValidator1(this.txtYydz, this.rfvYydz);
            // 
            // combNd
            // 
            this.combNd.DisplayMember = "Text";
            this.combNd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combNd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combNd.FocusHighlightEnabled = true;
            this.combNd.ForeColor = System.Drawing.Color.Black;
            this.highlighter1.SetHighlightOnFocus(this.combNd, true);
            this.errorProvider1.SetIconPadding(this.combNd, 2);
            this.combNd.ItemHeight = 15;
            this.combNd.Location = new System.Drawing.Point(115, 18);
            this.combNd.Name = "combNd";
            this.combNd.Size = new System.Drawing.Size(144, 21);
            this.combNd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.combNd.TabIndex = 7;
            // 
            // dblGzze
            // 
            this.dblGzze.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblGzze.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblGzze.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblGzze.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dblGzze.FocusHighlightEnabled = true;
            this.dblGzze.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.dblGzze, 2);
            this.dblGzze.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dblGzze.Increment = 1D;
            this.dblGzze.Location = new System.Drawing.Point(354, 52);
            this.dblGzze.MaxValue = 100000000000000D;
            this.dblGzze.MinValue = 0D;
            this.dblGzze.Name = "dblGzze";
            this.dblGzze.Size = new System.Drawing.Size(157, 21);
            this.dblGzze.TabIndex = 9;
            this.superValidator1.SetValidator2(this.dblGzze, this.rfvGzze);
            this.superValidator1.SetValidator3(this.dblGzze, this.cuvGzze);
            this.dblGzze.WatermarkText = "不能小于0";
            // 
            // dblZcze
            // 
            this.dblZcze.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblZcze.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblZcze.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblZcze.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dblZcze.FocusHighlightEnabled = true;
            this.dblZcze.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.dblZcze, 2);
            this.dblZcze.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dblZcze.Increment = 1D;
            this.dblZcze.Location = new System.Drawing.Point(595, 52);
            this.dblZcze.MaxValue = 100000000000000D;
            this.dblZcze.MinValue = 0D;
            this.dblZcze.Name = "dblZcze";
            this.dblZcze.Size = new System.Drawing.Size(166, 21);
            this.dblZcze.TabIndex = 10;
            this.superValidator1.SetValidator2(this.dblZcze, this.rfvZcze);
            this.superValidator1.SetValidator3(this.dblZcze, this.cuvZcze);
            this.dblZcze.WatermarkText = "不能小于0";
            // 
            // dblSrze
            // 
            this.dblSrze.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblSrze.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblSrze.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblSrze.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dblSrze.FocusHighlightEnabled = true;
            this.dblSrze.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.dblSrze, 2);
            this.dblSrze.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dblSrze.Increment = 1D;
            this.dblSrze.Location = new System.Drawing.Point(104, 52);
            this.dblSrze.MaxValue = 100000000000000D;
            this.dblSrze.MinValue = 0D;
            this.dblSrze.Name = "dblSrze";
            this.dblSrze.Size = new System.Drawing.Size(165, 21);
            this.dblSrze.TabIndex = 8;
            this.superValidator1.SetValidator2(this.dblSrze, this.rfvSrze);
            this.superValidator1.SetValidator3(this.dblSrze, this.cuvSrze);
            this.dblSrze.WatermarkText = "不能小于0";
            // 
            // txtLxdh
            // 
            this.txtLxdh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.txtLxdh.Border.Class = "TextBoxBorder";
            this.txtLxdh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLxdh.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtLxdh.FocusHighlightEnabled = true;
            this.txtLxdh.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconPadding(this.txtLxdh, 2);
            this.txtLxdh.Location = new System.Drawing.Point(528, 50);
            this.txtLxdh.MaxLength = 20;
            this.txtLxdh.Name = "txtLxdh";
            this.txtLxdh.Size = new System.Drawing.Size(232, 21);
            this.txtLxdh.TabIndex = 5;
            this.superValidator1.SetValidator1(this.txtLxdh, this.rFvDHHM);
            this.txtLxdh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhoneNumber_KeyDown);
            // 
            // rfvNsrsbh
            // 
            this.rfvNsrsbh.ErrorMessage = "纳税人识别号不能为空。";
            this.rfvNsrsbh.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // regExp
            // 
            this.regExp.ErrorMessage = "纳税人识别号长度为15-20位，且只能为数字和字母的组合或者全部为数字，首字符必须为数字！";
            this.regExp.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.regExp.ValidationExpression = "\\d{1,}[a-zA-Z0-9-]{14,17}";
            // 
            // customValidator1
            // 
            this.customValidator1.ErrorMessage = "分支机构纳税人识别号不能与总机构纳税人识别号相同！";
            this.customValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.customValidator1.Tag = "nsrsbh";
            this.customValidator1.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.customValidator1_ValidateValue);
            // 
            // rfvKjzg
            // 
            this.rfvKjzg.ErrorMessage = "会计主管不能为空。";
            this.rfvKjzg.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rfvYydz
            // 
            this.rfvYydz.ErrorMessage = "营业地址不能为空。";
            this.rfvYydz.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rfvGzze
            // 
            this.rfvGzze.ErrorMessage = "工资总额不能为空。";
            this.rfvGzze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // cuvGzze
            // 
            this.cuvGzze.ErrorMessage = "分支机构的工资总额合计起来不能大于总机构的工资总额。";
            this.cuvGzze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.cuvGzze.Tag = "gzze";
            this.cuvGzze.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.cuvGzze_ValidateValue);
            // 
            // rfvZcze
            // 
            this.rfvZcze.ErrorMessage = "资产总额不能为空。";
            this.rfvZcze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // cuvZcze
            // 
            this.cuvZcze.ErrorMessage = "分支机构的资产总额合计起来不能大于总机构的资产总额。";
            this.cuvZcze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.cuvZcze.Tag = "zcze";
            this.cuvZcze.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.cuvZcze_ValidateValue);
            // 
            // rfvSrze
            // 
            this.rfvSrze.ErrorMessage = "收入总额不能为空。";
            this.rfvSrze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // cuvSrze
            // 
            this.cuvSrze.ErrorMessage = "分支机构的收入总额合计起来不能大于总机构的收入总额。";
            this.cuvSrze.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.cuvSrze.Tag = "szze";
            this.cuvSrze.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.cuvSrze_ValidateValue);
            // 
            // rFvDHHM
            // 
            this.rFvDHHM.ErrorMessage = "电话号码不能为空。";
            this.rFvDHHM.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // txtFZJGMC
            // 
            this.txtFZJGMC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.txtFZJGMC.Border.Class = "TextBoxBorder";
            this.txtFZJGMC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFZJGMC.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFZJGMC.FocusHighlightEnabled = true;
            this.txtFZJGMC.ForeColor = System.Drawing.Color.Black;
            this.txtFZJGMC.Location = new System.Drawing.Point(527, 16);
            this.txtFZJGMC.MaxLength = 100;
            this.txtFZJGMC.Name = "txtFZJGMC";
            this.txtFZJGMC.Size = new System.Drawing.Size(229, 21);
            this.txtFZJGMC.TabIndex = 4;
            this.superValidator1.SetValidator1(this.txtFZJGMC, this.rFvFzjgmc);
            this.superValidator1.SetValidator3(this.txtFZJGMC, this.cusValidata);
            // 
            // rFvFzjgmc
            // 
            this.rFvFzjgmc.ErrorMessage = "分支机构名称不能为空。";
            this.rFvFzjgmc.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.rFvFzjgmc.ValuePropertyName = "Text";
            // 
            // cusValidata
            // 
            this.cusValidata.ErrorMessage = "已存在相同的分支机构名称，请修改。";
            this.cusValidata.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.cusValidata.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.cusValidata_ValidateValue);
            // 
            // customValidator2
            // 
            this.customValidator2.ErrorMessage = "已存在相同名称的分支机构！";
            this.customValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.customValidator2.ValidateValue += new DevComponents.DotNetBar.Validator.ValidateValueEventHandler(this.customValidator2_ValidateValue);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // cvFpse
            // 
            this.cvFpse.ErrorMessage = "分配税率不能为0。";
            this.cvFpse.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.cvFpse.Operator = DevComponents.DotNetBar.Validator.eValidationCompareOperator.GreaterThan;
            this.cvFpse.ValueToCompare = "0";
            // 
            // rfvRqz
            // 
            this.rfvRqz.ErrorMessage = "分配比例所属日期的截止日期不能为空。";
            this.rfvRqz.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // cvRqz
            // 
            this.cvRqz.ErrorMessage = "截止日期必须晚于起始日期。";
            this.cvRqz.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.cvRqz.Operator = DevComponents.DotNetBar.Validator.eValidationCompareOperator.GreaterThanEqual;
            // 
            // rfvRqq
            // 
            this.rfvRqq.ErrorMessage = "分配比例所属日期的起始日期不能为空。";
            this.rfvRqq.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Controls.Add(this.lblFzjgnsrsbh);
            this.groupPanel1.Controls.Add(this.lblFzjgmc);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.lblPreFzjgnsrsbh);
            this.groupPanel1.Controls.Add(this.lblPreFzjgmc);
            this.groupPanel1.Controls.Add(this.txtYydz);
            this.groupPanel1.Controls.Add(this.txtLxdh);
            this.groupPanel1.Controls.Add(this.txtFZJGMC);
            this.groupPanel1.Controls.Add(this.txtKjzg);
            this.groupPanel1.Controls.Add(this.txtFZJGNSRSBH);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.ForeColor = System.Drawing.Color.Black;
            this.groupPanel1.Location = new System.Drawing.Point(12, 21);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(807, 173);
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.TabStop = false;
            this.groupPanel1.Text = "基本信息";
            // 
            // lblFzjgnsrsbh
            // 
            this.lblFzjgnsrsbh.BackColor = System.Drawing.Color.Transparent;
            this.lblFzjgnsrsbh.BackgroundStyle.Class = "";
            this.lblFzjgnsrsbh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFzjgnsrsbh.ForeColor = System.Drawing.Color.Black;
            this.lblFzjgnsrsbh.Location = new System.Drawing.Point(137, 16);
            this.lblFzjgnsrsbh.Name = "lblFzjgnsrsbh";
            this.lblFzjgnsrsbh.Size = new System.Drawing.Size(228, 23);
            this.lblFzjgnsrsbh.TabIndex = 60;
            this.lblFzjgnsrsbh.Visible = false;
            // 
            // lblFzjgmc
            // 
            this.lblFzjgmc.BackColor = System.Drawing.Color.Transparent;
            this.lblFzjgmc.BackgroundStyle.Class = "";
            this.lblFzjgmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFzjgmc.ForeColor = System.Drawing.Color.Black;
            this.lblFzjgmc.Location = new System.Drawing.Point(528, 14);
            this.lblFzjgmc.Name = "lblFzjgmc";
            this.lblFzjgmc.Size = new System.Drawing.Size(233, 23);
            this.lblFzjgmc.TabIndex = 60;
            this.lblFzjgmc.Visible = false;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(57, 83);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(10, 22);
            this.labelX18.TabIndex = 59;
            this.labelX18.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(57, 51);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(10, 22);
            this.labelX17.TabIndex = 58;
            this.labelX17.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(444, 50);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(10, 22);
            this.labelX16.TabIndex = 57;
            this.labelX16.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // lblPreFzjgnsrsbh
            // 
            this.lblPreFzjgnsrsbh.BackColor = System.Drawing.Color.Transparent;
            this.lblPreFzjgnsrsbh.BackgroundStyle.Class = "";
            this.lblPreFzjgnsrsbh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPreFzjgnsrsbh.ForeColor = System.Drawing.Color.Black;
            this.lblPreFzjgnsrsbh.Location = new System.Drawing.Point(29, 19);
            this.lblPreFzjgnsrsbh.Name = "lblPreFzjgnsrsbh";
            this.lblPreFzjgnsrsbh.Size = new System.Drawing.Size(10, 22);
            this.lblPreFzjgnsrsbh.TabIndex = 56;
            this.lblPreFzjgnsrsbh.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // lblPreFzjgmc
            // 
            this.lblPreFzjgmc.BackColor = System.Drawing.Color.Transparent;
            this.lblPreFzjgmc.BackgroundStyle.Class = "";
            this.lblPreFzjgmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPreFzjgmc.ForeColor = System.Drawing.Color.Black;
            this.lblPreFzjgmc.Location = new System.Drawing.Point(420, 19);
            this.lblPreFzjgmc.Name = "lblPreFzjgmc";
            this.lblPreFzjgmc.Size = new System.Drawing.Size(10, 22);
            this.lblPreFzjgmc.TabIndex = 55;
            this.lblPreFzjgmc.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(420, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(101, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "分支机构名称：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(29, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(101, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "纳税人识别号：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(444, 50);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(78, 23);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "联系电话：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(29, 51);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(101, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "会计主管：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(29, 84);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(101, 23);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "营业地址：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.lblNd);
            this.groupPanel2.Controls.Add(this.labelX21);
            this.groupPanel2.Controls.Add(this.labelX20);
            this.groupPanel2.Controls.Add(this.labelX19);
            this.groupPanel2.Controls.Add(this.dblZcze);
            this.groupPanel2.Controls.Add(this.dblSrze);
            this.groupPanel2.Controls.Add(this.dblGzze);
            this.groupPanel2.Controls.Add(this.combNd);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.ForeColor = System.Drawing.Color.Black;
            this.groupPanel2.Location = new System.Drawing.Point(12, 200);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(807, 118);
            this.groupPanel2.TabIndex = 8;
            this.groupPanel2.TabStop = false;
            this.groupPanel2.Text = "财务数据";
            // 
            // lblNd
            // 
            this.lblNd.BackColor = System.Drawing.Color.Transparent;
            this.lblNd.BackgroundStyle.Class = "";
            this.lblNd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNd.ForeColor = System.Drawing.Color.Black;
            this.lblNd.Location = new System.Drawing.Point(116, 16);
            this.lblNd.Name = "lblNd";
            this.lblNd.Size = new System.Drawing.Size(143, 23);
            this.lblNd.TabIndex = 60;
            this.lblNd.Visible = false;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.ForeColor = System.Drawing.Color.Black;
            this.labelX21.Location = new System.Drawing.Point(526, 52);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(10, 22);
            this.labelX21.TabIndex = 58;
            this.labelX21.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.ForeColor = System.Drawing.Color.Black;
            this.labelX20.Location = new System.Drawing.Point(286, 52);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(10, 22);
            this.labelX20.TabIndex = 57;
            this.labelX20.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Location = new System.Drawing.Point(36, 51);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(10, 22);
            this.labelX19.TabIndex = 56;
            this.labelX19.Text = "<font color=\"#ED1C24\">*</font>";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(286, 52);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(73, 23);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "职工薪酬：";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(528, 52);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(73, 23);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = "资产总额：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(49, 17);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(59, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "年度：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(36, 52);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(73, 23);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "营业收入：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // compareValidator1
            // 
            this.compareValidator1.ErrorMessage = "Your error message here.";
            this.compareValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.compareValidator1.Operator = DevComponents.DotNetBar.Validator.eValidationCompareOperator.GreaterThan;
            this.compareValidator1.ValueToCompare = "0";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.CausesValidation = false;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(441, 345);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCancel.Size = new System.Drawing.Size(98, 26);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.FocusCuesEnabled = false;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(284, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnOK.Size = new System.Drawing.Size(98, 26);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.Controls.Add(this.groupPanel2);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(831, 383);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 18;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(831, 30);
            this.userMinTitle1.TabIndex = 17;
            // 
            // FrmBranchOrganAdd_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(831, 413);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBranchOrganAdd_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增分支机构信息";
            this.Load += new System.EventHandler(this.FrmBranchOrganAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblGzze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblZcze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblSrze)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.GroupBox groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFZJGNSRSBH;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKjzg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYydz;
        private System.Windows.Forms.GroupBox groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DoubleInput dblZcze;
        private DevComponents.Editors.DoubleInput dblSrze;
        private DevComponents.Editors.DoubleInput dblGzze;
        private DevComponents.DotNetBar.Controls.ComboBoxEx combNd;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Validator.CompareValidator cvFpse;
        private DevComponents.DotNetBar.Validator.CompareValidator cvRqz;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvNsrsbh;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvKjzg;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYydz;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvRqq;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvRqz;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rFvFzjgmc;
        private DevComponents.DotNetBar.LabelX lblPreFzjgnsrsbh;
        private DevComponents.DotNetBar.LabelX lblPreFzjgmc;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvSrze;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvZcze;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvGzze;
        private DevComponents.DotNetBar.Validator.CompareValidator compareValidator1;
        private DevComponents.DotNetBar.LabelX lblFzjgmc;
        private DevComponents.DotNetBar.LabelX lblFzjgnsrsbh;
        private DevComponents.DotNetBar.LabelX lblNd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLxdh;
        private DevComponents.DotNetBar.Validator.RegularExpressionValidator regExp;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator1;
        private DevComponents.DotNetBar.Validator.CustomValidator cuvSrze;
        private DevComponents.DotNetBar.Validator.CustomValidator cuvGzze;
        private DevComponents.DotNetBar.Validator.CustomValidator cuvZcze;
        private DevComponents.DotNetBar.Validator.CustomValidator customValidator2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFZJGMC;
        private DevComponents.DotNetBar.Validator.CustomValidator cusValidata;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rFvDHHM;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserMinTitle userMinTitle1;
    }
}
