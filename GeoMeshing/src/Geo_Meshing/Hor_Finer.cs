/*
 * Horizontal Finer (HFI): a polygon of (x, y) points in casi1..casi60 (the list ends at the first
 * empty box) and a number of passes. Each pass is one Finer.fine: every triangle of the current top
 * whose centroid lies inside the polygon is split in four at its edge midpoints, in the top and in
 * the bottom alike.
 * Both refined surfaces are written beside their inputs and handed to _3DM; the step is recorded
 * as "HFI <new top> <new bottom> <top> <bottom> passes x1 y1 x2 y2 ...", and restoring it puts the
 * input pair back so that a replay refines the same surfaces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Hor_Finer : Form
    {
        Main Handle_main;

        public Hor_Finer(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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
                // Both licence dates are read as month/day/year: token 2 is the year, token 0 the
                // month and token 1 the day.
                DateTime license_date = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime today = System.DateTime.Today;
                DateTime license_today = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                double numberOfDays = (today - license_date).TotalDays;
                // Expired once the whole days since lic_dat exceed lic_days, so a limit of 30
                // still passes on day 30 and fails from day 31.
                if (numberOfDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                // A current date earlier than lic_dat2 shows the system date message.
                if (today < license_today)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
            // This comparison runs after both branches above, including when islic is null.
            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }

        public void restore_Hor_Finer(string info)
        {
            string[] tk = info.Split(' ');
            _3DM.top_me = Handle_main.Add_Spa(tk[3]);
            _3DM.bot_me = Handle_main.Add_Spa(tk[4]);
            npas_txb.Text = tk[5];
            Su_Pol.set_casi(this, tk, 6, 60);
        }

        public void ge_mse_bt_Click_1(object sender, EventArgs e)
        {
            List<double[]> pol = Su_Pol.rd_casi(this, 60, 2);
            int npas = Convert.ToInt32(npas_txb.Text);
            string intop = _3DM.top_me, inbot = _3DM.bot_me;
            string otop = intop + "_hfi", obot = inbot + "_hfi";

            double[,] top = Su_Pol.rd_gmm(intop), bot = Su_Pol.rd_gmm(inbot);
            for (int p = 0; p < npas; p++) { Finer.fine(ref top, ref bot, pol); }
            Su_Pol.wr_gmm(otop, top);
            Su_Pol.wr_gmm(obot, bot);

            Fill.hand_pair(Handle_main, Handle_main._3dmm, otop, obot);

            Fill.rec_step(Handle_main, "HFI " + Handle_main.Rem_Spa(otop) + " " + Handle_main.Rem_Spa(obot) + " " + Handle_main.Rem_Spa(intop) + " " + Handle_main.Rem_Spa(inbot) + " " + npas_txb.Text + Su_Pol.casi_str(pol));
        }
    }
}
