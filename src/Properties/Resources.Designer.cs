namespace KALx00.Properties
{
    /// <summary>
    /// Images of the window: the measure and vent states of bActS and bActP.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("KALx00.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Messen
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Messen"))); }
        }

        internal static System.Drawing.Bitmap Entlueft
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Entlueft"))); }
        }
    }
}
