/*
 * 3D Meshing: meshes the volume between a top and a bottom surface (.gmm) that pair line by line,
 * one layer as Plane_Strain.mesh_btn_Click meshes it. meshing_v4 cuts each bottom/top triangle pair
 * into CaRa.nzo layers; a vertex no thicker than the threshold has no thickness, so a wedge (W6)
 * that loses one vertical edge becomes a pyramid (P5), two a tetrahedron (T4), three nothing.
 * Mesh keeps the result in Main.AllMesh, its top in Main.MaSu, and records the step as 3DM.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class _3DM : Form
    {
        /// <summary>
        /// The surfaces meshed next, paths without ".gmm"; the tools set them when they hand over,
        /// and a new 3D Meshing shows them in its boxes.
        /// </summary>
        public static string top_me;
        public static string bot_me;

        Main Handle_main;

        public _3DM(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(177, 207, 235);
            Handle_main = mhandle;

            if (islic == null)
            {
                MessageBox.Show("License File Not Found, visit www.vendor.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();

            }
            else
            {
                DateTime license_date = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime today = System.DateTime.Today;
                DateTime license_today = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                double numberOfDays = (today - license_date).TotalDays;
                if (numberOfDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                if (today < license_today)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
            if (top_me != null) { change_top_txb(Path.GetFileName(top_me + ".gmm")); }
            if (bot_me != null) { change_bot_txb(Path.GetFileName(bot_me + ".gmm")); }
        }

        public void change_top_txb(string name) { top_txb.Text = name; }
        public void change_bot_txb(string name) { bot_txb.Text = name; }

        private void op_top_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog nn = new OpenFileDialog();
            nn.Filter = "Geo Meshing Files (*.gmm)|*.gmm"; nn.Title = "Open Top Surface";
            if (nn.ShowDialog() == DialogResult.OK) { top_me = Path.ChangeExtension(nn.FileName, null); change_top_txb(Path.GetFileName(nn.FileName)); }
        }

        private void op_bot_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog nn = new OpenFileDialog();
            nn.Filter = "Geo Meshing Files (*.gmm)|*.gmm"; nn.Title = "Open Bottom Surface";
            if (nn.ShowDialog() == DialogResult.OK) { bot_me = Path.ChangeExtension(nn.FileName, null); change_bot_txb(Path.GetFileName(nn.FileName)); }
        }

        /// <summary>
        /// Reads a 3DM record in the layout Plane_Strain writes: 1 bottom, 2 top, 3 group name,
        /// 5 zone height, 6 thickness threshold.
        /// </summary>
        public void restore_3DM(string info)
        {
            bot_me = Handle_main.Add_Spa(info.Split(' ')[1]);
            top_me = Handle_main.Add_Spa(info.Split(' ')[2]);
            change_bot_txb(Path.GetFileName(bot_me + ".gmm"));
            change_top_txb(Path.GetFileName(top_me + ".gmm"));
            gr_txb.Text = Handle_main.Add_Spa(info.Split(' ')[3]);
            me_h_txb.Text = info.Split(' ')[5];
            thr_txb.Text = info.Split(' ')[6];
            Main.cont_i = 0;
        }

        static Coor_tr read_tr(string[] l, int c)
        {
            Coor_tr t = new Coor_tr();
            t.p0cox = Convert.ToDouble(l[c].Split(' ')[0]); t.p0coy = Convert.ToDouble(l[c].Split(' ')[1]); t.p0coz = Convert.ToDouble(l[c].Split(' ')[2]);
            t.p1cox = Convert.ToDouble(l[c + 1].Split(' ')[0]); t.p1coy = Convert.ToDouble(l[c + 1].Split(' ')[1]); t.p1coz = Convert.ToDouble(l[c + 1].Split(' ')[2]);
            t.p3cox = Convert.ToDouble(l[c + 2].Split(' ')[0]); t.p3coy = Convert.ToDouble(l[c + 2].Split(' ')[1]); t.p3coz = Convert.ToDouble(l[c + 2].Split(' ')[2]);
            return t;
        }

        /// <summary>
        /// Meshes bot_me to top_me in ten chunks with the zone height, threshold and group name of
        /// the boxes, joins the chunks into one mesh of Main.AllMesh and records the step.
        /// </summary>
        public void Me_bu_Click_1(object sender, EventArgs e)
        {
            double meh = Convert.ToDouble(me_h_txb.Text);
            Main.meh = meh;   // the zone height Write Files' merge tolerance reads, as Plane_Strain sets it
            double up = Convert.ToDouble(thr_txb.Text);
            string gname = gr_txb.Text;
            string[] lines = File.ReadAllLines(bot_me + ".gmm");
            string[] linesf = File.ReadAllLines(top_me + ".gmm");

            if (lines.Length != linesf.Length) { MessageBox.Show("Top and bottom surfaces do not pair line by line", "ERROR"); return; }

            int de1 = 10;
            DataMe[] dame = new DataMe[de1];
            // Lowest bottom and highest top of the triangles that have a thick vertex.
            double temp2 = 10000000000.0;
            double temp = -10000000000.0;
            int numl = lines.Length / (3 * de1) * 3;

            for (int i = 0; i < de1; i++)
            {
                dame[i] = new DataMe();
                int to = (i == de1 - 1) ? lines.Length : (i + 1) * numl;
                for (int c = i * numl; c < to; c += 3)
                {
                    Coor_tr tcua = read_tr(linesf, c);
                    Coor_tr tcua2 = read_tr(lines, c);
                    dame[i].LsTrTp.Add(tcua);
                    dame[i].LsTrBt.Add(tcua2);
                    dame[i].Cont++;

                    double[] tp = { tcua.p0coz, tcua.p1coz, tcua.p3coz };
                    double[] bt = { tcua2.p0coz, tcua2.p1coz, tcua2.p3coz };
                    bool gp_fo = false;
                    for (int v = 0; v < 3; v++) { if (tp[v] - bt[v] > up) { gp_fo = true; } else { tp[v] = bt[v]; } }
                    if (gp_fo)
                    {
                        for (int v = 0; v < 3; v++) { temp2 = Math.Min(temp2, bt[v]); temp = Math.Max(temp, tp[v]); }
                    }
                }
            }

            string peg = "true", peg2 = "false", vg = "1", vg2 = "2";
            int key2 = 2;
            CaRa csp = new CaRa();
            csp.nzo = (int)Math.Floor((temp - temp2) / meh); csp.rat = 1.0;

            for (int i = 0; i < de1; i++)
            {
                meshing_v4(ref gname, ref csp, ref up, ref up, ref peg, ref peg2, ref temp2, ref temp, ref vg, ref vg2, ref key2, ref dame[i]);
            }

            // Joins the chunks: gridpoint and zone ids run on over the chunks, as in the grid file
            // Plane_Strain writes.
            OutMe om = new OutMe();
            MaSur ms = new MaSur();
            ms.stname = Path.GetFileName(top_me);
            for (int u = 0; u < de1; u++)
            {
                int gp_off = om.lnod.Count, co = om.lzon.Count;
                foreach (puntos p in dame[u].li_pu_out) { ms.psu.Add(p.p0); ms.psu.Add(p.p1); ms.psu.Add(p.p3); }
                foreach (coor c in dame[u].lco)
                {
                    coor daux = new coor();
                    daux.cid = daux.cid2 = daux.cid3 = om.lnod.Count + 1;
                    daux.cox = c.cox; daux.coy = c.coy; daux.coz = c.coz;
                    om.lnod.Add(daux);
                }
                foreach (conect z in dame[u].lzo)
                {
                    conect zz = new conect();
                    zz.nam = z.nam;
                    zz.p0 = z.p0 + gp_off; zz.p1 = z.p1 + gp_off; zz.p2 = z.p2 + gp_off; zz.p3 = z.p3 + gp_off;
                    if (z.nam != "T4") { zz.p4 = z.p4 + gp_off; }
                    if (z.nam == "W6" || z.nam == "B8") { zz.p5 = z.p5 + gp_off; }
                    if (z.nam == "B8") { zz.p6 = z.p6 + gp_off; zz.p7 = z.p7 + gp_off; }
                    om.lzon.Add(zz);
                }
                foreach (LGr trt in dame[u].lgr)
                {
                    om.lgrp.Add(trt.gname);
                    string aux = "";
                    for (int i = 0; i < trt.gli.Count; i++)
                    {
                        aux += (trt.gli[i] + co).ToString() + " ";
                        if ((i + 1) % 15 == 0) { om.lgrp.Add(aux); aux = ""; }
                    }
                    if (aux != "") { om.lgrp.Add(aux); }
                }
            }

            Main.AllMesh[Main.calme++] = om;
            Handle_main.Count_nod_zon();
            Main.MaSu[Main.stages++] = ms;
            Handle_main.Topo_Load("3D", "nn.gmms");

            Handle_main.addhist("3DM " + Handle_main.Rem_Spa(bot_me) + " " + Handle_main.Rem_Spa(top_me) + " " + Handle_main.Rem_Spa(gname) + " " + Handle_main.Rem_Spa(top_me) + " " + meh.ToString() + " " + up.ToString() + " " + up.ToString() + " true false " + temp2.ToString() + " " + temp.ToString() + " 1 2 2 " + meh.ToString() + " false false");
            Handle_main.refre_hist();
            if (Main.seli > 0) { Main.seli--; } else { Main.ToEnd = true; }
            Handle_main.lsbo_hist.SetSelected(Main.seli, true);
        }

        /// <summary>
        /// Index (1-based) of the gridpoint at x, y, z in dame.lco, added when new; pre keeps the
        /// columns apart when they share none.
        /// </summary>
        static int gp_id(DataMe dame, Dictionary<string, int> gpi, string pre, double x, double y, double z, int key2)
        {
            string key = pre + Math.Round(x, key2) + " " + Math.Round(y, key2) + " " + Math.Round(z, key2);
            int id;
            if (!gpi.TryGetValue(key, out id))
            {
                coor c = new coor();
                c.cox = x; c.coy = y; c.coz = z;
                dame.lco.Add(c);
                id = dame.lco.Count;
                gpi.Add(key, id);
            }
            return id;
        }

        // gname: group name, written `ZGROUP <gname> SLOT <vg>` over every zone of the chunk; csp: nzo layers a column
        // (at least one), rat the height of a layer over the one below it (1: equal); up: a vertex whose top is no more
        // than up above its bottom has no thickness; up2: the same for the meshed top (li_pu_out), whose vertex then
        // lies on the bottom; peg "true": neighbouring columns share gridpoints, found by coordinates rounded to key2
        // decimals; peg2 "true": each layer k also forms the group `<gname>_<k> SLOT <vg2>`; bot, top: the lowest bottom
        // and highest top of the thick vertices that nzo was worked out over (the record keeps them; the columns are cut
        // by nzo alone); dame: the chunk, LsTrBt/LsTrTp the Cont pairs in, lco/lzo/lgr/li_pu_out out.
        public void meshing_v4(ref string gname, ref CaRa csp, ref double up, ref double up2, ref string peg, ref string peg2, ref double bot, ref double top, ref string vg, ref string vg2, ref int key2, ref DataMe dame)
        {
            int n = Math.Max(csp.nzo, 1);
            double[] f = new double[n + 1];
            for (int j = 0; j <= n; j++) { f[j] = (csp.rat == 1.0) ? (double)j / n : (Math.Pow(csp.rat, j) - 1.0) / (Math.Pow(csp.rat, n) - 1.0); }

            Dictionary<string, int> gpi = new Dictionary<string, int>();
            LGr grp = new LGr();
            grp.gname = "ZGROUP " + gname + " SLOT " + vg;
            LGr[] lgk = new LGr[n];
            for (int k = 0; k < n; k++) { lgk[k] = new LGr(); lgk[k].gname = "ZGROUP " + gname + "_" + (k + 1) + " SLOT " + vg2; }

            for (int t = 0; t < dame.Cont; t++)
            {
                Coor_tr tp = dame.LsTrTp[t], bt = dame.LsTrBt[t];
                double[] x = { bt.p0cox, bt.p1cox, bt.p3cox };
                double[] y = { bt.p0coy, bt.p1coy, bt.p3coy };
                double[] zb = { bt.p0coz, bt.p1coz, bt.p3coz };
                double[] zt = { tp.p0coz, tp.p1coz, tp.p3coz };
                bool[] th = new bool[3];
                coor[] pc = new coor[3];
                int nth = 0;
                for (int v = 0; v < 3; v++)
                {
                    pc[v] = new coor(); pc[v].cox = x[v]; pc[v].coy = y[v];
                    pc[v].coz = (zt[v] - zb[v] > up2) ? zt[v] : zb[v];
                    th[v] = zt[v] - zb[v] > up;
                    if (th[v]) { nth++; } else { zt[v] = zb[v]; }
                }
                puntos pu = new puntos();
                pu.p0 = pc[0]; pu.p1 = pc[1]; pu.p3 = pc[2];
                dame.li_pu_out.Add(pu);

                if (nth == 0) { continue; }

                // Plan order a, b, c counter-clockwise, so each zone is right-handed; a is the thin
                // vertex of a pyramid and the thick one of a tetrahedron.
                int[] o = { 0, 1, 2 };
                if ((x[1] - x[0]) * (y[2] - y[0]) - (y[1] - y[0]) * (x[2] - x[0]) < 0) { o[1] = 2; o[2] = 1; }
                int r = 0;
                for (int v = 0; v < 3; v++) { if ((nth == 2 && !th[o[v]]) || (nth == 1 && th[o[v]])) { r = v; } }
                int a = o[r], b = o[(r + 1) % 3], c = o[(r + 2) % 3];
                string pre = (peg == "true") ? "" : t + " ";

                for (int k = 0; k < n; k++)
                {
                    int A = gp_id(dame, gpi, pre, x[a], y[a], zb[a] + f[k] * (zt[a] - zb[a]), key2);
                    int B = gp_id(dame, gpi, pre, x[b], y[b], zb[b] + f[k] * (zt[b] - zb[b]), key2);
                    int C = gp_id(dame, gpi, pre, x[c], y[c], zb[c] + f[k] * (zt[c] - zb[c]), key2);
                    int D = gp_id(dame, gpi, pre, x[a], y[a], zb[a] + f[k + 1] * (zt[a] - zb[a]), key2);
                    int E = gp_id(dame, gpi, pre, x[b], y[b], zb[b] + f[k + 1] * (zt[b] - zb[b]), key2);
                    int F = gp_id(dame, gpi, pre, x[c], y[c], zb[c] + f[k + 1] * (zt[c] - zb[c]), key2);

                    conect z = new conect();
                    // W6: p0-p2 the bottom triangle, p3-p5 above them. P5: the base B-C-F-E (p0 C,
                    // p1 B, p2 F, p4 E opposite p0) and the apex A as p3. T4: A, B, C and D above A.
                    if (nth == 3) { z.nam = "W6"; z.p0 = A; z.p1 = B; z.p2 = C; z.p3 = D; z.p4 = E; z.p5 = F; }
                    else if (nth == 2) { z.nam = "P5"; z.p0 = C; z.p1 = B; z.p2 = F; z.p3 = A; z.p4 = E; }
                    else { z.nam = "T4"; z.p0 = A; z.p1 = B; z.p2 = C; z.p3 = D; }
                    dame.lzo.Add(z);
                    grp.gli.Add(dame.lzo.Count);
                    lgk[k].gli.Add(dame.lzo.Count);
                }
            }

            if (grp.gli.Count > 0) { dame.lgr.Add(grp); }
            if (peg2 == "true") { foreach (LGr g in lgk) { if (g.gli.Count > 0) { dame.lgr.Add(g); } } }
        }
    }
}
