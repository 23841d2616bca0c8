// Tools of issue 12: Stage Capacity Curve, Interpolate State Parameter, FLAC3D to FLAC2D and the help
// windows, each run the way its opener and its Generate button run it, on small files made here.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class ToolsTests
{
    static string Dir()
    {
        string d = Path.Combine(Path.GetTempPath(), "gm_tools_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    static void Set(object o, string f, object v) =>
        o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, v);

    static void Click(object o, string m) =>
        o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, new object[] { null, EventArgs.Empty });

    [Fact]
    public void Stage_capacity_curve_of_a_basin_grows_to_its_volume()
    {
        Main m = Lic.Main;
        string d = Dir();
        // A 10 x 10 basin, two triangles: bottom at 0, top at 10 (1000 cubic units).
        string[] tri = { "0 0", "10 0", "10 10", "0 0", "10 10", "0 10" };
        File.WriteAllLines(Path.Combine(d, "top.gmm"), tri.Select(p => p + " 10"));
        File.WriteAllLines(Path.Combine(d, "bot.gmm"), tri.Select(p => p + " 0"));

        SCC scc = new SCC(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        SCC.top_me = Path.Combine(d, "top");
        SCC.bot_me = Path.Combine(d, "bot");
        // An increment that is not a number leaves Generate off.
        Lic.Get<TextBox>(scc, "Cu_In_txb").Text = "2a";
        Assert.False(Lic.Get<Button>(scc, "Ge_bu").Enabled);
        Lic.Get<TextBox>(scc, "Cu_In_txb").Text = "2";
        Assert.True(Lic.Get<Button>(scc, "Ge_bu").Enabled);
        Click(scc, "Ge_bu_Click");

        Assert.Equal(new[] { "Volume (Cubic Units) Elevation (Units)", "0 0", "200 2", "400 4", "600 6", "800 8", "1000 10" },
            File.ReadAllLines(Path.Combine(d, "SCC_top.txt")));

        // 100 deep in steps of 0.01: a row for each of the 10,000 levels.
        File.WriteAllLines(Path.Combine(d, "deep.gmm"), tri.Select(p => p + " 100"));
        scc = new SCC(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        SCC.top_me = Path.Combine(d, "deep");
        Lic.Get<TextBox>(scc, "Cu_In_txb").Text = "0.01";
        Click(scc, "Ge_bu_Click");
        string[] deep = File.ReadAllLines(Path.Combine(d, "SCC_deep.txt"));
        Assert.Equal(10002, deep.Length);
        Assert.Equal(new[] { "1 0.01", "10000 100" }, new[] { deep[2], deep.Last() });
    }

    static Inter NewInter(string d, string zones, string db)
    {
        Inter it = new Inter(Lic.Main, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        File.WriteAllText(Path.Combine(d, "zones.txt"), zones);
        File.WriteAllText(Path.Combine(d, "db.txt"), db);
        Set(it, "zo_gp_dat", Path.Combine(d, "zones.txt"));
        Set(it, "pa_th", d);
        Set(it, "database", Path.Combine(d, "db.txt"));
        return it;
    }

    [Fact]
    public void Interpolate_ready_values_onto_zones()
    {
        string d = Dir();
        // Zone 1 on a database point, zone 2 on a point beyond Max Value, zone 3 between the three.
        Inter it = NewInter(d, "0 0 0 1\n20 0 0 2\n5 5 0 3\n", "X Y Z Value\n0 0 0 0.1\n10 10 0 0.3\n20 0 0 0.7\n");
        Click(it, "ge_po_ex_bt_Click");

        // Zone 3: 1/d² mean of 0.1, 0.3 (d² = 50) and 0.5 (d² = 250) = 0.01 / 0.044.
        Assert.Equal(new[] { "1 0.100", "2 0.500", "3 0.227" }, File.ReadAllLines(Path.Combine(d, "ZoGp_inter.txt")));
    }

    [Fact]
    public void Interpolate_the_CPTu_state_parameter_raw_and_with_statistics()
    {
        string d = Dir();
        // Two soundings (x = 0 and x = 10) of qt 2 MPa, u2 130, fs rising with depth; zones under
        // sxx = syy = -60, szz = -100, pp 30 (zone 1 on S1 z 0, zone 2 on S1 z -2, zone 3 on S2 z -2).
        string zones = "0 0 0 1 -60 -60 -100 30\n0 0 -2 2 -60 -60 -100 30\n10 0 -2 3 -60 -60 -100 30\n";
        string db = "x y z qt fs u2\n0 0 0 2 10 130\n0 0 -1 2 20 130\n0 0 -2 2 40 130\n10 0 0 2 5 130\n10 0 -1 2 30 130\n10 0 -2 2 60 130\n";

        // A zone file with a group column and no widget.txt is refused; the same form then computes
        // from the eight-column file with its slope box back.
        Inter it = NewInter(d, zones.Replace(" 30\n", " 30 g\n"), db);
        // Partial entries are let through while typing.
        foreach (string box in new[] { "crit_slp_tbx", "perce" }) foreach (string t in new[] { "-", ".", "1.22" }) Lic.Get<TextBox>(it, box).Text = t;
        Click(it, "ge_po_ex_bt_Click");
        Assert.False(File.Exists(Path.Combine(d, "ZoGp_inter.txt")));
        File.WriteAllText(Path.Combine(d, "zones.txt"), zones);
        Click(it, "ge_po_ex_bt_Click");
        // -ln((Q(1-Bq)+1)/k)/m of each coincident point (fs 10, 40 and 60).
        Assert.Equal(new[] { "1 -0.055", "2 -0.177", "3 -0.237" }, File.ReadAllLines(Path.Combine(d, "ZoGp_inter.txt")));

        it = NewInter(d, zones, db);
        Lic.Get<CheckBox>(it, "sta_chb").Checked = true;
        Click(it, "ge_po_ex_bt_Click");
        // Each sounding is one block: every value becomes its median (fs 20 and 30), then the sounding.
        Assert.Equal(new[] { "1 -0.111 1", "2 -0.111 1", "3 -0.147 2" }, File.ReadAllLines(Path.Combine(d, "ZoGp_inter.txt")));
        string[] idx = File.ReadAllLines(Path.Combine(d, "CPTU_index_file.txt"));
        Assert.Equal(4, idx.Length);
        Assert.Equal("CTPU # 2", idx[2]);
        Assert.Equal("Data Points:  3      East:  10         North:  0         Min Elevation:  -2       Max Elevation:  0", idx[3]);

        // A Bin Size under twice the interval gives blocks of two rows: (fs 10, 20) then (40).
        it = NewInter(d, zones, db);
        Lic.Get<CheckBox>(it, "sta_chb").Checked = true;
        Lic.Get<TextBox>(it, "dod_txb").Text = "0.02";
        Click(it, "ge_po_ex_bt_Click");
        Assert.Equal(new[] { "1 -0.055 1", "2 -0.177 1", "3 -0.237 2" }, File.ReadAllLines(Path.Combine(d, "ZoGp_inter.txt")));
    }

    // Gridpoints of the grids below: those with y = 5 lie on the cutting plane.
    static readonly string[] gps = { "0 5 0", "2 5 0", "0 7 0", "0 5 2", "2 5 2", "0 7 2", "4 5 0", "4 5 2", "3 6 1",
        "6 5 0", "4 7 0", "6 7 0", "5 5 2", "8 5 0", "7 5 2", "7 7 1" };

    static string Grid(string d, params string[] rest)
    {
        string f = Path.Combine(d, "grid");
        File.WriteAllLines(f + ".FLAC3D", gps.Select((g, i) => "G " + (i + 1) + ", " + g.Replace(" ", ", ")).Concat(rest));
        return f;
    }

    [Fact]
    public void Flac3D_grid_cut_by_a_plane_gives_the_Flac2D_grid_with_groups()
    {
        string d = Dir();
        string f = Grid(d, "Z W6, 1, 1, 2, 3, 4, 5, 6", "Z P5, 2, 2, 7, 5, 8, 9", "ZGROUP Soil1 SLOT 1", "1 2 ",
            "Z P5, 3, 7, 10, 11, 12, 13", "Z W6, 4, 3, 11, 12, 6, 16, 9", "ZGROUP Soil2 SLOT 1", "3 4 ");

        F3DtoF2D f3f2 = new F3DtoF2D();
        Set(f3f2, "me_fi", f);
        // A Y that is not a number writes nothing and keeps the window.
        Lic.Get<TextBox>(f3f2, "ypc_txb").Text = "y5";
        Click(f3f2, "Gen_bt_Click");
        Assert.False(File.Exists(f + ".FLAC2D") || f3f2.IsDisposed);
        Lic.Get<TextBox>(f3f2, "ypc_txb").Text = "5";
        Click(f3f2, "Gen_bt_Click");

        Assert.Equal(new[] { "G 1, 0, 0", "G 2, 2, 0", "G 4, 0, 2", "G 5, 2, 2", "G 7, 4, 0", "G 8, 4, 2", "G 10, 6, 0", "G 13, 5, 2",
            "G 14, 8, 0", "G 15, 7, 2", "Z Q4 1 1 2 4 5", "Z Q4 2 2 7 5 8", "ZGROUP Soil1 SLOT 1", "1 2 ", "Z T3 3 7 10 13",
            "ZGROUP Soil2 SLOT 1", "3 " }, File.ReadAllLines(f + ".FLAC2D"));
    }

    // T3 corners turn counter-clockwise in x-z; Q4 corners are lower-left, lower-right, upper-left, upper-right.
    [Theory]
    [InlineData("Z T4, 1, 10, 15, 14, 16", "Z T3 1 10 14 15")]
    [InlineData("Z P5, 1, 7, 10, 11, 12, 13", "Z T3 1 7 10 13")]
    [InlineData("Z P5, 1, 8, 5, 7, 2, 9", "Z Q4 1 2 7 5 8")]
    [InlineData("Z W6, 1, 4, 5, 6, 1, 2, 3", "Z Q4 1 1 2 4 5")]
    // A column that leans: its top corner 0.03 right of its bottom corner is still on the left.
    [InlineData("G 17, 0.03, 5, 2;Z W6, 1, 17, 5, 6, 1, 2, 3", "Z Q4 1 1 2 17 5")]
    public void ProcessF3D_turns_the_zones_cut_by_the_plane_into_T3_and_Q4(string zone, string expected)
    {
        string f = Grid(Dir(), zone.Split(';'));
        Plane_Strain.ProcessF3D(f, 5.0);
        Assert.Equal(expected, File.ReadAllLines(f + ".FLAC2D").Last());
    }

    [Fact]
    public void Help_windows_open()
    {
        Main m = Lic.Main;
        Inter it = new Inter(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        Click(it, "button1_Click");
        Click(m, "contactToolStripMenuItem_Click");
        Click(m, "aboutToolStripMenuItem_Click");

        Form[] open = Application.OpenForms.Cast<Form>().ToArray();
        Help_Text_1 h = open.OfType<Help_Text_1>().Single();
        Assert.Contains("widget.txt", Lic.Get<TextBox>(h, "hlp_txb").Text);
        Assert.Contains("Geo Meshing", Lic.Get<Label>(open.OfType<contact>().Single(), "con_lb").Text);
        CHLI c = open.OfType<CHLI>().Single();
        Assert.Equal(Lic.Get<string>(m, "cod_str"), Lic.Get<TextBox>(c, "cod_tbx").Text);
        h.Close(); open.OfType<contact>().Single().Close(); c.Close();
    }
}
