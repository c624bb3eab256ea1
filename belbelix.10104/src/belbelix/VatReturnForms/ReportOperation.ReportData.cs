/*
 * Builds a report operation's nested data objects and loads its declaration data. InitObject uses
 * reflection to create and recursively fill every class-typed, non-array public property whose
 * type lies outside the System namespace. InitReportData returns whatever Init or Init_BCSB
 * returns for the given declaration ID.
 */
using System;
using System.Windows.Forms;
using milera.common;
using belbelix.BLL;
using belbelix.Model;
using System.Reflection;
using belbelix.DBUtility;


namespace belbelix._10104
{
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        #region 对对象进行初使化
        /// <summary>
        /// 对对象进行初使化
        /// </summary>
        /// <param name="obj">待初始化对象</param>
        public void InitObject(object obj)
        {
            Type type = obj.GetType();  ///获取对象类型
            PropertyInfo[] props = type.GetProperties();    ///获取属性列表
            foreach (PropertyInfo prop in props)            ////遍历所以属性
            {
                // String is skipped because its namespace is exactly System, but types such as
                // List<T> in System.Collections.Generic still pass this test.
                if (prop.PropertyType.IsClass && !prop.PropertyType.IsArray && prop.PropertyType.Namespace != "System") ///对非系统类型且非数组类型初使化
                {
                    // Needs a public parameterless constructor, otherwise Activator throws.
                    object instance = Activator.CreateInstance(prop.PropertyType);
                    prop.SetValue(obj, instance, null); ////初使化
                    // Fills the new instance's own properties the same way, so the whole graph is
                    // created before any data is loaded.
                    InitObject(instance);       ////递归初使化
                }
            }
        }
        #endregion

        /// <summary>
        /// 加载宏报信息
        /// </summary>
        /// <returns></returns>
        public override bool InitReportData(string _sbxxID)
        {

            bool bl = false;
            // For a supplementary declaration, the period-start date as yyyyMM is compared with
            // the current period; a match still uses the normal Init path.
            if (BCSB)
            {
                //如果本次为补充申报，需要先检查报表所属期是否为当前所属期
                if (DateTime.Parse(milera.common.GlobalValue.SBXX.SSQQ).ToString("yyyyMM") == GlobalValue.GetHDXX().SSSQ)
                {
                    //报表所属期为当前所属期则加载报表数据
                    bl = Init(_sbxxID);
                }
                else
                {
                    //不是当前所属期则按补充申报加载
                    bl = Init_BCSB(_sbxxID);
                }

            }
            else
            {
                bl = Init(_sbxxID);
            }
            return bl;
            
        }

    }
}
