// Stands in for the records behind the tax bureau's service and the vendor's portal: one plain XML data file
// (a DataSet without schema, one element per row), read at start and written back after every change.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace TaxServer
{
    /// <summary>
    /// The data file. Tables and their columns (a row may carry more columns; they are kept):
    /// NSR taxpayers (NSRSBH, SBMM declaration password, registration fields as the bureau sends them, KHYH/KHYHMC/KHZH
    /// the bank account and YE its balance for deductions); HDXM assessed items (NSRSBH, SBZLCODE, SBZLMC, ZSXMBM,
    /// ZSXMMC, ZSXMPY, NSQX period in months, SBQX deadline day, HDFS), with their assessed details (HDWS: CODE, NAME,
    /// VALUE) and taxable items (HDPM: SMMC, PMBM, PMMC, SL rate...); SB declarations received, with their deduction
    /// (KK*) and void (ZF*) state; BSRY the taxpayers' real-name tax staff; CS settings (CXMM the query password);
    /// YH portal users; BD their bound taxpayers; APP the portal's app list and APPTYPE its kinds; YY the app accounts
    /// of the portal; RZ the usage log. HDLS holds the assessed items' running totals (CODE, NAME, VALUE). FP the
    /// taxpayers' VAT invoices (FX XS sales or JX input, FPLX 01 special or other, RQ the day it counts from: issued or
    /// certified, LB 货物/劳务/服务, SL rate, JE amount, SE tax). GDZC the taxpayers' fixed assets (ZCBH number, ZCMC
    /// name, ZCLB kind, QDRQ taken yyyy-MM-dd, YZ original value, CZL residual rate, depreciation years KJNX in the
    /// books, SSNX for tax (0 deducted at once), ZCNX the normal ones for tax); HGWS their customs payment certificates
    /// (JKSH number, TFRQ issued, SE tax, JHJG audit result). NCS the opening balances (年初数) of the taxpayers' statement
    /// forms (SBZLCODE, ND the year they open, ZBDM the indicator, CODE the line, NAME its item, VALUE).
    /// </summary>
    public class Records
    {
        private static readonly string[][] Tables =
        {
            new[] { "NSR", "NSRSBH", "SBMM", "NSRMC", "FRXM", "ZCDZ", "YYDZ", "DHHM", "YB", "TSYHLX", "HZQYNSR", "SHXYDM", "SSHY", "DJLX", "NSLX", "ZGSWJG", "ZGSWJG_MC", "NSRZT", "ZGY", "KHYHZL", "KHYH", "KHYHMC", "KHZH", "YE", "LOGINTOKEN" },
            new[] { "HDXM", "NSRSBH", "SBZLCODE", "SBZLMC", "ZSXMBM", "ZSXMMC", "ZSXMPY", "NSQX", "SBQX", "HDFS" },
            new[] { "HDWS", "NSRSBH", "SBZLCODE", "CODE", "NAME", "VALUE" },
            new[] { "HDPM", "NSRSBH", "SBZLCODE", "SWJG_DM", "SMMC", "PMBM", "PMMC", "SL", "ZSL", "SLLX" },
            new[] { "HDLS", "NSRSBH", "SBZLCODE", "CODE", "NAME", "VALUE" },
            new[] { "FP", "NSRSBH", "FX", "FPLX", "RQ", "LB", "SL", "JE", "SE" },
            new[] { "GDZC", "NSRSBH", "ZCBH", "ZCMC", "ZCLB", "QDRQ", "YZ", "CZL", "KJNX", "SSNX", "ZCNX" },
            new[] { "HGWS", "NSRSBH", "JKSH", "TFRQ", "SE", "JHJG" },
            new[] { "NCS", "NSRSBH", "SBZLCODE", "ND", "ZBDM", "CODE", "NAME", "VALUE" },
            new[] { "SB", "NSRSBH", "FWLX", "SBZL", "SSQQ", "SSQZ", "SBWJ", "JYLSH", "JMM", "SBFSSJ", "SBCLSJ", "SBSE", "SBCS", "FKDM", "FKXX",
                "KKJYLSH", "KKZT", "KKJE", "KKSJ", "KKXX", "YHDM", "YHZH", "ZFJYLSH", "ZFZT", "ZFSJ", "ZFXX" },
            new[] { "BSRY", "gxruuid", "nsrsbh", "djxh", "xm", "gxrlxmc", "sfzjlxmc", "sfzjhm", "yddh", "gddh", "rzyxqq", "rzyxqz", "sjlymc", "rzztmc", "shztmc", "shbtgyy" },
            new[] { "CS", "CXMM" },
            new[] { "YH", "YHBH", "PASSWORD", "YHMC", "YHZ" },
            new[] { "BD", "id", "YHBH", "NSRSBH", "NSRMC", "SWJGMC", "BDSJ", "DQR", "SHXYDM", "DLSJ" },
            new[] { "APP", "Appid", "Appname", "Englishname", "Type", "Appclass", "SeqOrder" },
            new[] { "APPTYPE", "AppTypeCode", "AppTypeName", "SeqOrder" },
            new[] { "YY", "name", "password" },
            new[] { "RZ", "userId", "pageTitle", "ruleCode", "browseDate", "ip", "region" },
            // XX the portal users' messages (YHBH, the fields of AM07's YHXX); BB the programs' releases (app, version).
            new[] { "XX", "YHBH", "XXBH", "MSGTITLE", "MSGZY", "MSGCONTENT", "FSSJ", "MSGYSQ_Q", "MSGYSQ_Z", "MSGGLURL", "SOURCEID", "MessageType",
                "CSZJSHOWTYPE", "CSZJSHOWSIZE", "CSZJSHOWTIME", "ISMUSTREAD", "related" },
            new[] { "BB", "app", "version" },
        };

        private readonly string file;
        public readonly DataSet Data = new DataSet("TaxServer");

        public Records(string file)
        {
            this.file = file;
            foreach (string[] table in Tables)
            {
                DataTable t = Data.Tables.Add(table[0]);
                foreach (string column in table.Skip(1))
                    t.Columns.Add(column);
            }
            Data.ReadXml(file, XmlReadMode.InferSchema);
            Data.AcceptChanges();
        }

        public DataTable this[string table]
        {
            get { return Data.Tables[table]; }
        }

        /// <summary>Rows of a table whose columns hold the given values (column, value, column, value...).</summary>
        public DataRow[] Find(string table, params string[] filter)
        {
            return Data.Tables[table].Rows.Cast<DataRow>().Where(r =>
            {
                for (int i = 0; i + 1 < filter.Length; i += 2)
                    if (!string.Equals(r[filter[i]].ToString(), filter[i + 1], StringComparison.OrdinalIgnoreCase))
                        return false;
                return true;
            }).ToArray();
        }

        public DataRow Taxpayer(string nsrsbh)
        {
            return Find("NSR", "NSRSBH", nsrsbh ?? "").FirstOrDefault();
        }

        public string Setting(string name)
        {
            return this["CS"].Rows.Count > 0 && this["CS"].Columns.Contains(name) ? this["CS"].Rows[0][name].ToString() : "";
        }

        public DataRow Add(string table, params string[] values)
        {
            DataRow row = Data.Tables[table].NewRow();
            for (int i = 0; i + 1 < values.Length; i += 2)
                row[values[i]] = values[i + 1];
            Data.Tables[table].Rows.Add(row);
            return row;
        }

        /// <summary>Keeps the changes made since the last save in the file, or drops them.</summary>
        public void Save(bool keep = true)
        {
            if (!keep)
            {
                Data.RejectChanges();
                return;
            }
            string temp = file + ".tmp";
            Data.WriteXml(temp);
            File.Copy(temp, file, true);
            File.Delete(temp);
            Data.AcceptChanges();
        }
    }
}
