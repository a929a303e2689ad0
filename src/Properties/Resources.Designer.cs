namespace 极耳切割.Properties
{
    using System.Drawing;

    /// <summary>
    /// The images of Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("极耳切割.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Home => (Bitmap)ResourceManager.GetObject("Home");
        internal static Bitmap HomeSelected => (Bitmap)ResourceManager.GetObject("HomeSelected");
        internal static Bitmap Datas => (Bitmap)ResourceManager.GetObject("Datas");
        internal static Bitmap DatasSelected => (Bitmap)ResourceManager.GetObject("DatasSelected");
        internal static Bitmap MonitorMultiple => (Bitmap)ResourceManager.GetObject("MonitorMultiple");
        internal static Bitmap MonitorMultipleSelected => (Bitmap)ResourceManager.GetObject("MonitorMultipleSelected");
        internal static Bitmap Link => (Bitmap)ResourceManager.GetObject("Link");
        internal static Bitmap LinkSelected => (Bitmap)ResourceManager.GetObject("LinkSelected");
        internal static Bitmap Pokeball => (Bitmap)ResourceManager.GetObject("Pokeball");
        internal static Bitmap PokeballSelected => (Bitmap)ResourceManager.GetObject("PokeballSelected");
        internal static Bitmap Manager => (Bitmap)ResourceManager.GetObject("Manager");
        internal static Bitmap ManagerSelected => (Bitmap)ResourceManager.GetObject("ManagerSelected");
        internal static Bitmap WD03 => (Bitmap)ResourceManager.GetObject("WD03");
        internal static Bitmap WD05 => (Bitmap)ResourceManager.GetObject("WD05");
        internal static Bitmap MES => (Bitmap)ResourceManager.GetObject("MES");
        internal static Bitmap MESAct => (Bitmap)ResourceManager.GetObject("MESAct");
        internal static Bitmap 预览 => (Bitmap)ResourceManager.GetObject("预览");
        internal static Bitmap 预览Act => (Bitmap)ResourceManager.GetObject("预览Act");
        internal static Bitmap Import => (Bitmap)ResourceManager.GetObject("Import");
        internal static Bitmap ImportAct => (Bitmap)ResourceManager.GetObject("ImportAct");
        internal static Bitmap Export => (Bitmap)ResourceManager.GetObject("Export");
        internal static Bitmap ExportAct => (Bitmap)ResourceManager.GetObject("ExportAct");
        internal static Bitmap 定位孔_极耳前2_ => (Bitmap)ResourceManager.GetObject("定位孔_极耳前2_");
        internal static Bitmap 定位孔_极耳中_ => (Bitmap)ResourceManager.GetObject("定位孔_极耳中_");
        internal static Bitmap 缺角_极耳中_ => (Bitmap)ResourceManager.GetObject("缺角_极耳中_");
    }
}
