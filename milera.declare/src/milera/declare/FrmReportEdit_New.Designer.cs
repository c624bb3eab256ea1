namespace milera.declare
{
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;

    public partial class FrmReportEdit_New : MetroForm
    {
        /// <summary>
        /// 重置报表信息
        /// </summary>
        private void ClearReport()
        {
            System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(string.Format("belbelix._{0}.Resource", DeclarationInfo.SBZLCODE), System.Reflection.Assembly.Load(string.Format("belbelix.{0}", DeclarationInfo.SBZLCODE)));

            this.axCell1.ReadFromBase64Str(System.Convert.ToBase64String((byte[])resourceManager.GetObject(string.Format("_{0}", DeclarationInfo.SBZLCODE))));

            for (int i = 0; i < this.axCell1.GetTotalSheets(); i++)
            {
                this.axCell1.ShowSheetLabel(0, i);
            }

            this.context.InitReportData(DeclarationId.ToString(), true);
        }

        private void btnImportCWBB_Click(object sender, EventArgs e)
        {
            milera.common.LogHelper.WriteOperationLog(btnImportCWBB.Text, this.Text);
            if (milera.common.GlobalValue.SBXX.SBZLCODE.StartsWith("198") && CWBBName.Length == 0) //所得税；资源 CWBB_NAME 给出文件名的报表按文件导入
            {
                milera.CWBBImport.FrmImport frm = new milera.CWBBImport.FrmImport(milera.common.GlobalValue.SBXX.SBZLCODE);
                frm.WriteExcelData += new milera.CWBBImport.WriteData(this.frm_WriteExcelData);
                frm.ShowDialog();
            }
            else
            {
                FrmImportCWBB_New importfrm = new FrmImportCWBB_New();
                importfrm.DeclarationType = DeclarationInfo.SBZLMC;
                importfrm.TaxPeriodStart = DeclarationInfo.SSQQ;
                importfrm.TaxPeriodEnd = DeclarationInfo.SSQZ;
                importfrm.CWBB_NAME = CWBBName;
                if (importfrm.ShowDialog(this) == DialogResult.OK)
                {
                    var filenames = importfrm.FileNames;
                    importfrm.Dispose();

                    try
                    {
                        if (this.context.ImportCwbb(filenames))
                        {                            
                            //输出excel表格不能设置状态
                            if (!DeclarationInfo.SBZLCODE.Equals("10309"))
                            {
                                milera.common.MsgHelper.ShowInfo("导入报表数据成功！");
                                //根据基础表给表格设置状态
                                SetSheetZT();
                            }
                            IsUpdate = true;
                        }
                        else
                        {
                            milera.common.MsgHelper.ShowInfo("导入报表数据失败！");
                        }
                    }
                    catch (Exception ex)
                    {
                        milera.common.LogHelper.WriteLog(ex);
                        milera.common.MsgHelper.ShowInfo(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 导入年报：从汇算清缴的 zip 文件中取出本纳税人本年度的申报表文件（资源 NB_NAME 的文件名），交给报表导入
        /// </summary>
        private void btnImportNB_Click(object sender, EventArgs e)
        {
            milera.common.LogHelper.WriteOperationLog(btnImportNB.Text, this.Text);
            FrmImportCWBB_New importfrm = new FrmImportCWBB_New();
            importfrm.DeclarationType = DeclarationInfo.SBZLMC;
            importfrm.TaxPeriodStart = DeclarationInfo.SSQQ;
            importfrm.TaxPeriodEnd = DeclarationInfo.SSQZ;
            importfrm.CWBB_NAME = NB_Name;
            importfrm.IsAnnualSettlement = true;
            if (importfrm.ShowDialog(this) == DialogResult.OK)
            {
                var filenames = importfrm.FileNames;
                importfrm.Dispose();
                try
                {
                    if (this.context.ImportHSQJ(filenames))
                    {
                        milera.common.MsgHelper.ShowInfo("导入年报数据成功！");
                        IsUpdate = true;
                    }
                    else
                    {
                        milera.common.MsgHelper.ShowInfo("导入年报数据失败！");
                    }
                }
                catch (Exception ex)
                {
                    milera.common.LogHelper.WriteLog(ex);
                    milera.common.MsgHelper.ShowInfo(ex.Message);
                }
            }
        }
    }



}
