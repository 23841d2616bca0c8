// Polygonal Fill, Polygonal Excavation, Linear Fill (and DAM), Vertical Fill MSE: on a sloping grid
// surface (z = x), points typed into the casi boxes give the new surface beside the input, handed to
// 3D Meshing and recorded; restoring the record and running it repeats the surface.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class FillTests
{
    // a grid 0..10 x 0..10, two triangles a cell, z = x; in a folder with a space (records keep it)
    static string Grid()
    {
        string dir = Path.Combine(Path.GetTempPath(), "gm fill " + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var l = new List<string>();
        for (int i = 0; i < 10; i++)
            for (int j = 0; j < 10; j++)
                foreach (var p in new[] { (i, j), (i + 1, j), (i + 1, j + 1), (i, j), (i + 1, j + 1), (i, j + 1) })
                    l.Add(p.Item1 + " " + p.Item2 + " " + p.Item1);
        string s = Path.Combine(dir, "ground");
        File.WriteAllLines(s + ".gmm", l);
        return s;
    }

    static Main Reset(string top)
    {
        Main m = Lic.Main;
        Main.his_ar_co = 0; Main.seli = 0; Main.ToEnd = true; Main.cont_i = 0;
        m.refre_hist();
        m._3dmm = new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        _3DM.top_me = top; _3DM.bot_me = null;
        return m;
    }

    static void Type(Form f, params object[] v)
    {
        for (int i = 0; i < v.Length; i++)
            f.Controls.Find("casi" + (i + 1), true)[0].Text = v[i]?.ToString() ?? "";
    }

    static string Box(Form f, string name) => f.Controls.Find(name, true)[0].Text;

    // z at (x, y) of a surface, checking every line pairs with the input grid
    static Func<double, double, double> Surf(string s, string inp)
    {
        string[] a = File.ReadAllLines(s + ".gmm"), b = File.ReadAllLines(inp + ".gmm");
        Assert.Equal(b.Length, a.Length);
        for (int i = 0; i < a.Length; i++)
            Assert.Equal(string.Join(" ", b[i].Split(' ').Take(2)), string.Join(" ", a[i].Split(' ').Take(2)));
        return (x, y) => double.Parse(a.First(l => l.StartsWith(x + " " + y + " ")).Split(' ')[2]);
    }

    static string Last() => Main.his_arr[Main.his_ar_co - 1];

    [Fact]
    public void Fill_raises_the_polygon_to_the_IDS_level_and_repeats_from_its_record()
    {
        string g = Grid();
        Main m = Reset(g);
        var _3 = m._3dmm;
        var f = new Fill(m, _3, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        // four points, an empty row ends the list: the stray point (10, 10) is not part of it
        Type(f, 2, 2, 20, 6, 2, 20, 6, 6, 30, 2, 6, 30, null, null, null, 10, 10, 50);
        f.ge_po_ex_bt_Click(null, EventArgs.Empty);

        string o = g + "_FIL";
        var z = Surf(o, g);
        Assert.Equal(25, z(4, 4));   // IDS of four equidistant points
        Assert.Equal(20, z(2, 2));   // at a polygon point, its z
        Assert.Equal(1, z(1, 4));    // outside: old z
        Assert.Equal(8, z(8, 8));    // beyond the empty row: old z
        Assert.Equal(o, _3DM.top_me);
        Assert.Equal(g, _3DM.bot_me);
        Assert.Equal(1, Main.his_ar_co);
        Assert.StartsWith("FIL " + m.Rem_Spa(g) + " " + m.Rem_Spa(o) + " 2 2 20 ", Last());
        Assert.Equal("1 FIL ground_FIL.gmm", m.lsbo_hist.Items[0].ToString());

        // restore into a new Fill (as rest_bt_Click_1 does) and run it (as run_proc does)
        string first = File.ReadAllText(o + ".gmm");
        File.Delete(o + ".gmm");
        var f2 = new Fill(m, _3, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        f2.restore_Fill(Last());
        Assert.Equal(12, Main.cont_i);
        Assert.Equal("30", Box(f2, "casi12"));
        Assert.Equal("", Box(f2, "casi13"));
        f2.ge_po_ex_bt_Click(null, EventArgs.Empty);
        Assert.Equal(first, File.ReadAllText(o + ".gmm"));   // from the recorded input, not the new top
        Assert.False(File.Exists(o + "_FIL.gmm"));

        // 3D Meshing shows the pair and meshes the fill: off the polygon every gridpoint lies on the ground
        Assert.Equal("ground_FIL.gmm ground.gmm", Box(_3, "top_txb") + " " + Box(_3, "bot_txb"));
        _3.Me_bu_Click_1(null, EventArgs.Empty);
        OutMe om = Main.AllMesh[Main.calme - 1];
        Assert.True(om.lnod.Count > 0 && om.lzon.Count > 0);
        Assert.All(om.lnod, c => Assert.True(c.cox >= 2 && c.cox <= 6 && c.coy >= 2 && c.coy <= 6 || c.coz == c.cox));
    }

    [Fact]
    public void Exca_lowers_the_polygon_through_the_Fill_and_meshes_the_removed_volume()
    {
        string g = Grid();
        Main m = Reset(g);
        var fi = new Fill(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        var ex = new Exca(m, m._3dmm, fi, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Type(ex, 2, 2, 3, 8, 2, 3, 8, 8, 3, 2, 8, 3);
        ex.ge_po_ex_bt_Click(null, EventArgs.Empty);

        string o = g + "_EXC";
        var z = Surf(o, g);
        Assert.Equal(3, z(6, 5));    // inside: min(6, 3)
        Assert.Equal(2, z(2, 5));    // on the edge, lower than the level: old z
        Assert.Equal(9, z(9, 5));    // outside: old z
        Assert.Equal(g, _3DM.top_me);
        Assert.Equal(o, _3DM.bot_me);
        Assert.StartsWith("EXC " + m.Rem_Spa(g) + " " + m.Rem_Spa(o) + " ", Last());
        Assert.Equal("1 EXC ground_EXC.gmm", m.lsbo_hist.Items[0].ToString());

        var ex2 = new Exca(m, m._3dmm, fi, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        ex2.restore_Exca(Last());
        Assert.Equal(12, Main.cont_i);
        Assert.Equal("8", Box(ex2, "casi7"));
    }

    [Fact]
    public void LFill_fills_along_the_crest_with_side_slopes_and_a_DAM_step_stays_DAM()
    {
        string g = Grid();
        Main m = Reset(g);
        var lf = new LFill(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Lic.Get<TextBox>(lf, "wid_txb").Text = "2";
        Lic.Get<TextBox>(lf, "slp_txb").Text = "1";
        Type(lf, 0, 5, 8, 10, 5, 10);
        lf.ge_po_lfi_bt_Click(null, EventArgs.Empty);

        string o = g + "_LFI";
        var z = Surf(o, g);
        Assert.Equal(8.8, z(4, 5), 6);   // on the crest: crest z at x = 4
        Assert.Equal(8.8, z(4, 6), 6);   // at half the width
        Assert.Equal(7.8, z(4, 7), 6);   // one beyond: lower by the slope
        Assert.Equal(5.8, z(4, 9), 6);
        Assert.Equal(9, z(9, 9));        // ground above the slope: old z
        Assert.Equal(o, _3DM.top_me);
        Assert.Equal(g, _3DM.bot_me);
        string rec = Last();
        Assert.Equal("LFI " + m.Rem_Spa(g) + " " + m.Rem_Spa(o) + " 2 1 0 5 8 10 5 10", rec);
        Assert.Equal("1 LFI ground_LFI.gmm", m.lsbo_hist.Items[0].ToString());

        // a DAM record replays through LFill (restore_LFill(.., "DAM")) and is recorded as DAM again
        string d = g + "_DAM";
        var lf2 = new LFill(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        lf2.restore_LFill("DAM " + m.Rem_Spa(d) + " " + m.Rem_Spa(g) + " 2 1 0 5 8 10 5 10", "DAM");
        Assert.Equal(6, Main.cont_i);
        Assert.Equal("2", Lic.Get<TextBox>(lf2, "wid_txb").Text);
        lf2.ge_po_lfi_bt_Click(null, EventArgs.Empty);
        Assert.Equal("DAM " + m.Rem_Spa(d) + " " + m.Rem_Spa(g) + " 2 1 0 5 8 10 5 10", Last());
        Assert.Equal("2 DAM ground_DAM.gmm", m.lsbo_hist.Items[0].ToString());
        Assert.Equal(File.ReadAllText(o + ".gmm"), File.ReadAllText(d + ".gmm"));
    }

    [Fact]
    public void MSE_raises_the_polygon_to_the_elevation_and_keeps_higher_ground()
    {
        string g = Grid();
        Main m = Reset(g);
        var ms = new MSE(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Lic.Get<TextBox>(ms, "elev_txb").Text = "3";
        Type(ms, 2, 2, 6, 2, 6, 6, 2, 6);
        ms.ge_mse_bt_Click(null, EventArgs.Empty);

        string o = g + "_MSE";
        var z = Surf(o, g);
        Assert.Equal(3, z(3, 4));    // inside, below the elevation
        Assert.Equal(4, z(4, 4));    // inside, above it: old z
        Assert.Equal(1, z(1, 4));    // outside
        Assert.Equal(o, _3DM.top_me);
        Assert.Equal(g, _3DM.bot_me);
        Assert.Equal("MSE " + m.Rem_Spa(o) + " " + m.Rem_Spa(g) + " 3 2 2 6 2 6 6 2 6", Last());
        Assert.Equal("1 MSE ground_MSE.gmm", m.lsbo_hist.Items[0].ToString());

        var ms2 = new MSE(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        ms2.restore_MSE(Last());
        Assert.Equal(8, Main.cont_i);
        Assert.Equal("3", Lic.Get<TextBox>(ms2, "elev_txb").Text);
        Assert.Equal("6", Box(ms2, "casi8"));
    }

    [Fact]
    public void A_vertex_on_a_polygon_edge_or_corner_is_inside_and_one_just_beyond_is_outside()
    {
        string g = Grid();
        Main m = Reset(g);
        var ms = new MSE(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Lic.Get<TextBox>(ms, "elev_txb").Text = "20";
        // a triangle with a sloping edge x + y = 10, its corners short of the grid by less than 0.01
        Type(ms, 2, 2, 7.996, 2, 2, 7.996);
        ms.ge_mse_bt_Click(null, EventArgs.Empty);

        var z = Surf(g + "_MSE", g);
        Assert.Equal(20, z(5, 5));   // on the sloping edge
        Assert.Equal(20, z(2, 2));   // at a corner
        Assert.Equal(20, z(8, 2));   // near a corner (picked points have 2 decimals)
        Assert.Equal(20, z(4, 5));   // inside
        Assert.Equal(6, z(6, 5));    // just beyond the sloping edge
        Assert.Equal(1, z(1, 5));    // beyond the straight edge
    }
    // fewer points than the tool needs (the boxes after an empty one do not count): its message, no file
    [Theory]
    [InlineData("FIL"), InlineData("EXC"), InlineData("LFI"), InlineData("MSE")]
    public void Too_few_points_give_the_message_and_no_file(string code)
    {
        string g = Grid();
        Main m = Reset(g);
        Form f; Action gen;
        var fi = new Fill(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        if (code == "FIL") { f = fi; gen = () => fi.ge_po_ex_bt_Click(null, EventArgs.Empty); Type(f, 2, 2, 9, 6, 2, 9, null, null, null, 6, 6, 9); }
        else if (code == "EXC") { var t = new Exca(m, m._3dmm, fi, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str); f = t; gen = () => t.ge_po_ex_bt_Click(null, EventArgs.Empty); Type(f, 2, 2, 1, 6, 2, 1, null, null, null, 6, 6, 1); }
        else if (code == "LFI") { var t = new LFill(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str); f = t; gen = () => t.ge_po_lfi_bt_Click(null, EventArgs.Empty); Type(f, 2, 2, 9, null, null, null, 6, 6, 9); }
        else { var t = new MSE(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str); f = t; gen = () => t.ge_mse_bt_Click(null, EventArgs.Empty); Lic.Get<TextBox>(t, "elev_txb").Text = "9"; Type(f, 2, 2, 6, 2, null, null, 6, 6); }

        bool shown = false;
        var tm = new Timer { Interval = 200 };
        tm.Tick += (s, e) =>
        {
            foreach (Form o in Application.OpenForms)
                if (o.GetType().Name.Contains("MessageBox")) { shown = true; tm.Stop(); o.Close(); break; }
        };
        tm.Start();
        gen();
        tm.Stop();

        Assert.True(shown);
        Assert.Single(Directory.GetFiles(Path.GetDirectoryName(g)));
        Assert.Equal(0, Main.his_ar_co);
    }
}
