/*
 * Circular Excavation (CEX): a centre (x_co, y_co), a radius, a floor elevation and a side slope.
 * The level is the floor within the radius and rises by the slope (z per unit of plan distance)
 * outside it; each vertex of the current top takes min(old z, level). The new surface is written
 * beside the top (triangles kept) and handed to _3DM as the bottom, the old top as the top (the
 * volume removed); the step is recorded as "CEX <new surface> x y radius floor slope".
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Exc_Cir : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;

        public Exc_Cir(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

        public void restore_CirEx(string info)
        {
            x_co_txb.Text = info.Split(' ')[2];
            y_co_txb.Text = info.Split(' ')[3];
            rad_txb.Text = info.Split(' ')[4];
            elev_txb.Text = info.Split(' ')[5];
            slp_txb.Text = info.Split(' ')[6];
            Main.cont_i = 1;
        }

        public void ge_ex_ci_bt_Click(object sender, EventArgs e)
        {
            double xc = Convert.ToDouble(x_co_txb.Text), yc = Convert.ToDouble(y_co_txb.Text);
            double rad = Convert.ToDouble(rad_txb.Text), elev = Convert.ToDouble(elev_txb.Text), slp = Convert.ToDouble(slp_txb.Text);
            string inp = _3DM.top_me, outp = _3DM.top_me + "_cex";

            string[] lines = File.ReadAllLines(inp + ".gmm");
            StreamWriter sw = File.CreateText(outp + ".gmm");
            foreach (string li in lines)
            {
                double x = Convert.ToDouble(li.Split(' ')[0]), y = Convert.ToDouble(li.Split(' ')[1]), z = Convert.ToDouble(li.Split(' ')[2]);
                double d = Math.Sqrt((x - xc) * (x - xc) + (y - yc) * (y - yc));
                double lev = elev;
                if (d > rad) { lev = elev + slp * (d - rad); }
                sw.WriteLine(x.ToString() + " " + y.ToString() + " " + Math.Min(z, lev).ToString());
            }
            sw.Close();

            Fill.hand_pair(Handle_main, Handle_3dm, inp, outp);

            Fill.rec_step(Handle_main, "CEX " + Handle_main.Rem_Spa(outp) + " " + x_co_txb.Text + " " + y_co_txb.Text + " " + rad_txb.Text + " " + elev_txb.Text + " " + slp_txb.Text);
        }
    }
}
