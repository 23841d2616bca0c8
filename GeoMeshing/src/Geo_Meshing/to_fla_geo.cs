/*
 * Export > GM to FLAC3D Geometry: Open chooses a surface (.gmm) and Export writes <name>.geom
 * beside it for FLAC3D's geometry import: the ITASCA GEOMETRY3D header, NODES with one node a
 * distinct vertex ("id (x,y,z)"), and POLYS with one polygon a triangle ("id NODE n1 n2 n3").
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class to_fla_geo : Form
    {
        /// <summary>
        /// The chosen surface without ".gmm", set by op_gm_bt_Click and read by ex_bt_Click.
        /// </summary>
        public string gm_fi = "";

        public to_fla_geo(string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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

        private void op_gm_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "TorviLix Files (*.gmm)|*.gmm";
            if (f.ShowDialog() == DialogResult.OK)
            {
                gm_fi = f.FileName.Substring(0, f.FileName.Length - 4);
                op_gm_txb.Text = Path.GetFileName(f.FileName);
            }
        }

        public void ex_bt_Click(object sender, EventArgs e)
        {
            if (gm_fi == "") { return; }

            string[] lines = File.ReadAllLines(gm_fi + ".gmm");
            // Node id of each vertex, the same x, y and z giving the same node.
            Dictionary<Tuple<double, double, double>, int> ids = new Dictionary<Tuple<double, double, double>, int>();
            List<string> nodes = new List<string>();
            int[] pol = new int[lines.Length / 3 * 3];

            for (int c = 0; c < pol.Length; c++)
            {
                string[] p = lines[c].Split(' ');
                var v = Tuple.Create(Convert.ToDouble(p[0]), Convert.ToDouble(p[1]), Convert.ToDouble(p[2]));
                if (!ids.ContainsKey(v))
                {
                    ids[v] = nodes.Count + 1;
                    nodes.Add(ids[v] + " (" + v.Item1 + "," + v.Item2 + "," + v.Item3 + ")");
                }
                pol[c] = ids[v];
            }

            StreamWriter w = new StreamWriter(gm_fi + ".geom");
            w.WriteLine("ITASCA GEOMETRY3D");
            w.WriteLine("NODES");
            foreach (string n in nodes) { w.WriteLine(n); }
            w.WriteLine("POLYS");
            for (int t = 0; t < pol.Length / 3; t++)
            {
                w.WriteLine((t + 1) + " NODE " + pol[3 * t] + " " + pol[3 * t + 1] + " " + pol[3 * t + 2]);
            }
            w.Close();

            this.Close();
        }
    }
}
