namespace ZaltaTia.Properties
{
    /// <summary>
    /// 图片资源(Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZaltaTia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bg"); }
        }

        internal static global::System.Drawing.Bitmap c
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("c"); }
        }

        internal static global::System.Drawing.Bitmap cc
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cc"); }
        }

        internal static global::System.Drawing.Bitmap cch
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cch"); }
        }

        internal static global::System.Drawing.Bitmap ch
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ch"); }
        }

        internal static global::System.Drawing.Bitmap ico_01
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ico_01"); }
        }

        internal static global::System.Drawing.Bitmap ico_02
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ico_02"); }
        }

        internal static global::System.Drawing.Bitmap ico_search
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ico_search"); }
        }

        internal static global::System.Drawing.Bitmap j
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("j"); }
        }

        internal static global::System.Drawing.Bitmap jh
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("jh"); }
        }

        internal static global::System.Drawing.Bitmap zimg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("zimg"); }
        }
    }
}
