/*
 * Polygonal Fill (FIL): the polygon of the points in casi1..casi90 (x, y, z triples; the list ends at
 * the first empty box) raises the input surface, the current top (_3DM.top_me) or one opened: a
 * vertex inside the polygon or on its edge gets the inverse-distance-squared mean z of the polygon
 * points, new z = max(old, that). The new surface <input>_FIL.gmm keeps the triangles and changes z;
 * 3D Meshing gets it as top with the input as bottom. Record: FIL <input> <output> x y z ...
 * The static members at the end are shared by Fill, Exca, LFill and MSE: the IDS rule, opening the
 * input, the surface rewrite, the hand-over to 3D Meshing and the history record (the point boxes
 * and the polygon test are Su_Pol's).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Fill : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;
        // surface opened by op_sur_bt (path without .gmm); empty means the current top
        string sur_in = "";

        public Fill(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
            Handle_3dm = thandle;
            Handle_main = mhandle;

            ////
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
        }

        public void restore_Fill(string info)
        {
            string[] tok = info.Split(' ');
            sur_in = Handle_main.Add_Spa(tok[1]);
            sur_txb.Text = Path.GetFileName(sur_in + ".gmm");
            Su_Pol.set_casi(this, tok, 3, 90);
        }

        public void ge_po_ex_bt_Click(object sender, EventArgs e)
        {
            List<double[]> pol = Su_Pol.rd_casi(this, 90, 3);
            if (pol.Count < 3)
            {
                MessageBox.Show("The polygon needs at least 3 points");
                return;
            }
            string inp = in_sur(sur_in);
            if (inp == null) { return; }
            string outp = inp + "_FIL";

            new_sur(inp, outp, (x, y, z) => Math.Max(z, pol_lev(x, y, z, pol)));
            hand_pair(Handle_main, Handle_3dm, outp, inp);
            rec_step(Handle_main, "FIL " + Handle_main.Rem_Spa(inp) + " " + Handle_main.Rem_Spa(outp) + Su_Pol.casi_str(pol));
        }

        /// <summary>
        /// The level of the polygon at (x, y): inside or on the edge, the IDS mean z of the polygon
        /// points; outside, z itself. Exca takes its level through this too.
        /// </summary>
        public double pol_lev(double x, double y, double z, List<double[]> pol)
        {
            if (Su_Pol.in_pol(x, y, pol)) { return ids_z(x, y, pol); }
            return z;
        }

        private void op_sur_bt_Click(object sender, EventArgs e)
        {
            sur_in = open_sur(sur_in, sur_txb);
        }

        private void paste_btn_Click(object sender, EventArgs e)
        {
            Su_Pol.pas_casi(this, 90, 3);
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            Su_Pol.cl_casi(this, 90);
            Handle_main.Refre_ptos();
        }

        //////////////////////////// shared by Fill, Exca, LFill and MSE

        /// <summary>
        /// Opens a surface: returns its path without .gmm and shows its name; Cancel keeps cur.
        /// </summary>
        public static string open_sur(string cur, TextBox txb)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "GM Files (*.gmm)|*.gmm";
            f.Title = "Open Surface";
            if (f.ShowDialog() == DialogResult.OK)
            {
                txb.Text = Path.GetFileName(f.FileName);
                return f.FileName.Substring(0, f.FileName.Length - 4);
            }
            return cur;
        }

        /// <summary>
        /// The input surface: the one opened, else the current top; null (after a message) when
        /// there is none.
        /// </summary>
        public static string in_sur(string opened)
        {
            string inp = opened != "" ? opened : _3DM.top_me;
            if (string.IsNullOrEmpty(inp) || !File.Exists(inp + ".gmm"))
            {
                MessageBox.Show("Open a surface or make one first");
                return null;
            }
            return inp;
        }

        /// <summary>
        /// Inverse-distance-squared mean z of the points at (x, y), rounded to 2 decimals as FMT's
        /// IDS; at a point, its z.
        /// </summary>
        public static double ids_z(double x, double y, List<double[]> pts)
        {
            double sw = 0, swz = 0;
            foreach (double[] p in pts)
            {
                double d2 = Math.Pow(x - p[0], 2) + Math.Pow(y - p[1], 2);
                if (d2 == 0) { return p[2]; }
                sw += 1 / d2;
                swz += p[2] / d2;
            }
            return Math.Round(swz / sw, 2);
        }

        /// <summary>
        /// Writes outp.gmm line by line from inp.gmm: the same x and y, z given by nz(x, y, old z),
        /// so the two surfaces pair line by line.
        /// </summary>
        public static void new_sur(string inp, string outp, Func<double, double, double, double> nz)
        {
            string[] lines = File.ReadAllLines(inp + ".gmm");
            StreamWriter w = File.CreateText(outp + ".gmm");
            foreach (string l in lines)
            {
                if (l.Trim() == "") { continue; }
                string[] t = l.Split(' ');
                double z = Convert.ToDouble(t[2]);
                double z2 = nz(Convert.ToDouble(t[0]), Convert.ToDouble(t[1]), z);
                w.WriteLine(t[0] + " " + t[1] + " " + (z2 == z ? t[2] : z2.ToString()));
            }
            w.Close();
        }

        /// <summary>
        /// Hands the pair to 3D Meshing as FMT does (paths without .gmm); with no 3D Meshing form open
        /// the pair waits for the next one.
        /// </summary>
        public static void hand_pair(Main m, _3DM t, string top, string bot)
        {
            _3DM.top_me = top;
            _3DM.bot_me = bot;
            if (t == null || t.IsDisposed) { return; }
            t.change_top_txb(Path.GetFileName(top + ".gmm"));
            t.change_bot_txb(Path.GetFileName(bot + ".gmm"));
            m._3dmm.Show();
        }

        /// <summary>
        /// Records the step as FMT.gen_bt_Click does.
        /// </summary>
        public static void rec_step(Main m, string info_sto)
        {
            m.addhist(info_sto);
            m.refre_hist();
            if (Main.seli > 0) { Main.seli--; } else { Main.ToEnd = true; }
            m.lsbo_hist.SetSelected(Main.seli, true);
        }
    }
}
