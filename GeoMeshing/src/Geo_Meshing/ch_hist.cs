/*
 * Chooses the project file (.gmms) that keeps Main's history. Create asks for a new file, empties
 * the history and writes it (the trailer line alone); Open reads a file, every line but the last
 * (the trailer, the project name) a history record, and shows them in Main's list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class ch_hist : Form
    {
        Main Handle_main;

        public ch_hist(Main mhandle)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(177, 207, 235);
            Handle_main = mhandle;
        }

        /// <summary>
        /// The project file that the Open or Create dialog chose; op_hist and cr_hist read it.
        /// </summary>
        public string pro_fi;

        public void op_hi_bu_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Geo Meshing Project (*.gmms)|*.gmms";
            f.Title = "Open Project File";
            if (f.ShowDialog() == DialogResult.OK)
            {
                pro_fi = f.FileName;
                op_hist();
            }
        }

        public void op_hist()
        {
            string[] lin = File.ReadAllLines(pro_fi);
            Main.his_ar_co = 0;
            for (int i = 0; i < lin.Length - 1; i++)
            {
                Main.his_arr[Main.his_ar_co] = lin[i];
                Main.his_ar_co++;
            }
            Main.poj_fi = pro_fi;
            Main.is_hist = true;
            Handle_main.refre_hist();
            Close();
        }

        public void cr_hi_bu_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Geo Meshing Project (*.gmms)|*.gmms";
            f.Title = "Create Project File";
            if (f.ShowDialog() == DialogResult.OK)
            {
                pro_fi = f.FileName;
                cr_hist();
            }
        }

        public void cr_hist()
        {
            Main.poj_fi = pro_fi;
            Main.is_hist = true;
            Main.his_ar_co = 0;
            Handle_main.refre_hist();
            Handle_main.write_hist();
            Close();
        }
    }
}
