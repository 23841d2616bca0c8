/*
 * Finer Mesh (FIN): polygon of (x, y) in casi1..casi60; each triangle of the top and of the bottom
 * whose centroid lies inside is split in four at its edge midpoints, so that the two still pair line
 * by line. Input: the current top and bottom of 3D Meshing or the opened ones; output <top>_fin and
 * <bot>_fin, handed to 3D Meshing. Record: FIN <out top> <out bot> <top> <bot> x1 y1 x2 y2 ...
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Finer : Form
    {
        /// <summary>
        /// Main window that receives the finer pair and the recorded step; it is set once here and
        /// used by Generate and Reset.
        /// </summary>
        Main Handle_main;
        /// <summary>
        /// Input surface paths kept without the .gmm extension, which is appended wherever a file
        /// is opened or shown; either may still be null before Generate.
        /// </summary>
        string top_su, bot_su;

        public Finer(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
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
                // Both licence strings are read as month/day/year. The check fails when more whole
                // days than lic_days have passed since the first date; for example, 8 days with
                // lic_days 7.
                DateTime license_date = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime today = System.DateTime.Today;
                DateTime license_today = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                double numberOfDays = (today - license_date).TotalDays;
                if (numberOfDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                // A system date earlier than the second stored date is reported as a modified
                // clock.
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

            // The fields start from the pair currently held by 3D Meshing; a null path leaves its
            // box empty.
            top_su = _3DM.top_me; bot_su = _3DM.bot_me;
            if (top_su != null) { top_txb.Text = Path.GetFileName(top_su + ".gmm"); }
            if (bot_su != null) { bot_txb.Text = Path.GetFileName(bot_su + ".gmm"); }
        }

        public void restore_Finer(string info)
        {
            string[] tok = info.Split(' ');
            // In a FIN record, token 0 is the keyword and tokens 1 and 2 are the outputs, so the
            // inputs are tokens 3 and 4.
            top_su = Handle_main.Add_Spa(tok[3]);
            bot_su = Handle_main.Add_Spa(tok[4]);
            top_txb.Text = Path.GetFileName(top_su + ".gmm");
            bot_txb.Text = Path.GetFileName(bot_su + ".gmm");
            // The polygon coordinates begin at token 5, as x y pairs.
            Su_Pol.set_casi(this, tok, 5, 60);
        }

        public void ge_mse_bt_Click(object sender, EventArgs e)
        {
            // Reads the x y boxes as the polygon, one double[2] per point.
            List<double[]> pol = Su_Pol.rd_casi(this, 60, 2);
            if (pol.Count < 3) { MessageBox.Show("At least 3 points are needed"); return; }
            // Both surfaces must exist on disk, so null or stale paths stop here.
            if (!File.Exists(top_su + ".gmm") || !File.Exists(bot_su + ".gmm")) { MessageBox.Show("Open the top and the bottom surfaces"); return; }
            double[,] top = Su_Pol.rd_gmm(top_su), bot = Su_Pol.rd_gmm(bot_su);
            // Row i of the top pairs with row i of the bottom, so both must hold the same number
            // of rows.
            if (top.GetLength(0) != bot.GetLength(0)) { MessageBox.Show("The top and the bottom surfaces do not pair"); return; }

            // The top decides which triangles are split, and the bottom receives the same flags,
            // so the pairing survives.
            fine(ref top, ref bot, pol);
            string o_top = top_su + "_fin", o_bot = bot_su + "_fin";
            Su_Pol.wr_gmm(o_top, top);
            Su_Pol.wr_gmm(o_bot, bot);

            Fill.hand_pair(Handle_main, Handle_main._3dmm, o_top, o_bot);

            // The record holds both outputs and both inputs, in the order restore_Finer reads them
            // back.
            Fill.rec_step(Handle_main, "FIN " + Handle_main.Rem_Spa(o_top) + " " + Handle_main.Rem_Spa(o_bot) + " " + Handle_main.Rem_Spa(top_su) + " " + Handle_main.Rem_Spa(bot_su) + Su_Pol.casi_str(pol));
        }

        // splits the triangles whose centroid lies inside alike in both surfaces; returns how many
        public static int fine(ref double[,] top, ref double[,] bot, List<double[]> pol)
        {
            // Each triangle takes three consecutive rows of x y z, so there are nt = rows / 3
            // triangles.
            int nt = top.GetLength(0) / 3, ns = 0;
            bool[] sp = new bool[nt];
            for (int t = 0; t < nt; t++)
            {
                // The test uses only the centroid's x and y. For example, (0,0), (3,0), (0,3)
                // gives the centroid (1,1).
                sp[t] = Su_Pol.in_pol((top[3 * t, 0] + top[3 * t + 1, 0] + top[3 * t + 2, 0]) / 3, (top[3 * t, 1] + top[3 * t + 1, 1] + top[3 * t + 2, 1]) / 3, pol);
                if (sp[t]) { ns++; }
            }
            // Each split triangle turns 3 rows into 12, so 2 triangles with 1 split give 6 + 9 =
            // 15 rows.
            top = spl4(top, sp, ns);
            bot = spl4(bot, sp, ns);
            return ns;
        }

        // a, b, c with midpoints m (ab), n (bc), o (ca) give a m o, m b n, o n c, m n o: the same turn
        static double[,] spl4(double[,] su, bool[] sp, int ns)
        {
            double[,] ou = new double[su.GetLength(0) + 9 * ns, 3];
            int r = 0;
            for (int t = 0; t < sp.Length; t++)
            {
                int[] ve;
                // Rows 0 to 2 hold the corners and rows 3 to 5 hold the midpoints of ab, bc and
                // ca, with z averaged too.
                double[,] v = new double[6, 3];
                for (int k = 0; k < 3; k++)
                {
                    v[0, k] = su[3 * t, k]; v[1, k] = su[3 * t + 1, k]; v[2, k] = su[3 * t + 2, k];
                    // For a(0,0), b(2,0) and c(0,2), the midpoints are m(1,0), n(1,1) and o(0,1).
                    v[3, k] = (v[0, k] + v[1, k]) / 2; v[4, k] = (v[1, k] + v[2, k]) / 2; v[5, k] = (v[2, k] + v[0, k]) / 2;
                }
                // Each group of three indices is one output triangle; an unsplit triangle is
                // copied unchanged.
                if (sp[t]) { ve = new int[] { 0, 3, 5, 3, 1, 4, 5, 4, 2, 3, 4, 5 }; } else { ve = new int[] { 0, 1, 2 }; }
                foreach (int q in ve)
                {
                    for (int k = 0; k < 3; k++) { ou[r, k] = v[q, k]; }
                    // r is the next free output row, shared across all triangles so that their
                    // order is kept.
                    r++;
                }
            }
            return ou;
        }

        private void op_top_bt_Click(object sender, EventArgs e)
        {
            // The returned path replaces top_su for the next Generate.
            top_su = Fill.open_sur(top_su, top_txb);
        }

        private void op_bot_bt_Click(object sender, EventArgs e)
        {
            // The returned path replaces bot_su for the next Generate.
            bot_su = Fill.open_sur(bot_su, bot_txb);
        }

        private void paste_btn_Click(object sender, EventArgs e)
        {
            // Fills the 60 x and y boxes through Su_Pol.
            Su_Pol.pas_casi(this, 60, 2);
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            // Clears the 60 point rows, then asks the main window to refresh its points.
            Su_Pol.cl_casi(this, 60);
            Handle_main.Refre_ptos();
        }
    }
}
