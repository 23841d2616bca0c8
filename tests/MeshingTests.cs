// 3D Meshing (_3DM) and Plane Strain: each job run end to end on small files made here, and the
// meshing rules of meshing_v4 (a vertex without thickness turns W6 into P5, T4 or nothing).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

public class MeshingTests
{
    /// <summary>
    /// Each call gives a new folder under the temp path, named by a fresh GUID, so files from one
    /// test or run never meet another's.
    /// </summary>
    static string Dir()
    {
        string d = Path.Combine(Path.GetTempPath(), "gm_mesh_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    /// <summary>
    /// Main is shared by every test through Lic.Main, and its history count, mesh count, stage
    /// count and pick counters are static, so each test zeroes them first; refre_hist then rebuilds
    /// the history list from the cleared count.
    /// </summary>
    static Main Reset()
    {
        Main m = Lic.Main;
        Main.his_ar_co = 0; Main.calme = 0; Main.stages = 0; Main.ToEnd = true; Main.cont_i = 0; Main.seli = 0;
        m.refre_hist();
        return m;
    }

    /// <summary>
    /// Every _3DM here is built with the same licence values that Lic holds.
    /// </summary>
    static _3DM New3DM(Main m) => new _3DM(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);

    /// <summary>
    /// Invokes an event handler by name, private or public, with a null sender and EventArgs.Empty;
    /// a name that matches no method makes GetMethod return null and the Invoke throw
    /// NullReferenceException.
    /// </summary>
    static void Call(object o, string name) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, new object[] { null, EventArgs.Empty });

    // Six times the signed volume of p0..p3: positive when p1-p0, p2-p0, p3-p0 are right-handed.
    static double Vol(coor a, coor b, coor c, coor d)
    {
        // u, v and w are the edges from a, and the result is (u × v) · w; for example, a at the
        // origin with b (1,0,0), c (0,1,0) and d (0,0,1) gives u × v = (0,0,1) and 1, six times
        // the 1/6 volume.
        double ux = b.cox - a.cox, uy = b.coy - a.coy, uz = b.coz - a.coz;
        double vx = c.cox - a.cox, vy = c.coy - a.coy, vz = c.coz - a.coz;
        double wx = d.cox - a.cox, wy = d.coy - a.coy, wz = d.coz - a.coz;
        return (uy * vz - uz * vy) * wx + (uz * vx - ux * vz) * wy + (ux * vy - uy * vx) * wz;
    }

    [Fact]
    public void Mesh_keeps_the_zones_the_rule_gives_and_the_restored_step_repeats_it()
    {
        Main m = Reset();
        string d = Dir();
        // Four plan triangles (the first clockwise); tops 4 at x 0 and 2, 0.5 at x 4 (no thicker than the threshold 1).
        double[][] pts = { new[] { 0.0, 0 }, new[] { 2.0, 2 }, new[] { 2.0, 0 }, new[] { 0.0, 0 }, new[] { 2.0, 2 }, new[] { 0.0, 2 },
                           new[] { 2.0, 0 }, new[] { 4.0, 0 }, new[] { 4.0, 2 }, new[] { 2.0, 0 }, new[] { 4.0, 2 }, new[] { 2.0, 2 } };
        // Every three lines make one triangle; each vertex at x 4 gets top 0.5 and every other
        // vertex gets 4.
        File.WriteAllLines(Path.Combine(d, "top.gmm"), pts.Select(p => p[0] + " " + p[1] + " " + (p[0] == 4 ? "0.5" : "4")));
        // The bottom is flat at 0, so each vertex's thickness equals its top.
        File.WriteAllLines(Path.Combine(d, "bot.gmm"), pts.Select(p => p[0] + " " + p[1] + " 0"));

        _3DM t = New3DM(m);
        m._3dmm = t;
        // The paths are given without .gmm and name the top.gmm and bot.gmm written above.
        _3DM.top_me = Path.Combine(d, "top"); _3DM.bot_me = Path.Combine(d, "bot");
        // With 2 in me_h_txb the 4-high columns get levels at 0, 2 and 4, and threshold 1 makes
        // the 0.5 tops count as no thickness.
        Lic.Get<TextBox>(t, "me_h_txb").Text = "2"; Lic.Get<TextBox>(t, "thr_txb").Text = "1"; Lic.Get<TextBox>(t, "gr_txb").Text = "grp";
        t.Me_bu_Click_1(null, EventArgs.Empty);

        OutMe om = Main.AllMesh[0];
        Assert.Equal(1, Main.calme);
        // Shared gridpoints: x 0 and 2 have 2 plan points at 3 levels each, x 4 two points of no thickness.
        Assert.Equal(14, om.lnod.Count);
        // A gridpoint at z 2 shows that the 4-high column is cut into two zones.
        Assert.Contains(om.lnod, c => c.cox == 0 && c.coy == 0 && c.coz == 2);
        // Triangles 1 and 2 are thick at all three vertices and give two W6 each; triangle 3,
        // (2,0) (4,0) (4,2), keeps one thick vertex and gives a T4 per level; triangle 4, (2,0)
        // (4,2) (2,2), keeps two and gives a P5 per level: 4 + 2 + 2 = 8.
        Assert.Equal(new[] { "P5", "P5", "T4", "T4", "W6", "W6", "W6", "W6" }, om.lzon.Select(z => z.nam).OrderBy(s => s));
        // Zone node numbers are 1-based; every zone, even one from the clockwise first triangle,
        // has its first four nodes right-handed.
        foreach (conect z in om.lzon) { Assert.True(Vol(om.lnod[z.p0 - 1], om.lnod[z.p1 - 1], om.lnod[z.p2 - 1], om.lnod[z.p3 - 1]) > 0, z.nam); }
        // One group covers the whole run and lists zones 1 to 8, each number followed by a space.
        Assert.Equal(new[] { "ZGROUP grp SLOT 1", "1 2 3 4 5 6 7 8 " }, om.lgrp);
        Assert.Equal("14", Lic.Get<TextBox>(m, "nnod_tbx").Text);
        Assert.Equal("8", Lic.Get<TextBox>(m, "nele_tbx").Text);
        Assert.Equal(1, Main.stages);
        // The kept surface has the 12 triangle vertices, and those at x 4 are put down to the
        // bottom at 0.
        Assert.Equal(12, Main.MaSu[0].psu.Count);
        Assert.All(Main.MaSu[0].psu.Where(c => c.cox == 4), c => Assert.Equal(0, c.coz));
        Assert.Equal(1, Main.his_ar_co);
        // The record names the bottom, the top, the group and the top again, then the 2 and 1
        // entered.
        Assert.StartsWith("3DM " + _3DM.bot_me + " " + _3DM.top_me + " grp " + _3DM.top_me + " 2 1 1 true false 0 4 ", Main.his_arr[0]);
        // The list row shows the step number, the code and the top file name.
        Assert.Equal("1 3DM top.gmm", m.lsbo_hist.Items[0].ToString());

        // Restore the step from the history and run it again: the same mesh, the record kept in place.
        _3DM.top_me = _3DM.bot_me = null;
        // As Main.rest_bt_Click_1 restores a 3DM step (its own _3DM would meet the refusing licence stand-in).
        Main.ToEnd = false;
        // With ToEnd false and row 0 selected, the rerun below leaves the history at one record
        // instead of adding a second.
        m.lsbo_hist.SetSelected(0, true);
        m._3dmm = New3DM(m);
        // restore_3DM refills the new tool's boxes from the record, which the two checks after it
        // confirm.
        m._3dmm.restore_3DM(Main.his_arr[0]);
        Assert.Equal("2", Lic.Get<TextBox>(m._3dmm, "me_h_txb").Text);
        Assert.Equal("top.gmm", Lic.Get<TextBox>(m._3dmm, "top_txb").Text);
        m.run_proc(null, EventArgs.Empty, 0);
        Assert.Equal(2, Main.calme);
        // The rerun makes a second mesh but adds no record.
        Assert.Equal(1, Main.his_ar_co);
        OutMe om2 = Main.AllMesh[1];
        Assert.Equal(om.lnod.Select(c => c.cox + " " + c.coy + " " + c.coz), om2.lnod.Select(c => c.cox + " " + c.coy + " " + c.coz));
        // Both runs give the same coordinates in the same order and the same zone types with the
        // same node numbers.
        Assert.Equal(om.lzon.Select(z => z.nam + z.p0 + z.p1 + z.p2 + z.p3 + z.p4 + z.p5), om2.lzon.Select(z => z.nam + z.p0 + z.p1 + z.p2 + z.p3 + z.p4 + z.p5));
        // The node box counts over all meshes: 14 + 14 = 28.
        Assert.Equal("28", Lic.Get<TextBox>(m, "nnod_tbx").Text);
    }

    [Theory]
    [InlineData("3 3 3", "W6 W6 W6", 12)]
    [InlineData("0.5 3 3", "P5 P5 P5", 9)]
    [InlineData("0 0 3", "T4 T4 T4", 6)]
    [InlineData("1 0 0", "", 0)]
    public void A_vertex_without_thickness_turns_the_wedges_of_a_column(string tops, string zones, int gps)
    {
        Main m = Lic.Main;
        DataMe dm = new DataMe();
        // These are the tops of the three vertices; the bottoms stay at 0, so each top is the
        // vertex's thickness.
        double[] z = tops.Split(' ').Select(double.Parse).ToArray();
        // Only p0, p1 and p3 are set, giving the vertices (0,0), (3,0) and (0,3).
        dm.LsTrTp.Add(new Coor_tr { p0cox = 0, p0coy = 0, p0coz = z[0], p1cox = 3, p1coy = 0, p1coz = z[1], p3cox = 0, p3coy = 3, p3coz = z[2] });
        dm.LsTrBt.Add(new Coor_tr { p0cox = 0, p0coy = 0, p1cox = 3, p1coy = 0, p3cox = 0, p3coy = 3 });
        dm.Cont = 1;
        // nzo 3 puts three zones up a column, so a thick vertex has 4 gridpoints and a thin one
        // has 1: "3 3 3" gives 12, "0.5 3 3" gives 1 + 4 + 4 = 9 and "0 0 3" gives 1 + 1 + 4 = 6;
        // in "1 0 0" no top exceeds the 1 passed as up, so nothing is meshed.
        CaRa csp = new CaRa { nzo = 3, rat = 1.0 };
        string g = "g", peg = "true", peg2 = "false", vg = "1", vg2 = "2";
        double up = 1, b = 0, t = 3;
        int key2 = 2;
        // meshing_v4 takes every argument by ref and fills dm's lists.
        New3DM(m).meshing_v4(ref g, ref csp, ref up, ref up, ref peg, ref peg2, ref b, ref t, ref vg, ref vg2, ref key2, ref dm);

        Assert.Equal(zones, string.Join(" ", dm.lzo.Select(c => c.nam)));
        Assert.Equal(gps, dm.lco.Count);
        // One output entry is added even when no zone is made.
        Assert.Single(dm.li_pu_out);
        // A group is written only when there are zones.
        Assert.Equal(zones == "" ? 0 : 1, dm.lgr.Count);
        foreach (conect c in dm.lzo) { Assert.True(Vol(dm.lco[c.p0 - 1], dm.lco[c.p1 - 1], dm.lco[c.p2 - 1], dm.lco[c.p3 - 1]) > 0); }
    }

    // After Plane Strain or a restore (ToEnd false, a row selected), 3D Meshing opened from the menu
    // adds its mesh's record after the others.
    [Fact]
    public void Mesh_from_the_3D_Meshing_menu_adds_its_record()
    {
        Main m = Reset();
        string d = Dir();
        File.WriteAllLines(Path.Combine(d, "top.gmm"), new[] { "0 0 4", "2 0 4", "2 2 4" });
        File.WriteAllLines(Path.Combine(d, "bot.gmm"), new[] { "0 0 0", "2 0 0", "2 2 0" });
        _3DM.top_me = Path.Combine(d, "top"); _3DM.bot_me = Path.Combine(d, "bot");
        // One earlier record is already in the history, so the new one must come after it.
        Main.his_arr[0] = "INT r1"; Main.his_ar_co = 1; Main.is_hist = true;
        m.refre_hist();
        Main.ToEnd = false;
        m.lsbo_hist.SetSelected(0, true);
        Lic.Behind(() => Call(m, "dMeshingToolStripMenuItem_Click"));
        m._3dmm.Me_bu_Click_1(null, EventArgs.Empty);
        // The selected earlier record is kept and not overwritten.
        Assert.Equal("INT r1", Main.his_arr[0]);
        Assert.StartsWith("3DM " + _3DM.bot_me, Main.his_arr[1]);
    }

    // These openers close the tools and forget them, so a pick in the 3D view after them goes nowhere.
    [Theory]
    [InlineData("dMeshingToolStripMenuItem_Click")]
    [InlineData("dMeshingToolStripMenuItem1_Click")]
    [InlineData("interpolateStateParameterToolStripMenuItem_Click")]
    [InlineData("assignAreasToolStripMenuItem_Click")]
    public void A_pick_after_an_opener_that_closes_the_tools_goes_nowhere(string opener)
    {
        Main m = Reset();
        Main.is_hist = true;
        // Polygonal Fill is opened first so that a tool is waiting for picks, and then the opener
        // runs.
        Lic.Behind(() => { Call(m, "PolygonalFillToolStripMenuItem_Click"); Call(m, opener); });
        // Sends a pick at 1, 2, 3 to control_cor, as the 3D view would.
        typeof(Main).GetMethod("control_cor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { null, new topo_render_v7.MyControlEventArgs(1, 2, 3) });
        // cont_i stays 0, so no tool counted the pick.
        Assert.Equal(0, Main.cont_i);
        // Every form except Main is closed so that later tests start with no tool open.
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != m).ToArray()) f.Close();
    }

    /// <summary>
    /// Plane_Strain gets the FMT and the _3DM, and Main is given the same _3DM, so the meshes made
    /// here land in Main's lists and history.
    /// </summary>
    static Plane_Strain NewPS(Main m)
    {
        _3DM t = New3DM(m);
        FMT f = new FMT(m, t, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str, Main.lic_typ);
        m._3dmm = t;
        Plane_Strain ps = new Plane_Strain(m, f, t);
        Lic.Get<TextBox>(ps, "lay_na_txb").Text = "lay";
        return ps;
    }

    // Base line lay0, layer 1 level at 5, layer 2 from 9 down to 5 (no thickness) at x 10 and up to 9.
    static readonly string[] Layers = { "lay0", "0 0", "20 0", "lay1", "0 5", "20 5", "lay2", "0 9", "10 5", "20 9" };

    /// <summary>
    /// Analyse, then Mesh, in the order a user would press them.
    /// </summary>
    static void AnalyseMesh(Plane_Strain ps)
    {
        Call(ps, "Anal_btn_Click");
        Call(ps, "mesh_btn_Click");
    }

    /// <summary>
    /// Counts the lines of the file that begin with start.
    /// </summary>
    static int Count(string file, string start) => File.ReadAllLines(file).Count(l => l.StartsWith(start));

    [Theory]
    [InlineData("F3D_rb")]
    [InlineData("F2D_rb")]
    [InlineData("oMPM_rb")]
    public void Plane_strain_from_a_text_file_meshes_every_layer(string output)
    {
        Main m = Reset();
        string d = Dir();
        File.WriteAllLines(Path.Combine(d, "lays.txt"), Layers);
        Plane_Strain ps = NewPS(m);
        // The input is the text file, and the output format is the theory's radio button.
        Lic.Get<RadioButton>(ps, "TXT_rb").Checked = true;
        Lic.Get<RadioButton>(ps, output).Checked = true;
        // The fields the Open dialog sets.
        typeof(Plane_Strain).GetField("cad_txt_file", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(d, "lays.txt"));
        // path is the folder that every output below is written to and read from.
        typeof(Plane_Strain).GetField("path", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, d);
        AnalyseMesh(ps);

        // There is one 3DM record for each meshed layer, lay1 and lay2; lay0 is the base line.
        Assert.Equal(2, Main.his_ar_co);
        Assert.All(Main.his_arr.Take(2), h => Assert.StartsWith("3DM ", h));
        for (int i = 1; i <= 2; i++)
        {
            Assert.Equal(60, File.ReadAllLines(Path.Combine(d, "lay" + i + "_mesh.gmm")).Length);
            // Neither lay1.dat nor lay2.dat is in the folder after the run.
            Assert.False(File.Exists(Path.Combine(d, "lay" + i + ".dat")));
        }
        // call_all.dat lists the grid of each layer in layer order.
        string[] call = File.ReadAllLines(Path.Combine(d, "call_all.dat"));
        string grid = Path.Combine(d, "lay1_Grid.FLAC3D"), grid2 = Path.Combine(d, "lay2_Grid.FLAC3D");
        if (output == "F3D_rb")
        {
            // Each layer is imported, and its gridpoints are then merged within 0.2.
            Assert.Equal(new[] { "zone import \"lay1_Grid.FLAC3D\"", "zone gridpoint merge tolerance-absolute 0.2", "zone import \"lay2_Grid.FLAC3D\"", "zone gridpoint merge tolerance-absolute 0.2" }, call);
            // Layer 1: 20 columns of 2 wedges; layer 2 loses x 8 to 12: 24 wedges, 4 pyramids, 4 tetrahedra.
            Assert.Equal(40, Count(grid, "Z W6,"));
            Assert.Equal(new[] { 24, 4, 4 }, new[] { Count(grid2, "Z W6,"), Count(grid2, "Z P5,"), Count(grid2, "Z T4,") });
            // Layer 1's grid has 10 group lines for lay1.
            Assert.Equal(10, Count(grid, "ZGROUP lay1 SLOT 1"));
        }
        if (output == "F2D_rb")
        {
            // The third line imports layer 2's 2D grid, after layer 1's two lines.
            Assert.Equal("zone import \"lay2_Grid.FLAC2D\"", call[2]);
            // In section, layer 1 is 20 quadrilaterals; layer 2 keeps 4 triangles where it thins
            // out.
            Assert.Equal(20, Count(Path.Combine(d, "lay1_Grid.FLAC2D"), "Z Q4"));
            Assert.Equal(4, Count(Path.Combine(d, "lay2_Grid.FLAC2D"), "Z T3"));
        }
        if (output == "oMPM_rb")
        {
            // The tetrahedra go to TETs/All_Mesh_Tets.msh, whose $Elements section has its count
            // on the first line, then one element per line.
            string[] msh = File.ReadAllLines(Path.Combine(d, "TETs", "All_Mesh_Tets.msh"));
            int e = Array.IndexOf(msh, "$Elements");
            string[] els = msh.Skip(e + 2).TakeWhile(l => l != "$EndElements").ToArray();
            // Every zone as tetrahedra: 40 wedges x 3; 24 x 3 + 4 pyramids x 2 + 4.
            Assert.Equal("204", msh[e + 1]);
            // Elements are numbered 1 to 204 in order.
            Assert.Equal(Enumerable.Range(1, 204).Select(i => i.ToString()), els.Select(l => l.Split(' ')[0]));
            // The fields from the sixth on are node numbers, and no two elements have the same
            // list.
            Assert.Equal(204, els.Select(l => string.Join(" ", l.Split(' ').Skip(5))).Distinct().Count());
            // The fourth field is the layer: 72 + 8 + 4 = 84 tetrahedra in layer 2 and the other
            // 120 in layer 1.
            Assert.Equal(84, els.Count(l => l.Split(' ')[3] == "2"));
            // The tetrahedra fill each layer as its wedges, pyramids and tetrahedra do: 100 and 36.8 in
            // section (layer 2 has no thickness at x 8 to 12), 2 deep; none is flat.
            var nod = msh.Skip(Array.IndexOf(msh, "$Nodes") + 2).TakeWhile(l => l != "$EndNodes").Select(l => l.Split(' ').Select(double.Parse).ToArray())
                .ToDictionary(n => (int)n[0], n => new coor { cox = n[1], coy = n[2], coz = n[3] });
            // Vol over 6 is the volume of each tetrahedron, taken from its first four node
            // numbers.
            double[] vol = els.Select(l => l.Split(' ').Skip(5).Select(int.Parse).ToArray()).Select(t => Vol(nod[t[0]], nod[t[1]], nod[t[2]], nod[t[3]]) / 6).ToArray();
            Assert.All(vol, v => Assert.True(v > 1e-9));
            // 100 × 2 = 200 and 36.8 × 2 = 73.6; rounding to 6 places absorbs the floating error
            // of the sums.
            Assert.Equal(new[] { 200.0, 73.6 }, new[] { "1", "2" }.Select(g => Math.Round(vol.Where((v, i) => els[i].Split(' ')[3] == g).Sum(), 6)));
        }
    }

    [Fact]
    public void Plane_strain_meshes_again_in_the_folder_where_a_layer_made_no_grid()
    {
        Main m = Reset();
        string d = Dir();
        // A one-point layer 1 gives no top points, so neither layer is meshed: each _mesh.gmm is its top.
        File.WriteAllLines(Path.Combine(d, "lays.txt"), new[] { "lay0", "0 0", "20 0", "lay1", "10 5", "lay2", "0 9", "20 9" });
        Plane_Strain ps = NewPS(m);
        Lic.Get<RadioButton>(ps, "TXT_rb").Checked = true;
        typeof(Plane_Strain).GetField("cad_txt_file", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(d, "lays.txt"));
        typeof(Plane_Strain).GetField("path", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, d);
        AnalyseMesh(ps);
        // Mesh is pressed a second time in the same folder.
        Call(ps, "mesh_btn_Click");
        // No grid file of any format is written.
        Assert.Empty(Directory.GetFiles(d, "*_Grid.*"));
        foreach (string l in new[] { "lay1", "lay2" })
            Assert.Equal(File.ReadAllLines(Path.Combine(d, l + ".gmm")), File.ReadAllLines(Path.Combine(d, l + "_mesh.gmm")));
    }

    [Fact]
    public void Plane_strain_from_a_drawing_reads_the_numbered_layers()
    {
        Main m = Reset();
        string d = Dir();
        // A DXF ENTITIES section: group code 0 names an entity, 8 its layer, and 10, 20 and 30 a
        // vertex's x, y and z; 66 with 1 on a POLYLINE says that vertices follow.
        var dxf = new System.Collections.Generic.List<string> { "  0", "SECTION", "  2", "ENTITIES" };
        string layer = null;
        foreach (string l in Layers)
        {
            // Each layer name starts a new polyline on that layer.
            if (l.StartsWith("lay")) { layer = l; dxf.AddRange(new[] { "  0", "POLYLINE", "  8", layer, " 66", "1" }); continue; }
            // Each point becomes a vertex at z 0.
            dxf.AddRange(new[] { "  0", "VERTEX", "  8", layer, " 10", l.Split(' ')[0], " 20", l.Split(' ')[1], " 30", "0.0" });
        }
        dxf.AddRange(new[] { "  0", "SEQEND", "  0", "ENDSEC", "  0", "EOF" });
        File.WriteAllLines(Path.Combine(d, "sec.dxf"), dxf);

        Plane_Strain ps = NewPS(m);
        Lic.Get<RadioButton>(ps, "DXF_rb").Checked = true;
        Lic.Get<RadioButton>(ps, "F3D_rb").Checked = true;
        ps.open_dxf(Path.Combine(d, "sec.dxf"));
        AnalyseMesh(ps);

        // The drawing becomes the same list as the text file, so lay2 comes at index 6, after
        // lay0, two points, lay1 and two points.
        Assert.Equal("lay2", File.ReadAllLines(Path.Combine(d, "pts_DXF.txt"))[6]);
        Assert.Equal(40, Count(Path.Combine(d, "lay1_Grid.FLAC3D"), "Z W6,"));
        Assert.Equal(4, Count(Path.Combine(d, "lay2_Grid.FLAC3D"), "Z T4,"));
        Assert.Equal(60, File.ReadAllLines(Path.Combine(d, "lay2_mesh.gmm")).Length);
        // There are two import lines and two merge lines, as in the text-file case.
        Assert.Equal(4, File.ReadAllLines(Path.Combine(d, "call_all.dat")).Length);
        Assert.Equal(2, Main.his_ar_co);
    }
}
