using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace InsideVALVITRA
{
    /// <summary>
    /// Info-Fenster: Produkt, Version, Copyright und Firma aus den Attributen der Assembly.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        private Label labelProductName;
        private Label labelVersion;
        private Label labelCopyright;
        private Label labelCompanyName;
        private Button okButton;

        public AboutBox1()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyName name = assembly.GetName();

            this.Text = "Info über " + name.Name;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(380, 170);

            labelProductName = NeuesLabel(AttributText<AssemblyProductAttribute>(assembly, a => a.Product, name.Name), 15);
            labelVersion = NeuesLabel("Version " + name.Version, 45);
            labelCopyright = NeuesLabel(AttributText<AssemblyCopyrightAttribute>(assembly, a => a.Copyright, ""), 75);
            labelCompanyName = NeuesLabel(AttributText<AssemblyCompanyAttribute>(assembly, a => a.Company, ""), 105);

            okButton = new Button();
            okButton.Text = "OK";
            // Setting DialogResult lets the button close the dialog when it is shown with
            // ShowDialog; AcceptButton also ties it to Enter.
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(290, 132);
            okButton.Size = new Size(75, 25);
            this.Controls.Add(okButton);
            this.AcceptButton = okButton;
        }

        /// <summary>
        /// All labels start at x 15 and are 350 wide; the callers space them 30 apart, from y 15 to
        /// 105.
        /// </summary>
        private Label NeuesLabel(string text, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(15, y);
            label.Size = new Size(350, 22);
            this.Controls.Add(label);
            return label;
        }

        private static string AttributText<T>(Assembly assembly, Func<T, string> wert, string ersatz) where T : Attribute
        {
            object[] attribute = assembly.GetCustomAttributes(typeof(T), false);
            // Only the first attribute of type T is used; wert runs only when one is found.
            return attribute.Length == 0 ? ersatz : wert((T)attribute[0]);
        }
    }
}
