// Stands in for the tax bureau's declaration acceptance service (SOAP accept/status at WebServiceUrl): it opens the
// TIRIP packages the client sends the way milera.common.AcceptService packs them, answers each service id from its
// records and the request, and packs the answer the way AcceptService.AnalyticalMessageInMemory reads it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ionic.Zip;
using milera.common;
using milera.common.tiripPackage;

namespace TaxServer
{
    /// <summary>
    /// One TIRIP package in, one out. The identity password (RSA) is the taxpayer's declaration password (TY11: the
    /// query password of the records; XW01: the client's own); the sub-packages are zipped, DES-encrypted with the dynamic password MM of the
    /// router session (RSA) and Base64-encoded, and the answer goes back the same way under the same session.
    /// </summary>
    public partial class TaxBureau
    {
        public const string Success = "00000000";
        private readonly Records records;

        public TaxBureau(Records records)
        {
            this.records = records;
        }

        /// <summary>A sub-package of the request: its parameters and the files of its zip (name, GBK text).</summary>
        private class Part
        {
            public string SBZL;
            public string FileName;
            public List<KeyValuePair<string, string>> Files = new List<KeyValuePair<string, string>>();
            public string Text { get { return Files.Count > 0 ? Files[0].Value : ""; } }
        }

        /// <summary>An answer: return state and the reply files (name, XML).</summary>
        private class Answer
        {
            public string Code = Success;
            public string Message = "成功";
            public List<KeyValuePair<string, string>> Files = new List<KeyValuePair<string, string>>();

            public static Answer Refuse(string code, string message)
            {
                return new Answer { Code = code, Message = message };
            }

            public Answer Add(string fileName, object reply)
            {
                Files.Add(new KeyValuePair<string, string>(fileName, reply as string ?? XmlHelper.CreateXMLString(reply)));
                return this;
            }
        }

        public string Accept(string tiripPkgStr)
        {
            tiripPackageType request = (tiripPackageType)XmlHelper.ReadXMLString(new tiripPackageType(), tiripPkgStr);
            if (request == null || request.identity == null || request.routerSession == null)
                return Pack(request ?? new tiripPackageType(), Answer.Refuse("10000005", "报文格式有误"), "");
            string serviceId = request.identity.serviceId;
            string mm, password;
            try
            {
                mm = RSA.DataCertificate.RSADecrypt(Session(request, "MM"));
                password = RSA.DataCertificate.RSADecrypt(request.identity.password);
            }
            catch (Exception)
            {
                return Pack(request, Answer.Refuse("10000003", "报文解密失败，密钥不符"), "");
            }
            Answer answer;
            lock (records)
            try
            {
                DataRow nsr = records.Taxpayer(Session(request, "SENDER"));
                if (nsr == null)
                    answer = Answer.Refuse("10000001", "纳税人" + Session(request, "SENDER") + "不存在，请核对纳税人识别号");
                else if (password != (serviceId == "TY11" ? records.Setting("CXMM") : serviceId == "XW01" ? ClientPassword : nsr["SBMM"].ToString()))
                    answer = Answer.Refuse("10000002", "申报密码错误，请重新输入");
                else
                {
                    answer = Serve(serviceId, nsr, Unpack(request, mm));
                    records.Save(answer.Code == Success);
                }
            }
            catch (CryptographicException)
            {
                records.Save(false);
                answer = Answer.Refuse("10000003", "报文解密失败，请核对申报密码");
            }
            catch (Exception ex)
            {
                records.Save(false);
                answer = Answer.Refuse("10000005", "报文内容有误：" + ex.Message);
            }
            return Pack(request, answer, mm);
        }

        private Answer Serve(string serviceId, DataRow nsr, List<Part> parts)
        {
            switch (serviceId)
            {
                case "TY01": return BasicInfo(nsr);
                case "SB01": return Assessment(nsr, parts[0].Text, false);
                case "GZ01": return Assessment(nsr, parts[0].Text, true);
                case "SB07": return AssessmentSB07(nsr, parts[0].Text);
                case "TY11": return TaxpayerQuery(parts[0].Text);
                case "TY03": return ChangePassword(parts[0].Text);
                case "SB02":
                case "GZ02": return Declare(serviceId, nsr, parts);
                case "FZ04": return new Answer();
                case "SB03": return Deduct(nsr, parts[0].Text);
                case "JK01": return Receipts(nsr, parts[0].Text);
                case "SB04": return Void(nsr, parts[0].Text);
                case "SB05":
                case "GZ03": return Feedback(nsr, parts[0].Text);
                case "XW01": return SmallProfitCheck(nsr, parts[0].Text);
                case "FZ02": return OpeningBalances(nsr, parts[0].Text);
                default: return Answer.Refuse("10000004", "不支持的服务：" + serviceId);
            }
        }

        private static string Session(tiripPackageType package, string name)
        {
            paramListType param = package.routerSession.FirstOrDefault(p => p != null && p.name == name);
            return param == null ? "" : param.value;
        }

        private static string Param(subPackageType sub, string name)
        {
            paramListType param = sub.paramList == null ? null : sub.paramList.FirstOrDefault(p => p.name == name);
            return param == null ? "" : param.value;
        }

        /// <summary>Base64, then DES with MM, then every file of the zip.</summary>
        private static List<Part> Unpack(tiripPackageType request, string mm)
        {
            List<Part> parts = new List<Part>();
            foreach (subPackageType sub in request.businessContent ?? new subPackageType[0])
            {
                Part part = new Part { SBZL = Param(sub, "SBZL"), FileName = Param(sub, "FileName") };
                byte[] zip = Crypt.DecryptDES(Convert.FromBase64String(sub.content), mm);
                using (ZipFile file = ZipFile.Read(new MemoryStream(zip), new ReadOptions { Encoding = Encoding.GetEncoding("GBK") }))
                {
                    foreach (ZipEntry entry in file.Entries)
                    {
                        MemoryStream ms = new MemoryStream();
                        entry.Extract(ms);
                        part.Files.Add(new KeyValuePair<string, string>(entry.FileName, Encoding.GetEncoding("GBK").GetString(ms.ToArray())));
                    }
                }
                parts.Add(part);
            }
            if (parts.Count == 0)
                parts.Add(new Part());
            return parts;
        }

        /// <summary>The request's envelope with the answer: same identity, controls and session (MM), new content.</summary>
        private static string Pack(tiripPackageType request, Answer answer, string mm)
        {
            tiripPackageType reply = new tiripPackageType();
            reply.version = request.version;
            reply.identity = request.identity ?? new identityType();
            reply.contentControl = request.contentControl;
            reply.routerSession = request.routerSession;
            reply.returnState = new returnStateType { returnCode = answer.Code, returnMessage = answer.Message };
            reply.businessContent = answer.Files.Select((f, i) => new subPackageType
            {
                id = (i + 1).ToString(),
                paramList = new[] { new paramListType { name = "FileName", value = f.Key } },
                content = Crypt.EncryptDES(ZipUtil.ZipStringToBytes(f.Key, f.Value), mm)
            }).ToArray();
            return XmlHelper.CreateXMLString(reply);
        }

        private static T Read<T>(string xml) where T : class, new()
        {
            T value = XmlHelper.ReadXMLString(new T(), xml) as T;
            if (value == null)
                throw new InvalidDataException("无法读取" + typeof(T).FullName);
            return value;
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>A new serial number: the time and a number drawn at random.</summary>
        private static string Serial()
        {
            lock (random)
                return DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(100000, 999999);
        }

        /// <summary>The first value of a column, or "" when the row has no such column.</summary>
        private static string Value(DataRow row, string column)
        {
            return row != null && row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        private static double Number(DataRow row, string column)
        {
            double value;
            return double.TryParse(Value(row, column), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        #region 纳税人信息 TY01, TY11; 核定信息 SB01, SB07; 申报密码 TY03

        private Answer BasicInfo(DataRow nsr)
        {
            milera.common.taxMLslJbxxcxResponse.T_JBXX jbxx = new milera.common.taxMLslJbxxcxResponse.T_JBXX();
            jbxx.GeneralInfo = new milera.common.taxMLslJbxxcxResponse.T_JBXXTY
            {
                TaxpayerId = Value(nsr, "NSRSBH"),
                TaxpayerName = Value(nsr, "NSRMC"),
                LegalPersonName = Value(nsr, "FRXM"),
                RegisteredAddress = Value(nsr, "ZCDZ"),
                OperatingAddress = Value(nsr, "YYDZ"),
                PhoneNumber = Value(nsr, "DHHM"),
                PostalCode = Value(nsr, "YB"),
                PreferentialType = Value(nsr, "TSYHLX"),
                JointEnterpriseTaxId = Value(nsr, "HZQYNSR"),
                SHXYDM = Value(nsr, "SHXYDM")
            };
            jbxx.CompanyInfo = new milera.common.taxMLslJbxxcxResponse.T_JBXXGS
            {
                SSHY = Value(nsr, "SSHY"),
                RegistrationType = Value(nsr, "DJLX"),
                TaxpayerType = Value(nsr, "NSLX"),
                SupervisingTaxOffice = Value(nsr, "ZGSWJG"),
                SupervisingTaxOfficeName = Value(nsr, "ZGSWJG_MC"),
                TaxpayerStatus = Value(nsr, "NSRZT"),
                TaxOfficer = Value(nsr, "ZGY"),
                BankAccounts = Value(nsr, "KHZH").Length == 0 ? null : new[]
                {
                    new milera.common.taxMLslJbxxcxResponse.T_JBXXGSKHYH { BankTypeCode = Value(nsr, "KHYHZL"), BankId = Value(nsr, "KHYH"), BankName = Value(nsr, "KHYHMC"), AccountNumber = Value(nsr, "KHZH") }
                }
            };
            // One bureau keeps both registrations: its office is the local-tax office too.
            jbxx.IndividualInfo = new milera.common.taxMLslJbxxcxResponse.T_JBXXDS { SupervisingTaxOffice = Value(nsr, "ZGSWJG"), SupervisingTaxOfficeName = Value(nsr, "ZGSWJG_MC") };
            return new Answer().Add("JBXX_" + Value(nsr, "NSRSBH") + ".xml", jbxx);
        }

        /// <summary>
        /// The assessed items due in the declaration month: the period is the month before it; an item of NSQX months
        /// is due when that period closes one of its terms; its deadline is day SBQX of the declaration month.
        /// </summary>
        private List<DataRow> Due(string nsrsbh, DateTime month, out DateTime period)
        {
            DateTime p = period = month.AddMonths(-1);
            return records.Find("HDXM", "NSRSBH", nsrsbh).Where(r =>
            {
                int nsqx;
                return !int.TryParse(Value(r, "NSQX"), out nsqx) || nsqx <= 1 || p.Month % nsqx == 0;
            }).ToList();
        }

        private static string Deadline(DataRow item, DateTime month)
        {
            int day;
            if (!int.TryParse(Value(item, "SBQX"), out day))
                day = 15;
            return new DateTime(month.Year, month.Month, Math.Min(day, DateTime.DaysInMonth(month.Year, month.Month))).ToString("yyyy-MM-dd");
        }

        private static DateTime Month(string yyyyMM)
        {
            return DateTime.ParseExact(yyyyMM.Substring(0, 6), "yyyyMM", null);
        }

        /// <summary>SB01: the items due in the month asked for. GZ01: the items of that kind for the period to correct.</summary>
        private Answer Assessment(DataRow nsr, string xml, bool correction)
        {
            DateTime month;
            string sbzl = null;
            if (correction)
            {
                milera.common.GZ01hdxxCxRequest.T_REQUEST request = Read<milera.common.GZ01hdxxCxRequest.T_REQUEST>(xml);
                month = Month(request.SSSQZ).AddMonths(1);
                sbzl = request.SBZLCODE;
            }
            else
                month = Month(Read<milera.common.nsrhdxxCxRequest.T_REQUEST>(xml).TaxPeriod);
            DateTime period;
            List<DataRow> items = Due(Value(nsr, "NSRSBH"), month, out period).Where(r => sbzl == null || Value(r, "SBZLCODE") == sbzl).ToList();
            milera.common.taxMLslHdxxcxResponse.T_HDXX hdxx = new milera.common.taxMLslHdxxcxResponse.T_HDXX
            {
                TaxpayerId = Value(nsr, "NSRSBH"),
                SSSQ = period.ToString("yyyyMM"),
                QSSJ = period.ToString("yyyy-MM-dd"),
                JZSJ = period.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"),
                SBZL = items.Select(r => new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZL
                {
                    SBZLCODE = Value(r, "SBZLCODE"),
                    SBZLMC = Value(r, "SBZLMC"),
                    ZSXMBM = Value(r, "ZSXMBM"),
                    ZSXMPY = Value(r, "ZSXMPY"),
                    ZSXMMC = Value(r, "ZSXMMC"),
                    SBQX = Deadline(r, month),
                    HDFS = Value(r, "HDFS"),
                    WSXXS = records.Find("HDWS", "NSRSBH", Value(r, "NSRSBH"), "SBZLCODE", Value(r, "SBZLCODE"))
                        .Select(w => new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX { CODE = Value(w, "CODE"), NAME = Value(w, "NAME"), VALUE = Value(w, "VALUE") })
                        .Concat(State(nsr, r, period)).ToArray(),
                    ZSPMS = records.Find("HDPM", "NSRSBH", Value(r, "NSRSBH"), "SBZLCODE", Value(r, "SBZLCODE"))
                        .Select(p => new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLZSPM
                        {
                            SWJG_DM = Value(p, "SWJG_DM"), SMMC = Value(p, "SMMC"), PMBM = Value(p, "PMBM"), PMMC = Value(p, "PMMC"),
                            SL = Number(p, "SL"), ZSL = Number(p, "ZSL"), SLLX = Value(p, "SLLX")
                        }).ToArray(),
                    LSXXS = records.Find("HDLS", "NSRSBH", Value(r, "NSRSBH"), "SBZLCODE", Value(r, "SBZLCODE"))
                        .Select(l => new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLLSXX { CODE = Value(l, "CODE"), NAME = Value(l, "NAME"), VALUE = Value(l, "VALUE") }).ToArray()
                }).ToArray()
            };
            return new Answer().Add("HDXX_" + Value(nsr, "NSRSBH") + ".xml", hdxx);
        }

        /// <summary>
        /// The item's state flag HDXXZTBZ and its message HDXXZTXX: 0 while no declaration of its kind for a period
        /// ending in the assessed month stands received and not void; 2 (declared) once one does.
        /// </summary>
        private milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX[] State(DataRow nsr, DataRow item, DateTime period)
        {
            bool declared = Declarations(nsr).Any(d => Value(d, "SBZL") == Value(item, "SBZLCODE") && Value(d, "SSQZ").StartsWith(period.ToString("yyyyMM"))
                && Value(d, "FKDM").Length == 0 && Value(d, "ZFZT") != "1");
            return new[]
            {
                new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX { CODE = "HDXXZTBZ", NAME = "核定信息状态标志", VALUE = declared ? "2" : "0" },
                new milera.common.taxMLslHdxxcxResponse.T_HDXXSBZLWSXX { CODE = "HDXXZTXX", NAME = "核定信息状态信息", VALUE = declared ? Value(item, "SBZLMC") + "所属期" + period.ToString("yyyyMM") + "已申报" : "" }
            };
        }

        private Answer AssessmentSB07(DataRow nsr, string xml)
        {
            belbelix.common._SB07hdxxCxRequest.T_REQUEST request = Read<belbelix.common._SB07hdxxCxRequest.T_REQUEST>(xml);
            DateTime month = Month(request.SSSQ), period;
            List<DataRow> items = Due(Value(nsr, "NSRSBH"), month, out period).Where(r => string.IsNullOrEmpty(request.SBZLCODE) || Value(r, "SBZLCODE") == request.SBZLCODE).ToList();
            belbelix.common._SB07HdxxcxResponse.T_HDXX hdxx = new belbelix.common._SB07HdxxcxResponse.T_HDXX
            {
                TaxpayerId = Value(nsr, "NSRSBH"),
                SSSQ = period.ToString("yyyyMM"),
                PeriodStartTime = request.SSSQQ,
                PeriodEndTime = request.SSSQZ,
                SBZL = items.Select(r => new belbelix.common._SB07HdxxcxResponse.T_HDXXSBZL
                {
                    DeclarationTypeCode = Value(r, "SBZLCODE"),
                    SBZLMC = Value(r, "SBZLMC"),
                    ZSXMBM = Value(r, "ZSXMBM"),
                    ZSXMPY = Value(r, "ZSXMPY"),
                    ZSXMMC = Value(r, "ZSXMMC"),
                    SBQX = Deadline(r, month),
                    HDFS = Value(r, "HDFS")
                }).ToArray()
            };
            return new Answer().Add("HDXX_" + Value(nsr, "NSRSBH") + ".xml", hdxx);
        }

        /// <summary>TY11: the registration of the taxpayer the conditions name, every kept field but the passwords.</summary>
        private Answer TaxpayerQuery(string xml)
        {
            milera.common.TY11Request.T_REQUEST request = Read<milera.common.TY11Request.T_REQUEST>(xml);
            milera.common.TY11Request.T_REQUESTMXXX condition = (request.NSRJBXX ?? new milera.common.TY11Request.T_REQUESTMXXX[0]).FirstOrDefault(c => c.CODE == "NSRSBH");
            DataRow found = records.Taxpayer(condition != null ? condition.VALUE : request.NSRSBH);
            Tools.T_JBXXCX jbxx = new Tools.T_JBXXCX { NSRSBH = request.NSRSBH };
            if (found == null)
            {
                jbxx.CXJG = "0";
                jbxx.CWYY = "没有查询到纳税人信息";
            }
            else
            {
                jbxx.CXJG = "1";
                jbxx.MXXXS = found.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "SBMM" && c.ColumnName != "YE" && c.ColumnName != "LOGINTOKEN")
                    .Select(c => new Tools.T_JBXXCXMXXX { CODE = c.ColumnName, VALUE = found[c].ToString() }).ToArray();
            }
            return new Answer().Add("JBXXCX_" + request.NSRSBH + ".xml", jbxx);
        }

        /// <summary>TY03: each taxpayer's password is changed when the old one is its declaration password.</summary>
        private Answer ChangePassword(string xml)
        {
            milera.common.nsraqxxSzRequest.T_AQSZS1 request = Read<milera.common.nsraqxxSzRequest.T_AQSZS1>(xml);
            List<milera.common.nsraqxxSzResponse.RevisionResult> results = new List<milera.common.nsraqxxSzResponse.RevisionResult>();
            foreach (milera.common.nsraqxxSzRequest.SafetySetting aqsz in request.AQSZ ?? new milera.common.nsraqxxSzRequest.SafetySetting[0])
            {
                DataRow nsr = records.Taxpayer(aqsz.NSRSBH);
                milera.common.nsraqxxSzResponse.RevisionResult result = new milera.common.nsraqxxSzResponse.RevisionResult { nsrsbh = aqsz.NSRSBH, GSCG = "1", CWYY = "" };
                if (nsr == null)
                    result.CWYY = "纳税人不存在";
                else if (aqsz.MMXX == null || aqsz.MMXX.OLDPASS != Value(nsr, "SBMM"))
                    result.CWYY = "原申报密码错误";
                else if (string.IsNullOrEmpty(aqsz.MMXX.NEWPASS))
                    result.CWYY = "新申报密码不能为空";
                else
                {
                    nsr["SBMM"] = aqsz.MMXX.NEWPASS;
                    result.GSCG = "0";
                }
                results.Add(result);
            }
            return new Answer().Add("XGJG.xml", new milera.common.nsraqxxSzResponse.T_XGJGS { XGJG = results.ToArray() });
        }

        #endregion
    }
}
