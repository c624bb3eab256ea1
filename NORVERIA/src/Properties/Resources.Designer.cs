namespace NORVERIA.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The national-tax data dialog's images (Resources.resx).</summary>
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
                    resourceMan = new ResourceManager("NORVERIA.Properties.Resources", typeof(Resources).Assembly);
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

        internal static Bitmap bg
        {
            get { return (Bitmap)ResourceManager.GetObject("bg", resourceCulture); }
        }

        internal static Bitmap bj
        {
            get { return (Bitmap)ResourceManager.GetObject("bj", resourceCulture); }
        }

        internal static Bitmap bj1
        {
            get { return (Bitmap)ResourceManager.GetObject("bj1", resourceCulture); }
        }

        internal static Bitmap btn1
        {
            get { return (Bitmap)ResourceManager.GetObject("btn1", resourceCulture); }
        }

        internal static Bitmap btn12
        {
            get { return (Bitmap)ResourceManager.GetObject("btn12", resourceCulture); }
        }

        internal static Bitmap close1
        {
            get { return (Bitmap)ResourceManager.GetObject("close1", resourceCulture); }
        }

        internal static Bitmap close2
        {
            get { return (Bitmap)ResourceManager.GetObject("close2", resourceCulture); }
        }

        internal static Bitmap ds
        {
            get { return (Bitmap)ResourceManager.GetObject("ds", resourceCulture); }
        }

        internal static Bitmap gssm
        {
            get { return (Bitmap)ResourceManager.GetObject("gssm", resourceCulture); }
        }

        internal static Bitmap hj
        {
            get { return (Bitmap)ResourceManager.GetObject("hj", resourceCulture); }
        }

        internal static Bitmap hj1
        {
            get { return (Bitmap)ResourceManager.GetObject("hj1", resourceCulture); }
        }

        internal static Bitmap hj2
        {
            get { return (Bitmap)ResourceManager.GetObject("hj2", resourceCulture); }
        }
    }
}
