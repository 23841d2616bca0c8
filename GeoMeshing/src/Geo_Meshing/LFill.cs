/*
 * Linear Fill (LFI): the polyline of crest points in casi1..casi90 (x, y, z triples; the list ends at
 * the first empty box), a crest width and a side slope raise the input surface, the current top
 * (_3DM.top_me) or one opened: at each vertex the level is the crest z at the nearest point of the
 * polyline, falling by the slope (vertical per horizontal) beyond half the width; new z = max(old,
 * level). The new surface <input>_LFI.gmm keeps the triangles; 3D Meshing gets it as top with the
 * input as bottom. Record: LFI <input> <output> width slope x y z ...
 * A DAM step replays through here and stays DAM (restore_LFill's kind): DAM <output> <input> ...,
 * the output first, where Main.refre_hist shows it, and <input>_DAM.gmm as output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class LFill : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;
        // the code of the step: LFI, or DAM for a Dam step restored here
        string kind = "LFI";
        // surface opened by op_sur_bt (path without .gmm); empty means the current top
        string sur_in = "";

        public LFill(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

        public void restore_LFill(string info, string kind)
        {
            string[] tok = info.Split(' ');
            this.kind = kind;
            sur_in = Handle_main.Add_Spa(kind == "DAM" ? tok[2] : tok[1]);
            sur_txb.Text = Path.GetFileName(sur_in + ".gmm");
            wid_txb.Text = tok[3];
            slp_txb.Text = tok[4];
            Su_Pol.set_casi(this, tok, 5, 90);
        }

        public void ge_po_lfi_bt_Click(object sender, EventArgs e)
        {
            List<double[]> lin = Su_Pol.rd_casi(this, 90, 3);
            if (lin.Count < 2)
            {
                MessageBox.Show("The line needs at least 2 points");
                return;
            }
            double wid = Convert.ToDouble(wid_txb.Text);
            double slp = Convert.ToDouble(slp_txb.Text);
            string inp = Fill.in_sur(sur_in);
            if (inp == null) { return; }
            string outp = inp + "_" + kind;

            Fill.new_sur(inp, outp, (x, y, z) => Math.Max(z, lin_lev(x, y, lin, wid, slp)));
            Fill.hand_pair(Handle_main, Handle_3dm, outp, inp);
            string paths = Handle_main.Rem_Spa(inp) + " " + Handle_main.Rem_Spa(outp);
            if (kind == "DAM") { paths = Handle_main.Rem_Spa(outp) + " " + Handle_main.Rem_Spa(inp); }
            Fill.rec_step(Handle_main, kind + " " + paths + " " + wid.ToString() + " " + slp.ToString() + Su_Pol.casi_str(lin));
        }

        /// <summary>
        /// The fill level at (x, y): the crest z at the nearest point of the polyline within half
        /// the width; beyond it, lower by the slope times the distance past half the width.
        /// </summary>
        private double lin_lev(double x, double y, List<double[]> lin, double wid, double slp)
        {
            double dmin = double.MaxValue, zc = 0;
            for (int i = 0; i < lin.Count - 1; i++)
            {
                double[] a = lin[i], b = lin[i + 1];
                double len2 = Math.Pow(b[0] - a[0], 2) + Math.Pow(b[1] - a[1], 2);
                double t = len2 > 0 ? ((x - a[0]) * (b[0] - a[0]) + (y - a[1]) * (b[1] - a[1])) / len2 : 0;
                t = Math.Max(0, Math.Min(1, t));
                double d = Math.Sqrt(Math.Pow(x - a[0] - t * (b[0] - a[0]), 2) + Math.Pow(y - a[1] - t * (b[1] - a[1]), 2));
                if (d < dmin) { dmin = d; zc = a[2] + t * (b[2] - a[2]); }
            }
            if (dmin <= wid / 2) { return zc; }
            return zc - slp * (dmin - wid / 2);
        }

        private void op_sur_bt_Click(object sender, EventArgs e)
        {
            sur_in = Fill.open_sur(sur_in, sur_txb);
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
    }
}
