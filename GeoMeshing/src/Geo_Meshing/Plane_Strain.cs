/*
 * Turns layered ground profiles into stacked plane-strain zone meshes. The Open button either
 * turns a drawing's VERTEX points into a points text file or picks an existing one. Analyse runs
 * load_poly, which fills Main.lst_pols with each polyline's x-sorted outline, extents and centroid
 * and, on success, sets set_run and enables Mesh. Mesh builds a flat base mesh from polyline 0,
 * then for each later polyline raises the base points onto the current ground outline, pairs that
 * top surface with the layer below triangle by triangle, and hands them in ten chunks to
 * Handle_3dm.meshing_v4 before writing grid, zone and group lines. Per-layer import lines gather
 * in call_all.dat, ProcessF3D can cut a 2D slice, and a tetrahedron-only option merges every layer
 * into one .msh file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DXF_Sketcher;

namespace Geo_Meshing
{
    /// <summary>
    /// Window for the plane-strain workflow. It reads and writes the static polyline store on Main
    /// (lst_pols, con_pols, meh, mes, ToEnd) and reaches the flat mesher and the 3D mesher through
    /// the handles passed to the constructor, so those objects must already exist when the form is
    /// built.
    /// </summary>
    public class Plane_Strain : Form
    {
        private System.ComponentModel.IContainer components;

        public int cont5;
        public int cont6;
        public int zonu;
        public int puid_2;
        public int nu_h;

        /// <summary>
        /// Number of base mesh points held in base_me; reset to zero at the start of every meshing
        /// run before base_mesh.gmm is read.
        /// </summary>
        static int ba_me_c = 0;
        /// <summary>
        /// True when the F2D_rb output is chosen. Like the other static fields it outlives a single
        /// form instance, which lets restore_setup_txb put the previous choices back.
        /// </summary>
        static bool f2d = false;
        /// <summary>
        /// True when the drawing input (DXF_rb) was selected at the last Analyse; restore_setup_txb
        /// uses it to re-check the matching radio button.
        /// </summary>
        static bool dxf = true;
        /// <summary>
        /// Set by ProcessF3D while it is inside a group whose member lines must be filtered to the
        /// converted zone ids; cleared at every ZGROUP line.
        /// </summary>
        static bool zgout = false;

        public coor[] li_cor = new coor[5000000];
        public conect[] li_con = new conect[5000000];
        public Cor_tr[] li_tr_s = new Cor_tr[5000];

        public triang[] li_tr = new triang[5000000];
        public puntos[] li_pu = new puntos[5000000];

        DXF_Sketcher.Poly_list[,] lst_Int = new DXF_Sketcher.Poly_list[1000, 1000];

        Main Handle_main;
        FMT Handle_fmt;
        _3DM Handle_3dm;
       
        private GroupBox groupBox3;
        private RadioButton F3D_rb;
        private RadioButton F2D_rb;
        private GroupBox groupBox2;
        private Label label1;
        private TextBox me_s;
        private TextBox me_h;
        private Label label2;
        private GroupBox groupBox1;
        private Label label3;
        private TextBox lay_na_txb;
        private RadioButton TXT_rb;
        private RadioButton DXF_rb;
        private TextBox cad_txb;
        private Button op_db_bt;
        private Button Anal_btn;
        private Button mesh_btn;
        private RadioButton oMPM_rb;

        /// <summary>
        /// Full path of the points text file that load_poly reads. For drawing input it points at
        /// pts_DXF.txt beside the drawing; for text input it is the chosen file.
        /// </summary>
        static String cad_txt_file;
        /// <summary>
        /// Ground outline for the layer being meshed: row 0 holds x and row 1 holds the profile
        /// height, for at most 5000 points kept in increasing x.
        /// </summary>
        private double[,] cu_top = new double[2, 5000];

        /// <summary>
        /// Outline left by the previous layer, copied from cu_top after each merge so the next
        /// polyline can be spliced into it.
        /// </summary>
        private double[,] old_top = new double[2, 5000];
        /// <summary>
        /// Base mesh points: row 0 x, row 1 y, row 2 z, up to 50000 points. Row 2 is overwritten
        /// with the interpolated ground height for each layer in turn.
        /// </summary>
        private double[,] base_me = new double[3, 50000];

        /// <summary>
        /// Folder of the points file; every intermediate and output file of the run is created
        /// there.
        /// </summary>
        static string path;
        /// <summary>
        /// Layer name prefix, copied from the text box on Analyse. It names both the polylines in
        /// the points file and the per-layer output files (prefix plus layer number).
        /// </summary>
        static string lay_nam;

        /// <summary>
        /// Stores the three handles the meshing steps call into, then sets the form colour, which
        /// replaces the white set during initialisation.
        /// </summary>
        public Plane_Strain(Main mhandle, FMT fhandle, _3DM thandle)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(177, 207, 235);
            Handle_main = mhandle;
            Handle_fmt = fhandle;
            Handle_3dm = thandle;
        }
        /// <summary>
        /// Becomes true only after load_poly returns 0 in Anal_btn_Click; the Mesh handler does
        /// nothing but show an error while it is false.
        /// </summary>
        private bool set_run;

        /// <summary>
        /// Meshes every layer from polyline 1 to Main.con_pols on top of a flat base mesh. Each
        /// layer's bottom is the previous layer's _mesh.gmm file, so layers must be processed in
        /// order. Writes per-layer grid, mesh and script files, appends to call_all.dat and, when
        /// oMPM_rb is checked, a combined tetrahedral mesh.
        /// </summary>
        private void mesh_btn_Click(object sender, EventArgs e)
        {
            int c1, c2, nx;

            int how, nu = 0;

            int to, co, zonu=1;
            int zo_c = 0;
            int gp_off = 0;

            double end_x, tx, ty, tz;
            string type3;

            bool gp_fo = false;

            int cid_2=0;

            double le, dow, re, str, up;
            // Number of chunks each layer's triangle pairs are split into before meshing; every
            // chunk is meshed and written separately.
            int de1=10;

            string stri_top, lay_path, lay_ci;
            String aux = "";

            // Needs a points file and a successful Analyse. Without them only the message at the
            // end of the method is shown.
            if ((cad_txt_file != null) && (set_run) && (cad_txt_file.Length > 0))
            {
                ba_me_c=0;
                // make_flat_me builds the flat base from polyline 0's extents; the points are then
                // read back from base_mesh.gmm, one "x y z" line per point, three lines per
                // triangle.
                make_flat_me();
                string[] lidata = System.IO.File.ReadAllLines(path + "\\base_mesh.gmm");
                for (int c = 0; c < lidata.Length; c++)
                {
                    base_me[0, ba_me_c] = System.Convert.ToDouble(lidata[c].Split(' ')[0]);
                    base_me[1, ba_me_c] = System.Convert.ToDouble(lidata[c].Split(' ')[1]);
                    base_me[2, ba_me_c] = System.Convert.ToDouble(lidata[c].Split(' ')[2]);
                    ba_me_c++;
                }

                stri_top = path + "\\base_mesh";

                // Thickness threshold: a vertex whose top lies more than two thirds of the mesh
                // height above the bottom counts as real layer thickness. With meh 2.0 this is
                // about 1.333.
                up = (2* Main.meh)/3;

                pBar.Minimum = 0;
                pBar.Maximum = Main.con_pols;
                Main.ToEnd=true;
                // Progress runs from 1 to con_pols because polyline 0 is only used for the base
                // extents; polyline ci is the top of layer ci.
                for (int ci = 1; ci < Main.con_pols + 1; ci++)
                {
                    DataMe[] dame = new DataMe[de1];

                    // The first layer's outline is simply polyline 1's sorted points, copied to
                    // both buffers.
                    if (ci == 1)
                    {
                        for (int p = 0; p < Main.lst_pols[ci].to_li; p++)
                        {
                            cu_top[0, nu] = Main.lst_pols[ci].top_li[p].xco;
                            cu_top[1, nu] = Main.lst_pols[ci].top_li[p].yco;
                            old_top[0, nu] = Main.lst_pols[ci].top_li[p].xco;
                            old_top[1, nu] = Main.lst_pols[ci].top_li[p].yco;
                            nu++;
                        }
                    }
                    else                                                                                 //analisis del topo
                    {
                        // For later layers the new polyline replaces the stretch of the previous
                        // outline it covers. Points before its first x are kept in place, all new
                        // points are inserted at the first old point with x at or past that start,
                        // and then only old points beyond the new last x survive. Example: old x
                        // 0,10,20,30 and new x 12,18,25 give 0,10,12,18,25,30.
                        end_x = 100000000;
                        how = nu;
                        nu = 0;
                        bool gre = false;

                        for (int p = 0; p < how; p++)
                        {
                            if (gre)
                            {
                                if (old_top[0, p] > end_x)
                                {
                                cu_top[0, nu] = old_top[0, p];
                                cu_top[1, nu] = old_top[1, p];
                                nu++;
                                }
                            }
                            else
                            {
                                // Before the splice nu equals p, so cu_top at p still holds the
                                // old point; counting nu up keeps it where it already is.
                                if (cu_top[0, p] >= Main.lst_pols[ci].top_li[0].xco)
                                {
                                    for (int opp = 0; opp < Main.lst_pols[ci].to_li; opp++)
                                    {
                                        cu_top[0, nu] = Main.lst_pols[ci].top_li[opp].xco;
                                        end_x = Main.lst_pols[ci].top_li[opp].xco;
                                        cu_top[1, nu] = Main.lst_pols[ci].top_li[opp].yco;
                                        nu++;
                                    }
                                    gre = true;
                                }
                                else
                                {
                                    // The old point stays because cu_top already holds it at this
                                    // index.
                                    nu++;
                                }
                            }

                        }

                        // Saves the merged outline so the next polyline is spliced into it.
                        for (int p = 0; p < nu; p++)
                        {
                            old_top[0, p] = cu_top[0, p];
                            old_top[1, p] = cu_top[1, p];
                        }
                    }


                    // Top surface file for this layer: one line per base mesh point with its
                    // height taken from the merged outline.
                    lay_path = path + "\\" + lay_nam + ci.ToString();
                    StreamWriter strm = File.CreateText(lay_path + ".gmm");

                    for (int c = 0; c < ba_me_c; c++)
                    {

                        // Finds the outline segment under the point's x and interpolates linearly.
                        // The first segment also serves points left of the outline and the last
                        // segment points right of it, so both ends are extended along their end
                        // slopes. Example: segment (0,5)-(10,7) at x 4 gives 0.2*4+5 = 5.8. With
                        // fewer than two outline points nothing is written for the point.
                        for (int d = 0; d < nu - 1; d++)
                        {
                            if (d == 0 && cu_top[0, (d + 1)] >= base_me[0, c])
                            {
                                le = cu_top[0, d]; dow = cu_top[1, d]; re = cu_top[0, (d + 1)]; str = cu_top[1, (d + 1)];

                                base_me[2, c] = (((str - dow) / (re - le)) * (base_me[0, c] - le) + dow);

                                strm.WriteLine(base_me[0, c].ToString() + " " + base_me[1, c].ToString() + " " + base_me[2, c].ToString());

                                break;
                            }
                            else if (d == nu - 2 && cu_top[0, d] <= base_me[0, c])
                            {
                                le = cu_top[0, d]; dow = cu_top[1, d]; re = cu_top[0, (d + 1)]; str = cu_top[1, (d + 1)];

                                base_me[2, c] = (((str - dow) / (re - le)) * (base_me[0, c] - le) + dow);

                                strm.WriteLine(base_me[0, c].ToString() + " " + base_me[1, c].ToString() + " " + base_me[2, c].ToString());

                                break;
                            }
                            else if (cu_top[0, d] <= base_me[0, c] && cu_top[0, (d + 1)] >= base_me[0, c])
                            {
                                le = cu_top[0, d]; dow = cu_top[1, d]; re = cu_top[0, (d + 1)]; str = cu_top[1, (d + 1)];

                                base_me[2, c] = (((str - dow) / (re - le)) * (base_me[0, c] - le) + dow);

                                strm.WriteLine(base_me[0, c].ToString() + " " + base_me[1, c].ToString() + " " + base_me[2, c].ToString());
                                break;
                            }
                        }
                    }
                    strm.Close();

                    lay_ci = lay_nam + ci.ToString();

                    // Pairs the layer's bottom surface (base_mesh.gmm for the first layer, the
                    // previous layer's _mesh.gmm afterwards) with its new top, line for line.
                    // Meshing runs only when both have the same number of lines; otherwise no grid
                    // file is made and the code further down copies the top file instead.
                    string[] lines = System.IO.File.ReadAllLines(stri_top + ".gmm");
                    string[] linesf = System.IO.File.ReadAllLines(lay_path + ".gmm");

                    if (lines.Length == linesf.Length)
                    {
                        // Lowest bottom and highest top over the triangles that have real
                        // thickness; they start at extreme values so the first flagged triangle
                        // sets them.
                        double temp2 = 10000000000.0;
                        double temp = -10000000000.0;

                        // Lines per chunk, rounded down to whole triangles. Example: 93 lines give
                        // 93/30 = 3, times 3 = 9 lines per chunk; chunks 0 to 8 take 81 lines and
                        // the last chunk takes the remaining 12.
                        int numl = lines.Length / (3 * de1);
                        numl *= 3;
                        to = 0;
                        how = -numl;

                        for (int i = 0; i < de1; i++)
                        {
                            co = 0;
                            to += numl;
                            if (i == de1 - 1) { to = linesf.Length; }
                            how += numl;
                            dame[i] = new DataMe();
                            // Each pass reads three lines (c is also advanced twice inside),
                            // forming one top triangle (tcua) and the matching bottom triangle
                            // (tcua2) from the same line numbers.
                            for (int c = how; c < to; c++)
                            {
                                Coor_tr tcua = new Coor_tr();
                                Coor_tr tcua2 = new Coor_tr();

                                tcua.p0cox = System.Convert.ToDouble(linesf[c].Split(' ')[0]);
                                tcua.p0coy = System.Convert.ToDouble(linesf[c].Split(' ')[1]);
                                tcua.p0coz = System.Convert.ToDouble(linesf[c].Split(' ')[2]);
                                tcua2.p0cox = System.Convert.ToDouble(lines[c].Split(' ')[0]);
                                tcua2.p0coy = System.Convert.ToDouble(lines[c].Split(' ')[1]);
                                tcua2.p0coz = System.Convert.ToDouble(lines[c].Split(' ')[2]);
                                c++;
                                tcua.p1cox = System.Convert.ToDouble(linesf[c].Split(' ')[0]);
                                tcua.p1coy = System.Convert.ToDouble(linesf[c].Split(' ')[1]);
                                tcua.p1coz = System.Convert.ToDouble(linesf[c].Split(' ')[2]);
                                tcua2.p1cox = System.Convert.ToDouble(lines[c].Split(' ')[0]);
                                tcua2.p1coy = System.Convert.ToDouble(lines[c].Split(' ')[1]);
                                tcua2.p1coz = System.Convert.ToDouble(lines[c].Split(' ')[2]);
                                c++;
                                tcua.p3cox = System.Convert.ToDouble(linesf[c].Split(' ')[0]);
                                tcua.p3coy = System.Convert.ToDouble(linesf[c].Split(' ')[1]);
                                tcua.p3coz = System.Convert.ToDouble(linesf[c].Split(' ')[2]);
                                tcua2.p3cox = System.Convert.ToDouble(lines[c].Split(' ')[0]);
                                tcua2.p3coy = System.Convert.ToDouble(lines[c].Split(' ')[1]);
                                tcua2.p3coz = System.Convert.ToDouble(lines[c].Split(' ')[2]);

                                dame[i].LsTrTp.Add(tcua);
                                dame[i].LsTrBt.Add(tcua2);

                                co++;

                                // Checks each vertex's thickness against up. A thin vertex's top
                                // is pulled down to its bottom height in these local copies, so
                                // only thick vertices widen the height range below. Stored
                                // triangles keep their real values.
                                double top0 = tcua.p0coz;
                                double top1 = tcua.p1coz;
                                double top3 = tcua.p3coz;

                                gp_fo = false;
                                if ((top0 - tcua2.p0coz) > up) { gp_fo = true; } else { top0 = tcua2.p0coz; }
                                if ((top1 - tcua2.p1coz) > up) { gp_fo = true; } else { top1 = tcua2.p1coz; }
                                if ((top3 - tcua2.p3coz) > up) { gp_fo = true; } else { top3 = tcua2.p3coz; }
                                // Clears the flag when every vertex ends with no thickness after
                                // the pull-down.
                                if ((top0 - tcua2.p0coz) == 0 && (top1 - tcua2.p1coz) == 0 && (top3 - tcua2.p3coz) == 0) { gp_fo = false; }

                                // Only triangles with at least one thick vertex widen the layer's
                                // vertical range, temp2 (lowest bottom) to temp (highest top).
                                if (gp_fo == true)
                                {
                                    if (tcua2.p0coz < temp2) { temp2 = tcua2.p0coz; }
                                    if (tcua2.p1coz < temp2) { temp2 = tcua2.p1coz; }
                                    if (tcua2.p3coz < temp2) { temp2 = tcua2.p3coz; }
                                    if (top0 > temp) { temp = top0; }
                                    if (top1 > temp) { temp = top1; }
                                    if (top3 > temp) { temp = top3; }
                                }
                            }
                            dame[i].Cont = co;
                        }

                        string peg = "true";
                        string peg2 = "false";
                        // Number of vertical zones over the thick range. Example: temp 12, temp2
                        // 2, meh 2 give floor(10/2) = 5.
                        nx = (int)Math.Floor((temp - temp2) / Main.meh);
                        String vg = "1"; String vg2 = "2";
                        int key2 = 2;

                        CaRa csp = new CaRa();
                        csp.nzo = nx; csp.rat = 1.0;

                        // Each chunk is meshed on its own with the same vertical settings and
                        // range. After these calls the code reads li_pu_out, lco, lzo and lgr from
                        // every chunk.
                        for (int i = 0; i < de1; i++)
                        {
                            Handle_3dm.meshing_v4(ref lay_ci, ref csp, ref up, ref up, ref peg, ref peg2, ref temp2, ref temp, ref vg, ref vg2, ref key2, ref dame[i]);
                        }

                        pBar.Value = ci;

                        // Resets the bar after the last layer.
                        if (ci == Main.con_pols) { pBar.Value = 0; }

                        // c1 counts gridpoint ids and c2 zone ids across all chunks of the layer,
                        // both from 1. gp_off shifts a chunk's own gridpoint indices into the
                        // layer-wide numbering.
                        c1 = 1; c2 = 1; gp_off = 0;
                        String t4 = "C1";
                        aux = "";

                        // Gridpoints of the layer indexed by id; the null at index 0 makes the
                        // list index equal the 1-based gridpoint id used in zone lines.
                        List<coor> licotm = new List<coor>();
                        licotm.Add(null);

                        StreamWriter write = new StreamWriter(lay_path + "_Grid.FLAC3D");
                        StreamWriter writev2 = new StreamWriter(lay_path + "_mesh.gmm");

                        for (int u = 0; u < de1; u++)
                        {
                            // Zones written before this chunk; the group lists of the chunk are
                            // offset by it.
                            co = c2 - 1;

                            // Surface triangles written here, three lines each, become the next
                            // layer's bottom through stri_top.
                            for (int f = 0; f < dame[u].li_pu_out.Count; f++)
                            {
                                writev2.WriteLine(dame[u].li_pu_out[f].p0.cox.ToString() + " " + dame[u].li_pu_out[f].p0.coy.ToString() + " " + dame[u].li_pu_out[f].p0.coz.ToString());
                                writev2.WriteLine(dame[u].li_pu_out[f].p1.cox.ToString() + " " + dame[u].li_pu_out[f].p1.coy.ToString() + " " + dame[u].li_pu_out[f].p1.coz.ToString());
                                writev2.WriteLine(dame[u].li_pu_out[f].p3.cox.ToString() + " " + dame[u].li_pu_out[f].p3.coy.ToString() + " " + dame[u].li_pu_out[f].p3.coz.ToString());
                            }

                            for (int f = 0; f < dame[u].lco.Count; f++)
                            {
                                coor daux = new coor();
                                daux.cid = c1; daux.cid2 = c1;
                                daux.cid3 = c1; daux.cox = dame[u].lco[f].cox;
                                daux.coy = dame[u].lco[f].coy;
                                daux.coz = dame[u].lco[f].coz;

                                licotm.Add(daux);
                                write.WriteLine("G " + c1 + ", " + daux.cox + ", " + daux.coy + ", " + daux.coz);
                                c1++;
                            }

                            for (int i = 0; i < dame[u].lzo.Count; i++)
                            {
                                // Zone lines carry gridpoint indices local to the chunk; gp_off,
                                // the number of gridpoints written by earlier chunks, turns them
                                // into layer ids, which shows the local indices start at 1.
                                if (dame[u].lzo[i].nam == "T4") 
                                { 
                                    aux = "Z T4, " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off); 
                                    c2++; 
                                }
                                // Five-point zones are written whole normally. With oMPM_rb
                                // checked they are split into two tetrahedra so the file holds
                                // only four-node zones.
                                if (dame[u].lzo[i].nam == "P5") 
                                {
                                    if (!oMPM_rb.Checked) { aux = "Z P5, " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off); c2++; }
                                    else
                                    {
                                        // Uses the zone's p2, p3 and p4 in plan (x, y): tlp is the
                                        // p2-p3 distance, tap p2-p4, aup p3-p4. By the law of
                                        // cosines ang is the angle at p4.
                                        int p0 = dame[u].lzo[i].p2 + gp_off;
                                        int p1 = dame[u].lzo[i].p3 + gp_off;
                                        int p2 = dame[u].lzo[i].p4 + gp_off;
                                        double tlp = Math.Pow((Math.Pow((licotm[p0].cox - licotm[p1].cox), 2.0) + Math.Pow((licotm[p0].coy - licotm[p1].coy), 2.0)), 0.5);
                                        double tap = Math.Pow((Math.Pow((licotm[p0].cox - licotm[p2].cox), 2.0) + Math.Pow((licotm[p0].coy - licotm[p2].coy), 2.0)), 0.5);
                                        double aup = Math.Pow((Math.Pow((licotm[p1].cox - licotm[p2].cox), 2.0) + Math.Pow((licotm[p1].coy - licotm[p2].coy), 2.0)), 0.5);
                                        double ang = Math.Acos((Math.Pow(tap, 2.0) + Math.Pow(aup, 2.0) - Math.Pow(tlp, 2.0)) / (2.0 * tap * aup));

                                        // When p2-p4 is the longest side the split is chosen by
                                        // the order of p3 and p4 in x (or in y when x is equal);
                                        // otherwise a right angle at p4, within 0.07 rad, picks
                                        // C1.
                                        if (tap > tlp && tap > aup)
                                        {
                                            if (licotm[p1].cox == licotm[p2].cox)
                                            {
                                                if (licotm[p1].coy < licotm[p2].coy) { t4 = "C2"; } else { t4 = "C1"; }
                                            }
                                            else
                                            {
                                                if (licotm[p1].cox < licotm[p2].cox) { t4 = "C1"; } else { t4 = "C2"; }
                                            }
                                        }
                                        else
                                        {
                                            if (Math.Abs(ang - 1.570795) < 0.07) { t4 = "C1"; } else { t4 = "C2"; }
                                        }

                                        if (t4 == "C1")
                                        {
                                            // Written as "Z T4 " with no comma after the tag. The
                                            // first tetrahedron is written at once and the second
                                            // by the shared write after the zone branches.
                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off) + ", " + (dame[u].lzo[i].p0 + gp_off);
                                            write.WriteLine(aux);
                                            c2++;
                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off);
                                            c2++;
                                        }
                                        else
                                        {
                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off);
                                            write.WriteLine(aux); c2++;
                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off);
                                            c2++;
                                        }
                                    }
                                }
                                if (dame[u].lzo[i].nam == "W6") 
                                {
                                    if (!oMPM_rb.Checked) { aux = "Z W6, " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off) + ", " + (dame[u].lzo[i].p5 + gp_off); c2++; }
                                    else 
                                    {
                                        // Splits a six-point zone into three tetrahedra, choosing
                                        // the pattern from the turn direction of its p0, p1 and
                                        // p2.
                                        int p0 = dame[u].lzo[i].p0 + gp_off;
                                        int p1 = dame[u].lzo[i].p1 + gp_off;
                                        int p2 = dame[u].lzo[i].p2 + gp_off;

                                        double p0x = licotm[p0].cox;
                                        double p1x = licotm[p1].cox;
                                        double p0z, p1z, p2x, p2z;

                                        // When the p0-p1 edge slopes downward in plan, p0x is made
                                        // equal to p1x so the next test projects onto the y-z
                                        // plane instead of x-z.
                                        if (licotm[p0].cox != licotm[p1].cox && licotm[p0].coy != licotm[p1].coy)
                                        {
                                            if (((Math.Atan(((licotm[p1].coy - licotm[p0].coy) / (licotm[p1].cox - licotm[p0].cox))))*180.0/3.14159) < 0.0)
                                            {
                                                p0x = p1x;
                                            }
                                        }
                                        if (p0x == p1x)
                                        {
                                            p0x = licotm[p0].coy;
                                            p0z = licotm[p0].coz;
                                            p1x = licotm[p1].coy;
                                            p1z = licotm[p1].coz;
                                            p2x = licotm[p2].coy;
                                            p2z = licotm[p2].coz;
                                        }
                                        else { 
                                            p0x = licotm[p0].cox; p0z = licotm[p0].coz;
                                            p1x = licotm[p1].cox; p1z = licotm[p1].coz;
                                            p2x = licotm[p2].cox; p2z = licotm[p2].coz;
                                        }

                                        // Twice the signed area of p0, p1, p2 in the chosen plane.
                                        // Example: p0 (0,0), p1 (1,0), p2 (0,1) give (-1)(-1) - 0
                                        // = 1, so the first pattern is used.
                                        double dir = ((p0x - p1x) * (p0z - p2z) - (p0z - p1z) * (p0x - p2x));
                                            
                                        if (dir > 0)
                                        {
                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off);
                                            write.WriteLine(aux);
                                            c2++;

                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p5 + gp_off);
                                            write.WriteLine(aux);
                                            c2++;

                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off) + ", " + (dame[u].lzo[i].p5 + gp_off);
                                            c2++;
                                        }
                                        else
                                        {
                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off);
                                            write.WriteLine(aux);
                                            c2++;

                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off);
                                            write.WriteLine(aux);
                                            c2++;

                                            aux = "Z T4 " + c2 + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p5 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off);
                                            c2++; 
                                        }
                                    }
                                }
                                // Eight-point zones are written whole with all eight shifted
                                // indices.
                                if (dame[u].lzo[i].nam == "B8") 
                                {
                                    aux = "Z B8, " + c2 + ", " + (dame[u].lzo[i].p0 + gp_off) + ", " + (dame[u].lzo[i].p1 + gp_off) + ", " + (dame[u].lzo[i].p2 + gp_off) + ", " + (dame[u].lzo[i].p3 + gp_off) + ", " + (dame[u].lzo[i].p4 + gp_off) + ", " + (dame[u].lzo[i].p5 + gp_off) + ", " + (dame[u].lzo[i].p6 + gp_off) + ", " + (dame[u].lzo[i].p7 + gp_off);
                                    c2++;
                                }
                                // Writes the zone line built above: the only line for whole zones,
                                // the last tetrahedron for split ones.
                                write.WriteLine(aux);
                            }

                            // Group member lists hold chunk-local zone numbers; adding co makes
                            // them layer ids. Lines hold 15 ids, so 32 members give lines of 15,
                            // 15 and 2.
                            if (!oMPM_rb.Checked)
                            {
                                foreach (LGr trt in dame[u].lgr)
                                {
                                    write.WriteLine(trt.gname);
                                    aux = "";
                                    zo_c = 0;

                                    for (int i = 0; i < trt.gli.Count; i++)
                                    {
                                        aux += (trt.gli[i] + co).ToString() + " ";
                                        zo_c++;
                                        if (zo_c % 15 == 0 && zo_c != 0)
                                        {
                                            write.WriteLine(aux);
                                            aux = "";
                                        }
                                    }

                                    if ((zo_c % 15 != 0) && zo_c != 0) { write.WriteLine(aux); }
                                }

                            }
                            else
                            {
                                // With split zones the chunk's zone ids no longer follow its group
                                // lists, so only the first group name is written and every zone id
                                // created for this chunk (co+1 to c2-1) is listed under it.
                                foreach (LGr trt in dame[u].lgr)
                                {
                                    write.WriteLine(trt.gname);
                                    break;
                                }
                                aux = "";
                                zo_c = 0;
                                for (int opp = co + 1; opp < c2; opp++)
                                {
                                    aux += opp.ToString() + " ";
                                    zo_c++;
                                    if (zo_c % 15 == 0 && zo_c != 0)
                                    {
                                        write.WriteLine(aux);
                                        aux = "";
                                    }
                                }

                                if ((zo_c % 15 != 0) && zo_c != 0) { write.WriteLine(aux); }
                            }

                            // Gridpoints written so far; the next chunk's local indices start
                            // after them.
                            gp_off = c1 - 1;
                        }

                        writev2.Close();
                        write.Close();

                        // Per-layer import script with a merge tolerance of a tenth of the mesh
                        // height (0.2 for 2.0). These .dat files are deleted once all layers are
                        // done.
                        if (gp_off > 0) { StreamWriter writecal = System.IO.File.CreateText(lay_path + ".dat"); writecal.WriteLine("zone import \"" + lay_ci + "_Grid.FLAC3D\""); writecal.WriteLine("zone gridpoint merge tolerance-absolute " + ((Main.meh/10.0).ToString())); writecal.Close(); }

                        // Drops the large per-layer arrays and forces a collection before the next
                        // layer starts.
                        dame = null;
                        lines = null;
                        linesf = null;
                        System.GC.Collect();

                        if (oMPM_rb.Checked) { type3 = "true"; } else { type3 = "false"; }
                        // Records the layer's paths and settings as a "3DM" history entry, then
                        // refreshes and reselects the history list.
                        Handle_main.addhist("3DM " + Handle_main.Rem_Spa(stri_top) + " " + Handle_main.Rem_Spa(lay_path) + " " + Handle_main.Rem_Spa(lay_ci) + " " + Handle_main.Rem_Spa(lay_path) + " " + Main.meh.ToString() + " " + up.ToString() + " " + up.ToString() + " true false " + Main.lst_pols[ci].miny.ToString() + " " + Main.lst_pols[ci].maxy.ToString() + " 1 2 2 " + Main.meh.ToString() +" false " + type3);
                        Handle_main.refre_hist();
                        Handle_main.lsbo_hist.SetSelected(Main.seli, true);
                    
                    }



                // The next layer uses this layer's surface mesh as its bottom.
                stri_top = lay_path + "_mesh";

                // call_all.dat is recreated for the first layer and appended to afterwards,
                // gathering one import and merge pair per layer that has a grid file. The 2D file
                // named here is produced just below by ProcessF3D, so the check only needs the 3D
                // grid to exist.
                if (ci == 1)
                {
                    StreamWriter relist = System.IO.File.CreateText(path + "\\call_all.dat");
                    if (System.IO.File.Exists(path + "\\" + lay_ci + "_Grid.FLAC2D") || System.IO.File.Exists(path+"\\"+lay_ci+"_Grid.FLAC3D"))
                    {
                        if (f2d == true && set_run)
                        { 
                            relist.WriteLine("zone import \"" + lay_ci + "_Grid.FLAC2D\"");
                        }
                        else
                        {
                            relist.WriteLine("zone import \"" + lay_ci + "_Grid.FLAC3D\"");
                        }
                        relist.WriteLine("zone gridpoint merge tolerance-absolute " + ((Main.meh / 10.0).ToString()));
                    }
                    relist.Close();
                }
                else
                {
                    StreamWriter relist = System.IO.File.AppendText(path + "\\call_all.dat");
                    if (System.IO.File.Exists(path + "\\" + lay_ci + "_Grid.FLAC2D") || System.IO.File.Exists(path + "\\" + lay_ci + "_Grid.FLAC3D"))
                    {
                        if (f2d == true && set_run)
                        {
                            relist.WriteLine("zone import \"" + lay_ci + "_Grid.FLAC2D\"");
                        }
                        else
                        {
                            relist.WriteLine("zone import \"" + lay_ci + "_Grid.FLAC3D\"");
                        }
                        relist.WriteLine("zone gridpoint merge tolerance-absolute " + ((Main.meh / 10.0).ToString()));
                    }
                    relist.Close();
                }
                
                // Cuts the 2D grid at y = 0 from the layer's 3D grid when the 2D option was
                // chosen.
                if (f2d == true && set_run)
                {
                    if (System.IO.File.Exists(path + "\\" + lay_ci + "_Grid.FLAC3D"))
                    {
                        ProcessF3D(path + "\\" + lay_ci + "_Grid", 0.0);
                    }
                }
                    // When no grid was made, the raised top surface is copied as _mesh.gmm so the
                    // next layer still has a bottom file.
                    if (set_run && !System.IO.File.Exists(path + "\\" + lay_ci + "_Grid.FLAC2D") && !System.IO.File.Exists(path + "\\" + lay_ci + "_Grid.FLAC3D"))
                    {
                        System.IO.File.Copy(path+"\\"+lay_ci+".gmm", path + "\\" + lay_ci + "_mesh.gmm", true);
                    }
                }

                Main.ToEnd=false;
                // Removes the per-layer scripts written above; call_all.dat keeps the combined
                // list.
                for (int ci = 1; ci < Main.con_pols + 1; ci++)
                {
                    System.IO.File.Delete(path + "\\" + lay_nam + ci + ".dat");
                }

                string[] lin;

                // Merges every layer's tetrahedral grid into one text mesh (format 2.2, ASCII)
                // with one volume group per layer. coat keeps every gridpoint read, in file order
                // from 1; tara holds the element lines.
                if (oMPM_rb.Checked)
                {

                    coor[] coat = new coor[2000000];
                    string[] tara = new string[20000000];

                    c1 = 0; c2 = 0; zonu = 1; zo_c = 0; aux = "";

                    if (!Directory.Exists(path+"\\TETs")) { Directory.CreateDirectory(path+"\\TETs");}
                    StreamWriter key=File.CreateText(path+"\\TETs\\All_Mesh_Tets.msh");
                    key.WriteLine("$MeshFormat\n2.2 0 8\n$EndMeshFormat\n$PhysicalNames\n" + Main.con_pols.ToString());

                    for (int ci = 1; ci < Main.con_pols + 1; ci++)
                    {
                        key.WriteLine("3 " + ci.ToString() + " \"" + ci.ToString() + "\"");

                        lin = System.IO.File.ReadAllLines(path + "\\" + lay_nam + ci + "_Grid.FLAC3D");

                        // Shared nodes are found by exact coordinate equality against every
                        // earlier gridpoint. A point matching an earlier one takes that node id; a
                        // new point takes the next id, so node ids rise in order of first
                        // appearance.
                        for (int ptp = 0; ptp < lin.Length; ptp++)
                        {
                            if (lin[ptp].Split(' ')[0] == "G")
                            {
                                gp_fo = false;
                                // Grid lines have the form "G id, x, y, z"; the trailing comma is
                                // cut from x and y.
                                tx = System.Convert.ToDouble(lin[ptp].Split(' ')[2].Substring(0, lin[ptp].Split(' ')[2].Length - 1));
                                ty = System.Convert.ToDouble(lin[ptp].Split(' ')[3].Substring(0, lin[ptp].Split(' ')[3].Length - 1));
                                tz = System.Convert.ToDouble(lin[ptp].Split(' ')[4]);

                                for (int i = 1; i <= c1; i++)
                                {
                                    if (tx == coat[i].cox && ty == coat[i].coy && tz == coat[i].coz)
                                    {
                                        gp_fo = true;
                                        cid_2 = coat[i].cid2;
                                        break;
                                    }
                                }
                                c1++;
                                coat[c1] = new coor();

                                if (gp_fo == false) { c2++; coat[c1].cid2 = c2; } else { coat[c1].cid2 = cid_2; }

                                coat[c1].cid = c1; coat[c1].cox = tx; coat[c1].coy = ty; coat[c1].coz = tz;
                            }
                        }
                    }

                    key.WriteLine("$EndPhysicalNames\n$Nodes\n" + c2.ToString());
                    // Writes each node once, at its first appearance; this works because ids were
                    // handed out in increasing order as new points were met.
                    co = 1;
                    for (int ptp = 1; ptp <= c1; ptp++)
                    {
                        if (co == coat[ptp].cid2)
                        {
                            key.WriteLine(coat[ptp].cid2.ToString() + " " + coat[ptp].cox.ToString() + " " + coat[ptp].coy.ToString() + " " + coat[ptp].coz.ToString());
                            co++;
                        }
                    }

                    c1 = 1;
                    // c1 counts gridpoints across all layers; zo_c holds how many gridpoints earlier
                    // layers contributed, so a layer's local gridpoint index plus zo_c is its position in
                    // coat.
                    for (int ci = 1; ci < Main.con_pols + 1; ci++)
                    {
                        lin = System.IO.File.ReadAllLines(path + "\\" + lay_nam + ci + "_Grid.FLAC3D");

                        for (int cp = 0; cp < lin.Length; cp++)
                        {
                            if (lin[cp].Split(' ')[0] == "G")
                            {
                                c1++;
                            }
                            else if (lin[cp].Split(' ')[0] == "Z")
                            {
                                // Only "Z T4 " and "Z T4, " lines become elements: element type 4
                                // with two tags, both the layer number, followed by the four merged
                                // node ids.
                                if (lin[cp].Split(' ')[1].TrimEnd(',') == "T4")
                                {
                                    aux = zonu.ToString() + " 4 2 " + ci.ToString() + " " + ci.ToString() + " ";
                                    aux += coat[System.Convert.ToInt32(lin[cp].Split(' ')[3].Substring(0, lin[cp].Split(' ')[3].Length - 1)) + zo_c].cid2.ToString() + " ";
                                    aux += coat[System.Convert.ToInt32(lin[cp].Split(' ')[4].Substring(0, lin[cp].Split(' ')[4].Length - 1)) + zo_c].cid2.ToString() + " ";
                                    aux += coat[System.Convert.ToInt32(lin[cp].Split(' ')[5].Substring(0, lin[cp].Split(' ')[5].Length - 1)) + zo_c].cid2.ToString() + " ";
                                    aux += coat[System.Convert.ToInt32(lin[cp].Split(' ')[6]) + zo_c].cid2.ToString();
                                    tara[zonu] = aux;
                                    zonu++;
                                }
                            }
                        }
                        zo_c = c1 - 1;
                    }

                    key.WriteLine("$EndNodes\n$Elements\n" + (zonu - 1).ToString());
                    for (int ptp = 1; ptp < zonu; ptp++)
                    {
                        key.WriteLine(tara[ptp]);
                    }

                    key.WriteLine("$EndElements");
                    key.Close();
                }

            }

            if (set_run == false) { MessageBox.Show("Run Analysis First", "Error"); };
        }

        /// <summary>
        /// Opens the input. For a drawing it gathers VERTEX points by layer number into pts_DXF.txt
        /// beside the drawing and points cad_txt_file at it; for text input it just records the
        /// chosen file. Analyse must run afterwards.
        /// </summary>
        private void op_db_bt_Click(object sender, EventArgs e)
        {
            if (DXF_rb.Checked)
            {
                OpenFileDialog nn = new OpenFileDialog();
                nn.Filter = "AutoCad Files(*.dxf)|*.dxf";
                nn.Title = "Open AutoCad File";

                // The dialog hands the chosen drawing to open_dxf.
                if (nn.ShowDialog() == DialogResult.OK) { open_dxf(nn.FileName); }
            }
            else
            {
                OpenFileDialog open_dat = new OpenFileDialog();
                open_dat.Filter = "Text File (*.txt)|*.txt"; open_dat.Title = "Open Polylines Text File ";
                if (open_dat.ShowDialog() == DialogResult.OK) { cad_txt_file = open_dat.FileName; path = Path.GetDirectoryName(cad_txt_file); change_nam_txb(System.IO.Path.GetFileName(cad_txt_file)); }
            }
        }

        /// <summary>
        /// Gathers the drawing's VERTEX points by layer number into pts_DXF.txt beside it and points
        /// cad_txt_file there.
        /// </summary>
        public void open_dxf(string lina)
        {
            String[] lines;
            String p0x = "0.0"; String p0z = "0.0"; String p0y = "0.0";
            bool san;
            int nttl;

            // One slot per layer number, 0 to 4999; a layer name's number suffix picks the slot.
            Li_pol[] lplg = new Li_pol[5000];
            for (int i = 0; i < 5000; i++)
            {
                lplg[i] = new Li_pol();
                lplg[i].npol = 0;
            }

            cad_txb.Text = Path.GetFileName(lina);

            if (!IsFileinUse(lina))
            {
                lines = System.IO.File.ReadAllLines(lina);

                string pts_file = Path.GetDirectoryName(lina) + "\\pts_DXF.txt"; cad_txt_file = pts_file;

                path = Path.GetDirectoryName(cad_txt_file);
                for (int b = 0; b < lines.Length; b++)
                {
                    // In the drawing file a group code line is followed by its value line.
                    // After VERTEX the scan moves to code 8, whose next line is the layer
                    // name.
                    if (lines[b] == "VERTEX")
                    {
                        san = false;
                        while (!san && b < lines.Length) { b++; if (lines[b] == "  8") { san = true; } }

                        b++;
                        // The layer name must start with the prefix; the rest must be an
                        // integer, e.g. NEWLAYER3 goes to slot 3. A non-number stops the
                        // scan with a message.
                        if ((lines[b].Length >= lay_na_txb.Text.Length) && b < lines.Length && lines[b].Substring(0, lay_na_txb.Text.Length) == lay_na_txb.Text)
                        {
                            try
                            {
                                nttl = Convert.ToInt32(lines[b].Substring(lay_na_txb.Text.Length, (lines[b].Length - lay_na_txb.Text.Length)));
                            }
                            catch
                            {
                                MessageBox.Show("Layer Name not Found", "ERROR");
                                cad_txb.Text = "";
                                break;
                            }
                            san = false;
                            // Moves to code 10; the three values read are taken from every
                            // second line, so the codes for the second and third
                            // coordinate must follow directly.
                            while (!san) { b++; if (lines[b] == " 10") { san = true; } }
                            b++; p0x = lines[b];
                            b += 2; p0z = lines[b];
                            b += 2; p0y = lines[b];

                            lplg[nttl].c_pol[lplg[nttl].npol] = p0x + " " + p0z + " " + p0y;
                            lplg[nttl].npol++;
                        }
                    }
                }

                // Writes the slots in increasing layer number, a name line then "a b c"
                // per vertex, so the drawing's numbering fixes the polyline order and
                // polyline 0 is the lowest number used.
                StreamWriter wtower = File.CreateText(pts_file);
                for (int k = 0; k < 5000; k++)
                {
                    if (lplg[k].npol > 0)
                    {
                        wtower.WriteLine(lay_na_txb.Text + k.ToString());

                        for (int m = 0; m < lplg[k].npol; m++)
                        {
                            wtower.WriteLine(lplg[k].c_pol[m]);
                        }
                    }
                }

                wtower.Close();



            }
            else { MessageBox.Show("File in use, close and try again"); return; }
        }

        /// <summary>
        /// Shows the input file name in the form.
        /// </summary>
        public void change_nam_txb(String in_text) { cad_txb.Text = in_text; }

        /// <summary>
        /// Puts the form controls back from the shared settings, so a reopened form shows the last
        /// mesh sizes, file and options.
        /// </summary>
        public void restore_setup_txb()
        {
            me_h.Text = Main.meh.ToString();
            me_s.Text = Main.mes.ToString();
            cad_txb.Text = System.IO.Path.GetFileName(cad_txt_file);
            if (f2d == true) { F2D_rb.Checked = true; } else { F3D_rb.Checked = true; }
            if (dxf == true) { DXF_rb.Checked = true; } else { TXT_rb.Checked = true; }
        }

        /// <summary>
        /// Writes a two-point box from polyline 0's extents: x from minx to maxx, y from 0 to the
        /// mesh spacing, height at miny. gen_flat_mesh is called on it and the box file is then
        /// deleted.
        /// </summary>
        private void make_flat_me()
        {
            StreamWriter of = System.IO.File.CreateText(path + "\\base.txt");
            of.WriteLine(Main.lst_pols[0].minx.ToString() + " 0.0 " + Main.lst_pols[0].miny.ToString());
            of.WriteLine(Main.lst_pols[0].maxx.ToString() + " " + Main.mes.ToString() + " " + Main.lst_pols[0].miny.ToString());
            of.Close();
            Handle_fmt.gen_flat_mesh(path + "\\base", Main.mes, 45.0, 0.0);
            File.Delete(path + "\\base.txt");
        }

        /// <summary>
        /// Divides te by tarea, returning cen when the result is NaN (for example 0/0 from a zero
        /// area). A non-zero value over zero area gives infinity, which is returned as is.
        /// </summary>
        private double test_double(double te, double tarea, double cen)
        {
            if (double.IsNaN(te / tarea)) { return (cen); } else { return (te / tarea); }
        }

        /// <summary>
        /// Replaces each space with the © character; the length stays the same, so the index loop
        /// stays in range.
        /// </summary>
        public String Rem_Spa(String st)
        {
            String cu = st;
            for (int i = 0; i < cu.Length; i++)
            {
                if (cu[i] == ' ') { cu = cu.Substring(0, i) + "©" + cu.Substring(i + 1, cu.Length - i - 1); }
            }
            return cu;
        }

        /// <summary>
        /// Stores the mesh height and spacing, layer prefix and input choices, then parses the
        /// points file. On success (0) it enables Mesh, loads the topography view and sets set_run;
        /// 1 means some polyline has no points, and -1 has already shown its own message.
        /// </summary>
        private void Anal_btn_Click(object sender, EventArgs e)
        {
            Main.mes = System.Convert.ToDouble(me_s.Text);
            Main.meh = System.Convert.ToDouble(me_h.Text);
            lay_nam = lay_na_txb.Text;
            if (F2D_rb.Checked)
            {
                f2d = true;
            }
            else
            {
                f2d = false;
            }

            if (DXF_rb.Checked)
            {
                dxf = true;
            }
            else
            {
                dxf = false;
            }


            int ret;
            if (cad_txt_file != null && cad_txt_file.Length > 0)
            {
                ret = load_poly();
                if (ret == 0)
                {
                    mesh_btn.Enabled = true;
                    Handle_main.Topo_Load("2D", "ps.txt");
                    set_run = true;

                }
                else if (ret != -1) { MessageBox.Show("One polynomial line has not enough coordinates", "ERROR"); }
            }
        }

        /// <summary>
        /// Both radio handlers read F2D_rb, so whichever button changes, f2d follows F2D_rb;
        /// checking oMPM_rb also unchecks the others and clears it.
        /// </summary>
        private void F2D_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (F2D_rb.Checked)
            {
                f2d = true;
            }
            else
            {
                f2d = false;
            }
        }

        private void F3D_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (F2D_rb.Checked)
            {
                f2d = true;
            }
            else
            {
                f2d = false;
            }
        }
        /// <summary>
        /// Tries to open the file for reading with no sharing; an IOException means another process
        /// holds it. Other exceptions are not caught.
        /// </summary>
        protected virtual bool IsFileinUse(string path)
        {
            FileInfo fileInfo = new FileInfo(path);

            FileStream stream = null;

            try
            {
                stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            return false;
        }
        /// <summary>
        /// Parses the points file into Main.lst_pols. A line starting with the prefix starts a new
        /// polyline; other lines give "x y" in their first two tokens. Then sorts each polyline's
        /// points by x into top_li, derives extents and an area-weighted centroid, and returns 0, 1
        /// when some polyline has no points, or -1 for a bad layer name.
        /// </summary>
        public int load_poly()
        {
            double x1, x2, x3, z2, z4, minx, miny, maxx, maxy, xcen, ycen, tarea, x, y, nix3, niz3, etx3, etz3, ety3, etx1, etz1, ety1;
            double temp2 = 0.0;
            int zq = 0;
            String[] lina2 = System.IO.File.ReadAllLines(cad_txt_file);

            Main.con_pols = 0;
            Main.lst_pols[Main.con_pols] = new Poly_list();
            bool in_li;
            int ret = 0;

            if (lina2.Length < 1)
            {
                MessageBox.Show("Not acceptable layer name", "ERROR");
                ret = -1;
                return ret;
            }

            // The first line must be a polyline name; points before any name would have no
            // polyline.
            if (lina2[0].Length < lay_nam.Length)
            {
                MessageBox.Show("Not acceptable layer name", "ERROR");
                ret = -1;
                return ret;
            }
            if (lina2[0].Substring(0, lay_nam.Length) != lay_nam)
            {
                MessageBox.Show("No Layer found with the given name", "ERROR");
                ret = -1;
                return ret;
            }

            for (int c = 1; c < lina2.Length; c++)
            {
                // Lines shorter than the prefix cannot be a name, so they go straight to
                // coordinate parsing.
                if (lina2[c].Length >= lay_nam.Length)
                {
                    if (lina2[c].Substring(0, lay_nam.Length) == lay_nam)
                    {
                        Main.lst_pols[Main.con_pols].po_li = zq;
                        zq = 0;
                        Main.con_pols++;
                        Main.lst_pols[Main.con_pols] = new Poly_list();
                    }
                    else
                    {
                        Main.lst_pols[Main.con_pols].pol_li[zq] = new Coor();

                        Main.lst_pols[Main.con_pols].pol_li[zq].xco = System.Convert.ToDouble(lina2[c].Split(' ')[0]);
                        Main.lst_pols[Main.con_pols].pol_li[zq].yco = System.Convert.ToDouble(lina2[c].Split(' ')[1]);

                        zq++;
                    }
                }
                else
                {
                    Main.lst_pols[Main.con_pols].pol_li[zq] = new Coor();

                    Main.lst_pols[Main.con_pols].pol_li[zq].xco = System.Convert.ToDouble(lina2[c].Split(' ')[0]);
                    Main.lst_pols[Main.con_pols].pol_li[zq].yco = System.Convert.ToDouble(lina2[c].Split(' ')[1]);
                    zq++;
                }
            }
            // Closes the last polyline, which has no following name line.
            Main.lst_pols[Main.con_pols].po_li = zq;

            //detect tope
            for (int c = 0; c < Main.con_pols + 1; c++)
            {
                // Insertion sort by x: a point goes before the first kept point with larger x, and
                // a point equal in both x and y to a kept one is dropped. Equal x with a different
                // height is kept after the earlier one. Example: x 5, 1, 3 give 1, 3, 5.
                zq = 0;

                for (int ci = 0; ci < Main.lst_pols[c].po_li; ci++)
                {
                    in_li = false;

                    x1 = Main.lst_pols[c].pol_li[ci].xco;
                    z2 = Main.lst_pols[c].pol_li[ci].yco;

                    for (int z = 0; z < zq; z++)
                    {
                        if (x1 < Main.lst_pols[c].top_li[z].xco)
                        {
                            // Grows the list by one slot and shifts values (not objects) down one
                            // place to open index z.
                            Main.lst_pols[c].top_li[zq] = new Coor();
                            zq++;
                            for (int p = zq - 1; p > z; p--)
                            {
                                Main.lst_pols[c].top_li[p].xco = Main.lst_pols[c].top_li[p - 1].xco;
                                Main.lst_pols[c].top_li[p].yco = Main.lst_pols[c].top_li[p - 1].yco;
                            }
                            Main.lst_pols[c].top_li[z].xco = x1; Main.lst_pols[c].top_li[z].yco = z2;
                            in_li = true;
                            break;
                        }

                        if (x1 == Main.lst_pols[c].top_li[z].xco && z2 == Main.lst_pols[c].top_li[z].yco)
                        {
                            in_li = true;
                            break;
                        }

                    }
                    if (in_li != true)
                    {
                        Main.lst_pols[c].top_li[zq] = new Coor();
                        Main.lst_pols[c].top_li[zq].xco = x1;
                        Main.lst_pols[c].top_li[zq].yco = z2;
                        zq++;
                    }
                }
                Main.lst_pols[c].to_li = zq;
            }

            // For drawing input the points file is rewritten with the sorted outlines, names
            // renumbered from 0, so a second Analyse reads the cleaned data.
            if (DXF_rb.Checked)
            {
                StreamWriter cr2 = File.CreateText(path + "\\pts_DXF.txt");

                for (int c = 0; c < Main.con_pols + 1; c++)
                {
                    cr2.WriteLine(lay_nam + c.ToString());
                    for (int ci = 0; ci < Main.lst_pols[c].to_li; ci++)
                    {
                        cr2.WriteLine(Main.lst_pols[c].top_li[ci].xco.ToString()+" "+ Main.lst_pols[c].top_li[ci].yco.ToString());
                    }
                }
                cr2.Close();
            }

            //analize pol stadistic

            for (int c = 0; c < Main.con_pols + 1; c++)
            {
                // Vertex mean of the outline; it is the fan centre for the area-weighted centroid
                // and the fallback when the total area is zero.
                xcen = 0.0;
                ycen = 0.0;
                maxx = -100000000000.0; minx = 100000000000.0;
                maxy = -100000000000.0; miny = 100000000000.0;

                for (int ci = 0; ci < Main.lst_pols[c].to_li; ci++)
                {
                    xcen += Main.lst_pols[c].top_li[ci].xco;
                    ycen += Main.lst_pols[c].top_li[ci].yco;

                    if (Main.lst_pols[c].top_li[ci].xco > maxx) { maxx = Main.lst_pols[c].top_li[ci].xco; }
                    if (Main.lst_pols[c].top_li[ci].xco < minx) { minx = Main.lst_pols[c].top_li[ci].xco; }
                    if (Main.lst_pols[c].top_li[ci].yco > maxy) { maxy = Main.lst_pols[c].top_li[ci].yco; }
                    if (Main.lst_pols[c].top_li[ci].yco < miny) { miny = Main.lst_pols[c].top_li[ci].yco; }
                }

                xcen /= Main.lst_pols[c].to_li;
                ycen /= Main.lst_pols[c].to_li;

                tarea = 0;
                y = 0;
                x = 0;

                // Each edge and the vertex mean form a triangle. Its centroid is found where two
                // medians cross (mean to edge midpoint, first vertex to the far midpoint) and
                // weighted by the shoelace area. Example: mean (0,0) with edge (3,0)-(0,3) gives
                // area 4.5 and centroid (1,1).
                for (int ci = 0; ci < Main.lst_pols[c].to_li - 1; ci++)
                {
                    x2 = Main.lst_pols[c].top_li[ci].xco; z2 = Main.lst_pols[c].top_li[ci].yco;
                    x3 = Main.lst_pols[c].top_li[ci + 1].xco; z4 = Main.lst_pols[c].top_li[ci + 1].yco;

                    nix3 = xcen; niz3 = ycen;
                    etx3 = (x2 + x3) / 2.0;
                    
                    etz3 = ((z2 + z4) / 2.0 - niz3) / (etx3 - nix3);
                    ety3 = -etz3 * nix3 + niz3;
                    etx1 = (x3 + xcen) / 2.0;
                    
                    etz1 = ((z4 + ycen) / 2.0 - z2) / (etx1 - x2);
                    
                    x1 = (-etz1 * x2 + z2 - ety3) / (etz3 - etz1);
                    ety1 = etz3 * (x1 - nix3) + niz3;

                    x += x1 * (Math.Abs(xcen * (z2 - z4) + x2 * (z4 - ycen) + x3 * (ycen - z2)) / 2);
                    y += ety1 * (Math.Abs(xcen * (z2 - z4) + x2 * (z4 - ycen) + x3 * (ycen - z2)) / 2);

                    tarea += (Math.Abs(xcen * (z2 - z4) + x2 * (z4 - ycen) + x3 * (ycen - z2)) / 2);
                }
                Main.lst_pols[c].xcen = test_double(x, tarea, xcen); Main.lst_pols[c].ycen = test_double(y, tarea, ycen);
                Main.lst_pols[c].maxx = maxx; Main.lst_pols[c].minx = minx;
                Main.lst_pols[c].maxy = maxy;
                // Every polyline after the first takes as its lowest height the lowest point of
                // the polyline before it, so a layer's miny reaches down to the layer beneath.
                if (c == 0) { Main.lst_pols[c].miny = miny; } else { Main.lst_pols[c].miny = temp2; }
                temp2 = miny;
            }

            for (int c = 0; c < Main.con_pols + 1; c++)
            {
                if (Main.lst_pols[c].to_li == 0)
                {
                    ret = 1;
                    break;
                }
            }

            return ret;
        }


        
        /// <summary>
        /// Cuts a 2D grid from a 3D grid at y = yf2d. Coordinates are rounded to two decimals and
        /// compared exactly with yf2d. Zones with three corners on the plane become T3 and with
        /// four become Q4, keeping their zone ids. Gridpoints on the plane are written as "G id, x,
        /// z", followed by the zone and group lines.
        /// </summary>
        public static void ProcessF3D(string file, double yf2d)
        {
            String[] lisn = System.IO.File.ReadAllLines(file + ".FLAC3D");
            coor[] licor = new coor[5000000];
            String[] licon = new String[5000000];
            List<String> trans = new List<string>();

            double pgx, pgz, p1, p2, p3, p4;
            int[] auxz = new int[7];
            int[] auxp = new int[7];

            int c = 1, con = 0;
            int i, j;
            int listop = 0;
            coor[] tri = new coor[9];

            char[] deli = new char[] { ',', ' ' };
            string tran="";
            bool first= true;

            for (int p = 0; p < 7; p++) { tri[p] = new coor(); }

            // Gridpoints are stored at licor[1], licor[2] and so on in file order, while zones
            // look them up by the ids in the file, so those ids must run 1, 2, 3 in order.
            for (int c2 = 0; c2 < lisn.Length; c2++)
            {
                if (lisn[c2].Split(' ')[0] == "G")
                {
                    // Each field still carries its trailing comma; replacing it with a space lets
                    // the number parse, since trailing white space is allowed.
                    p3 = Math.Round(Convert.ToDouble(lisn[c2].Split(' ')[2].Replace(',',' ')),2);
                    p4 = Math.Round(Convert.ToDouble(lisn[c2].Split(' ')[3].Replace(',', ' ')),2);
                    p1 = Math.Round(Convert.ToDouble(lisn[c2].Split(' ')[4].Replace(',', ' ')),2);

                    licor[c] = new coor();
                    licor[c].cid = Convert.ToInt32(lisn[c2].Split(' ')[1].Replace(',', ' '));
                    licor[c].cid2 = Convert.ToInt32(lisn[c2].Split(' ')[1].Replace(',', ' '));
                    licor[c].cox = p3; licor[c].coy = p4; licor[c].coz = p1;
                    c++;
                    listop = c;
                }
                if (lisn[c2].Split(' ')[0] == "Z")
                {
                    auxz[1] = Convert.ToInt32(lisn[c2].Split(' ')[3].Replace(',', ' '));
                    auxz[2] = Convert.ToInt32(lisn[c2].Split(' ')[4].Replace(',', ' '));
                    auxz[3] = Convert.ToInt32(lisn[c2].Split(' ')[5].Replace(',', ' '));
                    auxz[4] = Convert.ToInt32(lisn[c2].Split(' ')[6].Replace(',', ' '));

                    tri[1].cox = licor[auxz[1]].cox; tri[1].coy = licor[auxz[1]].coy; tri[1].coz = licor[auxz[1]].coz;
                    tri[2].cox = licor[auxz[2]].cox; tri[2].coy = licor[auxz[2]].coy; tri[2].coz = licor[auxz[2]].coz;
                    tri[3].cox = licor[auxz[3]].cox; tri[3].coy = licor[auxz[3]].coy; tri[3].coz = licor[auxz[3]].coz;
                    tri[4].cox = licor[auxz[4]].cox; tri[4].coy = licor[auxz[4]].coy; tri[4].coz = licor[auxz[4]].coz;

                    auxz[1] = licor[auxz[1]].cid2;
                    auxz[2] = licor[auxz[2]].cid2;
                    auxz[3] = licor[auxz[3]].cid2;
                    auxz[4] = licor[auxz[4]].cid2;

                    if (lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[1] == "T4")
                    {
                        j=0;
                        for (i = 1; i < 5; i++)
                        {
                            // Records the positions (1 to 4) of the corners lying on the cut plane
                            // in auxp.
                            if (tri[i].coy == yf2d)
                            {
                                j++;
                                if (j == 1) { auxp[1] = i; }
                                if (j == 2) { auxp[2] = i; }
                                if (j == 3) { auxp[3] = i; }
                            }
                        }
                        if (j == 3)
                        {
                            if (first) { trans = new List<string>(); first = false; }
                            // Sign of the x-z cross product of the corners' edges from the third
                            // corner; when positive the last two ids are swapped so every triangle
                            // keeps the same turn direction.
                            pgx = tri[auxp[3]].cox - tri[auxp[2]].cox; pgz = tri[auxp[3]].coz - tri[auxp[2]].coz;
                            p2 = tri[auxp[3]].cox - tri[auxp[1]].cox; p1 = tri[auxp[3]].coz - tri[auxp[1]].coz;

                            if (pgx * p1 - pgz * p2 > 0.0)
                            {
                                p3 = auxz[auxp[3]]; auxz[auxp[3]] = auxz[auxp[2]]; auxz[auxp[2]] = (int)p3;
                            }

                            tran = lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[2];

                            licon[con] = "Z T3 " + tran + " " + auxz[auxp[1]] + " " + auxz[auxp[2]] + " " + auxz[auxp[3]];
                            con++;
                            // trans keeps every converted zone id since the last group header; it
                            // starts fresh at the next converted zone after a group is written.
                            trans.Add(tran);
                        }

                    }

                    if (lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[1] == "P5")
                    {
                        auxz[5] = Convert.ToInt32(lisn[c2].Split(' ')[7].Replace(',', ' '));
                        tri[5].cox = licor[auxz[5]].cox; tri[5].coy = licor[auxz[5]].coy; tri[5].coz = licor[auxz[5]].coz;
                        auxz[5] = licor[auxz[5]].cid2;

                        j = 0;
                        for (i = 1; i < 6; i++)
                        {
                            if (tri[i].coy == yf2d)
                            {
                                j++;
                                if (j == 1) { auxp[1] = i; }
                                if (j == 2) { auxp[2] = i; }
                                if (j == 3) { auxp[3] = i; }
                                if (j == 4) { auxp[4] = i; }
                            }
                        }
                        if (j == 3)
                        {
                            if (first) { trans = new List<string>(); first = false; }
                            pgx = tri[auxp[3]].cox - tri[auxp[2]].cox; pgz = tri[auxp[3]].coz - tri[auxp[2]].coz;
                            p2 = tri[auxp[3]].cox - tri[auxp[1]].cox; p1 = tri[auxp[3]].coz - tri[auxp[1]].coz;

                            if (pgx * p1 - pgz * p2 > 0.0)
                            {
                                p3 = auxz[auxp[3]]; auxz[auxp[3]] = auxz[auxp[2]]; auxz[auxp[2]] = (int)p3;
                            }

                            tran = lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[2];

                            licon[con] = "Z T3 " + tran + " " + auxz[auxp[1]] + " " + auxz[auxp[2]] + " " + auxz[auxp[3]];
                            con++;
                            trans.Add(tran);
                        }
                        if (j == 4)
                        {
                            if (first) { trans = new List<string>(); first = false; }
                            tran = lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[2];

                            // Four corners on the plane form a quadrilateral whose ids Order4c
                            // puts in a fixed corner order.
                            licon[con] = "Z Q4 " + tran + " " + Order4c(auxp, tri, auxz);
                            con++;
                            trans.Add(tran);

                        }

                    }

                    if (lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[1] == "W6")
                    {
                        auxz[5] = Convert.ToInt32(lisn[c2].Split(' ')[7].Replace(',', ' '));
                        auxz[6] = Convert.ToInt32(lisn[c2].Split(' ')[8].Replace(',', ' '));
                        tri[5].cox = licor[auxz[5]].cox; tri[5].coy = licor[auxz[5]].coy; tri[5].coz = licor[auxz[5]].coz;
                        tri[6].cox = licor[auxz[6]].cox; tri[6].coy = licor[auxz[6]].coy; tri[6].coz = licor[auxz[6]].coz;
                        auxz[5] = licor[auxz[5]].cid2;
                        auxz[6] = licor[auxz[6]].cid2;

                        j = 0;
                        for (i = 1; i < 7; i++)
                        {
                            if (tri[i].coy == yf2d)
                            {
                                j++;
                                if (j == 1) { auxp[1] = i; }
                                if (j == 2) { auxp[2] = i; }
                                if (j == 3) { auxp[3] = i; }
                                if (j == 4) { auxp[4] = i; }
                            }
                        }

                        if (j == 4)
                        {
                            if (first) { trans = new List<string>(); first = false; }
                            tran = lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[2];

                            licon[con] = "Z Q4 " + tran + " " + Order4c(auxp, tri, auxz);
                            con++;
                            trans.Add(tran);
                        }
                    }
                }
                // A ZGROUP line whose fourth token is "1" is copied and followed by all ids in
                // trans, 15 per line; appending to the empty slot starts a new string. A "2"
                // header is copied and turns on filtering of the member lines that follow.
                if (lisn[c2].Split(' ')[0] == "ZGROUP")
                {
                    zgout = false;
                    if (lisn[c2].Split(' ')[3] == "1")
                    {

                        licon[con] = lisn[c2];
                        con++;

                        j = 0;
                        foreach (string ioi in trans)
                        {
                            j++;
                            licon[con] += ioi + " ";
                            if (j % 15 == 0 && j != 0) { con++; }
                        }

                        if ((j % 15 != 0) && j != 0) { con++; }
                        first = true;
                    }
                    if (lisn[c2].Split(' ')[3] == "2")
                    {
                        licon[con] = lisn[c2];
                        con++;
                        zgout = true;
                    }
                }
                // While filtering, each member line keeps only ids present in trans and yields one
                // output line, empty when none match; outside filtering such lines are dropped.
                if (lisn[c2].Split(' ')[0] != "ZGROUP" && lisn[c2].Split(' ')[0] != "Z" && lisn[c2].Split(' ')[0] != "G" && zgout)
                {

                    HashSet<String> hashB = new HashSet<string>(trans);

                    for (int ite = 0; ite < lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries).Count(); ite++)
                    {
                          
                        if (hashB.Contains(lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[ite]))
                        {
                            licon[con]+= lisn[c2].Split(deli, System.StringSplitOptions.RemoveEmptyEntries)[ite] + " ";
                        }
                    }
                    con++;
                }
            }
            StreamWriter key = File.CreateText(file + ".FLAC2D");

            // Only gridpoints on the plane are written, but they keep their 3D ids, which the zone
            // lines refer to.
            for (int c2 = 1; c2 < c; c2++)
            {
                if (licor[c2].coy == yf2d)
                {
                    key.WriteLine("G " + licor[c2].cid + ", " + licor[c2].cox + ", " + licor[c2].coz);
                }
                if (c2 == listop) { break; }
            }
            for (int c2 = 0; c2 < con; c2++)
            {
                key.WriteLine(licon[c2]);
            }
            key.Close();
        }

        /// <summary>
        /// Orders four coplanar corners as lower-left, lower-right, upper-left, upper-right in x
        /// and z. Points within 0.05 of the smallest x form the left side, the others the right side. Example: (0,0) a, (0,1)
        /// b, (2,0) c, (2,1) d give "a c b d". ze holds corner positions, pc their coordinates and
        /// gpl their ids.
        /// </summary>
        static String Order4c(int[] ze, coor[] pc, int[] gpl)
        {
            double min;
            int[] licon1 = new int[5];
            int[] licon2 = new int[5];
            int con = 1, temp;

            min = 1000000000.0;
            for (int i = 1; i < 5; i++)
            {
                if (pc[ze[i]].cox < min) { min = pc[ze[i]].cox; }
            }
            for (int i = 1; i < 5; i++)
            {
                if (Math.Abs(pc[ze[i]].cox - min) < 0.05) { licon1[con] = gpl[ze[i]]; licon2[con] = ze[i]; con++; }
            }

            if (pc[licon2[1]].coz > pc[licon2[2]].coz) { temp = licon1[1]; licon1[1] = licon1[2]; licon1[2] = temp; }

            for (int i = 1; i < 5; i++)
            {
                if (Math.Abs(pc[ze[i]].cox - min) >= 0.05) { licon1[con] = gpl[ze[i]]; licon2[con] = ze[i]; con++; }
            }

            if (pc[licon2[3]].coz < pc[licon2[4]].coz) { temp = licon1[3]; licon1[3] = licon1[4]; licon1[4] = temp; }

            return licon1[1] + " " + licon1[4] + " " + licon1[2] + " " + licon1[3];
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer components when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. Drawing input and the F3D_rb output start checked,
        /// the height and spacing boxes start at 2.0, the prefix at NEWLAYER, and Mesh stays
        /// disabled until Analyse succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plane_Strain));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.oMPM_rb = new System.Windows.Forms.RadioButton();
            this.F3D_rb = new System.Windows.Forms.RadioButton();
            this.F2D_rb = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.me_s = new System.Windows.Forms.TextBox();
            this.me_h = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lay_na_txb = new System.Windows.Forms.TextBox();
            this.TXT_rb = new System.Windows.Forms.RadioButton();
            this.DXF_rb = new System.Windows.Forms.RadioButton();
            this.cad_txb = new System.Windows.Forms.TextBox();
            this.op_db_bt = new System.Windows.Forms.Button();
            this.Anal_btn = new System.Windows.Forms.Button();
            this.mesh_btn = new System.Windows.Forms.Button();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.oMPM_rb);
            this.groupBox3.Controls.Add(this.F3D_rb);
            this.groupBox3.Controls.Add(this.F2D_rb);
            this.groupBox3.Location = new System.Drawing.Point(12, 185);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(374, 94);
            this.groupBox3.TabIndex = 1229;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output Options";
            // 
            // oMPM_rb
            // 
            this.oMPM_rb.AutoSize = true;
            this.oMPM_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oMPM_rb.ForeColor = System.Drawing.Color.Black;
            this.oMPM_rb.Location = new System.Drawing.Point(28, 52);
            this.oMPM_rb.Margin = new System.Windows.Forms.Padding(2);
            this.oMPM_rb.Name = "oMPM_rb";
            this.oMPM_rb.Size = new System.Drawing.Size(179, 34);
            this.oMPM_rb.TabIndex = 3;
            this.oMPM_rb.Text = "FLAC3D Tetrahedron Only \r\n(Plane Strain, MPM, GMSH)";
            this.oMPM_rb.UseVisualStyleBackColor = true;
            // 
            // F3D_rb
            // 
            this.F3D_rb.AutoSize = true;
            this.F3D_rb.Checked = true;
            this.F3D_rb.ForeColor = System.Drawing.Color.Black;
            this.F3D_rb.Location = new System.Drawing.Point(194, 27);
            this.F3D_rb.Name = "F3D_rb";
            this.F3D_rb.Size = new System.Drawing.Size(172, 17);
            this.F3D_rb.TabIndex = 1;
            this.F3D_rb.TabStop = true;
            this.F3D_rb.Text = "FLAC3D (Plane Strain Analysis)";
            this.F3D_rb.UseVisualStyleBackColor = true;
            this.F3D_rb.CheckedChanged += new System.EventHandler(this.F3D_rb_CheckedChanged);
            // 
            // F2D_rb
            // 
            this.F2D_rb.AutoSize = true;
            this.F2D_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.F2D_rb.ForeColor = System.Drawing.Color.Black;
            this.F2D_rb.Location = new System.Drawing.Point(28, 25);
            this.F2D_rb.Name = "F2D_rb";
            this.F2D_rb.Size = new System.Drawing.Size(96, 19);
            this.F2D_rb.TabIndex = 0;
            this.F2D_rb.Text = "FLAC2D ver9";
            this.F2D_rb.UseVisualStyleBackColor = true;
            this.F2D_rb.CheckedChanged += new System.EventHandler(this.F2D_rb_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.me_s);
            this.groupBox2.Controls.Add(this.me_h);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(374, 58);
            this.groupBox2.TabIndex = 1228;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mesh Setup";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(23, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 15);
            this.label1.TabIndex = 1219;
            this.label1.Text = "Mesh Height";
            // 
            // me_s
            // 
            this.me_s.Location = new System.Drawing.Point(324, 26);
            this.me_s.Name = "me_s";
            this.me_s.Size = new System.Drawing.Size(42, 20);
            this.me_s.TabIndex = 101;
            this.me_s.Text = "2.0";
            this.me_s.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // me_h
            // 
            this.me_h.Location = new System.Drawing.Point(120, 26);
            this.me_h.Name = "me_h";
            this.me_h.Size = new System.Drawing.Size(42, 20);
            this.me_h.TabIndex = 100;
            this.me_h.Text = "2.0";
            this.me_h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(233, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 15);
            this.label2.TabIndex = 1220;
            this.label2.Text = "Mesh Spacing";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lay_na_txb);
            this.groupBox1.Controls.Add(this.TXT_rb);
            this.groupBox1.Controls.Add(this.DXF_rb);
            this.groupBox1.Controls.Add(this.cad_txb);
            this.groupBox1.Controls.Add(this.op_db_bt);
            this.groupBox1.Location = new System.Drawing.Point(12, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(374, 142);
            this.groupBox1.TabIndex = 1227;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input File Option";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(17, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 30);
            this.label3.TabIndex = 1221;
            this.label3.Text = "Layer\r\nName";
            // 
            // lay_na_txb
            // 
            this.lay_na_txb.Location = new System.Drawing.Point(63, 68);
            this.lay_na_txb.Name = "lay_na_txb";
            this.lay_na_txb.Size = new System.Drawing.Size(110, 20);
            this.lay_na_txb.TabIndex = 1217;
            this.lay_na_txb.Text = "NEWLAYER";
            this.lay_na_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TXT_rb
            // 
            this.TXT_rb.AutoSize = true;
            this.TXT_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_rb.ForeColor = System.Drawing.Color.Black;
            this.TXT_rb.Location = new System.Drawing.Point(296, 33);
            this.TXT_rb.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.TXT_rb.Name = "TXT_rb";
            this.TXT_rb.Size = new System.Drawing.Size(70, 19);
            this.TXT_rb.TabIndex = 1216;
            this.TXT_rb.Text = "TXT File";
            this.TXT_rb.UseVisualStyleBackColor = true;
            // 
            // DXF_rb
            // 
            this.DXF_rb.AutoSize = true;
            this.DXF_rb.Checked = true;
            this.DXF_rb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DXF_rb.ForeColor = System.Drawing.Color.Black;
            this.DXF_rb.Location = new System.Drawing.Point(20, 33);
            this.DXF_rb.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.DXF_rb.Name = "DXF_rb";
            this.DXF_rb.Size = new System.Drawing.Size(72, 19);
            this.DXF_rb.TabIndex = 1215;
            this.DXF_rb.TabStop = true;
            this.DXF_rb.Text = "DXF File";
            this.DXF_rb.UseVisualStyleBackColor = true;
            // 
            // cad_txb
            // 
            this.cad_txb.Location = new System.Drawing.Point(194, 105);
            this.cad_txb.Name = "cad_txb";
            this.cad_txb.Size = new System.Drawing.Size(172, 20);
            this.cad_txb.TabIndex = 1214;
            this.cad_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // op_db_bt
            // 
            this.op_db_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_db_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_db_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.op_db_bt.ForeColor = System.Drawing.Color.White;
            this.op_db_bt.Location = new System.Drawing.Point(20, 101);
            this.op_db_bt.Name = "op_db_bt";
            this.op_db_bt.Size = new System.Drawing.Size(153, 25);
            this.op_db_bt.TabIndex = 1213;
            this.op_db_bt.Text = "Open DXF / Text";
            this.op_db_bt.UseVisualStyleBackColor = false;
            this.op_db_bt.Click += new System.EventHandler(this.op_db_bt_Click);
            // 
            // Anal_btn
            // 
            this.Anal_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.Anal_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Anal_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anal_btn.ForeColor = System.Drawing.Color.White;
            this.Anal_btn.Location = new System.Drawing.Point(12, 435);
            this.Anal_btn.Name = "Anal_btn";
            this.Anal_btn.Size = new System.Drawing.Size(106, 35);
            this.Anal_btn.TabIndex = 1226;
            this.Anal_btn.Text = "Analyse";
            this.Anal_btn.UseVisualStyleBackColor = false;
            this.Anal_btn.Click += new System.EventHandler(this.Anal_btn_Click);
            // 
            // mesh_btn
            // 
            this.mesh_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.mesh_btn.Enabled = false;
            this.mesh_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mesh_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mesh_btn.ForeColor = System.Drawing.Color.White;
            this.mesh_btn.Location = new System.Drawing.Point(280, 435);
            this.mesh_btn.Name = "mesh_btn";
            this.mesh_btn.Size = new System.Drawing.Size(106, 35);
            this.mesh_btn.TabIndex = 1230;
            this.mesh_btn.Text = "Mesh";
            this.mesh_btn.UseVisualStyleBackColor = false;
            this.mesh_btn.Click += new System.EventHandler(this.mesh_btn_Click);
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(12, 383);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(374, 37);
            this.pBar.TabIndex = 1587;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(315, 542);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 71);
            this.pictureBox1.TabIndex = 1588;
            this.pictureBox1.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(101, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(207, 25);
            this.label20.TabIndex = 2168;
            this.label20.Text = "Plane Strain Mesher";
            // 
            // Plane_Strain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(398, 625);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.mesh_btn);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Anal_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Plane_Strain";
            this.Text = "Plane Strain";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Progress bar advanced once per layer by the Mesh handler.
        /// </summary>
        private ProgressBar pBar;
        private PictureBox pictureBox1;
        private Label label20;

        #endregion
    }
}
