/*
 * Export > Selected Coordinates, hosted in Main's tool panel: casi1..casi90 hold up to 30 points as
 * x, y, z triples, typed or picked in the 3D view (Main.control_cor fills them in order through
 * Main.cont_i). Save chooses a .txt and writes one "x y z" line a point; the list ends at the first
 * point with an empty box. Reset empties the boxes and starts the picking again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class xyz_file : Form
    {
        Main Handle_main;

        /// <summary>
        /// The chosen text file, set by sav_bt_Click and read by wr_xyz.
        /// </summary>
        public string xyz_fi = "";

        public xyz_file(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

        private void sav_bt_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Text Files (*.txt)|*.txt";
            if (f.ShowDialog() == DialogResult.OK)
            {
                xyz_fi = f.FileName;
                wr_xyz();
            }
        }

        public void wr_xyz()
        {
            StreamWriter w = new StreamWriter(xyz_fi);
            foreach (string[] p in Su_Pol.casi_txt(this, 90, 3)) { w.WriteLine(p[0] + " " + p[1] + " " + p[2]); }
            w.Close();
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            Su_Pol.cl_casi(this, 90);
            Handle_main.Refre_ptos();
        }
    }
}
