namespace 友情链接检测工具.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("友情链接检测工具.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 检查进行时显示的加载动画。
        /// </summary>
        internal static global::System.Drawing.Bitmap loading
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("loading")));
            }
        }
    }
}
