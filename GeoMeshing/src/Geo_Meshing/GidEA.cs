/*
 * Import > GID to GM: Open chooses a GiD ASCII mesh and Import writes <name>.gmm beside it. The
 * Coordinates blocks give each node id its x y z (z 0 where a 2D mesh leaves it out); every element
 * of a mesh whose header says ElemType Triangle becomes three "x y z" lines, its nodes in order (a
 * material id after the three nodes is not read). Lines starting with # are comments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class GidEA : Form
    {
        /// <summary>
        /// The chosen GiD mesh file, set by op_gid_bt_Click and read by im_bt_Click.
        /// </summary>
        public string gid_fi = "";

        public GidEA(string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);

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

        private void op_gid_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "GiD Mesh Files (*.msh)|*.msh|All Files (*.*)|*.*";
            if (f.ShowDialog() == DialogResult.OK)
            {
                gid_fi = f.FileName;
                op_gid_txb.Text = Path.GetFileName(f.FileName);
            }
        }

        public void im_bt_Click(object sender, EventArgs e)
        {
            if (gid_fi == "") { return; }

            char[] deli = { ' ', '\t' };
            Dictionary<string, string> nod = new Dictionary<string, string>();
            List<string[]> ele = new List<string[]>();
            string blk = "";
            bool tri = false;

            foreach (string line in File.ReadAllLines(gid_fi))
            {
                string[] p = line.Split(deli, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 0 || p[0].StartsWith("#")) { continue; }
                string low = line.Trim().ToLower();

                if (low.StartsWith("mesh")) { tri = low.Contains("elemtype triangle"); continue; }
                if (low.StartsWith("end")) { blk = ""; continue; }
                if (low == "coordinates" || low == "elements") { blk = low; continue; }

                if (blk == "coordinates" && p.Length >= 3)
                {
                    nod[p[0]] = p[1] + " " + p[2] + " " + (p.Length > 3 ? p[3] : "0");
                }
                if (blk == "elements" && tri && p.Length >= 4)
                {
                    ele.Add(p);
                }
            }

            StreamWriter w = new StreamWriter(Path.ChangeExtension(gid_fi, ".gmm"));
            foreach (string[] p in ele)
            {
                w.WriteLine(nod[p[1]]);
                w.WriteLine(nod[p[2]]);
                w.WriteLine(nod[p[3]]);
            }
            w.Close();

            this.Close();
        }
    }
}
