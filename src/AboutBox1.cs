/*
 * Fills the dialog's title, product label and version label from the running assembly's product
 * attribute and version, once InitializeComponent has created those labels.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace EVA_GUI
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = String.Format("About {0}", product);
            this.labelProductName.Text = product;
            this.labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
        }
    }
}
