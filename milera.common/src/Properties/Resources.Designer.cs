namespace milera.common.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// milera.common 的图片资源（Resources.resx）。
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("milera.common.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static Bitmap Gb1Image
        {
            get { return (Bitmap)ResourceManager.GetObject("Gb1Image", resourceCulture); }
        }

        public static Bitmap GbImage
        {
            get { return (Bitmap)ResourceManager.GetObject("GbImage", resourceCulture); }
        }

        public static Bitmap Hf1Image
        {
            get { return (Bitmap)ResourceManager.GetObject("Hf1Image", resourceCulture); }
        }

        public static Bitmap HfImage
        {
            get { return (Bitmap)ResourceManager.GetObject("HfImage", resourceCulture); }
        }

        public static Bitmap LogImage
        {
            get { return (Bitmap)ResourceManager.GetObject("LogImage", resourceCulture); }
        }

        public static Bitmap MinzxhImage
        {
            get { return (Bitmap)ResourceManager.GetObject("MinzxhImage", resourceCulture); }
        }

        public static Bitmap MinzxhlImage
        {
            get { return (Bitmap)ResourceManager.GetObject("MinzxhlImage", resourceCulture); }
        }

        public static Bitmap QdImage
        {
            get { return (Bitmap)ResourceManager.GetObject("QdImage", resourceCulture); }
        }

        public static Bitmap Qx10Image
        {
            get { return (Bitmap)ResourceManager.GetObject("Qx10Image", resourceCulture); }
        }

        public static Bitmap Top1Image
        {
            get { return (Bitmap)ResourceManager.GetObject("Top1Image", resourceCulture); }
        }

        public static Bitmap TopImage
        {
            get { return (Bitmap)ResourceManager.GetObject("TopImage", resourceCulture); }
        }

        public static Bitmap Zxh1Image
        {
            get { return (Bitmap)ResourceManager.GetObject("Zxh1Image", resourceCulture); }
        }

        public static Bitmap ZxhImage
        {
            get { return (Bitmap)ResourceManager.GetObject("ZxhImage", resourceCulture); }
        }

        public static Bitmap bc
        {
            get { return (Bitmap)ResourceManager.GetObject("bc", resourceCulture); }
        }

        public static Bitmap bzz
        {
            get { return (Bitmap)ResourceManager.GetObject("bzz", resourceCulture); }
        }

        public static Bitmap caishuizhushou
        {
            get { return (Bitmap)ResourceManager.GetObject("caishuizhushou", resourceCulture); }
        }

        public static Bitmap cjbb
        {
            get { return (Bitmap)ResourceManager.GetObject("cjbb", resourceCulture); }
        }

        public static Bitmap cjbbl
        {
            get { return (Bitmap)ResourceManager.GetObject("cjbbl", resourceCulture); }
        }

        public static Bitmap cs
        {
            get { return (Bitmap)ResourceManager.GetObject("cs", resourceCulture); }
        }

        public static Bitmap cx11
        {
            get { return (Bitmap)ResourceManager.GetObject("cx11", resourceCulture); }
        }

        public static Bitmap dc
        {
            get { return (Bitmap)ResourceManager.GetObject("dc", resourceCulture); }
        }

        public static Bitmap dr11
        {
            get { return (Bitmap)ResourceManager.GetObject("dr11", resourceCulture); }
        }

        public static Bitmap dzjs
        {
            get { return (Bitmap)ResourceManager.GetObject("dzjs", resourceCulture); }
        }

        public static Bitmap dzjsl
        {
            get { return (Bitmap)ResourceManager.GetObject("dzjsl", resourceCulture); }
        }

        public static Bitmap fense4
        {
            get { return (Bitmap)ResourceManager.GetObject("fense4", resourceCulture); }
        }

        public static Bitmap fz
        {
            get { return (Bitmap)ResourceManager.GetObject("fz", resourceCulture); }
        }

        public static Bitmap fzjgsz
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgsz", resourceCulture); }
        }

        public static Bitmap fzjgszl
        {
            get { return (Bitmap)ResourceManager.GetObject("fzjgszl", resourceCulture); }
        }

        public static Bitmap gy
        {
            get { return (Bitmap)ResourceManager.GetObject("gy", resourceCulture); }
        }

        public static Bitmap gy1
        {
            get { return (Bitmap)ResourceManager.GetObject("gy1", resourceCulture); }
        }

        public static Bitmap gy2
        {
            get { return (Bitmap)ResourceManager.GetObject("gy2", resourceCulture); }
        }

        public static Bitmap gyl
        {
            get { return (Bitmap)ResourceManager.GetObject("gyl", resourceCulture); }
        }

        public static Bitmap hongse4
        {
            get { return (Bitmap)ResourceManager.GetObject("hongse4", resourceCulture); }
        }

        public static Bitmap hq
        {
            get { return (Bitmap)ResourceManager.GetObject("hq", resourceCulture); }
        }

        public static Bitmap hqjhjg
        {
            get { return (Bitmap)ResourceManager.GetObject("hqjhjg", resourceCulture); }
        }

        public static Bitmap hqjhjgl
        {
            get { return (Bitmap)ResourceManager.GetObject("hqjhjgl", resourceCulture); }
        }

        public static Bitmap js
        {
            get { return (Bitmap)ResourceManager.GetObject("js", resourceCulture); }
        }

        public static Bitmap jscx
        {
            get { return (Bitmap)ResourceManager.GetObject("jscx", resourceCulture); }
        }

        public static Bitmap jscxl
        {
            get { return (Bitmap)ResourceManager.GetObject("jscxl", resourceCulture); }
        }

        public static Bitmap jzsb
        {
            get { return (Bitmap)ResourceManager.GetObject("jzsb", resourceCulture); }
        }

        public static Bitmap jzsbl
        {
            get { return (Bitmap)ResourceManager.GetObject("jzsbl", resourceCulture); }
        }

        public static Bitmap kj_18
        {
            get { return (Bitmap)ResourceManager.GetObject("kj_18", resourceCulture); }
        }

        public static Bitmap lanse4
        {
            get { return (Bitmap)ResourceManager.GetObject("lanse4", resourceCulture); }
        }

        public static Bitmap look
        {
            get { return (Bitmap)ResourceManager.GetObject("look", resourceCulture); }
        }

        public static Bitmap look1
        {
            get { return (Bitmap)ResourceManager.GetObject("look1", resourceCulture); }
        }

        public static Bitmap lvse4
        {
            get { return (Bitmap)ResourceManager.GetObject("lvse4", resourceCulture); }
        }

        public static Bitmap lxwm
        {
            get { return (Bitmap)ResourceManager.GetObject("lxwm", resourceCulture); }
        }

        public static Bitmap lxwm1
        {
            get { return (Bitmap)ResourceManager.GetObject("lxwm1", resourceCulture); }
        }

        public static Bitmap lxwm2
        {
            get { return (Bitmap)ResourceManager.GetObject("lxwm2", resourceCulture); }
        }

        public static Bitmap lxwml
        {
            get { return (Bitmap)ResourceManager.GetObject("lxwml", resourceCulture); }
        }

        public static Bitmap main_close1
        {
            get { return (Bitmap)ResourceManager.GetObject("main_close1", resourceCulture); }
        }

        public static Bitmap main_close2
        {
            get { return (Bitmap)ResourceManager.GetObject("main_close2", resourceCulture); }
        }

        public static Bitmap min1
        {
            get { return (Bitmap)ResourceManager.GetObject("min1", resourceCulture); }
        }

        public static Bitmap min2
        {
            get { return (Bitmap)ResourceManager.GetObject("min2", resourceCulture); }
        }

        public static Bitmap mingb
        {
            get { return (Bitmap)ResourceManager.GetObject("mingb", resourceCulture); }
        }

        public static Bitmap mingbl
        {
            get { return (Bitmap)ResourceManager.GetObject("mingbl", resourceCulture); }
        }

        public static Bitmap plbs
        {
            get { return (Bitmap)ResourceManager.GetObject("plbs", resourceCulture); }
        }

        public static Bitmap plbsl
        {
            get { return (Bitmap)ResourceManager.GetObject("plbsl", resourceCulture); }
        }

        public static Bitmap qc
        {
            get { return (Bitmap)ResourceManager.GetObject("qc", resourceCulture); }
        }

        public static Bitmap qd
        {
            get { return (Bitmap)ResourceManager.GetObject("qd", resourceCulture); }
        }

        public static Bitmap qhnsr
        {
            get { return (Bitmap)ResourceManager.GetObject("qhnsr", resourceCulture); }
        }

        public static Bitmap qhnsr1
        {
            get { return (Bitmap)ResourceManager.GetObject("qhnsr1", resourceCulture); }
        }

        public static Bitmap qhnsr1l
        {
            get { return (Bitmap)ResourceManager.GetObject("qhnsr1l", resourceCulture); }
        }

        public static Bitmap qhnsrl
        {
            get { return (Bitmap)ResourceManager.GetObject("qhnsrl", resourceCulture); }
        }

        public static Bitmap qx_10
        {
            get { return (Bitmap)ResourceManager.GetObject("qx_10", resourceCulture); }
        }

        public static Bitmap qyxx
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxx", resourceCulture); }
        }

        public static Bitmap qyxx1
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxx1", resourceCulture); }
        }

        public static Bitmap qyxx1l
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxx1l", resourceCulture); }
        }

        public static Bitmap qyxxl
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxxl", resourceCulture); }
        }

        public static Bitmap sbjs
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjs", resourceCulture); }
        }

        public static Bitmap sbjs1
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjs1", resourceCulture); }
        }

        public static Bitmap sbjs1l
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjs1l", resourceCulture); }
        }

        public static Bitmap sbjsbj
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjsbj", resourceCulture); }
        }

        public static Bitmap sbjsl
        {
            get { return (Bitmap)ResourceManager.GetObject("sbjsl", resourceCulture); }
        }

        public static Bitmap sc1
        {
            get { return (Bitmap)ResourceManager.GetObject("sc1", resourceCulture); }
        }

        public static Bitmap sjcj
        {
            get { return (Bitmap)ResourceManager.GetObject("sjcj", resourceCulture); }
        }

        public static Bitmap sjcj1
        {
            get { return (Bitmap)ResourceManager.GetObject("sjcj1", resourceCulture); }
        }

        public static Bitmap sjcj1l
        {
            get { return (Bitmap)ResourceManager.GetObject("sjcj1l", resourceCulture); }
        }

        public static Bitmap sjcjl
        {
            get { return (Bitmap)ResourceManager.GetObject("sjcjl", resourceCulture); }
        }

        public static Bitmap sjdr
        {
            get { return (Bitmap)ResourceManager.GetObject("sjdr", resourceCulture); }
        }

        public static Bitmap sjdrl
        {
            get { return (Bitmap)ResourceManager.GetObject("sjdrl", resourceCulture); }
        }

        public static Bitmap sybz
        {
            get { return (Bitmap)ResourceManager.GetObject("sybz", resourceCulture); }
        }

        public static Bitmap sybz1
        {
            get { return (Bitmap)ResourceManager.GetObject("sybz1", resourceCulture); }
        }

        public static Bitmap sybzl
        {
            get { return (Bitmap)ResourceManager.GetObject("sybzl", resourceCulture); }
        }

        public static Bitmap title
        {
            get { return (Bitmap)ResourceManager.GetObject("title", resourceCulture); }
        }

        public static Bitmap top
        {
            get { return (Bitmap)ResourceManager.GetObject("top", resourceCulture); }
        }

        public static Bitmap top1
        {
            get { return (Bitmap)ResourceManager.GetObject("top1", resourceCulture); }
        }

        public static Bitmap wssb
        {
            get { return (Bitmap)ResourceManager.GetObject("wssb", resourceCulture); }
        }

        public static Bitmap wssbl
        {
            get { return (Bitmap)ResourceManager.GetObject("wssbl", resourceCulture); }
        }

        public static Bitmap xg
        {
            get { return (Bitmap)ResourceManager.GetObject("xg", resourceCulture); }
        }

        public static Bitmap xtgl
        {
            get { return (Bitmap)ResourceManager.GetObject("xtgl", resourceCulture); }
        }

        public static Bitmap xtgl1
        {
            get { return (Bitmap)ResourceManager.GetObject("xtgl1", resourceCulture); }
        }

        public static Bitmap xtgl1l
        {
            get { return (Bitmap)ResourceManager.GetObject("xtgl1l", resourceCulture); }
        }

        public static Bitmap xtgll
        {
            get { return (Bitmap)ResourceManager.GetObject("xtgll", resourceCulture); }
        }

        public static Bitmap xxcx
        {
            get { return (Bitmap)ResourceManager.GetObject("xxcx", resourceCulture); }
        }

        public static Bitmap xxcx1
        {
            get { return (Bitmap)ResourceManager.GetObject("xxcx1", resourceCulture); }
        }

        public static Bitmap xxcx1l
        {
            get { return (Bitmap)ResourceManager.GetObject("xxcx1l", resourceCulture); }
        }

        public static Bitmap xxcxl
        {
            get { return (Bitmap)ResourceManager.GetObject("xxcxl", resourceCulture); }
        }

        public static Bitmap xzjl
        {
            get { return (Bitmap)ResourceManager.GetObject("xzjl", resourceCulture); }
        }

        public static Bitmap xzjll
        {
            get { return (Bitmap)ResourceManager.GetObject("xzjll", resourceCulture); }
        }

        public static Bitmap xzqyxx
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx", resourceCulture); }
        }

        public static Bitmap xzqyxxl
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxxl", resourceCulture); }
        }

        public static Bitmap xzz
        {
            get { return (Bitmap)ResourceManager.GetObject("xzz", resourceCulture); }
        }

        public static Bitmap yjscx
        {
            get { return (Bitmap)ResourceManager.GetObject("yjscx", resourceCulture); }
        }

        public static Bitmap yjscxl
        {
            get { return (Bitmap)ResourceManager.GetObject("yjscxl", resourceCulture); }
        }

        public static Bitmap yjsk
        {
            get { return (Bitmap)ResourceManager.GetObject("yjsk", resourceCulture); }
        }

        public static Bitmap yjskl
        {
            get { return (Bitmap)ResourceManager.GetObject("yjskl", resourceCulture); }
        }

        public static Bitmap zxbz
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz", resourceCulture); }
        }

        public static Bitmap zxbz1
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz1", resourceCulture); }
        }

        public static Bitmap zxbz1l
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz1l", resourceCulture); }
        }

        public static Bitmap zxbzdt
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbzdt", resourceCulture); }
        }

        public static Bitmap zxbzl
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbzl", resourceCulture); }
        }

        public static Bitmap zxdy
        {
            get { return (Bitmap)ResourceManager.GetObject("zxdy", resourceCulture); }
        }

        public static Bitmap zxdy1
        {
            get { return (Bitmap)ResourceManager.GetObject("zxdy1", resourceCulture); }
        }

        public static Bitmap zxdy2
        {
            get { return (Bitmap)ResourceManager.GetObject("zxdy2", resourceCulture); }
        }

        public static Bitmap zxdyl
        {
            get { return (Bitmap)ResourceManager.GetObject("zxdyl", resourceCulture); }
        }

        public static Bitmap dy
        {
            get { return (Bitmap)ResourceManager.GetObject("dy", resourceCulture); }
        }

        public static Bitmap qx
        {
            get { return (Bitmap)ResourceManager.GetObject("qx", resourceCulture); }
        }
    }
}
