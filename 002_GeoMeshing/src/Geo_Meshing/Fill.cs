/*
 * Polygonal Fill (FIL): the polygon of the points in casi1..casi90 (x, y, z triples; the list ends at
 * the first empty box) raises the input surface, the current top (_3DM.top_me) or one opened: a
 * vertex inside the polygon or on its edge gets the inverse-distance-squared mean z of the polygon
 * points, new z = max(old, that). The new surface <input>_FIL.gmm keeps the triangles and changes z;
 * 3D Meshing gets it as top with the input as bottom. Record: FIL <input> <output> x y z ...
 * The static members at the end are shared by Fill, Exca, LFill and MSE: the point boxes, the
 * polygon and IDS rules, the surface rewrite, the hand-over to 3D Meshing and the history record.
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
            Main.cont_i = put_casi(this, tok, 3, 90);
        }

        public void ge_po_ex_bt_Click(object sender, EventArgs e)
        {
            List<double[]> pol = get_casi(this, 90, 3);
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
            rec_step(Handle_main, "FIL " + Handle_main.Rem_Spa(inp) + " " + Handle_main.Rem_Spa(outp) + casi_rec(pol));
        }

        /// <summary>
        /// The level of the polygon at (x, y): inside or on the edge, the IDS mean z of the polygon
        /// points; outside, z itself. Exca takes its level through this too.
        /// </summary>
        public double pol_lev(double x, double y, double z, List<double[]> pol)
        {
            if (in_pol(x, y, pol)) { return ids_z(x, y, pol); }
            return z;
        }

        private void op_sur_bt_Click(object sender, EventArgs e)
        {
            sur_in = open_sur(sur_in, sur_txb);
        }

        private void paste_btn_Click(object sender, EventArgs e)
        {
            paste_casi(this, 90, 3);
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            reset_casi(this, 90, Handle_main);
        }

        //////////////////////////// shared by Fill, Exca, LFill and MSE

        /// <summary>
        /// The points of boxes casi1..casiN taken dim at a time; the list ends at the first empty box.
        /// </summary>
        public static List<double[]> get_casi(Form f, int n, int dim)
        {
            List<double[]> pts = new List<double[]>();
            for (int i = 1; i + dim - 1 <= n; i += dim)
            {
                double[] p = new double[dim];
                for (int k = 0; k < dim; k++)
                {
                    string t = f.Controls.Find("casi" + (i + k).ToString(), true)[0].Text.Trim();
                    if (t == "") { return pts; }
                    p[k] = Convert.ToDouble(t);
                }
                pts.Add(p);
            }
            return pts;
        }

        /// <summary>
        /// Puts the record tokens from index ini on into casi1, casi2, ...; returns the boxes filled
        /// (the next pick of Main.control_cor goes to the box after them).
        /// </summary>
        public static int put_casi(Form f, string[] tok, int ini, int n)
        {
            int c = 0;
            for (int i = ini; i < tok.Length && c < n; i++)
            {
                c++;
                f.Controls.Find("casi" + c.ToString(), true)[0].Text = tok[i];
            }
            return c;
        }

        public static string casi_rec(List<double[]> pts)
        {
            string s = "";
            foreach (double[] p in pts)
            {
                foreach (double v in p) { s += " " + v.ToString(); }
            }
            return s;
        }

        /// <summary>
        /// Clipboard lines "x y z" (or "x y") fill the boxes from casi1, as W_Exc's paste does.
        /// </summary>
        public static void paste_casi(Form f, int n, int dim)
        {
            char[] endline = { '\n', '\r' }; char[] endline2 = { '\t', ' ' };

            if (Clipboard.ContainsText())
            {
                string[] lines = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString().Split(endline, StringSplitOptions.RemoveEmptyEntries);
                int c = 0;
                foreach (string l in lines)
                {
                    string[] t = l.Split(endline2, StringSplitOptions.RemoveEmptyEntries);
                    if (t.Length < dim || c + dim > n)
                    {
                        MessageBox.Show("Incorrect Format or Number of Lines");
                        return;
                    }
                    for (int k = 0; k < dim; k++)
                    {
                        c++;
                        f.Controls.Find("casi" + c.ToString(), true)[0].Text = t[k];
                    }
                }
                Main.cont_i = c;
            }
        }

        public static void reset_casi(Form f, int n, Main m)
        {
            for (int i = 1; i <= n; i++)
            {
                f.Controls.Find("casi" + i.ToString(), true)[0].Text = "";
            }
            Main.cont_i = 0;
            m.Refre_ptos();
        }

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
        /// Inside the polygon (x, y of each point) or within 0.01 of its edge (the precision of a
        /// picked point) counts as inside.
        /// </summary>
        public static bool in_pol(double x, double y, List<double[]> pol)
        {
            bool inside = false;
            for (int i = 0, j = pol.Count - 1; i < pol.Count; j = i++)
            {
                double xa = pol[j][0], ya = pol[j][1], xb = pol[i][0], yb = pol[i][1];
                double len2 = (xb - xa) * (xb - xa) + (yb - ya) * (yb - ya);
                double t = len2 > 0 ? ((x - xa) * (xb - xa) + (y - ya) * (yb - ya)) / len2 : 0;
                t = Math.Max(0, Math.Min(1, t));
                if (Math.Pow(x - xa - t * (xb - xa), 2) + Math.Pow(y - ya - t * (yb - ya), 2) <= 0.0001) { return true; }
                // crossings of the ray from (x, y) towards +x
                if ((ya > y) != (yb > y) && x < xa + (y - ya) * (xb - xa) / (yb - ya)) { inside = !inside; }
            }
            return inside;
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
        /// Hands the pair to 3D Meshing as FMT does (paths without .gmm).
        /// </summary>
        public static void hand_pair(Main m, _3DM t, string top, string bot)
        {
            _3DM.top_me = top + ".gmm"; t.change_top_txb(Path.GetFileName(_3DM.top_me));
            _3DM.top_me = top;
            _3DM.bot_me = bot + ".gmm"; t.change_bot_txb(Path.GetFileName(_3DM.bot_me));
            _3DM.bot_me = bot;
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
