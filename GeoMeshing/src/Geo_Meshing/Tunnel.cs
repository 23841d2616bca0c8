/*
 * Semi Tunnel (TUN): an axis (x1, y1)-(x2, y2) at an axis elevation, and a radius. A vertex of the
 * current top whose plan foot on the axis lies between its two ends, at plan distance d < radius,
 * gets the level axis z - sqrt(R^2 - d^2) (the lower half of the tunnel) and takes min(old z, level).
 * The new surface is written beside the top (triangles kept) and handed to _3DM as the bottom, the
 * old top as the top; the step is recorded as "TUN <new surface> x1 y1 x2 y2 elevation radius".
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Tunnel : Form
    {
        _3DM Handle_3dm;
        Main Handle_main;

        public Tunnel(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

        public void restore_Tun(string info)
        {
            x1_txb.Text = info.Split(' ')[2];
            y1_txb.Text = info.Split(' ')[3];
            x2_txb.Text = info.Split(' ')[4];
            y2_txb.Text = info.Split(' ')[5];
            elev_txb.Text = info.Split(' ')[6];
            rad_txb.Text = info.Split(' ')[7];
            Main.cont_i = 2;
        }

        public void ge_tu_bt_Click(object sender, EventArgs e)
        {
            double x1 = Convert.ToDouble(x1_txb.Text), y1 = Convert.ToDouble(y1_txb.Text);
            double x2 = Convert.ToDouble(x2_txb.Text), y2 = Convert.ToDouble(y2_txb.Text);
            double elev = Convert.ToDouble(elev_txb.Text), rad = Convert.ToDouble(rad_txb.Text);
            double ax = x2 - x1, ay = y2 - y1, len2 = ax * ax + ay * ay;
            string inp = _3DM.top_me, outp = _3DM.top_me + "_tun";

            string[] lines = File.ReadAllLines(inp + ".gmm");
            StreamWriter sw = File.CreateText(outp + ".gmm");
            foreach (string li in lines)
            {
                double x = Convert.ToDouble(li.Split(' ')[0]), y = Convert.ToDouble(li.Split(' ')[1]), z = Convert.ToDouble(li.Split(' ')[2]);
                // foot of the vertex on the axis (0 at P1, 1 at P2) and its plan distance
                double t = ((x - x1) * ax + (y - y1) * ay) / len2;
                double d = Math.Sqrt(Math.Pow(x - x1 - t * ax, 2) + Math.Pow(y - y1 - t * ay, 2));
                if (t >= 0 && t <= 1 && d < rad)
                {
                    z = Math.Min(z, elev - Math.Sqrt(rad * rad - d * d));
                }
                sw.WriteLine(x.ToString() + " " + y.ToString() + " " + z.ToString());
            }
            sw.Close();

            Fill.hand_pair(Handle_main, Handle_3dm, inp, outp);

            Fill.rec_step(Handle_main, "TUN " + Handle_main.Rem_Spa(outp) + " " + x1_txb.Text + " " + y1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + elev_txb.Text + " " + rad_txb.Text);
        }
    }
}
