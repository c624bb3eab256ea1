namespace milera.infoquery.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>信息查询各页面的图片与结果表格模板（ProcessResult、taxPaymentResult、TaxPayment，Cell 格式，见 stubs/Cell50/FORMAT.md）。</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("milera.infoquery.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap hqjhjg
        {
            get { return (Bitmap)ResourceManager.GetObject("hqjhjg", resourceCulture); }
        }

        internal static Bitmap hqjhjgb
        {
            get { return (Bitmap)ResourceManager.GetObject("hqjhjgb", resourceCulture); }
        }

        internal static Bitmap hqjhjgl
        {
            get { return (Bitmap)ResourceManager.GetObject("hqjhjgl", resourceCulture); }
        }

        internal static Bitmap jscx
        {
            get { return (Bitmap)ResourceManager.GetObject("jscx", resourceCulture); }
        }

        internal static Bitmap jscx1l
        {
            get { return (Bitmap)ResourceManager.GetObject("jscx1l", resourceCulture); }
        }

        internal static Bitmap jscxb1
        {
            get { return (Bitmap)ResourceManager.GetObject("jscxb1", resourceCulture); }
        }

        internal static Bitmap plbs
        {
            get { return (Bitmap)ResourceManager.GetObject("plbs", resourceCulture); }
        }

        internal static Bitmap plbsb
        {
            get { return (Bitmap)ResourceManager.GetObject("plbsb", resourceCulture); }
        }

        internal static Bitmap plbsl
        {
            get { return (Bitmap)ResourceManager.GetObject("plbsl", resourceCulture); }
        }

        internal static Bitmap receipt_export
        {
            get { return (Bitmap)ResourceManager.GetObject("receipt_export", resourceCulture); }
        }

        internal static Bitmap receipt_printer
        {
            get { return (Bitmap)ResourceManager.GetObject("receipt_printer", resourceCulture); }
        }

        internal static Bitmap sbcx_bd1
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_bd1", resourceCulture); }
        }

        internal static Bitmap sbcx_bd11
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_bd11", resourceCulture); }
        }

        internal static Bitmap sbcx_bd2
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_bd2", resourceCulture); }
        }

        internal static Bitmap sbcx_bd22
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_bd22", resourceCulture); }
        }

        internal static Bitmap sbcx_zx1
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_zx1", resourceCulture); }
        }

        internal static Bitmap sbcx_zx11
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_zx11", resourceCulture); }
        }

        internal static Bitmap sbcx_zx2
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_zx2", resourceCulture); }
        }

        internal static Bitmap sbcx_zx22
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcx_zx22", resourceCulture); }
        }

        internal static Bitmap sbcxf1
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcxf1", resourceCulture); }
        }

        internal static Bitmap sjdr
        {
            get { return (Bitmap)ResourceManager.GetObject("sjdr", resourceCulture); }
        }

        internal static Bitmap sjdrb
        {
            get { return (Bitmap)ResourceManager.GetObject("sjdrb", resourceCulture); }
        }

        internal static Bitmap sjdrl
        {
            get { return (Bitmap)ResourceManager.GetObject("sjdrl", resourceCulture); }
        }

        internal static Bitmap xzjl
        {
            get { return (Bitmap)ResourceManager.GetObject("xzjl", resourceCulture); }
        }

        internal static Bitmap xzjlb
        {
            get { return (Bitmap)ResourceManager.GetObject("xzjlb", resourceCulture); }
        }

        internal static Bitmap xzjll
        {
            get { return (Bitmap)ResourceManager.GetObject("xzjll", resourceCulture); }
        }

        internal static Bitmap yjscx
        {
            get { return (Bitmap)ResourceManager.GetObject("yjscx", resourceCulture); }
        }

        internal static Bitmap yjscx1l
        {
            get { return (Bitmap)ResourceManager.GetObject("yjscx1l", resourceCulture); }
        }

        internal static Bitmap yjscxb1
        {
            get { return (Bitmap)ResourceManager.GetObject("yjscxb1", resourceCulture); }
        }

        internal static Bitmap hgwspzcjd
        {
            get { return (Bitmap)ResourceManager.GetObject("hgwspzcjd", resourceCulture); }
        }

        internal static Bitmap jcsj
        {
            get { return (Bitmap)ResourceManager.GetObject("jcsj", resourceCulture); }
        }

        internal static Bitmap jcsjb
        {
            get { return (Bitmap)ResourceManager.GetObject("jcsjb", resourceCulture); }
        }

        internal static Bitmap jcsjbl
        {
            get { return (Bitmap)ResourceManager.GetObject("jcsjbl", resourceCulture); }
        }

        internal static Bitmap jcsjl
        {
            get { return (Bitmap)ResourceManager.GetObject("jcsjl", resourceCulture); }
        }

        internal static Bitmap jdzjdz
        {
            get { return (Bitmap)ResourceManager.GetObject("jdzjdz", resourceCulture); }
        }

        internal static Bitmap jdzjdzl
        {
            get { return (Bitmap)ResourceManager.GetObject("jdzjdzl", resourceCulture); }
        }

        internal static Bitmap jscxf1
        {
            get { return (Bitmap)ResourceManager.GetObject("jscxf1", resourceCulture); }
        }

        internal static Bitmap jszjtzb
        {
            get { return (Bitmap)ResourceManager.GetObject("jszjtzb", resourceCulture); }
        }

        internal static Bitmap jszjtzl
        {
            get { return (Bitmap)ResourceManager.GetObject("jszjtzl", resourceCulture); }
        }

        internal static Bitmap ndbb
        {
            get { return (Bitmap)ResourceManager.GetObject("ndbb", resourceCulture); }
        }

        internal static Bitmap ndbbl
        {
            get { return (Bitmap)ResourceManager.GetObject("ndbbl", resourceCulture); }
        }

        internal static Bitmap nfbbb
        {
            get { return (Bitmap)ResourceManager.GetObject("nfbbb", resourceCulture); }
        }

        internal static Bitmap nfdbbl
        {
            get { return (Bitmap)ResourceManager.GetObject("nfdbbl", resourceCulture); }
        }

        internal static Bitmap qyxxwf
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxxwf", resourceCulture); }
        }

        internal static Bitmap qyxxwf1
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxxwf1", resourceCulture); }
        }

        internal static Bitmap qyxxwfb
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxxwfb", resourceCulture); }
        }

        internal static Bitmap qyxxwfl
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxxwfl", resourceCulture); }
        }

        internal static Bitmap titlegdzc
        {
            get { return (Bitmap)ResourceManager.GetObject("titlegdzc", resourceCulture); }
        }

        internal static Bitmap yjdbb
        {
            get { return (Bitmap)ResourceManager.GetObject("yjdbb", resourceCulture); }
        }

        internal static Bitmap yjdbbb
        {
            get { return (Bitmap)ResourceManager.GetObject("yjdbbb", resourceCulture); }
        }

        internal static Bitmap yjdbbbl
        {
            get { return (Bitmap)ResourceManager.GetObject("yjdbbbl", resourceCulture); }
        }

        internal static Bitmap yjdbbl
        {
            get { return (Bitmap)ResourceManager.GetObject("yjdbbl", resourceCulture); }
        }

        internal static Bitmap yjscxf1
        {
            get { return (Bitmap)ResourceManager.GetObject("yjscxf1", resourceCulture); }
        }

        internal static Bitmap zxsbcx1
        {
            get { return (Bitmap)ResourceManager.GetObject("zxsbcx1", resourceCulture); }
        }

        internal static byte[] ProcessResult
        {
            get { return (byte[])ResourceManager.GetObject("ProcessResult", resourceCulture); }
        }

        internal static byte[] taxPaymentResult
        {
            get { return (byte[])ResourceManager.GetObject("taxPaymentResult", resourceCulture); }
        }

        internal static byte[] TaxPayment
        {
            get { return (byte[])ResourceManager.GetObject("TaxPayment", resourceCulture); }
        }
    }
}
