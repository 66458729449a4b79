using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Wind monitor window. MonitorContainerForm keeps a field of this type, but nothing
	/// creates or shows it yet.
	/// </summary>
	public class MonitorWindForm : Form
	{
	}
}
