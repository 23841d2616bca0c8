// FMT (issue 5): flat mesh over a point cloud, drape with IDS and kriging, the bottom options,
// Clean, the step recorded and run again, the cloud from CAD, single and multi processor.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

/// <summary>
/// Each test gets its own temp folder, cloud and FMT from Open. All of them share Lic's single Main
/// and its static history, mesh and surface counters, which Open resets. Lic.cs turns off parallel
/// test runs, so no two tests touch these statics at once.
/// </summary>
public class FmtTests
{
    // a slope with a bump: 21 x 21 points 1 m apart
    static double Zc(double x, double y) => Math.Round(100 + 0.5 * x + 5 * Math.Exp(-((x - 10) * (x - 10) + (y - 10) * (y - 10)) / 8), 3);

    /// <summary>
    /// A new folder per call keeps each test's outputs apart, since every output name is derived
    /// from the cloud path.
    /// </summary>
    static string Dir()
    {
        string d = Path.Combine(Path.GetTempPath(), "fmt" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    static string Cloud(string dir)
    {
        var sb = new StringBuilder();
        // Rows go y outer, x inner, 441 lines in all, and Zc rounds to 3 decimals, so the text
        // holds exactly the z the tests later expect.
        for (int y = 0; y <= 20; y++) for (int x = 0; x <= 20; x++) sb.AppendLine(x + " " + y + " " + Zc(x, y));
        File.WriteAllText(Path.Combine(dir, "cloud.txt"), sb.ToString());
        // The path has no extension. FMT adds ".txt" for the cloud and "_mesh", "_mesh_top" or
        // "_mesh_bot" plus ".gmm" for its outputs.
        return Path.Combine(dir, "cloud");
    }

    // as Main's FMT menu handler, after its licence check
    internal static FMT Open()
    {
        Main m = Lic.Main;
        // Zeroed counters put the step this test records at his_arr[0] and its mesh at AllMesh[0].
        // para_l1 goes back to true, the value the multi processor test changes.
        Main.his_ar_co = 0; Main.calme = 0; Main.stages = 0; Main.ToEnd = true; Main.para_l1 = true;
        m.refre_hist();
        // The _3DM form is built first because FMT takes it in its constructor and hands the
        // draped pair to it.
        m._3dmm = new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        FMT f = new FMT(m, m._3dmm, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str, Main.lic_typ);
        m.Tool_pnl.Controls.Clear();
        // A Form must have TopLevel off before it can be added as a child control of the tool
        // panel.
        f.TopLevel = false; m._3dmm.TopLevel = false;
        m.Tool_pnl.Controls.Add(m._3dmm); m.Tool_pnl.Controls.Add(f);
        f.Show();
        return f;
    }

    /// <summary>
    /// Reaches private controls by field name through Lic.Get, which also looks in base types.
    /// </summary>
    static T C<T>(FMT f, string n) => Lic.Get<T>(f, n);

    // a text cloud opened, flat mesh ΔX, angle, rotation; drape when elev is given
    internal static void Fill(FMT f, string poi, string dex, string ang, string rot, string elev = null, bool ids = true, bool oriZ = false, bool parZ = false)
    {
        C<RadioButton>(f, "tefi_rb").Checked = true;
        // The cloud path goes straight into the static field, with no file dialog; change_pts_txb
        // only shows the name with its extension.
        FMT.poi_cl = poi;
        f.change_pts_txb(Path.GetFileName(poi) + ".txt");
        C<TextBox>(f, "dex_txb").Text = dex; C<TextBox>(f, "ang_txb").Text = ang; C<TextBox>(f, "rot_txb").Text = rot;
        // Without elev the drape box stays unchecked, so only the flat mesh file is written.
        if (elev == null) return;
        C<CheckBox>(f, "assz_chb").Checked = true;
        C<TextBox>(f, "elev_txb").Text = elev;
        C<CheckBox>(f, "oriZ_chb").Checked = oriZ;
        C<CheckBox>(f, "ParZ_chb").Checked = parZ;
        C<RadioButton>(f, ids ? "IDS_rb" : "Kr_rb").Checked = true;
    }

    /// <summary>
    /// Splits a vertex line on single spaces into x, y, z.
    /// </summary>
    static double[] P(string l) => l.Split(' ').Select(double.Parse).ToArray();

    [Theory]
    [InlineData("4", "63.43494882", "0", 10, "20 16 110")]
    [InlineData("2", "45", "30", 100, "1.732 1 110")]
    public void Flat_mesh_has_the_cells_of_dx_angle_and_rotation(string dex, string ang, string rot, int cells, string vertex)
    {
        string poi = Cloud(Dir());
        FMT f = Open();
        Fill(f, poi, dex, ang, rot);
        f.gen_bt_Click(null, EventArgs.Empty);

        string[] me = File.ReadAllLines(poi + "_mesh.gmm");
        // Each cell is written as two triangles of three vertex lines, so 10 cells give 60 lines
        // and 100 give 600. In the second row, 2 m along x turned 30° lands at (2·cos30°,
        // 2·sin30°) = (1.732, 1).
        Assert.Equal(6 * cells, me.Length);
        Assert.Contains(vertex, me);
        // Every flat mesh vertex is at z 110, which is also the highest z of this cloud.
        Assert.All(me, l => Assert.Equal(110, P(l)[2]));
        Assert.Equal("cloud_mesh.gmm", C<TextBox>(f, "op_me_txb").Text);
    }

    [Theory]
    [InlineData(true, false, false)]
    [InlineData(false, true, false)]
    [InlineData(true, false, true)]
    public void Drape_takes_the_cloud_z_on_top_and_the_bottom_option_below(bool ids, bool oriZ, bool parZ)
    {
        string poi = Cloud(Dir());
        FMT f = Open();
        Fill(f, poi, "2", "45", "0", "10", ids, oriZ, parZ);
        f.gen_bt_Click(null, EventArgs.Empty);

        string[] top = File.ReadAllLines(poi + "_mesh_top.gmm"), bot = File.ReadAllLines(poi + "_mesh_bot.gmm");
        // ΔX 2 at 45° with no rotation gives the same 100 cells, 600 lines, as the second flat
        // mesh case.
        Assert.Equal(600, top.Length);
        Assert.Equal(600, bot.Length);
        for (int i = 0; i < top.Length; i++)
        {
            double[] t = P(top[i]), b = P(bot[i]);
            // Top vertices take the cloud z at their x, y, which Zc reproduces to 6 decimals.
            Assert.Equal(Zc(t[0], t[1]), t[2], 6);
            Assert.Equal(new[] { t[0], t[1] }, new[] { b[0], b[1] });
            // With parZ the bottom follows the top 10 lower. With oriZ it stays at 110. Otherwise
            // it is flat at the lowest cloud z, 100 along x 0, minus elev 10, giving 90.
            Assert.Equal(parZ ? t[2] - 10 : oriZ ? 110 : 90, b[2], 6);
        }
        // The draped pair reaches 3D Meshing through its static top and bottom names.
        Assert.Equal(poi + "_mesh_top", _3DM.top_me);
        Assert.Equal(poi + "_mesh_bot", _3DM.bot_me);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Opened_mesh_with_Clean_merges_near_duplicate_vertices(bool clean)
    {
        string dir = Dir(), poi = Cloud(dir), me = Path.Combine(dir, "mesh");
        // Two triangles whose repeated corners are 0.02 and 0.03 off. Both offsets are below the
        // 0.1 the record holds, so with Clean they become (0,0,0) and (10,10,0).
        string[] src = { "0 0 0", "10 0 0", "10 10 0", "0.02 0 0", "10 10.03 0", "0 10 0" };
        File.WriteAllLines(me + ".gmm", src);
        FMT f = Open();
        Fill(f, poi, "2", "45", "0", "5");
        C<CheckBox>(f, "flat_me_chb").Checked = false;
        // With the flat mesh box off, setting the private fla_me path makes FMT drape this
        // existing mesh instead of building one.
        typeof(FMT).GetField("fla_me", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, me);
        C<CheckBox>(f, "clean_chb").Checked = clean;
        f.gen_bt_Click(null, EventArgs.Empty);

        // Clean rewrites the opened mesh file in place, and the top is written beside it as
        // mesh_top.
        string[] now = File.ReadAllLines(me + ".gmm"), top = File.ReadAllLines(me + "_top.gmm");
        Assert.Equal(clean ? new[] { "0 0 0", "10 0 0", "10 10 0", "0 0 0", "10 10 0", "0 10 0" } : src, now);
        // The top is the same either way: (10,0) gets 100 + 0.5·10 + 5·e^-12.5, about 105, and the
        // offset corners read as 0 0 100 and 10 10 110.
        Assert.Equal(new[] { "0 0 100", "10 0 105", "10 10 110", "0 0 100", "10 10 110", "0 10 100" }, top);
        Assert.StartsWith("FMT " + poi + " tefi " + me + " false " + (clean ? "true" : "false") + " 0.1 nada true 5", Main.his_arr[0]);
    }

    [Fact]
    public void Step_is_listed_restored_and_run_again_with_the_same_files()
    {
        string poi = Cloud(Dir());
        FMT f = Open();
        Fill(f, poi, "2", "45", "0", "10", false);
        f.gen_bt_Click(null, EventArgs.Empty);
        Main m = Lic.Main;
        Assert.Equal(1, Main.his_ar_co);
        // One run adds one record, ending in KRI because kriging was chosen, and the list row
        // carries the step number and the cloud's mesh file name.
        Assert.Equal("FMT " + poi + " tefi " + poi + "_mesh true 2 45 0 true 10 true KRI false", Main.his_arr[0]);
        Assert.Equal("1 FMT cloud.gmm", m.lsbo_hist.Items[0]);

        string[] outs = { "_mesh.gmm", "_mesh_top.gmm", "_mesh_bot.gmm" };
        string[] first = outs.Select(o => File.ReadAllText(poi + o)).ToArray();
        // Deleting the outputs and clearing poi_cl forces the run below to rebuild everything from
        // the record alone.
        foreach (string o in outs) File.Delete(poi + o);
        FMT.poi_cl = "";
        // Behind lends Main the licence values, so the forms that restore and run create pass
        // their own check.
        Lic.Behind(() =>
        {
            m.lsbo_hist.SetSelected(0, true);
            m.rest_bt_Click_1(null, EventArgs.Empty, "false");
            m.run_proc(null, EventArgs.Empty, 0);
        });

        // Equal text shows the restored step reused the same cloud, options and names, and
        // his_ar_co staying 1 shows no record was added.
        Assert.Equal(first, outs.Select(o => File.ReadAllText(poi + o)).ToArray());
        Assert.Equal(1, Main.his_ar_co);
        Assert.Equal(poi + "_mesh_top", _3DM.top_me);

        // 3D Meshing shows the drape's pair and meshes it
        Assert.Equal("cloud_mesh_top.gmm cloud_mesh_bot.gmm", Lic.Get<TextBox>(m._3dmm, "top_txb").Text + " " + Lic.Get<TextBox>(m._3dmm, "bot_txb").Text);
        m._3dmm.Me_bu_Click_1(null, EventArgs.Empty);
        // calme - 1 is the newest mesh, the one just built from the pair.
        Assert.True(Main.AllMesh[Main.calme - 1].lnod.Count > 0 && Main.AllMesh[Main.calme - 1].lzon.Count > 0);
    }

    [Fact]
    public void Cloud_from_CAD_points_and_polylines_gives_the_same_outputs()
    {
        string dir = Dir(), poi = Cloud(dir);
        var dxf = new StringBuilder("  0\nSECTION\n  2\nENTITIES\n");
        for (int y = 0; y <= 20; y++)
        {
            // Rows from y 10 up become POLYLINE entities whose VERTEX entities end at SEQEND, and
            // the rows below become POINT entities, so both kinds feed the cloud. Codes 10, 20 and
            // 30 carry x, y, z.
            if (y >= 10) dxf.Append("  0\nPOLYLINE\n  8\nTOPO\n 66\n1\n 10\n0.0\n 20\n0.0\n 30\n0.0\n 70\n8\n");
            for (int x = 0; x <= 20; x++)
                dxf.Append("  0\n" + (y >= 10 ? "VERTEX" : "POINT") + "\n  8\nTOPO\n 10\n" + x + "\n 20\n" + y + "\n 30\n" + Zc(x, y) + "\n");
            if (y >= 10) dxf.Append("  0\nSEQEND\n");
        }
        dxf.Append("  0\nENDSEC\n  0\nEOF\n");
        // A separate cad folder keeps the CAD cloud.txt from overwriting the text cloud of the
        // same name.
        Directory.CreateDirectory(Path.Combine(dir, "cad"));
        string dxfFile = Path.Combine(dir, "cad", "cloud.dxf");
        File.WriteAllText(dxfFile, dxf.ToString());

        FMT f = Open();
        Fill(f, poi, "2", "45", "0", "10");
        // This text cloud run gives the reference outputs.
        f.gen_bt_Click(null, EventArgs.Empty);

        f = Open();
        Fill(f, poi, "2", "45", "0", "10");
        C<RadioButton>(f, "acad_rb").Checked = true;
        CAD cad = new CAD(f) { dxf_fi = dxfFile };
        // ge_pts_bt_Click writes cloud.txt beside the DXF and points FMT at it.
        cad.ge_pts_bt_Click(null, EventArgs.Empty);
        string cpoi = Path.Combine(dir, "cad", "cloud");
        Assert.Equal(cpoi, FMT.poi_cl);
        Assert.Equal("cloud.txt", C<TextBox>(f, "op_cpoi_txb").Text);
        // The DXF holds the same points in the same order and rounding as Cloud, so the texts
        // match line for line.
        Assert.Equal(File.ReadAllLines(poi + ".txt"), File.ReadAllLines(cpoi + ".txt"));
        f.gen_bt_Click(null, EventArgs.Empty);

        foreach (string o in new[] { "_mesh.gmm", "_mesh_top.gmm", "_mesh_bot.gmm" })
            Assert.Equal(File.ReadAllText(poi + o), File.ReadAllText(cpoi + o));
        Assert.StartsWith("FMT " + cpoi + " acad ", Main.his_arr[0]);
    }

    [Fact]
    public void Single_and_multi_processor_give_the_same_surfaces()
    {
        // Slots 0 and 1 hold the single processor top and bottom, 2 and 3 the multi processor
        // ones.
        string[] res = new string[4];
        foreach (bool single in new[] { true, false })
        {
            string poi = Cloud(Dir());
            FMT f = Open();
            // This is set after Open, which puts para_l1 back to true.
            Main.para_l1 = single;
            Fill(f, poi, "1.5", "40", "10", "10", false);
            f.gen_bt_Click(null, EventArgs.Empty);
            res[single ? 0 : 2] = File.ReadAllText(poi + "_mesh_top.gmm");
            res[single ? 1 : 3] = File.ReadAllText(poi + "_mesh_bot.gmm");
        }
        // para_l1 is restored because it is static and shared with later tests.
        Main.para_l1 = true;
        Assert.Equal(res[0], res[2]);
        Assert.Equal(res[1], res[3]);
    }

    // cloud points (0,0,10) (4,0,20) (0,3,30) (5,4,40): kriging is ordinary kriging with a linear
    // variogram over the nearest point of each quadrant; an empty quadrant falls back to IDS
    [Theory]
    [InlineData(true, 4.05, 0, 20)]
    [InlineData(false, 4.05, 0, 20)]
    [InlineData(true, 1.5, 1, 19.18)]
    [InlineData(false, 1.5, 1, 19.558871)]
    [InlineData(true, 2, -1, 15)]
    [InlineData(false, 2, -1, 15)]
    public void IDS_and_kriging_on_a_point_between_points_and_with_an_empty_quadrant(bool ids, double x, double y, double z)
    {
        FMT f = Open();
        C<RadioButton>(f, ids ? "IDS_rb" : "Kr_rb").Checked = true;
        // IDS at (1.5, 1) finds one point in each quadrant, at squared distances 3.25, 7.25, 6.25
        // and 21.25. The 1/d² weights sum to 0.6527 and the weighted z to 12.518, giving 19.18. At
        // (2, -1) both lower quadrants are empty, and the nearest upper points (0,0) and (4,0) are
        // both √5 away, so equal weights give 15 for kriging too.
        coor_i[] cl = new[] { new coor_i { cox = 0, coy = 0, cozb = 10 }, new coor_i { cox = 4, coy = 0, cozb = 20 },
            new coor_i { cox = 0, coy = 3, cozb = 30 }, new coor_i { cox = 5, coy = 4, cozb = 40 } };
        coor_i[] pu = { new coor_i { cox = x, coy = y } };
        int n = cl.Length, zz = 0;
        f.interpola_z_v4_by_one(ref cl, ref n, ref pu, ref zz);
        // The result comes back in cozt of the target point and is checked to 5 decimals.
        Assert.Equal(z, pu[0].cozt, 5);
    }
}
