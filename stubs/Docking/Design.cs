// Stand-in for the rest of a third-party docking framework (a host that is not rebuilt), which no
// registry serves: the designer DocumentPane names in an attribute. See README.md.
using System.Windows.Forms.Design;

namespace Telerik.WinControls.Docking.Design
{
	public class LayoutElementDesigner : ControlDesigner
	{
	}
}
