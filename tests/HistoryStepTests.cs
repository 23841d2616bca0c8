// Steps only a project's history reaches (CEX, TUN, WEX, HFI): a project with one step of each over
// a 40 x 40 grid surface (z 10, its bottom z 0), each step restored from the history list and run
// the way Main does; the tool's surface gets the rule's z and the step stays in the history.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class HistoryStepTests
{
    static string Grid(string path, double z)
    {
        var l = new System.Collections.Generic.List<string>();
        for (int x = 0; x < 40; x += 10)
            for (int y = 0; y < 40; y += 10)
                l.AddRange(new[] { $"{x} {y} {z}", $"{x + 10} {y} {z}", $"{x + 10} {y + 10} {z}", $"{x} {y} {z}", $"{x + 10} {y + 10} {z}", $"{x} {y + 10} {z}" });
        File.WriteAllLines(path + ".gmm", l);
        return path;
    }

    // Writes the surfaces and the project, opens it as Open does, restores step aind
    // (lsbo_hist selection, rest_bt_Click_1) and runs it (run_proc), behind the licence check.
    static string[] RunStep(int aind, out string dir)
    {
        string d = dir = Path.Combine(Path.GetTempPath(), "hist_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        string top = Grid(Path.Combine(d, "surf"), 10), bot = Grid(Path.Combine(d, "base"), 0);
        string[] recs = { $"CEX {top}_cex 20 20 10 4 0.5", $"TUN {top}_tun 0 20 40 20 8 15",
            $"WEX {top}_wex 11 9 2 30 10 45 1 200 45 0.5 true", $"HFI {top}_hfi {bot}_hfi {top} {bot} 2 0 0 10 0 10 10 0 10" };
        File.WriteAllLines(Path.Combine(d, "p.gmms"), recs.Concat(new[] { "p.gmms" }));

        Main m = Lic.Main;
        string[] lines = File.ReadAllLines(Path.Combine(d, "p.gmms"));
        for (int i = 0; i < lines.Length - 1; i++) Main.his_arr[i] = lines[i];
        Main.his_ar_co = lines.Length - 1; Main.poj_fi = Path.Combine(d, "p.gmms"); Main.is_hist = true;
        Main.ToEnd = true; Main.seli = 0; Main.cont_i = 0;
        m.refre_hist();
        _3DM.top_me = top; _3DM.bot_me = bot;
        Replay(m, aind);
        return recs;
    }

    static void Replay(Main m, int aind)
    {
        Lic.Behind(() =>
        {
            m.lsbo_hist.SetSelected(Main.his_ar_co - aind - 1, true);
            m.rest_bt_Click_1(null, EventArgs.Empty, "false");
            m.run_proc(null, EventArgs.Empty, aind);
        });
        Assert.Equal(4, Main.his_ar_co);
    }

    static double Z(string file, double x, double y) =>
        File.ReadAllLines(file).Select(l => l.Split(' ').Select(double.Parse).ToArray()).First(v => v[0] == x && v[1] == y)[2];

    [Theory]
    // CEX: floor 4 within radius 10 of (20, 20), rising 0.5 outside, never above the surface
    [InlineData(0, "_cex", "20 20 4;30 20 4;40 20 9;40 40 10")]
    // TUN: axis z 8, radius 15 along y = 20: 8 - sqrt(225 - d^2) within it
    [InlineData(1, "_tun", "20 20 -7;0 20 -7;20 30 -3.1803;20 40 10")]
    // WEX (P1 snapped from (11, 9) to (10, 10)): ends at 45 deg meet at (20, 20); floor 2 on the
    // triangle, rising 0.5 at P2's end; the far corner is left
    [InlineData(2, "_wex", "20 10 2;20 20 2;40 10 7;30 0 7;0 40 10")]
    public void Restored_step_cuts_the_top_and_stays_in_the_history(int aind, string suf, string checks)
    {
        string[] recs = RunStep(aind, out string d);
        string outp = Path.Combine(d, "surf" + suf);
        foreach (string c in checks.Split(';'))
        {
            double[] v = c.Split(' ').Select(double.Parse).ToArray();
            Assert.Equal(v[2], Z(outp + ".gmm", v[0], v[1]), 3);
        }
        Assert.Equal(96, File.ReadAllLines(outp + ".gmm").Length);
        Assert.Equal(aind == 2 ? recs[2].Replace(" 11 9 ", " 10 10 ") : recs[aind], Main.his_arr[aind]);
        Assert.Equal(Path.Combine(d, "surf"), _3DM.top_me);
        Assert.Equal(outp, _3DM.bot_me);
    }

    [Fact]
    public void Wedge_paste_takes_two_lines_of_x_y_z()
    {
        RunStep(2, out string d);
        W_Exc w = Lic.Get<W_Exc>(Lic.Main, "wexc");
        string[] boxes = { "x1_txb", "y1_txb", "z1_txb", "x2_txb", "y2_txb", "z2_txb" };
        Func<string[]> shown = () => boxes.Select(b => Lic.Get<TextBox>(w, b).Text).ToArray();
        string[] was = shown();
        // A line short of a column gives the format message and leaves the boxes.
        Clipboard.SetText("1 2 3\n4 5");
        HistoryTests.Answer(DialogResult.OK);
        typeof(W_Exc).GetMethod("paste_btn_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, EventArgs.Empty });
        Assert.Equal(was, shown());
        // One floor elevation: the two z boxes follow each other.
        Clipboard.SetText("1 2 3\r\n4\t5\t3");
        typeof(W_Exc).GetMethod("paste_btn_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, EventArgs.Empty });
        Assert.Equal(new[] { "1", "2", "3", "4", "5", "3" }, shown());
    }

    [Fact]
    public void Restored_horizontal_finer_splits_top_and_bottom_inside_the_polygon_per_pass()
    {
        string[] recs = RunStep(3, out string d);
        string top = Path.Combine(d, "surf_hfi.gmm"), bot = Path.Combine(d, "base_hfi.gmm");
        // the two triangles of the cell (0..10, 0..10) become 8, then 32; the other 30 are kept
        Assert.Equal((30 + 32) * 3, File.ReadAllLines(top).Length);
        Assert.Equal((30 + 32) * 3, File.ReadAllLines(bot).Length);
        Assert.Equal(10, Z(top, 2.5, 2.5));
        Assert.Equal(0, Z(bot, 2.5, 2.5));
        Assert.Equal(recs[3], Main.his_arr[3]);
        Assert.Equal(Path.Combine(d, "surf_hfi"), _3DM.top_me);
        Assert.Equal(Path.Combine(d, "base_hfi"), _3DM.bot_me);

        // run again from the history: the same pair refined, the same files and record
        string[] was = { File.ReadAllText(top), File.ReadAllText(bot) };
        Replay(Lic.Main, 3);
        Assert.Equal(was, new[] { File.ReadAllText(top), File.ReadAllText(bot) });
        Assert.Equal(recs[3], Main.his_arr[3]);
    }
}
