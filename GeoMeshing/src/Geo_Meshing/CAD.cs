/*
 * Point cloud from CAD, opened by FMT: Open DXF keeps the chosen drawing in dxf_fi; Get Points reads
 * it as code/value line pairs and writes every POINT and every polyline vertex (VERTEX) with its
 * codes 10, 20, 30 as an "x y z" line of <dxf name>.txt beside it, then sets FMT.poi_cl and shows
 * the name in FMT, which goes on as with a text file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class CAD : Form
    {
        FMT Handle_fmt;
        public string dxf_fi = "";//chosen drawing
        TextBox dxf_txb;
        Button op_dxf_bt;
        Button ge_pts_bt;

        public CAD(FMT fhandle)
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
            Handle_fmt = fhandle;
        }

        private void InitializeComponent()
        {
            op_dxf_bt = new Button();
            dxf_txb = new TextBox();
            ge_pts_bt = new Button();
            SuspendLayout();
            op_dxf_bt.BackColor = Color.SteelBlue;
            op_dxf_bt.FlatStyle = FlatStyle.Popup;
            op_dxf_bt.ForeColor = Color.White;
            op_dxf_bt.Location = new Point(12, 12);
            op_dxf_bt.Size = new Size(110, 23);
            op_dxf_bt.Text = "Open DXF";
            op_dxf_bt.Click += new EventHandler(op_dxf_bt_Click);
            dxf_txb.Location = new Point(130, 13);
            dxf_txb.Size = new Size(200, 21);
            dxf_txb.ReadOnly = true;
            ge_pts_bt.BackColor = Color.SteelBlue;
            ge_pts_bt.FlatStyle = FlatStyle.Popup;
            ge_pts_bt.ForeColor = Color.White;
            ge_pts_bt.Location = new Point(220, 45);
            ge_pts_bt.Size = new Size(110, 23);
            ge_pts_bt.Text = "Get Points";
            ge_pts_bt.Click += new EventHandler(ge_pts_bt_Click);
            ClientSize = new Size(344, 80);
            Controls.Add(op_dxf_bt);
            Controls.Add(dxf_txb);
            Controls.Add(ge_pts_bt);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "CAD";
            Text = "Points from CAD";
            ResumeLayout(false);
            PerformLayout();
        }

        private void op_dxf_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog nn = new OpenFileDialog();
            nn.Filter = "AutoCad Files(*.dxf)|*.dxf";
            nn.Title = "Open AutoCad File";
            if (nn.ShowDialog() == DialogResult.OK)
            {
                dxf_fi = nn.FileName;
                dxf_txb.Text = Path.GetFileName(dxf_fi);
            }
        }

        public void ge_pts_bt_Click(object sender, EventArgs e)
        {
            if (dxf_fi == "") { MessageBox.Show("Open a DXF File First", "Error"); return; }
            string[] lines = File.ReadAllLines(dxf_fi);
            List<string> pts = new List<string>();
            string ent = "", px = null, py = null, pz = "0";
            for (int b = 0; b + 1 < lines.Length; b += 2)
            {
                // a group code line is followed by its value line; code 0 starts the next entity
                string cod = lines[b].Trim(), val = lines[b + 1].Trim();
                if (cod == "0")
                {
                    if ((ent == "POINT" || ent == "VERTEX") && px != null && py != null) { pts.Add(px + " " + py + " " + pz); }
                    ent = val; px = null; py = null; pz = "0";
                }
                else if (ent == "POINT" || ent == "VERTEX")
                {
                    if (cod == "10") { px = val; }
                    if (cod == "20") { py = val; }
                    if (cod == "30") { pz = val; }
                }
            }
            string txt = dxf_fi.Substring(0, dxf_fi.Length - 4) + ".txt";
            File.WriteAllLines(txt, pts);
            FMT.poi_cl = txt.Substring(0, txt.Length - 4);
            Handle_fmt.change_pts_txb(Path.GetFileName(txt));
            this.Close();
        }
    }
}
