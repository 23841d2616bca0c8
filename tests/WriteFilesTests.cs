// Write Files (WrtMe with WrtMeSel): FLAC3D grid files of the meshes in Main.AllMesh, made by 3D Meshing
// (job 1) or built here as it builds them (lnod gridpoints, lzon zones, lgrp group lines).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class WriteFilesTests
{
    // A strip of k unit cells, each two W6 columns one high: gridpoints 4(k+1), zones 2k, the
    // group holding every zone (slot 1) and a second group of the first zone (slot 2).
    static OutMe Strip(string name, int k)
    {
        OutMe o = new OutMe();
        // Gridpoint ids follow insertion order, with z outermost and y innermost, so on the bottom
        // layer the point at column i and side y has id 2i + y + 1; k 9 gives 40 points.
        for (int z = 0; z < 2; z++)
            for (int i = 0; i <= k; i++)
                for (int y = 0; y < 2; y++)
                    o.lnod.Add(new coor { cid = o.lnod.Count + 1, cid2 = o.lnod.Count + 1, cid3 = o.lnod.Count + 1, cox = i, coy = y, coz = z });
        // A top-layer id is the bottom id plus this offset; k 1 gives 4, so point 5 sits over
        // point 1.
        int top = 2 * (k + 1);
        for (int i = 0; i < k; i++)
        {
            // a and b are the y 0 corners of cell i, and c and d are its y 1 corners; for i 0 they
            // are 1, 3, 2 and 4.
            int a = 2 * i + 1, b = 2 * i + 3, c = 2 * i + 2, d = 2 * i + 4;
            // Each wedge lists three bottom corners, then the same three raised by top, so the two
            // wedges split the cell along the b–c diagonal.
            o.lzon.Add(new conect { nam = "W6", p0 = a, p1 = b, p2 = c, p3 = a + top, p4 = b + top, p5 = c + top });
            o.lzon.Add(new conect { nam = "W6", p0 = b, p1 = d, p2 = c, p3 = b + top, p4 = d + top, p5 = c + top });
        }
        o.lgrp.Add("ZGROUP " + name + " SLOT 1");
        // One line of ids 1 to 2k; the version test expects the written file to break it after the
        // fifteenth id.
        o.lgrp.Add(string.Join(" ", Enumerable.Range(1, 2 * k)));
        o.lgrp.Add("ZGROUP " + name + "_first SLOT 2");
        o.lgrp.Add("1");
        return o;
    }

    static void Meshes(params OutMe[] ms)
    {
        // All 1000 slots are rewritten, so meshes left by an earlier test are cleared; Meshes()
        // with no arguments empties the list.
        for (int i = 0; i < 1000; i++) { Main.AllMesh[i] = i < ms.Length ? ms[i] : null; }
        Main.calme = ms.Length;
        Main.meh = 2.0;
        // These WrtMeSel statics keep their values between forms and tests, so they are reset here
        // to give each test the same paging state.
        foreach (string f in new[] { "mini", "glc" }) { typeof(WrtMeSel).GetField(f, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0); }
        typeof(WrtMeSel).GetField("mfin", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 20);
    }

    static string Dir()
    {
        string d = Path.Combine(Path.GetTempPath(), "i11_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    // Ticks or unticks a mesh's Export box as a click does.
    static void Click(WrtMeSel s, string box, bool val)
    {
        CheckBox c = (CheckBox)s.Controls.Find(box, true)[0];
        c.Checked = val;
        // Setting Checked does not raise a mouse click, so hist_MouseClick is invoked with the box
        // as sender to record the choice in WrtMe.
        typeof(WrtMeSel).GetMethod("hist_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(s, new object[] { c, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
    }

    static WrtMeSel Page(WrtMeSel s, string btn)
    {
        typeof(WrtMeSel).GetMethod(btn, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(s, new object[] { null, EventArgs.Empty });
        // The paging handler shows another selection form, and the caller goes on with the newest
        // open one.
        return Application.OpenForms.OfType<WrtMeSel>().Last();
    }

    /// <summary>
    /// Only boxes that exist are read, so a page of five meshes yields five flags.
    /// </summary>
    static bool[] Boxes(WrtMeSel s) => Enumerable.Range(0, 20).Select(i => s.Controls.Find("Export" + i, true)).Where(c => c.Length > 0).Select(c => ((CheckBox)c[0]).Checked).ToArray();

    // 3D Meshing (zone height 2, threshold 1, group g) of top z 4 over bottom z 0 on the plan triangles (x y ...).
    static void Mesh3D(Main m, string d, string g, params string[] tri)
    {
        // Top and bottom share the plan points, so the body is 4 deep, and a zone height of 2
        // gives two layers of zones.
        File.WriteAllLines(Path.Combine(d, g + "_t.gmm"), tri.Select(v => v + " 4"));
        File.WriteAllLines(Path.Combine(d, g + "_b.gmm"), tri.Select(v => v + " 0"));
        _3DM t = new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        _3DM.top_me = Path.Combine(d, g + "_t"); _3DM.bot_me = Path.Combine(d, g + "_b");
        Lic.Get<TextBox>(t, "me_h_txb").Text = "2"; Lic.Get<TextBox>(t, "thr_txb").Text = "1"; Lic.Get<TextBox>(t, "gr_txb").Text = g;
        t.Me_bu_Click_1(null, EventArgs.Empty);
    }

    [Fact]
    public void Write_writes_the_chosen_mesh_and_a_call_all_that_imports_it()
    {
        Main m = Lic.Main;
        Meshes();
        // Main's statics persist across tests, so output version, stages and list state are reset
        // and the history view is refreshed before meshing.
        Main.meh = 0; Main.flac5 = false; Main.stages = 0; Main.his_ar_co = 0; Main.seli = 0; Main.ToEnd = true;
        m.refre_hist();
        string d = Dir();
        Mesh3D(m, d, "A", "0 0", "2 0", "2 2", "0 0", "2 2", "0 2");
        Mesh3D(m, d, "B", "0 0", "2 0", "0 2");
        Assert.Equal(2, Main.calme);

        WrtMe w = new WrtMe();
        WrtMeSel s = new WrtMeSel(w, true);
        // Unticking mesh 1 before closing leaves only mesh 2 chosen for writing.
        Click(s, "Export0", false);
        s.Close();
        w.fol_pa = d;
        w.wr_bt_Click(null, EventArgs.Empty);

        Assert.False(File.Exists(Path.Combine(d, "Mesh1_Grid.FLAC3D")));
        string[] l = File.ReadAllLines(Path.Combine(d, "Mesh2_Grid.FLAC3D"));
        // Mesh B is one triangle over two zone layers: 3 plan points on 3 levels give 9 gridpoints
        // and two W6 zones.
        Assert.Equal(9, l.Count(x => x.StartsWith("G ")));
        Assert.Equal(new[] { "Z W6", "Z W6" }, l.Where(x => x.StartsWith("Z ")).Select(x => x.Substring(0, 4)));
        Assert.Contains("ZGROUP B SLOT 1", l);
        // call_all.dat imports only the file that was written, then merges coincident gridpoints.
        Assert.Equal(new[] { "zone import \"Mesh2_Grid.FLAC3D\"", "zone gridpoint merge tolerance-absolute 0.2" }, File.ReadAllLines(Path.Combine(d, "call_all.dat")));
    }

    [Theory]
    [InlineData(false, "ZGROUP A SLOT 1", "ZGROUP A_first SLOT 2")]
    [InlineData(true, "ZGROUP A", "ZGROUP A_first")]
    public void Output_version_chooses_the_group_lines(bool flac5, string g1, string g2)
    {
        Main m = Lic.Main;
        Meshes(Strip("A", 9));
        Main.flac5 = flac5;

        WrtMe w = new WrtMe();
        w.fol_pa = Dir();
        w.wr_bt_Click(null, EventArgs.Empty);
        // flac5 is static and would change the group lines of later tests, so it is reset right
        // after writing.
        Main.flac5 = false;

        string[] l = File.ReadAllLines(Path.Combine(w.fol_pa, "Mesh1_Grid.FLAC3D"));
        // Skipping the 40 gridpoint and 18 zone lines of the nine-cell strip leaves the group
        // lines; the 18 ids break after the fifteenth, and flac5 drops the SLOT suffix.
        Assert.Equal(new[] { g1, "1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 ", "16 17 18 ", g2, "1 " }, l.Skip(40 + 18));
    }

    [Fact]
    public void Paging_and_select_all_keep_or_set_the_flags_as_shown()
    {
        Main m = Lic.Main;
        Meshes(Enumerable.Range(1, 25).Select(i => Strip("M" + i, 1)).ToArray());
        WrtMe w = new WrtMe();
        WrtMeSel s = new WrtMeSel(w, true);
        // With 25 meshes the first page shows 20 boxes, all ticked by default.
        Assert.Equal(20, Boxes(s).Count(b => b));

        // Select All off, mesh 4 ticked, then Next: mesh 4 stays chosen, page 2 shows 21-25 unticked.
        Lic.Get<CheckBox>(s, "sel_all_chb").Checked = false;
        Click(s, "Export3", true);
        s = Page(s, "nex_btn_Click");
        // Turning Select All off cleared every flag, so after paging only index 3, mesh 4, stays
        // set.
        Assert.Equal(new[] { 3 }, Enumerable.Range(0, 1000).Where(i => w.bli[i]));
        Assert.Equal(new bool[5], Boxes(s));

        // Mesh 22 ticked on page 2.
        Click(s, "Export1", true);
        // Box names restart on each page: Export1 on page 2 is mesh 22, flag 21.
        Assert.True(w.bli[21]);

        // Select All sets every flag; mesh 25 unticked; Previous keeps that.
        Lic.Get<CheckBox>(s, "sel_all_chb").Checked = true;
        Click(s, "Export4", false);
        s = Page(s, "pre_btn_Click");
        // Select All set all 25 flags, and unticking Export4 on page 2 cleared only flag 24; the
        // first page then shows all 20 ticked again.
        Assert.Equal(new[] { 24 }, Enumerable.Range(0, 25).Where(i => !w.bli[i]));
        Assert.Equal(20, Boxes(s).Count(b => b));
        s.Close();
    }
}
