// Stand-in for the maker's BInfo library, which can't be had: the About item of the Help menu
// and the copyright text of the program.
using System.Reflection;
using System.Windows.Forms;

namespace BInfo
{
    public static class Info
    {
        /// <summary>Adds an About item to the strip's last menu (Help).</summary>
        public static void AddUBSItems(MenuStrip menuStrip)
        {
            var help = (ToolStripMenuItem)menuStrip.Items[menuStrip.Items.Count - 1];
            help.DropDownItems.Add(new ToolStripSeparator());
            help.DropDownItems.Add("&About", null, (sender, e) =>
            {
                // The program that owns the menu.
                var program = menuStrip.FindForm().GetType().Assembly;
                string product = program.GetCustomAttribute<AssemblyProductAttribute>().Product;
                MessageBox.Show(menuStrip.FindForm(),
                    string.Format("{0}\nVersion {1}\nCopyright (c) {2}", product, program.GetName().Version,
                        program.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright),
                    product, MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }
    }

    public static class BInfoMenuStrip
    {
        /// <summary>The copyright of the entry assembly.</summary>
        public static string ApplicationCopyright
        {
            get
            {
                var attribute = Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyCopyrightAttribute>();
                return attribute == null ? "" : attribute.Copyright;
            }
        }
    }
}
