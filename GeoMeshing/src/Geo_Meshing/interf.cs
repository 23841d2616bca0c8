/*
 * Interface (INT): polygon of (x, y) in casi1..casi60; the triangles of the surface (the current top
 * of 3D Meshing or the opened one) whose centroid lies inside are written as the interface surface
 * <surface>_int. Record: INT <interface> <surface> x1 y1 x2 y2 ...
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class interf : Form
    {
        /// <summary>
        /// Generate runs the main path: it reads the polygon from the boxes, loads the surface
        /// named in top_su, keeps the triangles whose centroid passes Su_Pol.in_pol, writes them
        /// out and then records the step through Fill.rec_step. top_su is shared state that each
        /// entry point can replace: the constructor sets it from _3DM.top_me, Open sets it from
        /// Fill.open_sur, and restore_interf sets it from a saved record. restore_interf must run
        /// after the constructor, because it fills controls built by InitializeComponent.
        /// </summary>
        Main Handle_main;
        /// <summary>
        /// Surface path without ".gmm"; it stays null when _3DM.top_me is null, and then the
        /// File.Exists check tests just ".gmm".
        /// </summary>
        string top_su;

        public interf(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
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

            // The form starts on the current 3D Meshing top surface, and leaves the box empty if
            // there is none.
            top_su = _3DM.top_me;
            if (top_su != null) { top_txb.Text = Path.GetFileName(top_su + ".gmm"); }
        }

        public void restore_interf(string info)
        {
            // Tokens follow the record written by ge_mse_bt_Click: 0 is "INT", 1 the interface, 2
            // the surface, and 3 onward the polygon coordinates.
            string[] tok = info.Split(' ');
            top_su = Handle_main.Add_Spa(tok[2]);
            top_txb.Text = Path.GetFileName(top_su + ".gmm");
            Su_Pol.set_casi(this, tok, 3, 60);
        }

        public void ge_mse_bt_Click(object sender, EventArgs e)
        {
            List<double[]> pol = Su_Pol.rd_casi(this, 60, 2);
            if (pol.Count < 3) { MessageBox.Show("At least 3 points are needed"); return; }
            if (!File.Exists(top_su + ".gmm")) { MessageBox.Show("Open the surface"); return; }
            double[,] su = Su_Pol.rd_gmm(top_su);

            // The output sits beside the surface and is overwritten by each Generate.
            string o_su = top_su + "_int";
            StreamWriter w = File.CreateText(o_su + ".gmm");
            // The t + 2 bound drops a trailing partial triangle, e.g. 7 rows give t = 0 and 3, and
            // row 6 is ignored.
            for (int t = 0; t + 2 < su.GetLength(0); t += 3)
            {
                // The centroid is the mean of the corners, e.g. x of 0, 3 and 6 gives 3; a
                // triangle crossing the polygon edge is kept or dropped whole.
                if (Su_Pol.in_pol((su[t, 0] + su[t + 1, 0] + su[t + 2, 0]) / 3, (su[t, 1] + su[t + 1, 1] + su[t + 2, 1]) / 3, pol))
                {
                    for (int r = t; r < t + 3; r++) { w.WriteLine(su[r, 0].ToString() + " " + su[r, 1].ToString() + " " + su[r, 2].ToString()); }
                }
            }
            w.Close();

            // No separator is added before casi_str(pol), so its result supplies the spacing for
            // the coordinates.
            Fill.rec_step(Handle_main, "INT " + Handle_main.Rem_Spa(o_su) + " " + Handle_main.Rem_Spa(top_su) + Su_Pol.casi_str(pol));
        }

        private void op_top_bt_Click(object sender, EventArgs e)
        {
            // open_sur receives the current surface, and its return value replaces it.
            top_su = Fill.open_sur(top_su, top_txb);
        }

        private void paste_btn_Click(object sender, EventArgs e)
        {
            Su_Pol.pas_casi(this, 60, 2);
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            Su_Pol.cl_casi(this, 60);
            Handle_main.Refre_ptos();
        }
    }
}
