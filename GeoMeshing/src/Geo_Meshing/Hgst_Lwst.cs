/*
 * Add/Subtract (ADD, SUB): polygon of (x, y) in casi1..casi60 and a second surface; a vertex of the
 * surface (the current top of 3D Meshing or the opened one) inside the polygon takes the max (Add) or
 * the min (Subtract) of its z and the z of the second surface there (its containing triangle; none:
 * z kept). Output <surface>_add or _sub, same triangles; handed to 3D Meshing as top new / bottom
 * old (Add) or top old / bottom new (Subtract). Record: ADD|SUB <output> <surface> <second> x1 y1 ...
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Hgst_Lwst : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;
        string top_su, sec_su;

        public Hgst_Lwst(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

            top_su = _3DM.top_me;
            if (top_su != null) { top_txb.Text = Path.GetFileName(top_su + ".gmm"); }
        }

        public void restore_A_S(string info)
        {
            string[] tok = info.Split(' ');
            if (tok[0] == "SUB") { sub_rb.Checked = true; } else { add_rb.Checked = true; }
            top_su = Handle_main.Add_Spa(tok[2]);
            sec_su = Handle_main.Add_Spa(tok[3]);
            top_txb.Text = Path.GetFileName(top_su + ".gmm");
            sec_txb.Text = Path.GetFileName(sec_su + ".gmm");
            Su_Pol.set_casi(this, tok, 4, 60);
        }

        public void ge_mse_bt_Click(object sender, EventArgs e)
        {
            List<double[]> pol = Su_Pol.rd_casi(this, 60, 2);
            if (pol.Count < 3) { MessageBox.Show("At least 3 points are needed"); return; }
            if (!File.Exists(top_su + ".gmm") || !File.Exists(sec_su + ".gmm")) { MessageBox.Show("Open the surface and the second surface"); return; }
            double[,] su = Su_Pol.rd_gmm(top_su), se = Su_Pol.rd_gmm(sec_su);
            bool add = add_rb.Checked;

            for (int i = 0; i < su.GetLength(0); i++)
            {
                double z2 = 0;
                if (Su_Pol.in_pol(su[i, 0], su[i, 1], pol) && Su_Pol.z_on(se, su[i, 0], su[i, 1], ref z2))
                {
                    su[i, 2] = add ? Math.Max(su[i, 2], z2) : Math.Min(su[i, 2], z2);
                }
            }
            string o_su = top_su + (add ? "_add" : "_sub");
            Su_Pol.wr_gmm(o_su, su);

            string n_top = add ? o_su : top_su, n_bot = add ? top_su : o_su;
            Fill.hand_pair(Handle_main, Handle_3dm, n_top, n_bot);

            Fill.rec_step(Handle_main, (add ? "ADD " : "SUB ") + Handle_main.Rem_Spa(o_su) + " " + Handle_main.Rem_Spa(top_su) + " " + Handle_main.Rem_Spa(sec_su) + Su_Pol.casi_str(pol));
        }

        private void op_top_bt_Click(object sender, EventArgs e)
        {
            top_su = Fill.open_sur(top_su, top_txb);
        }

        private void op_sec_bt_Click(object sender, EventArgs e)
        {
            sec_su = Fill.open_sur(sec_su, sec_txb);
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
