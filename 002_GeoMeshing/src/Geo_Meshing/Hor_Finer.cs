/*
 * Horizontal Finer (HFI): a polygon of (x, y) points in casi1..casi60 (the list ends at the first
 * empty box) and a number of passes. In each pass every triangle of the current top and of the
 * current bottom whose centroid lies inside the polygon is split in four at its edge midpoints.
 * Both refined surfaces are written beside their inputs and handed to _3DM; the step is recorded
 * as "HFI <new top> <new bottom> passes x1 y1 x2 y2 ...".
 */
using System;
using System.Collections.Generic;
using System.IO;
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
            npas_txb.Text = tk[3];
            for (int i = 4; i < tk.Length && i < 64; i++)
            {
                Controls.Find("casi" + (i - 3).ToString(), true)[0].Text = tk[i];
            }
            Main.cont_i = Math.Min(tk.Length - 4, 60);
        }

        public void ge_mse_bt_Click_1(object sender, EventArgs e)
        {
            List<double> px = new List<double>(), py = new List<double>();
            string pts = "";
            for (int i = 1; i < 60; i += 2)
            {
                string sx = Controls.Find("casi" + i.ToString(), true)[0].Text, sy = Controls.Find("casi" + (i + 1).ToString(), true)[0].Text;
                if (sx == "" || sy == "") { break; }
                px.Add(Convert.ToDouble(sx)); py.Add(Convert.ToDouble(sy));
                pts += " " + sx + " " + sy;
            }
            int npas = Convert.ToInt32(npas_txb.Text);
            string intop = _3DM.top_me, inbot = _3DM.bot_me;
            string otop = intop + "_hfi", obot = inbot + "_hfi";

            List<string> top = new List<string>(File.ReadAllLines(intop + ".gmm"));
            List<string> bot = new List<string>(File.ReadAllLines(inbot + ".gmm"));
            for (int p = 0; p < npas; p++)
            {
                top = split_in(top, px, py);
                bot = split_in(bot, px, py);
            }
            File.WriteAllLines(otop + ".gmm", top.ToArray());
            File.WriteAllLines(obot + ".gmm", bot.ToArray());

            _3DM.top_me = otop;
            _3DM.bot_me = obot;
            if (Handle_main._3dmm != null && !Handle_main._3dmm.IsDisposed)
            {
                Handle_main._3dmm.change_top_txb(Path.GetFileName(otop + ".gmm"));
                Handle_main._3dmm.change_bot_txb(Path.GetFileName(obot + ".gmm"));
                Handle_main._3dmm.Show();
            }

            Handle_main.addhist("HFI " + Handle_main.Rem_Spa(otop) + " " + Handle_main.Rem_Spa(obot) + " " + npas_txb.Text + pts);
            Handle_main.refre_hist();
            if (Main.seli > 0) { Main.seli--; } else { Main.ToEnd = true; }
            Handle_main.lsbo_hist.SetSelected(Main.seli, true);
        }

        // one pass: a triangle whose centroid is inside the polygon becomes four at its edge midpoints
        private List<string> split_in(List<string> li, List<double> px, List<double> py)
        {
            List<string> nl = new List<string>();
            for (int t = 0; t + 2 < li.Count; t += 3)
            {
                double[] x = new double[3], y = new double[3], z = new double[3];
                for (int k = 0; k < 3; k++)
                {
                    x[k] = Convert.ToDouble(li[t + k].Split(' ')[0]); y[k] = Convert.ToDouble(li[t + k].Split(' ')[1]); z[k] = Convert.ToDouble(li[t + k].Split(' ')[2]);
                }
                if (!in_pol((x[0] + x[1] + x[2]) / 3, (y[0] + y[1] + y[2]) / 3, px, py))
                {
                    nl.Add(li[t]); nl.Add(li[t + 1]); nl.Add(li[t + 2]);
                    continue;
                }
                string a = li[t], b = li[t + 1], c = li[t + 2];
                string ab = mid(x, y, z, 0, 1), bc = mid(x, y, z, 1, 2), ca = mid(x, y, z, 2, 0);
                nl.AddRange(new string[] { a, ab, ca, ab, b, bc, ca, bc, c, ab, bc, ca });
            }
            return nl;
        }

        private string mid(double[] x, double[] y, double[] z, int i, int j)
        {
            return ((x[i] + x[j]) / 2).ToString() + " " + ((y[i] + y[j]) / 2).ToString() + " " + ((z[i] + z[j]) / 2).ToString();
        }

        // crossing test: inside when a ray to +x crosses the polygon's edges an odd number of times
        private bool in_pol(double x, double y, List<double> px, List<double> py)
        {
            bool ins = false;
            for (int i = 0, j = px.Count - 1; i < px.Count; j = i++)
            {
                if ((py[i] > y) != (py[j] > y) && x < (px[j] - px[i]) * (y - py[i]) / (py[j] - py[i]) + px[i])
                {
                    ins = !ins;
                }
            }
            return ins;
        }
    }
}
