using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Base of the full-screen forms. They handle Esc and the function keys in their KeyDown
	/// handlers, so the form sees the keys before the focused control does.
	/// </summary>
	public class BaseForm : Form
	{
		public BaseForm()
		{
			this.KeyPreview = true;
		}
	}
}
