// Export > GM to CAD, GM to FLAC3D Geometry, Selected Coordinates and Import > GID to GM, each run
// on files made here, the tool created as Main's menu handler creates it after its licence check.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Geo_Meshing;
using Xunit;

/// <summary>
/// Each test writes its input to a new temporary folder, runs the tool's handler directly and
/// compares the written file line by line.
/// </summary>
public class ExportTests
{
    // Two triangles sharing the edge (10,0,1)-(0,10,2).
    static readonly string[] gmm = { "0 0 0", "10 0 1", "0 10 2", "10 0 1", "10 10 3", "0 10 2" };

    /// <summary>
    /// Each call gets a new folder named from a GUID, so tests never read one another's files; the
    /// folders are not deleted.
    /// </summary>
    static string Dir()
    {
        string d = Path.Combine(Path.GetTempPath(), "i11_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    // The corners of each 3DFACE of a DXF (group code / value pairs), as "x y z" texts, four a face.
    static string[][] Faces(string dxf)
    {
        // Lines are trimmed because group codes may be padded; the file is then read as code and
        // value pairs, two lines at a time.
        string[] l = File.ReadAllLines(dxf).Select(s => s.Trim()).ToArray();
        var fa = new System.Collections.Generic.List<string[]>();
        for (int i = 0; i < l.Length; i += 2)
        {
            if (l[i] != "0" || l[i + 1] != "3DFACE") { continue; }
            var g = new System.Collections.Generic.Dictionary<string, string>();
            // The group codes up to the next 0 code belong to this face; 10/20/30 through 13/23/33
            // are the x, y, z of its four corners.
            for (int j = i + 2; j < l.Length && l[j] != "0"; j += 2) { g[l[j]] = l[j + 1]; }
            fa.Add(Enumerable.Range(0, 4).Select(k => g["1" + k] + " " + g["2" + k] + " " + g["3" + k]).ToArray());
        }
        return fa.ToArray();
    }

    [Fact]
    public void Gm_to_cad_writes_a_3dface_a_triangle()
    {
        string f = Path.Combine(Dir(), "top");
        File.WriteAllLines(f + ".gmm", gmm);

        gmm_to_cad g = new gmm_to_cad(Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        g.gm_fi = f;
        g.ex_bt_Click(null, EventArgs.Empty);

        string[] l = File.ReadAllLines(f + ".dxf");
        Assert.Equal(new[] { "0", "SECTION", "2", "ENTITIES" }, l.Take(4));
        Assert.Equal(new[] { "0", "ENDSEC", "0", "EOF" }, l.Skip(l.Length - 4));
        string[][] fa = Faces(f + ".dxf");
        Assert.Equal(2, fa.Length);
        for (int t = 0; t < 2; t++)
        {
            // A triangle is written as a 3DFACE whose fourth corner repeats the third.
            Assert.Equal(new[] { gmm[3 * t], gmm[3 * t + 1], gmm[3 * t + 2], gmm[3 * t + 2] }, fa[t]);
        }
    }

    [Fact]
    public void Gm_to_flac3d_geometry_shares_nodes_and_writes_a_polygon_a_triangle()
    {
        string f = Path.Combine(Dir(), "top");
        File.WriteAllLines(f + ".gmm", gmm);

        to_fla_geo g = new to_fla_geo(Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        g.gm_fi = f;
        g.ex_bt_Click(null, EventArgs.Empty);

        string[] l = File.ReadAllLines(f + ".geom");
        Assert.Equal(new[] { "ITASCA GEOMETRY3D", "NODES" }, l.Take(2));
        int po = Array.IndexOf(l, "POLYS");
        // Equal vertices share a node: the six corners become four nodes, numbered by first
        // appearance, so the second triangle reads 2 4 3.
        Assert.Equal(new[] { "1 (0,0,0)", "2 (10,0,1)", "3 (0,10,2)", "4 (10,10,3)" }, l.Skip(2).Take(po - 2));
        Assert.Equal(new[] { "1 NODE 1 2 3", "2 NODE 2 4 3" }, l.Skip(po + 1));
    }

    [Fact]
    public void Selected_coordinates_saves_the_points_picked_and_typed_up_to_the_first_empty_box()
    {
        Main m = Lic.Main;
        // As the Export > Selected Coordinates opener does after its licence check.
        typeof(Main).GetMethod("reset_forms", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, null);
        xyz_file x = new xyz_file(m, Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        // With xyzf set, control_cor writes each pick into this form's boxes.
        typeof(Main).GetField("xyzf", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m, x);
        // Picking starts at casi1: the two picks below fill casi1 to casi6, and the typed texts go
        // into casi7 to casi15.
        Main.cont_i = 0;

        // Two points picked in the 3D view, then the third typed; the fifth lies after an empty row.
        MethodInfo pick = typeof(Main).GetMethod("control_cor", BindingFlags.Instance | BindingFlags.NonPublic);
        pick.Invoke(m, new object[] { null, new topo_render_v7.MyControlEventArgs(1.234, 2, 3) });
        pick.Invoke(m, new object[] { null, new topo_render_v7.MyControlEventArgs(4, 5, 6) });
        string[] typed = { "7", "8", "9", "", "", "", "10", "11", "12" };
        for (int i = 0; i < typed.Length; i++) { x.Controls.Find("casi" + (7 + i), true)[0].Text = typed[i]; }

        x.xyz_fi = Path.Combine(Dir(), "pts.txt");
        x.wr_xyz();
        // xyzf is cleared so picks in later tests do not land in this form.
        typeof(Main).GetField("xyzf", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m, null);

        // Picked values come out with two decimals (1.234 as 1.23, 2 as 2.00), while typed ones
        // keep their text; casi10 to casi12 are empty, so 10 11 12 are left out.
        Assert.Equal(new[] { "1.23 2.00 3.00", "4.00 5.00 6.00", "7 8 9" }, File.ReadAllLines(x.xyz_fi));
    }

    [Fact]
    public void Gid_to_gm_writes_the_elements_and_gm_to_cad_gives_the_same_corners()
    {
        string d = Dir();
        // Node numbers need not be consecutive (7 follows 2), and an element line may carry a
        // fifth number after its three nodes.
        File.WriteAllLines(Path.Combine(d, "pit.msh"), new[] {
            "# GiD mesh of two triangles",
            "MESH \"pit\" dimension 3 ElemType Triangle Nnode 3",
            "Coordinates",
            "    1   0.0 0.0 5.5",
            "    2   20.0 0.0 6.0",
            "    7   20.0 10.0 7.25",
            "    4   0.0 10.0 6.5",
            "End Coordinates",
            "",
            "Elements",
            "1 1 2 7 1",
            "2 1 7 4",
            "End Elements" });

        GidEA g = new GidEA(Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        g.gid_fi = Path.Combine(d, "pit.msh");
        g.im_bt_Click(null, EventArgs.Empty);

        // Elements 1 2 7 and 1 7 4 are resolved through the node numbers, with coordinates kept as
        // written, "0.0" and not "0".
        string[] tri = { "0.0 0.0 5.5", "20.0 0.0 6.0", "20.0 10.0 7.25", "0.0 0.0 5.5", "20.0 10.0 7.25", "0.0 10.0 6.5" };
        Assert.Equal(tri, File.ReadAllLines(Path.Combine(d, "pit.gmm")));

        gmm_to_cad c = new gmm_to_cad(Lic.islic, Lic.lic_days, Lic.lic_dat, Lic.lic_dat2, Lic.cod_str);
        c.gm_fi = Path.Combine(d, "pit");
        c.ex_bt_Click(null, EventArgs.Empty);
        string[][] fa = Faces(Path.Combine(d, "pit.dxf"));
        // Only the first three corners are compared, since the fourth repeats the third.
        Assert.Equal(new[] { tri[0], tri[1], tri[2] }, fa[0].Take(3));
        Assert.Equal(new[] { tri[3], tri[4], tri[5] }, fa[1].Take(3));
    }
}
