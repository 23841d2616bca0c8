/*
 * Checks the shared main window as it starts with no licence: the licence label reads No License,
 * para_l1 is set, nine full-licence menu items are disabled and the single-processor item is
 * checked.
 */
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class StartTests
{
    [Fact]
    public void Main_starts_without_licence_and_disables_the_full_licence_items()
    {
        Main m = Lic.Main;

        Assert.Equal("No License", Lic.Get<Label>(m, "li_ty_lb").Text);
        Assert.True(Main.para_l1);
        foreach (string item in new[] { "multiProcessorToolStripMenuItem", "dLinearFillSurfaceToolStripMenuItem", "PolygonalFillToolStripMenuItem",
            "polygonalExcavationToolStripMenuItem", "finerMeshToolStripMenuItem", "interfaceToolStripMenuItem", "dMeshingToolStripMenuItem1",
            "stageCapacityToolStripMenuItem", "dAddSubstractSurfaceToolStripMenuItem" })
        {
            // Each item's name is the assertion message, so a failure names it.
            Assert.False(Lic.Get<ToolStripMenuItem>(m, item).Enabled, item);
        }
        Assert.True(Lic.Get<ToolStripMenuItem>(m, "singleProcessorToolStripMenuItem").Checked);
    }
}
