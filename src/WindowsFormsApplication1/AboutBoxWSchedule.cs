using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Shows the program's name, version and description as the build writes them into the
    /// assembly attributes.
    /// </summary>
    partial class AboutBoxWSchedule : Form
    {
        public AboutBoxWSchedule()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version;
            this.labelDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }

        // The box is shown modeless, so the OK button closes it itself.
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
