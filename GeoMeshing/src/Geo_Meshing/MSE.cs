/*
 * Vertical Fill MSE (MSE): the polygon of the points in casi1..casi60 (x, y pairs; the list ends at
 * the first empty box) and a top elevation raise the input surface, the current top (_3DM.top_me) or
 * one opened: inside the polygon or on its edge, new z = max(old, elevation). The new surface
 * <input>_MSE.gmm keeps the triangles; 3D Meshing gets it as top with the input as bottom.
 * Record: MSE <output> <input> elevation x y ... (the output first, where Main.refre_hist shows it).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class MSE : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;
        // surface opened by op_sur_bt (path without .gmm); empty means the current top
        string sur_in = "";

        public MSE(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

        public void restore_MSE(string info)
        {
            string[] tok = info.Split(' ');
            sur_in = Handle_main.Add_Spa(tok[2]);
            sur_txb.Text = Path.GetFileName(sur_in + ".gmm");
            elev_txb.Text = tok[3];
            Su_Pol.set_casi(this, tok, 4, 60);
        }

        public void ge_mse_bt_Click(object sender, EventArgs e)
        {
            List<double[]> pol = Su_Pol.rd_casi(this, 60, 2);
            if (pol.Count < 3)
            {
                MessageBox.Show("The polygon needs at least 3 points");
                return;
            }
            double elev = Convert.ToDouble(elev_txb.Text);
            string inp = Fill.in_sur(sur_in);
            if (inp == null) { return; }
            string outp = inp + "_MSE";

            Fill.new_sur(inp, outp, (x, y, z) => Su_Pol.in_pol(x, y, pol) ? Math.Max(z, elev) : z);
            Fill.hand_pair(Handle_main, Handle_3dm, outp, inp);
            Fill.rec_step(Handle_main, "MSE " + Handle_main.Rem_Spa(outp) + " " + Handle_main.Rem_Spa(inp) + " " + elev.ToString() + Su_Pol.casi_str(pol));
        }

        private void op_sur_bt_Click(object sender, EventArgs e)
        {
            sur_in = Fill.open_sur(sur_in, sur_txb);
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
