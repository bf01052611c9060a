/*
 * Shows an About dialog whose caption reads "About " plus the product name, with the labels taken
 * from assembly attributes; the OK button closes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SelraRex
{
    public partial class ABOUT : Form
    {
        /// <summary>
        /// Fills the labels from the executing assembly's attributes (see AssemblyInfo.cs).
        /// </summary>
        public ABOUT()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Each of these attributes must be declared on the assembly: if one is missing,
            // GetCustomAttribute returns null and this line throws.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            labelProduct.Text = product;
            labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            labelDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }

        /// <summary>
        /// The designer makes this button both AcceptButton and CancelButton, so Enter and Esc also
        /// click it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
