/*
 * Shows a short error text in a read-only box and keeps the full exception text. The button opens
 * a web address carrying that text, percent-encoded, as a query value, and reports any failure in
 * a message box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Slovnik
{
    public partial class FormException : Form
    {
        String _sMess = "";

        public FormException(String s,String sAllTextOfException)
        {
            InitializeComponent();
            
            richTextBox1.Text = s;
            _sMess = sAllTextOfException;


        }

        private void btSendReport_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://bugreport.example/kontakt.php?s=" + Uri.EscapeDataString(_sMess ?? ""));
            }
            catch(Exception ex)
            {
                MessageBox.Show("Network error: \n" + ex.ToString());
            }
        }
    }
}
