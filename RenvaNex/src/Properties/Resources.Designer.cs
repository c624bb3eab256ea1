namespace RenvaNex.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The launcher's images (Resources.resx); the app-button images are also read by name.</summary>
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
                    resourceMan = new ResourceManager("RenvaNex.Properties.Resources", typeof(Resources).Assembly);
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

        internal static Bitmap home
        {
            get { return (Bitmap)ResourceManager.GetObject("home", resourceCulture); }
        }

        internal static Bitmap left1
        {
            get { return (Bitmap)ResourceManager.GetObject("left1", resourceCulture); }
        }

        internal static Bitmap right1
        {
            get { return (Bitmap)ResourceManager.GetObject("right1", resourceCulture); }
        }

        internal static Bitmap sx1
        {
            get { return (Bitmap)ResourceManager.GetObject("sx1", resourceCulture); }
        }

        internal static Bitmap xsk
        {
            get { return (Bitmap)ResourceManager.GetObject("xsk", resourceCulture); }
        }

        internal static Bitmap main_close1
        {
            get { return (Bitmap)ResourceManager.GetObject("main_close1", resourceCulture); }
        }

        internal static Bitmap main_close2
        {
            get { return (Bitmap)ResourceManager.GetObject("main_close2", resourceCulture); }
        }

        internal static Bitmap max1
        {
            get { return (Bitmap)ResourceManager.GetObject("max1", resourceCulture); }
        }

        internal static Bitmap max2
        {
            get { return (Bitmap)ResourceManager.GetObject("max2", resourceCulture); }
        }

        internal static Bitmap min1
        {
            get { return (Bitmap)ResourceManager.GetObject("min1", resourceCulture); }
        }

        internal static Bitmap min2
        {
            get { return (Bitmap)ResourceManager.GetObject("min2", resourceCulture); }
        }

        internal static Bitmap set1
        {
            get { return (Bitmap)ResourceManager.GetObject("set1", resourceCulture); }
        }

        internal static Bitmap set2
        {
            get { return (Bitmap)ResourceManager.GetObject("set2", resourceCulture); }
        }

        internal static Bitmap ly
        {
            get { return (Bitmap)ResourceManager.GetObject("ly", resourceCulture); }
        }

        internal static Bitmap ly1
        {
            get { return (Bitmap)ResourceManager.GetObject("ly1", resourceCulture); }
        }

        internal static Bitmap pf1
        {
            get { return (Bitmap)ResourceManager.GetObject("pf1", resourceCulture); }
        }

        internal static Bitmap pf2
        {
            get { return (Bitmap)ResourceManager.GetObject("pf2", resourceCulture); }
        }

        internal static Bitmap huanyuan1
        {
            get { return (Bitmap)ResourceManager.GetObject("huanyuan1", resourceCulture); }
        }

        internal static Bitmap huanyuan2
        {
            get { return (Bitmap)ResourceManager.GetObject("huanyuan2", resourceCulture); }
        }

        internal static Bitmap lanse2
        {
            get { return (Bitmap)ResourceManager.GetObject("lanse2", resourceCulture); }
        }

        internal static Bitmap lanse3
        {
            get { return (Bitmap)ResourceManager.GetObject("lanse3", resourceCulture); }
        }

        internal static Bitmap fense2
        {
            get { return (Bitmap)ResourceManager.GetObject("fense2", resourceCulture); }
        }

        internal static Bitmap fense3
        {
            get { return (Bitmap)ResourceManager.GetObject("fense3", resourceCulture); }
        }

        internal static Bitmap hongse2
        {
            get { return (Bitmap)ResourceManager.GetObject("hongse2", resourceCulture); }
        }

        internal static Bitmap hongse3
        {
            get { return (Bitmap)ResourceManager.GetObject("hongse3", resourceCulture); }
        }

        internal static Bitmap lvse2
        {
            get { return (Bitmap)ResourceManager.GetObject("lvse2", resourceCulture); }
        }

        internal static Bitmap lvse3
        {
            get { return (Bitmap)ResourceManager.GetObject("lvse3", resourceCulture); }
        }

        internal static Icon about
        {
            get { return (Icon)ResourceManager.GetObject("about", resourceCulture); }
        }

        internal static Icon solmeren
        {
            get { return (Icon)ResourceManager.GetObject("solmeren", resourceCulture); }
        }

        internal static Icon nsrxxgl
        {
            get { return (Icon)ResourceManager.GetObject("nsrxxgl", resourceCulture); }
        }

        internal static Icon setform
        {
            get { return (Icon)ResourceManager.GetObject("setform", resourceCulture); }
        }

        internal static Icon online
        {
            get { return (Icon)ResourceManager.GetObject("online", resourceCulture); }
        }
    }
}
