// Stand-in for the ActiveX web browser control (AxSHDocVw.AxWebBrowser). ActiveX does not exist
// here and an AxHost cannot create its handle under Mono, so this is a plain empty Control that
// takes the designer's settings and shows nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		public AxHost.State OcxState { get; set; }

		public void BeginInit() { }

		public void EndInit() { }
	}
}
