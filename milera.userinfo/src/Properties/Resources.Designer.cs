namespace milera.userinfo.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>企业信息页面的图片与核定信息详情的表格模板 hdxx（Cell 格式，见 stubs/Cell50/FORMAT.md）。</summary>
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
                    resourceMan = new ResourceManager("milera.userinfo.Properties.Resources", typeof(Resources).Assembly);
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

        internal static Bitmap qyxxdt
        {
            get { return (Bitmap)ResourceManager.GetObject("qyxxdt", resourceCulture); }
        }

        internal static Bitmap xzqyxx
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx", resourceCulture); }
        }

        internal static Bitmap zxbz
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz", resourceCulture); }
        }

        internal static Bitmap xzqyxx1
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx1", resourceCulture); }
        }

        internal static Bitmap xzqyxx1l
        {
            get { return (Bitmap)ResourceManager.GetObject("xzqyxx1l", resourceCulture); }
        }

        internal static Bitmap zxbz1
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz1", resourceCulture); }
        }

        internal static Bitmap zxbz1l
        {
            get { return (Bitmap)ResourceManager.GetObject("zxbz1l", resourceCulture); }
        }

        internal static byte[] hdxx
        {
            get { return (byte[])ResourceManager.GetObject("hdxx", resourceCulture); }
        }
    }
}
