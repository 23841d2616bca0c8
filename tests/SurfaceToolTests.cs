// Finer Mesh, Interface and Add/Subtract on small surfaces: each tool created as Main's opener does
// after its licence check; the step is listed, restored into a new tool and run again.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class SurfaceToolTests
{
    // two 10 x 10 squares side by side, two triangles each; z = f(x)
    static string Grid(string dir, string name, Func<double, double> z)
    {
        // Twelve vertices, three per triangle: (0,0) (10,0) (10,10) and (0,0) (10,10) (0,10) for
        // the left square, and the same shifted 10 in x for the right; z is f of each vertex's x,
        // and the path is returned without .gmm.
        double[][] v = { new double[] { 0, 0 }, new double[] { 10, 0 }, new double[] { 10, 10 }, new double[] { 0, 0 }, new double[] { 10, 10 }, new double[] { 0, 10 },
                         new double[] { 10, 0 }, new double[] { 20, 0 }, new double[] { 20, 10 }, new double[] { 10, 0 }, new double[] { 20, 10 }, new double[] { 10, 10 } };
        string p = Path.Combine(dir, name);
        File.WriteAllLines(p + ".gmm", v.Select(a => a[0] + " " + a[1] + " " + z(a[0])));
        return p;
    }

    static string NewDir()
    {
        string d = Path.Combine(Path.GetTempPath(), "sft_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    static Main Fresh()
    {
        Main m = Lic.Main;
        // Resets the static history count, ToEnd and pick counters of the shared Main, then
        // rebuilds the empty history list.
        Main.his_ar_co = 0; Main.ToEnd = true; Main.cont_i = 0; Main.seli = 0;
        m.refre_hist();
        return m;
    }

    static void Pol(Form f, params double[] xy)
    {
        // Fills casi1, casi2 and on with x, y, x, y in order; Find also searches child controls,
        // and a box that does not exist makes [0] throw.
        for (int i = 0; i < xy.Length; i++) { f.Controls.Find("casi" + (i + 1), true)[0].Text = xy[i].ToString(); }
    }

    /// <summary>
    /// Returns each line of the .gmm as an array of its numbers.
    /// </summary>
    static double[][] Rd(string p) => File.ReadAllLines(p + ".gmm").Select(l => l.Split(' ').Select(double.Parse).ToArray()).ToArray();

    // the step is listed with its output, then restored into a new tool and run again: same output, same record
    static void Repeat(Main m, string list, string[] outs, Func<string, Action> restore)
    {
        Assert.Equal(1, Main.his_ar_co);
        Assert.Equal(list, m.lsbo_hist.Items[0]);
        Assert.Equal(0, m.lsbo_hist.SelectedIndex);
        string rec = Main.his_arr[0];
        // The outputs are read and then deleted, so equal contents after the rerun show that it
        // wrote them again.
        string[] was = outs.Select(o => File.ReadAllText(o + ".gmm")).ToArray();
        foreach (string o in outs) { File.Delete(o + ".gmm"); }
        // Clearing the static surfaces makes the restore supply them from the record.
        _3DM.top_me = _3DM.bot_me = null;
        Main.ToEnd = false;
        restore(rec)();
        // The rerun adds no record and leaves the first one as it was.
        Assert.Equal(1, Main.his_ar_co);
        Assert.Equal(rec, Main.his_arr[0]);
        Assert.Equal(was, outs.Select(o => File.ReadAllText(o + ".gmm")).ToArray());
    }

    [Fact]
    public void Finer_splits_inside_triangles_of_top_and_bottom_alike()
    {
        Main m = Fresh();
        // The top rises from 0 to 2 across x and the bottom falls from -5 to -7, so the pair stays
        // 5 to 9 apart.
        string d = NewDir(), top = Grid(d, "top", x => x / 10), bot = Grid(d, "bot", x => -5 - x / 10);
        _3DM.top_me = top; _3DM.bot_me = bot;
        m._3dmm = new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Finer f = new Finer(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        // The square from (-1,-1) to (11,11) holds the whole left square, and with it its two
        // triangles.
        Pol(f, -1, -1, 11, -1, 11, 11, -1, 11);
        f.ge_mse_bt_Click(null, EventArgs.Empty);

        double[][] t = Rd(top + "_fin"), b = Rd(bot + "_fin"), t0 = Rd(top);
        // 2 triangles × 4 × 3 lines + 2 kept × 3 = 30.
        Assert.Equal(30, t.Length);                       // two triangles in four, two kept
        Assert.Equal(30, b.Length);
        for (int i = 0; i < 30; i++) { Assert.Equal(t[i].Take(2), b[i].Take(2)); }
        Assert.Equal(new[] { 0, 0, 0.0 }, t[0]);          // a, mid ab, mid ca of the first triangle
        Assert.Equal(new[] { 5, 0, 0.5 }, t[1]);
        Assert.Equal(new[] { 5, 5, 0.5 }, t[2]);
        // On the bottom, (5,0) is at -5 - 0.5.
        Assert.Equal(new[] { 5, 0, -5.5 }, b[1]);
        // The six vertex lines of the right square follow the 24 split ones unchanged.
        Assert.Equal(t0.Skip(6), t.Skip(24));             // outside: as before
        Assert.Equal(top + "_fin", _3DM.top_me);
        Assert.Equal(bot + "_fin", _3DM.bot_me);

        Repeat(m, "1 FIN top_fin.gmm", new[] { top + "_fin", bot + "_fin" }, rec => () =>
        {
            Finer g = new Finer(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
            g.restore_Finer(rec);
            // restore_Finer sets cont_i to 8, the eight numbers of the four-corner polygon.
            Assert.Equal(8, Main.cont_i);
            g.ge_mse_bt_Click(null, EventArgs.Empty);
        });

        // the refined top and bottom still mesh together in 3D Meshing
        Assert.Equal("top_fin.gmm bot_fin.gmm", Lic.Get<TextBox>(m._3dmm, "top_txb").Text + " " + Lic.Get<TextBox>(m._3dmm, "bot_txb").Text);
        m._3dmm.Me_bu_Click_1(null, EventArgs.Empty);
        Assert.True(Main.AllMesh[Main.calme - 1].lnod.Count > 0 && Main.AllMesh[Main.calme - 1].lzon.Count > 0);
    }

    static void Open(Main m, string opener) =>
        typeof(Main).GetMethod(opener, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { null, EventArgs.Empty });

    // Add/Subtract shows its 3D Meshing on its own; the Finer opener closes it, so Finer's Generate
    // must still record, and 3D Meshing opened next shows and meshes Finer's pair.
    [Fact]
    public void Finer_after_Add_Subtract_hands_its_pair_to_the_next_3D_Meshing()
    {
        Main m = Fresh();
        Main.is_hist = true; Main.calme = 0;
        // The top is flat at 0 and the second surface is flat at 5.
        string d = NewDir(), top = Grid(d, "top", x => 0), sec = Grid(d, "sec", x => 5);
        _3DM.top_me = top;
        Lic.Behind(() =>
        {
            Open(m, "dAddSubstractSurfaceToolStripMenuItem_Click");
            Hgst_Lwst h = Lic.Get<Hgst_Lwst>(m, "hst_lst");
            typeof(Hgst_Lwst).GetField("sec_su", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(h, sec);
            // The polygon covers the whole grid, so Add lifts every top vertex to 5.
            Pol(h, -1, -1, 21, -1, 21, 11, -1, 11);
            h.ge_mse_bt_Click(null, EventArgs.Empty);
            Open(m, "finerMeshToolStripMenuItem_Click");
            Finer f = Lic.Get<Finer>(m, "fi_me");
            Pol(f, -1, -1, 11, -1, 11, 11, -1, 11);
            f.ge_mse_bt_Click(null, EventArgs.Empty);
            Open(m, "dMeshingToolStripMenuItem_Click");
        });
        // ADD is record 0; FIN, record 1, refines the added surface and the old top together and
        // names the added one first.
        Assert.StartsWith("FIN " + top + "_add_fin " + top + "_fin ", Main.his_arr[1]);
        Assert.Equal("top_add_fin.gmm top_fin.gmm", Lic.Get<TextBox>(m._3dmm, "top_txb").Text + " " + Lic.Get<TextBox>(m._3dmm, "bot_txb").Text);
        m._3dmm.Me_bu_Click_1(null, EventArgs.Empty);
        // Its record names the bottom top_fin first, then the top top_add_fin.
        Assert.StartsWith("3DM " + top + "_fin " + top + "_add_fin ", Main.his_arr[2]);
        int zones = Main.AllMesh[0].lzon.Count;
        Assert.True(zones > 0);

        // Run From-To over FIN, 3DM (Run, then its dialog's Run button)
        string[] his = Main.his_arr.Take(3).ToArray();
        // The file is deleted so that the rerun must write it again.
        File.Delete(top + "_fin.gmm");
        Lic.Behind(() =>
        {
            Open(m, "run_btn_Click");
            Form rh = Application.OpenForms.OfType<run_hist>().Last();
            // Rows 2 and 3, counted from 1, are FIN and 3DM.
            Lic.Get<TextBox>(rh, "from_txb").Text = "2";
            Lic.Get<TextBox>(rh, "to_txb").Text = "3";
            Lic.Get<Button>(rh, "run_btn").PerformClick();
        });
        Assert.Equal(2, Main.calme);
        // The rerun meshes the same number of zones.
        Assert.Equal(zones, Main.AllMesh[1].lzon.Count);
        Assert.True(File.Exists(top + "_fin.gmm"));
        // The run adds no record and changes none.
        Assert.Equal(his, Main.his_arr.Take(Main.his_ar_co).ToArray());
    }

    [Fact]
    public void Interface_writes_the_triangles_whose_centroid_is_inside()
    {
        Main m = Fresh();
        string d = NewDir(), top = Grid(d, "top", x => x / 10);
        _3DM.top_me = top;
        interf f = new interf(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        // The triangle centroids (6.67,3.33) and (16.67,3.33) lie inside x 5 to 20, y 0 to 5, and
        // (3.33,6.67) and (13.33,6.67) do not, so the first and third triangles are written.
        Pol(f, 5, 0, 20, 0, 20, 5, 5, 5);
        f.ge_mse_bt_Click(null, EventArgs.Empty);

        string[] t0 = File.ReadAllLines(top + ".gmm");
        Assert.Equal(t0.Take(3).Concat(t0.Skip(6).Take(3)), File.ReadAllLines(top + "_int.gmm"));

        Repeat(m, "1 INT top_int.gmm", new[] { top + "_int" }, rec => () =>
        {
            interf g = new interf(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
            g.restore_interf(rec);
            g.ge_mse_bt_Click(null, EventArgs.Empty);
        });
    }

    [Theory]
    [InlineData("ADD", 1)]
    [InlineData("SUB", -1)]
    public void Add_Subtract_take_max_or_min_of_the_second_surface_inside(string code, double s)
    {
        Main m = Fresh();
        string d = NewDir(), top = Grid(d, "top", x => 0);
        string sec = Path.Combine(d, "sec");    // z = s (x - 5) on two triangles; their shared edge runs through (0,0) and (10,10)
        File.WriteAllLines(sec + ".gmm", new[] { "-10 -10 " + -15 * s, "30 -10 " + 25 * s, "30 30 " + 25 * s, "-10 -10 " + -15 * s, "30 30 " + 25 * s, "-10 30 " + -15 * s });
        _3DM.top_me = top;
        m._3dmm = new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Hgst_Lwst f = new Hgst_Lwst(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        typeof(Hgst_Lwst).GetField("sec_su", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, sec);
        Lic.Get<RadioButton>(f, code == "ADD" ? "add_rb" : "sub_rb").Checked = true;
        // The polygon covers the left square, so the vertices at x 0 and x 10 are inside and those
        // at x 20 are outside.
        Pol(f, -1, -1, 11, -1, 11, 11, -1, 11);
        f.ge_mse_bt_Click(null, EventArgs.Empty);

        string o = top + (code == "ADD" ? "_add" : "_sub");
        double[][] t = Rd(o);
        Assert.Equal(Rd(top).Select(v => v.Take(2)), t.Select(v => v.Take(2)));    // same triangles
        // For ADD (s 1), x 0 gives max(0, -5) = 0 and x 10 gives max(0, 5) = 5; for SUB (s -1) the
        // second surface is 5 at x 0 and -5 at x 10, and min gives 0 and -5 = 5s.
        foreach (double[] v in t) { Assert.Equal(v[0] == 10 ? 5 * s : 0, v[2], 9); }   // x 0: old kept; x 10: second; x 20 outside: old
        // After Add the result is the top and the old top is the bottom; after Subtract the old
        // top stays the top and the result is the bottom.
        Assert.Equal(code == "ADD" ? o : top, _3DM.top_me);
        Assert.Equal(code == "ADD" ? top : o, _3DM.bot_me);

        Repeat(m, "1 " + code + " " + Path.GetFileName(o) + ".gmm", new[] { o }, rec => () =>
        {
            m._3dmm = new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
            Hgst_Lwst g = new Hgst_Lwst(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
            g.restore_A_S(rec);
            // restore_A_S sets the Subtract button only for a SUB record.
            Assert.Equal(code == "SUB", Lic.Get<RadioButton>(g, "sub_rb").Checked);
            g.ge_mse_bt_Click(null, EventArgs.Empty);
        });
    }

    [Fact]
    public void Second_surface_lookup_finds_a_point_on_a_shared_edge()
    {
        // z = y on the lower triangle, z = x on the upper one: they meet on the diagonal x = y
        double[,] su = { { 0, 0, 0 }, { 10, 0, 0 }, { 10, 10, 10 }, { 0, 0, 0 }, { 10, 10, 10 }, { 0, 10, 0 } };
        double z = -1;
        // (4,4) lies on the diagonal that both triangles share, and each gives 4.
        Assert.True(Su_Pol.z_on(su, 4, 4, ref z)); Assert.Equal(4, z, 9);
        // (8,2) is in the lower triangle, where z = y = 2; (2,8) is in the upper one, where z = x
        // = 2.
        Assert.True(Su_Pol.z_on(su, 8, 2, ref z)); Assert.Equal(2, z, 9);
        Assert.True(Su_Pol.z_on(su, 2, 8, ref z)); Assert.Equal(2, z, 9);
        // x 11 is outside both triangles, so the lookup reports false.
        Assert.False(Su_Pol.z_on(su, 11, 5, ref z));
    }
}
