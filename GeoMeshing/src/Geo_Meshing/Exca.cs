/*
 * Polygonal Excavation (EXC): the polygon of the points in casi1..casi90 (x, y, z triples; the list
 * ends at the first empty box) lowers the input surface, the current top (_3DM.top_me) or one
 * opened, to the level the Fill that Main hands it gives (Fill.pol_lev: the IDS mean z of the points
 * inside the polygon or on its edge): new z = min(old, level). The new surface <input>_EXC.gmm keeps
 * the triangles; 3D Meshing gets the removed volume: the input as top, the new surface as bottom.
 * Record: EXC <input> <output> x y z ...
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Exca : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;
        Fill Handle_fill;
        // surface opened by op_sur_bt (path without .gmm); empty means the current top
        string sur_in = "";

        public Exca(Main mhandle, _3DM thandle, Fill fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
            Handle_3dm = thandle;
            Handle_main = mhandle;
            Handle_fill = fhandle;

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

        public void restore_Exca(string info)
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
            string inp = Fill.in_sur(sur_in);
            if (inp == null) { return; }
            string outp = inp + "_EXC";

            Fill.new_sur(inp, outp, (x, y, z) => Math.Min(z, Handle_fill.pol_lev(x, y, z, pol)));
            Fill.hand_pair(Handle_main, Handle_3dm, inp, outp);
            Fill.rec_step(Handle_main, "EXC " + Handle_main.Rem_Spa(inp) + " " + Handle_main.Rem_Spa(outp) + Su_Pol.casi_str(pol));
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
