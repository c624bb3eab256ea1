namespace BelbeFen.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The history viewer's button images (Resources.resx).</summary>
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
                    resourceMan = new ResourceManager("BelbeFen.Properties.Resources", typeof(Resources).Assembly);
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

        internal static Bitmap 关闭
        {
            get { return (Bitmap)ResourceManager.GetObject("关闭", resourceCulture); }
        }

        internal static Bitmap 关闭1
        {
            get { return (Bitmap)ResourceManager.GetObject("关闭1", resourceCulture); }
        }

        internal static Bitmap 切换纳税人
        {
            get { return (Bitmap)ResourceManager.GetObject("切换纳税人", resourceCulture); }
        }

        internal static Bitmap 切换纳税人1
        {
            get { return (Bitmap)ResourceManager.GetObject("切换纳税人1", resourceCulture); }
        }

        internal static Bitmap 放大
        {
            get { return (Bitmap)ResourceManager.GetObject("放大", resourceCulture); }
        }

        internal static Bitmap 放大1
        {
            get { return (Bitmap)ResourceManager.GetObject("放大1", resourceCulture); }
        }

        internal static Bitmap 缩小
        {
            get { return (Bitmap)ResourceManager.GetObject("缩小", resourceCulture); }
        }

        internal static Bitmap 缩小1
        {
            get { return (Bitmap)ResourceManager.GetObject("缩小1", resourceCulture); }
        }

        internal static Bitmap 查询数据
        {
            get { return (Bitmap)ResourceManager.GetObject("查询数据", resourceCulture); }
        }

        internal static Bitmap 查询数据1
        {
            get { return (Bitmap)ResourceManager.GetObject("查询数据1", resourceCulture); }
        }

        internal static Bitmap 皮肤
        {
            get { return (Bitmap)ResourceManager.GetObject("皮肤", resourceCulture); }
        }

        internal static Bitmap 皮肤1
        {
            get { return (Bitmap)ResourceManager.GetObject("皮肤1", resourceCulture); }
        }

        internal static Bitmap 菜单
        {
            get { return (Bitmap)ResourceManager.GetObject("菜单", resourceCulture); }
        }

        internal static Bitmap 菜单1
        {
            get { return (Bitmap)ResourceManager.GetObject("菜单1", resourceCulture); }
        }

        internal static Bitmap bbck
        {
            get { return (Bitmap)ResourceManager.GetObject("bbck", resourceCulture); }
        }

        internal static Bitmap 报表导出
        {
            get { return (Bitmap)ResourceManager.GetObject("报表导出", resourceCulture); }
        }

        internal static Bitmap 报表导出1
        {
            get { return (Bitmap)ResourceManager.GetObject("报表导出1", resourceCulture); }
        }
    }
}
