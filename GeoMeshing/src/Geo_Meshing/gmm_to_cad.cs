/*
 * Export > GM to CAD: Open chooses a surface (.gmm, "x y z" a line, three lines a triangle) and
 * Export writes <name>.dxf beside it, an ASCII DXF holding one 3DFACE a triangle on layer 0 (the
 * fourth corner repeats the third, as DXF does for a triangle).
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class gmm_to_cad : Form
    {
        /// <summary>
        /// The chosen surface without ".gmm", set by op_gm_bt_Click and read by ex_bt_Click.
        /// </summary>
        public string gm_fi = "";

        public gmm_to_cad(string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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
            StreamWriter w = new StreamWriter(gm_fi + ".dxf");

            w.WriteLine("0"); w.WriteLine("SECTION");
            w.WriteLine("2"); w.WriteLine("ENTITIES");
            for (int t = 0; t < lines.Length / 3; t++)
            {
                w.WriteLine("0"); w.WriteLine("3DFACE");
                w.WriteLine("8"); w.WriteLine("0");
                // Corner k takes group codes 1k, 2k and 3k; corner 3 is corner 2 again.
                for (int k = 0; k < 4; k++)
                {
                    string[] p = lines[3 * t + Math.Min(k, 2)].Split(' ');
                    w.WriteLine("1" + k); w.WriteLine(p[0]);
                    w.WriteLine("2" + k); w.WriteLine(p[1]);
                    w.WriteLine("3" + k); w.WriteLine(p[2]);
                }
            }
            w.WriteLine("0"); w.WriteLine("ENDSEC");
            w.WriteLine("0"); w.WriteLine("EOF");
            w.Close();

            this.Close();
        }
    }
}
