namespace milera.declare.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The declaration screens' images and FrmJMXM's relief-item lists (Resources.resx); the sheet-tree icons are also read by name.</summary>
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
                    resourceMan = new ResourceManager("milera.declare.Properties.Resources", typeof(Resources).Assembly);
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

        internal static Bitmap cjbb
        {
            get { return (Bitmap)ResourceManager.GetObject("cjbb", resourceCulture); }
        }

        internal static Bitmap cjbbl
        {
            get { return (Bitmap)ResourceManager.GetObject("cjbbl", resourceCulture); }
        }

        internal static Bitmap cjbb1
        {
            get { return (Bitmap)ResourceManager.GetObject("cjbb1", resourceCulture); }
        }

        internal static Bitmap cjbb1l
        {
            get { return (Bitmap)ResourceManager.GetObject("cjbb1l", resourceCulture); }
        }

        internal static Bitmap wssb
        {
            get { return (Bitmap)ResourceManager.GetObject("wssb", resourceCulture); }
        }

        internal static Bitmap wssbl
        {
            get { return (Bitmap)ResourceManager.GetObject("wssbl", resourceCulture); }
        }

        internal static Bitmap wssb1
        {
            get { return (Bitmap)ResourceManager.GetObject("wssb1", resourceCulture); }
        }

        internal static Bitmap wssb1l
        {
            get { return (Bitmap)ResourceManager.GetObject("wssb1l", resourceCulture); }
        }

        internal static Bitmap jzsb
        {
            get { return (Bitmap)ResourceManager.GetObject("jzsb", resourceCulture); }
        }

        internal static Bitmap jzsbl
        {
            get { return (Bitmap)ResourceManager.GetObject("jzsbl", resourceCulture); }
        }

        internal static Bitmap jzsb1
        {
            get { return (Bitmap)ResourceManager.GetObject("jzsb1", resourceCulture); }
        }

        internal static Bitmap jzsb1l
        {
            get { return (Bitmap)ResourceManager.GetObject("jzsb1l", resourceCulture); }
        }

        internal static Bitmap dzjs
        {
            get { return (Bitmap)ResourceManager.GetObject("dzjs", resourceCulture); }
        }

        internal static Bitmap dzjsl
        {
            get { return (Bitmap)ResourceManager.GetObject("dzjsl", resourceCulture); }
        }

        internal static Bitmap dzjs1
        {
            get { return (Bitmap)ResourceManager.GetObject("dzjs1", resourceCulture); }
        }

        internal static Bitmap dzjs1l
        {
            get { return (Bitmap)ResourceManager.GetObject("dzjs1l", resourceCulture); }
        }

        internal static Bitmap yjsk
        {
            get { return (Bitmap)ResourceManager.GetObject("yjsk", resourceCulture); }
        }

        internal static Bitmap yjskl
        {
            get { return (Bitmap)ResourceManager.GetObject("yjskl", resourceCulture); }
        }

        internal static Bitmap yjsk1
        {
            get { return (Bitmap)ResourceManager.GetObject("yjsk1", resourceCulture); }
        }

        internal static Bitmap yjsk1l
        {
            get { return (Bitmap)ResourceManager.GetObject("yjsk1l", resourceCulture); }
        }

        internal static Bitmap zxbz
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz", resourceCulture); }
        }

        internal static Bitmap zxbzl
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbzl", resourceCulture); }
        }

        internal static Bitmap zxbz1
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz1", resourceCulture); }
        }

        internal static Bitmap zxbz1l
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz1l", resourceCulture); }
        }

        internal static Bitmap fzjgsz
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgsz", resourceCulture); }
        }

        internal static Bitmap fzjgszl
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgszl", resourceCulture); }
        }

        internal static Bitmap fzjgsz1
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgsz1", resourceCulture); }
        }

        internal static Bitmap fzjgsz1l
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgsz1l", resourceCulture); }
        }

        internal static Bitmap xzqyxx
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx", resourceCulture); }
        }

        internal static Bitmap xzqyxxl
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxxl", resourceCulture); }
        }

        internal static Bitmap xzqyxx1
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx1", resourceCulture); }
        }

        internal static Bitmap xzqyxx1l
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx1l", resourceCulture); }
        }

        internal static Bitmap sbjsd
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjsd", resourceCulture); }
        }

        internal static Bitmap sbjsbj
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjsbj", resourceCulture); }
        }

        internal static Bitmap wzdzjs
        {
            get { return (Bitmap)ResourceManager.GetObject("wzdzjs", resourceCulture); }
        }

        internal static Bitmap filesave
        {
            get { return (Bitmap)ResourceManager.GetObject("filesave", resourceCulture); }
        }

        internal static Bitmap Cancel
        {
            get { return (Bitmap)ResourceManager.GetObject("Cancel", resourceCulture); }
        }

        internal static Bitmap c411
        {
            get { return (Bitmap)ResourceManager.GetObject("c411", resourceCulture); }
        }

        internal static Bitmap c412
        {
            get { return (Bitmap)ResourceManager.GetObject("c412", resourceCulture); }
        }

        internal static Bitmap qx_10
        {
            get { return (Bitmap)ResourceManager.GetObject("qx_10", resourceCulture); }
        }

        internal static Bitmap bc
        {
            get { return (Bitmap)ResourceManager.GetObject("bc", resourceCulture); }
        }

        internal static Bitmap qd
        {
            get { return (Bitmap)ResourceManager.GetObject("qd", resourceCulture); }
        }

        internal static Bitmap fzjgdcmb
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgdcmb", resourceCulture); }
        }

        internal static Bitmap warning
        {
            get { return (Bitmap)ResourceManager.GetObject("warning", resourceCulture); }
        }

        internal static Bitmap error
        {
            get { return (Bitmap)ResourceManager.GetObject("error", resourceCulture); }
        }

        internal static Bitmap xzz
        {
            get { return (Bitmap)ResourceManager.GetObject("xzz", resourceCulture); }
        }

        internal static Bitmap xg
        {
            get { return (Bitmap)ResourceManager.GetObject("xg", resourceCulture); }
        }

        internal static Bitmap sc1
        {
            get { return (Bitmap)ResourceManager.GetObject("sc1", resourceCulture); }
        }

        internal static Bitmap qc
        {
            get { return (Bitmap)ResourceManager.GetObject("qc", resourceCulture); }
        }

        internal static Bitmap kj_18
        {
            get { return (Bitmap)ResourceManager.GetObject("kj_18", resourceCulture); }
        }

        internal static Bitmap js
        {
            get { return (Bitmap)ResourceManager.GetObject("js", resourceCulture); }
        }

        internal static Bitmap hq
        {
            get { return (Bitmap)ResourceManager.GetObject("hq", resourceCulture); }
        }

        internal static Bitmap fz
        {
            get { return (Bitmap)ResourceManager.GetObject("fz", resourceCulture); }
        }

        internal static Bitmap dr11
        {
            get { return (Bitmap)ResourceManager.GetObject("dr11", resourceCulture); }
        }

        internal static Bitmap dc
        {
            get { return (Bitmap)ResourceManager.GetObject("dc", resourceCulture); }
        }

        internal static Bitmap cx11
        {
            get { return (Bitmap)ResourceManager.GetObject("cx11", resourceCulture); }
        }

        internal static Bitmap bzz
        {
            get { return (Bitmap)ResourceManager.GetObject("bzz", resourceCulture); }
        }

        internal static string XFSJMXM
        {
            get { return ResourceManager.GetString("XFSJMXM", resourceCulture); }
        }

        internal static string SDSJMXM
        {
            get { return ResourceManager.GetString("SDSJMXM", resourceCulture); }
        }

        internal static string SDSNB_A
        {
            get { return ResourceManager.GetString("SDSNB_A", resourceCulture); }
        }

        internal static string JMXM
        {
            get { return ResourceManager.GetString("JMXM", resourceCulture); }
        }

        internal static string FJSJMXM
        {
            get { return ResourceManager.GetString("FJSJMXM", resourceCulture); }
        }

        internal static string JMXMTSXX
        {
            get { return ResourceManager.GetString("JMXMTSXX", resourceCulture); }
        }
    }
}
