/*
 * Logs an AxCell spreadsheet control in with fixed credentials, then sets its menu language.
 */
using System.Windows.Forms;

using AxCELL50Lib;

namespace milera.common
{
    /// <summary>
    /// Regist acts only on the control passed in, so each AxCell instance needs its own call.
    /// </summary>
    public class CellRegister
    {
        //***电子表格注册部分开始***

        //注册用户名
        private static string UserName = "示例用户demo.example";
        //表格ID不可改变
        private static string ProductID = "PRODUCT_ID_PLACEHOLDER";
        //密钥随用户名更改
        private static string PWD = "LICENSE_KEY_PLACEHOLDER";

        //电子表格注册及中文设置程序
        public static void Regist(AxCell cell)
        {
            //表格用户登录子程序
            cell.Login(UserName, ProductID, PWD);
            //表格菜单中文设置，2052为中文
            cell.LocalizeControl(2052);

            //***电子表格注册部分结束***
        }
    }
}
