/*
 * Report panel that adds nothing to WykresBasePanel beyond its designer layout.
 */
namespace Common.Stats.View.Modules
{
	public partial class RaportAudyt : WykresBasePanel
	{
		public RaportAudyt()
		{
			InitializeComponent();
		}
	}
}
