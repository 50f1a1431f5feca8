namespace WELRONIA.UI.Properties
{
    /// <summary>
    /// 强类型资源类：按名称读取 Resources.resx 中的图片
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("WELRONIA.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap btn_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_bg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Adddepart
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Adddepart", resourceCulture); }
        }

        internal static System.Drawing.Bitmap index
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("index", resourceCulture); }
        }

        internal static System.Drawing.Bitmap suo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("suo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap hy
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hy", resourceCulture); }
        }

        internal static System.Drawing.Bitmap fw
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fw", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap query
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("query", resourceCulture); }
        }

        internal static System.Drawing.Bitmap welronia_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("welronia_bg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap membercardcontent_bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("membercardcontent_bg", resourceCulture); }
        }

    }
}
