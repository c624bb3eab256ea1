/*
 * Copies two annual related-party report schedules from parsed source documents into the shared
 * request object passed by ref. CopyFb7Report covers financing with foreign and domestic related
 * parties: per-row detail arrays, a ratio converted leniently, and subtotal and total rows copied
 * field by field. CopyFb8Report builds one output entry per invested foreign enterprise, combining
 * the reporter's own basic information with that enterprise's details, equity rows, tax figures,
 * shareholders, income statement, balance sheet and dividend data. Both methods assign into nested
 * objects under glywwl's body without creating them, so those containers must already exist.
 * Neither method reads what the other writes, so they can be called in either order.
 */
using System;
using System.Collections.Generic;

namespace belbelix._10409
{
    public partial class ReportOperation
    {
        /// <summary>
        /// 组装其他关联业务往来报告FB7
        /// </summary>
        public void CopyFb7Report(_008.Fb7Document t_taxMl08, ref RelatedPartyReportRequest glywwl)
        {
            //境外关联方
            if (t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz != null && t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz.Length > 0)
            {
                // Rows are collected in a list first because the target field is an array. The
                // list is copied into an exactly sized array once the loop ends.
                IList<RelatedPartyDetail2> lblxx_dqrz = new List<RelatedPartyDetail2>();
                // Each source row becomes one output row, in the same order. For example, 3
                // foreign rows at indices 0..2 give a 3-element array with the same indices.
                for (int i = 0; i < t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz.Length; i++)
                {
                    // A fresh RelatedPartyDetail2 is made for every row. Each field is copied
                    // one-to-one with no conversion or validation, so empty or null source values
                    // pass through unchanged.
                    RelatedPartyDetail2 blxx = new RelatedPartyDetail2();
                    blxx.RelatedPartyName = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].glfmc;//关联方名称
                    blxx.CountryCode = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].gjdqDm;//国家（地区）代码
                    blxx.CountryName = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].gjdqMc;//国家（地区）名称
                    blxx.CurrencyCode = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].bzDm;//币种代码
                    blxx.LoanReceivedAmount = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].rrje;//融入资金本金金额
                    blxx.LoanGrantedAmount = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].rcje;//融出资金本金金额
                    blxx.InterestRate = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].lv;//利率

                    // A new DateRange is built for each row, so no two output rows share a range
                    // object. The source row's rzqzsj is dereferenced directly, so it must be
                    // non-null on every row or a NullReferenceException is thrown.
                    DateRange rqfw = new DateRange();
                    rqfw.rqQ = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].rzqzsj.rqQ;//融资起止时间开始日期
                    rqfw.rqZ = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].rzqzsj.rqZ;//融资起止时间结束日期

                    // The period is attached only after both dates are set, so the row is complete
                    // when it is added to the list below.
                    blxx.FinancingPeriod = rqfw;
                    blxx.AccruedInterestExpense = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].yjlxzc;//应计利息支出
                    blxx.AccruedInterestIncome = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].yjlxsr;//应计利息收入
                    blxx.GuarantorName = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].dbfmc;//担保方名称
                    blxx.GuaranteeAmount = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].dbf;//担保费
                    blxx.GuaranteeValue = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.dqrz[i].dbfv;//担保费率

                    lblxx_dqrz.Add(blxx);
                }
                // Because the outer check requires Length > 0 and each iteration adds exactly one
                // row, Count here equals the source Length. For example, 2 source rows give a
                // 2-element array.
                if (lblxx_dqrz.Count > 0)
                {
                    RelatedPartyDetail2[] srr = new RelatedPartyDetail2[lblxx_dqrz.Count];
                    lblxx_dqrz.CopyTo(srr, 0);
                    // When the source dqrz array is null or empty, this assignment is skipped and
                    // jwglf.dqrz keeps whatever value it already had on the request.
                    glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.dqrz = srr;
                }
            }
            try
            {
                glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.tzbl = Convert.ToDouble(t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.tzbl);
            }
            catch (Exception)
            {
                
            }
            //境外关联方-合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrrhj.rrje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrrhj.rrje;//非带息融入资金本金金额合计
            // The foreign non-interest-bearing inflow subtotals are copied exactly as supplied.
            // They are not recomputed from the dqrz rows, so nothing here checks that they agree
            // with the detail rows. The source jwglf.qtrrhj object must be non-null.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrrhj.yjlxzc = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrrhj.yjlxzc;//非带息融入资金应计利息支出合计 
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrrhj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrrhj.dbf;//非带息融入资金担保费合计 

            // The outflow subtotal mirrors the inflow one. It uses rcje and yjlxsr in place of
            // rrje and yjlxzc, and dbf in both, so swapping these fields would move amounts to the
            // wrong side of the report.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrchj.rcje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrchj.rcje;//非带息融出资金本金金额合计 
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrchj.yjlxsr = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrchj.yjlxsr;//非带息融出资金应计利息收入合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.qtrchj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.qtrchj.dbf;//非带息融出资金担保费合计

            // The foreign grand-total row is copied as given, not summed from the detail rows and
            // the two subtotals. A mismatch in the source document is carried into the request
            // unchanged.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.hj.rrje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.rrje;//合计-融入金额合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.hj.rcje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.rcje;//合计-融出金额合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.hj.yjlxzc = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.yjlxzc;//合计-应计利息支出合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.hj.yjlxsr = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.yjlxsr;//合计-应计利息收入合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jwglf.hj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jwglf.hj.dbf;//合计-担保费合计

            //境内关联方
            if (t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz != null && t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz.Length > 0)
            {
                // The domestic block repeats the foreign one with its own local list. Domestic
                // rows therefore never mix with foreign rows, and the two output arrays are
                // independent.
                IList<RelatedPartyDetail2> lblxx_dqrz = new List<RelatedPartyDetail2>();
                for (int i = 0; i < t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz.Length; i++)
                {
                    RelatedPartyDetail2 blxx = new RelatedPartyDetail2();
                    blxx.RelatedPartyName = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].glfmc;//关联方名称
                    // Domestic rows carry the same field set as foreign rows, country code and
                    // name included, because both use RelatedPartyDetail2. The copy is identical
                    // apart from reading from jnglf.
                    blxx.CountryCode = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].gjdqDm;//国家（地区）代码
                    blxx.CountryName = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].gjdqMc;//国家（地区）名称
                    blxx.CurrencyCode = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].bzDm;//币种代码
                    blxx.LoanReceivedAmount = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].rrje;//融入资金本金金额
                    blxx.LoanGrantedAmount = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].rcje;//融出资金本金金额
                    blxx.InterestRate = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].lv;//利率

                    // As in the foreign block, each domestic row gets its own DateRange. The
                    // source rzqzsj must be non-null for every row.
                    DateRange rqfw = new DateRange();
                    rqfw.rqQ = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].rzqzsj.rqQ;//融资起止时间开始日期
                    rqfw.rqZ = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].rzqzsj.rqZ;//融资起止时间结束日期

                    blxx.FinancingPeriod = rqfw;
                    blxx.AccruedInterestExpense = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].yjlxzc;//应计利息支出
                    blxx.AccruedInterestIncome = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].yjlxsr;//应计利息收入
                    blxx.GuarantorName = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].dbfmc;//担保方名称
                    blxx.GuaranteeAmount = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].dbf;//担保费
                    blxx.GuaranteeValue = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.dqrz[i].dbfv;//担保费率

                    lblxx_dqrz.Add(blxx);
                }
                // Count equals the domestic source Length here, for the same reason as in the
                // foreign block.
                if (lblxx_dqrz.Count > 0)
                {
                    RelatedPartyDetail2[] srr = new RelatedPartyDetail2[lblxx_dqrz.Count];
                    lblxx_dqrz.CopyTo(srr, 0);
                    // When the domestic source array is null or empty, jnglf.dqrz on the request
                    // is left untouched.
                    glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.dqrz = srr;
                }
            }
            //境内关联方-合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrrhj.rrje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrrhj.rrje;//非带息融入资金本金金额合计
            // The domestic inflow subtotals are copied verbatim, not derived from the domestic
            // detail rows.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrrhj.yjlxzc = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrrhj.yjlxzc;//非带息融入资金应计利息支出合计 
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrrhj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrrhj.dbf;//非带息融入资金担保费合计 

            // The domestic outflow subtotal uses the same rcje, yjlxsr and dbf fields as its
            // foreign counterpart.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrchj.rcje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrchj.rcje;//非带息融出资金本金金额合计 
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrchj.yjlxsr = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrchj.yjlxsr;//非带息融出资金应计利息收入合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.qtrchj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.qtrchj.dbf;//非带息融出资金担保费合计

            // The domestic total row is copied directly. No check ties it to the domestic detail
            // or subtotal values.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.hj.rrje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.rrje;//合计-融入金额合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.hj.rcje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.rcje;//合计-融出金额合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.hj.yjlxzc = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.yjlxzc;//合计-应计利息支出合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.hj.yjlxsr = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.yjlxsr;//合计-应计利息收入合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.jnglf.hj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.jnglf.hj.dbf;//合计-担保费合计

            //总计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.zj.rrje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.zj.rrje;//合计-融入金额合计
            // The overall zj row is copied from the source's own zj, not added up from the foreign
            // and domestic hj rows. The source values are trusted as they stand.
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.zj.rcje = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.zj.rcje;//合计-融出金额合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.zj.yjlxzc = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.zj.yjlxzc;//合计-应计利息支出合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.zj.yjlxsr = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.zj.yjlxsr;//合计-应计利息收入合计
            glywwl.sbbQysds2008NdGlywwlbgb.body.fb7.zj.dbf = t_taxMl08.sbbQysds2008NdGlywwlbgbFb7.body.zj.dbf;//合计-担保费合计
        }

        /// <summary>
        /// 组装其他关联业务往来报告FB8
        /// </summary>
        public void CopyFb8Report(_009.Fb8Document t_taxMl09,ref RelatedPartyReportRequest glywwl)
        {
            // All of CopyFb8Report's work happens inside this check. With a null or empty
            // btzqyMxxx, body.fb8 on the request keeps its prior value.
            if (t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx != null && t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx.Length > 0)
            {
                // One TaxReturnForm is produced per invested-enterprise entry. The list is copied
                // into the fb8 array at the end.
                IList<TaxReturnForm> lblxx = new List<TaxReturnForm>();
                for (int i = 0; i < t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx.Length; i++)
                {
                    // Each entry gets new objects throughout, so entries share no mutable
                    // sub-objects with one another or with the source document.
                    TaxReturnForm blxx = new TaxReturnForm();
                    // The reporter's basic information comes from the document-level qyjbxx, not
                    // from entry i. With 3 entries, 3 separate EnterpriseBasicInfo objects are
                    // built, each holding the same name, identification number, representative and
                    // address.
                    EnterpriseBasicInfo qyjbxx = new EnterpriseBasicInfo();
                    qyjbxx.qymc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.qymc; //企业名称
                    qyjbxx.nsrsbh = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.nsrsbh;//纳税人识别号
                    qyjbxx.fddbr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.fddbr;//法定代表人
                    qyjbxx.czdz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.qyjbxx.czdz;//住所地

                    blxx.qyjbxx = qyjbxx;

                    // The invested enterprise's own details come from entry i's btzWgqyxx, which
                    // must be non-null.
                    RelatedEnterpriseInfo btzWgqyxx = new RelatedEnterpriseInfo();
                    btzWgqyxx.qymc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qymc;//企业名称
                    btzWgqyxx.nsrsbh = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.nsrsbh; //纳税人识别号
                    btzWgqyxx.czdz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.czdz;//住所地
                    btzWgqyxx.fddbr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.fddbr;//法定代表人
                    btzWgqyxx.zyjrdz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.zyjrdz;//主要经营地
                    btzWgqyxx.clsj = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.clsj;//成立时间
                    btzWgqyxx.fddbrJzdz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.fddbrJzdz;//法定代表人居住地址
                    btzWgqyxx.jzbwhbDm = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.jzbwhbDm; //记账本位币代码

                    // The tax-year period is copied into a fresh DateRange, so the source nsndqz
                    // must be non-null for each entry.
                    DateRange rqfw = new DateRange();
                    rqfw.rqQ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.nsndqz.rqQ; //纳税年度起止日期开始日期
                    rqfw.rqZ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.nsndqz.rqZ; //纳税年度起止日期结束日期
                    btzWgqyxx.nsndqz = rqfw;

                    btzWgqyxx.zyywfw = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.zyywfw;//主要业务范围
                    // The exchange rate is copied as supplied. No currency conversion is applied
                    // to any amount in this method.
                    btzWgqyxx.drmbhl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.drmbhl;//汇率
                    // After this, blxx.btzWgqyxx holds a reference to btzWgqyxx.
                    blxx.btzWgqyxx = btzWgqyxx;

                    //境外被投资企业股份信息
                    if (t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx != null && t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx.Length > 0)
                    {
                        // Equity rows are gathered only when this entry has a non-empty qygfxx.
                        // Otherwise blxx.qygfxx stays at whatever a new TaxReturnForm starts with.
                        IList<EquityInterestInfo> qygfxx = new List<EquityInterestInfo>();
                        // The inner loop uses j so that it indexes this entry's equity rows while
                        // i still selects the entry.
                        for (int j = 0; j < t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx.Length; j++)
                        {
                            EquityInterestInfo gfxx = new EquityInterestInfo();
                            gfxx.zgfl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].zgfl;
                            // Both date ranges on an equity row are rebuilt as new DateRange
                            // objects. Each nested source range must be non-null.
                            DateRange zgfqzsj = new DateRange();
                            zgfqzsj.rqQ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].zgfqzsj.rqQ;
                            zgfqzsj.rqZ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].zgfqzsj.rqZ;
                            gfxx.zgfqzsj = zgfqzsj;
                            gfxx.cyBtzwgqyGfzl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].cyBtzwgqyGfzl;

                            DateRange cyBtzwgqyGfQzsj = new DateRange();
                            cyBtzwgqyGfQzsj.rqQ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].cyBtzwgqyGfQzsj.rqQ;
                            cyBtzwgqyGfQzsj.rqZ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].cyBtzwgqyGfQzsj.rqZ;

                            gfxx.cyBtzwgqyGfQzsj = cyBtzwgqyGfQzsj;
                            gfxx.cyBtzwgqyGfsl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].cyBtzwgqyGfsl;
                            gfxx.cyBtzwgqyCgbl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzWgqyxx.qygfxx[j].cyBtzwgqyCgbl;
                            qygfxx.Add(gfxx);
                        }
                        // No Count check is needed here, because the enclosing condition
                        // guarantees at least one row. For example, 2 equity rows give a 2-element
                        // array.
                        EquityInterestInfo[] srr = new EquityInterestInfo[qygfxx.Count];
                        qygfxx.CopyTo(srr, 0);
                        blxx.qygfxx = srr;
                    }

                    // These two flags are copied as-is from entry i. Nothing here derives them
                    // from the tax or profit figures copied below.
                    blxx.btzqySfzFdslgj = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqySfzFdslgj;
                    blxx.btzqyNdlrsfBgy500w = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdlrsfBgy500w;//年度利润是否不高于500万元

                    // The tax figures for entry i are copied field by field. The effective ratio
                    // sjsfbl is taken from the source, not computed from sjjnsds and ynssde, so
                    // inconsistent inputs are not detected.
                    TaxPaymentInfo btzqyNdqysdsSfxx = new TaxPaymentInfo();
                    btzqyNdqysdsSfxx.ynssde = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdqysdsSfxx.ynssde;
                    btzqyNdqysdsSfxx.sjjnsds = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdqysdsSfxx.sjjnsds;//境外被投资企业年度已实际缴纳的所得税税额
                    btzqyNdqysdsSfxx.shlre = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdqysdsSfxx.shlre;
                    btzqyNdqysdsSfxx.sjsfbl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdqysdsSfxx.sjsfbl;//实际上的税负比率
                    btzqyNdqysdsSfxx.fdsdsl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdqysdsSfxx.fdsdsl;
                    blxx.btzqyNdqysdsSfxx = btzqyNdqysdsSfxx;

                    //被投资境外企业股东信息
                    if (t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx != null && t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx.Length > 0)
                    {
                        // Shareholder rows follow the same pattern as equity rows: they are built
                        // only when btzqyQbgdxx is non-empty, otherwise the field is left unset.
                        IList<ShareholderInfo> btzqyQbgdxx = new List<ShareholderInfo>();
                        for (int j = 0; j < t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx.Length; j++)
                        {
                            ShareholderInfo gdxx = new ShareholderInfo();
                            gdxx.gdmc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].gdmc;//股东名称
                            gdxx.gjdqDm = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].gjdqDm;//国家（地区）代码
                            gdxx.gjdqMc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].gjdqMc;//国家（地区）名称
                            gdxx.nsrsbh = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].nsrsbh;//纳税人识别号
                            gdxx.cgzl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].cgzl;//持股种类
                            // Each shareholder's holding period becomes its own DateRange. qzsj
                            // must be non-null on every source row.
                            DateRange qzsj = new DateRange();
                            qzsj.rqQ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].qzsj.rqQ;//开始日期
                            qzsj.rqZ = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].qzsj.rqZ;//结束日期
                            gdxx.qzsj = qzsj;

                            gdxx.zqbgfbl = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyQbgdxx[j].zqbgfbl;//占全部股份比率
                            btzqyQbgdxx.Add(gdxx);
                        }
                        // The array size equals the number of source shareholder rows, for example
                        // 4 rows give 4 elements.
                        ShareholderInfo[] srr = new ShareholderInfo[btzqyQbgdxx.Count];
                        btzqyQbgdxx.CopyTo(srr, 0);
                        blxx.btzqyQbgdxx = srr;
                    }

                    // The income statement is copied item by item. Gross profit mlr and annual
                    // profit ndlrze are taken from the source, not recalculated from srze, cb and
                    // the deductions.
                    IncomeStatementInfo btzqyNdsyb = new IncomeStatementInfo();
                    btzqyNdsyb.srze = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.srze;//收入总额
                    btzqyNdsyb.cb = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.cb;//成本
                    btzqyNdsyb.mlr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.mlr;//毛利润
                    btzqyNdsyb.gxhlsr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.gxhlsr;//股息红利所得
                    btzqyNdsyb.lxsr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.lxsr;//利息所得
                    btzqyNdsyb.zjtxqsyfsr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.zjtxqsyfsr;
                    btzqyNdsyb.cczrsyss = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.cczrsyss;
                    btzqyNdsyb.qtsr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.qtsr;//其他收入
                    btzqyNdsyb.kjbczc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.kjbczc;
                    btzqyNdsyb.zjtxqsyzzc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.zjtxqsyzzc;
                    btzqyNdsyb.lxzc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.lxzc;//利息支出
                    btzqyNdsyb.zj = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.zj;
                    btzqyNdsyb.sj = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.sj;
                    btzqyNdsyb.qtkc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.qtkc;//其他扣除
                    btzqyNdsyb.ndlrze = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdsyb.ndlrze;//年度利润总额
                    blxx.btzqyNdsyb = btzqyNdsyb;

                    // The balance-sheet values are copied verbatim. zzc and zfz are not checked
                    // against the individual asset and liability lines.
                    BalanceSheetInfo btzqyNdzcfzb = new BalanceSheetInfo();
                    btzqyNdzcfzb.xj = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.xj;//现金
                    btzqyNdzcfzb.yszk = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.yszk;//应收账款
                    btzqyNdzcfzb.ch = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.ch;//存货
                    btzqyNdzcfzb.qtldzc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.qtldzc;//其他流动资产
                    btzqyNdzcfzb.xgdhqtGlfdk = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.xgdhqtGlfdk;//相关股东或其他关联方的借款
                    btzqyNdzcfzb.dfsjgtz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.dfsjgtz;
                    btzqyNdzcfzb.qttz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.qttz;//其他投资
                    btzqyNdzcfzb.jzwjqtKzjcc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.jzwjqtKzjcc;
                    btzqyNdzcfzb.wxzc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.wxzc;//无形资产
                    btzqyNdzcfzb.qtcc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.qtcc;
                    btzqyNdzcfzb.zzc = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.zzc;//总资产
                    btzqyNdzcfzb.yfzk = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.yfzk;//应付账款
                    btzqyNdzcfzb.qtldfz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.qtldfz;//其他流动负债
                    btzqyNdzcfzb.gdhqtglfdk = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.gdhqtglfdk;//股东或其他关联方的借款
                    btzqyNdzcfzb.qtfz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.qtfz;//其他负债
                    btzqyNdzcfzb.gb = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.gb;//股本
                    btzqyNdzcfzb.wfplr = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.wfplr;//未分配利润
                    btzqyNdzcfzb.zfz = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].btzqyNdzcfzb.zfz;//总负债
                    blxx.btzqyNdzcfzb = btzqyNdzcfzb;

                    //分得股息情况
                    AffiliateEquityInfo cbtzqyFdgxqk = new AffiliateEquityInfo();
                    // The dividend figures are copied into a fresh AffiliateEquityInfo, which is
                    // then attached to this entry.
                    cbtzqyFdgxqk.bndyfpgxe = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].cbtzqyFdgxqk.bndyfpgxe;
                    cbtzqyFdgxqk.bndsjfpgxe = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].cbtzqyFdgxqk.bndsjfpgxe;
                    cbtzqyFdgxqk.bndsjfpgxe = t_taxMl09.sbbQysds2008NdGlywwlbgbFb8.body.btzqyMxxx[i].cbtzqyFdgxqk.bndsjfpgxe;
                    blxx.cbtzqyFdgxqk = cbtzqyFdgxqk;

                    // The entry is added only after all of its parts are attached, so the list
                    // holds fully built forms in source order.
                    lblxx.Add(blxx);
                }
                if (lblxx.Count > 0)
                {
                    TaxReturnForm[] srr = new TaxReturnForm[lblxx.Count];
                    lblxx.CopyTo(srr, 0);
                    // Unlike CopyFb7Report, which fills fields of an existing fb7 object, this
                    // step replaces body.fb8 with a new array. Any earlier fb8 content is dropped
                    // whenever at least one entry exists.
                    glywwl.sbbQysds2008NdGlywwlbgb.body.fb8 = srr;
                }
            }
        }
    }
}
