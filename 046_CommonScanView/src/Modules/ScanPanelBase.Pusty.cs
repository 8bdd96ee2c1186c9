using Common.Core.View.Views;

namespace Common.Scan.View.Modules
{
	public partial class ScanPanelBase : BaseGridFkView
	{
	}
}
