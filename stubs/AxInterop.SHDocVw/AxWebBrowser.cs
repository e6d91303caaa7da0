// Stand-in for the Internet Explorer ActiveX browser control (Windows-only COM), so that the
// program builds and runs without it. It loads no page: Navigate keeps the address and shows it.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public string LocationURL { get; private set; }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            LocationURL = URL;
            Text = URL;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
