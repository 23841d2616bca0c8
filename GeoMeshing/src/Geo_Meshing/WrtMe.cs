/*
 * Write Files: one FLAC3D grid file for each mesh of Main.AllMesh whose flag in bli is set (all at
 * first; WrtMeSel changes them through change_bli), in the chosen folder, written as Plane_Strain
 * writes a layer's grid: "G id, x, y, z", "Z T4|P5|W6|B8, id, gridpoints...", then each group line
 * of lgrp with its zone ids 15 a line. FLAC3D 6.0 (Main.flac5 false) takes the group line as
 * "ZGROUP <name> SLOT <n>"; FLAC3D 5.0 or older takes "ZGROUP <name>". call_all.dat imports every
 * file written and merges the gridpoints, as Plane_Strain's call_all.dat does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class WrtMe : Form
    {
        public bool[] bli = new bool[1000];

        /// <summary>
        /// The folder to write to, set by fol_bt_Click and read by wr_bt_Click.
        /// </summary>
        public string fol_pa = "";

        public WrtMe()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);

            for (int i = 0; i < bli.Length; i++) { bli[i] = true; }
        }

        public void change_bli(bool val, int ind)
        {
            bli[ind] = val;
        }

        private void sel_bt_Click(object sender, EventArgs e)
        {
            WrtMeSel wms = new WrtMeSel(this, true);
            wms.Show();
        }

        private void fol_bt_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() == DialogResult.OK)
            {
                fol_pa = f.SelectedPath;
                fol_txb.Text = fol_pa;
            }
        }

        public void wr_bt_Click(object sender, EventArgs e)
        {
            if (fol_pa == "") { return; }

            StreamWriter relist = File.CreateText(fol_pa + "\\call_all.dat");

            for (int m = 0; m < Main.calme; m++)
            {
                if (Main.AllMesh[m] == null || !bli[m]) { continue; }

                string gri = "Mesh" + (m + 1) + "_Grid.FLAC3D";
                StreamWriter write = new StreamWriter(fol_pa + "\\" + gri);

                foreach (coor g in Main.AllMesh[m].lnod)
                {
                    write.WriteLine("G " + g.cid + ", " + g.cox + ", " + g.coy + ", " + g.coz);
                }

                int zid = 1;
                foreach (conect z in Main.AllMesh[m].lzon)
                {
                    int[] p = { z.p0, z.p1, z.p2, z.p3, z.p4, z.p5, z.p6, z.p7 };
                    int n = z.nam == "T4" ? 4 : z.nam == "P5" ? 5 : z.nam == "W6" ? 6 : 8;
                    string aux = "Z " + z.nam + ", " + zid;
                    for (int k = 0; k < n; k++) { aux += ", " + p[k]; }
                    write.WriteLine(aux);
                    zid++;
                }

                // A ZGROUP line starts a group; the ids of the lines after it go out 15 a line.
                List<string> ids = new List<string>();
                foreach (string l in Main.AllMesh[m].lgrp)
                {
                    string[] t = l.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (t.Length > 0 && t[0] == "ZGROUP")
                    {
                        wr_ids(write, ids);
                        write.WriteLine(Main.flac5 ? "ZGROUP " + t[1] : l);
                    }
                    else { ids.AddRange(t); }
                }
                wr_ids(write, ids);
                write.Close();

                relist.WriteLine("zone import \"" + gri + "\"");
                relist.WriteLine("zone gridpoint merge tolerance-absolute " + ((Main.meh / 10.0).ToString()));
            }
            relist.Close();

            this.Close();
        }

        private void wr_ids(StreamWriter write, List<string> ids)
        {
            for (int i = 0; i < ids.Count; i += 15)
            {
                write.WriteLine(string.Join(" ", ids.GetRange(i, Math.Min(15, ids.Count - i))) + " ");
            }
            ids.Clear();
        }
    }
}
