using System;
using System.Drawing;
using System.Windows.Forms;

namespace Slovnik
{
    public partial class FormAbout : Form
    {
        public FormAbout(Point pLocation)
        {
            InitializeComponent();

            // StartPosition is Manual, so the dialog stands where the main window is.
            Location = pLocation;
            lbProduct.Text = Application.ProductName + " " + Application.ProductVersion;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
