/*
 * Runs the wedge excavation dialog: two corner points with X, Y and Z values, two angles, two
 * slopes, an extension length and a snap flag, filled by typing, by pasting two lines from the
 * clipboard, or by restore_W_Exca from a space-separated record. The constructor checks the
 * licence strings it is given before the dialog is used. Text-changed handlers keep both Z boxes
 * equal and cap both angles at 85. Paste, restore and Reset share the static Main.cont_i, and
 * Reset also asks Handle_main to refresh its points. is_in_pol and check_edge test a point against
 * a triangle or quadrilateral by summing signed angles.
 * gen_da_bt_Click cuts the current top (_3DM.top_me): floor z1 on the footprint of P1-P2 extended
 * by exc_ext to its left with the ends turned by ang1 and ang2 (a triangle where they meet);
 * outside, the level rises by slp1 (P1's half) and slp2 (P2's half) with the distance to the
 * footprint; new z = min(old, level). The new surface goes to _3DM as the bottom, the old top as
 * the top, and the step is recorded in the layout restore_W_Exca reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class W_Exc : Form
    {
        /// <summary>
        /// Handle_3dm is kept from the constructor; Handle_main is the window that Reset_Click_1
        /// asks to refresh points.
        /// </summary>
        _3DM Handle_3dm;
        Main Handle_main;

        ///////////////////////////////////////////

        public W_Exc(Main mhandle,_3DM fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            // Set after InitializeComponent, so this colour replaces the designer's white
            // background.
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
            Handle_3dm = fhandle;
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

        //////////

        public void restore_W_Exca(string info)
        {
            // Fields are split on single spaces; tokens 0 and 1 are not read and tokens 2 to 12
            // fill the boxes.
            x1_txb.Text = info.Split(' ')[2];
            y1_txb.Text = info.Split(' ')[3];
            z1_txb.Text = info.Split(' ')[4];
            x2_txb.Text = info.Split(' ')[5];
            y2_txb.Text = info.Split(' ')[6];
            // Z2 takes token 4, the same value as Z1, which matches the handlers that keep both Z
            // boxes equal.
            z2_txb.Text = info.Split(' ')[4];
            ang1_txb.Text = info.Split(' ')[7];
            slp1_txb.Text = info.Split(' ')[8];
            exc_ext_txb.Text = info.Split(' ')[9];
            ang2_txb.Text = info.Split(' ')[10];
            slp2_txb.Text = info.Split(' ')[11];
            // Only the exact lowercase text "true" checks the snap box; anything else clears it.
            if(info.Split(' ')[12] == "true")
            {
                snap_chb.Checked = true;
            }else
            {
                snap_chb.Checked = false;
            }
            // Same value the paste handler sets after filling both points; Reset sets it back to
            // 0.
            Main.cont_i = 2;
        }
        public void gen_da_bt_Click(object sender, EventArgs e)
        {
            string inp = _3DM.top_me, outp = _3DM.top_me + "_wex";
            string[] lines = File.ReadAllLines(inp + ".gmm");

            // Snap to GP: P1 and P2 move to the nearest vertex of the surface in plan.
            if (snap_chb.Checked)
            {
                TextBox[] bx = { x1_txb, y1_txb, x2_txb, y2_txb };
                for (int p = 0; p < 4; p += 2)
                {
                    double px = Convert.ToDouble(bx[p].Text), py = Convert.ToDouble(bx[p + 1].Text), dmin = double.MaxValue;
                    string[] near = null;
                    foreach (string li in lines)
                    {
                        string[] v = li.Split(' ');
                        double d = Math.Pow(Convert.ToDouble(v[0]) - px, 2) + Math.Pow(Convert.ToDouble(v[1]) - py, 2);
                        if (d < dmin) { dmin = d; near = v; }
                    }
                    bx[p].Text = near[0];
                    bx[p + 1].Text = near[1];
                }
            }

            double x1 = Convert.ToDouble(x1_txb.Text), y1 = Convert.ToDouble(y1_txb.Text), z1 = Convert.ToDouble(z1_txb.Text);
            double x2 = Convert.ToDouble(x2_txb.Text), y2 = Convert.ToDouble(y2_txb.Text);
            double slp1 = Convert.ToDouble(slp1_txb.Text), slp2 = Convert.ToDouble(slp2_txb.Text), ext = Convert.ToDouble(exc_ext_txb.Text);
            double t1 = Math.Tan(Convert.ToDouble(ang1_txb.Text) * Math.PI / 180), t2 = Math.Tan(Convert.ToDouble(ang2_txb.Text) * Math.PI / 180);

            // footprint: P1-P2 and the extension to its left (n), the end at P1 turned towards P2 by
            // ang1 and the end at P2 towards P1 by ang2; a triangle when the two ends meet first
            double len = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            double ux = (x2 - x1) / len, uy = (y2 - y1) / len, nx = -uy, ny = ux;
            int nn = 4;
            double x3, y3, x4, y4;
            if (t1 + t2 > 0 && ext * (t1 + t2) >= len)
            {
                nn = 3;
                double h = len / (t1 + t2);
                x3 = x1 + h * (nx + ux * t1); y3 = y1 + h * (ny + uy * t1);
                x4 = x3; y4 = y3;
            }
            else
            {
                x3 = x2 + ext * (nx - ux * t2); y3 = y2 + ext * (ny - uy * t2);
                x4 = x1 + ext * (nx + ux * t1); y4 = y1 + ext * (ny + uy * t1);
            }
            // edges of the footprint with their slopes: the half at P1's end rises by slp1, at P2's by slp2
            double mx = (x1 + x2) / 2, my = (y1 + y2) / 2, fx = (x3 + x4) / 2, fy = (y3 + y4) / 2;
            double[,] edg = { { x1, y1, mx, my, slp1 }, { mx, my, x2, y2, slp2 }, { x2, y2, x3, y3, slp2 }, { x3, y3, fx, fy, slp2 }, { fx, fy, x4, y4, slp1 }, { x4, y4, x1, y1, slp1 } };

            StreamWriter sw = File.CreateText(outp + ".gmm");
            foreach (string li in lines)
            {
                double x = Convert.ToDouble(li.Split(' ')[0]), y = Convert.ToDouble(li.Split(' ')[1]), z = Convert.ToDouble(li.Split(' ')[2]);
                double lev = z1;
                if (!is_in_pol(x, y, x1, y1, x2, y2, x3, y3, x4, y4, nn))
                {
                    lev = double.MaxValue;
                    for (int k = 0; k < 6; k++)
                    {
                        double ex = edg[k, 2] - edg[k, 0], ey = edg[k, 3] - edg[k, 1], l2 = ex * ex + ey * ey;
                        double t = l2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - edg[k, 0]) * ex + (y - edg[k, 1]) * ey) / l2));
                        double d = Math.Sqrt(Math.Pow(x - edg[k, 0] - t * ex, 2) + Math.Pow(y - edg[k, 1] - t * ey, 2));
                        lev = Math.Min(lev, z1 + edg[k, 4] * d);
                    }
                }
                sw.WriteLine(x.ToString() + " " + y.ToString() + " " + Math.Min(z, lev).ToString());
            }
            sw.Close();

            Fill.hand_pair(Handle_main, Handle_3dm, inp, outp);

            string snap = "false";
            if (snap_chb.Checked) { snap = "true"; }
            Fill.rec_step(Handle_main, "WEX " + Handle_main.Rem_Spa(outp) + " " + x1_txb.Text + " " + y1_txb.Text + " " + z1_txb.Text + " " + x2_txb.Text + " " + y2_txb.Text + " " + ang1_txb.Text + " " + slp1_txb.Text + " " + exc_ext_txb.Text + " " + ang2_txb.Text + " " + slp2_txb.Text + " " + snap);
        }

        /// <summary>
        /// The point counts as inside when the summed edge angles are not near zero (about ±2π for
        /// a point inside, near 0 outside), or when check_edge finds it on an edge. With nn equal
        /// to 3 the fourth corner is ignored and the ring closes from corner 3 back to corner 1.
        /// </summary>
        private bool is_in_pol(double x, double y, double x1t, double y1t, double x2t, double y2t, double x3t, double y3t, double x4t, double y4t, int nn)
        {
            double angle_sum = 0;
            bool inside = false;

            check_edge(x, y, x1t, y1t, x2t, y2t, ref inside, ref angle_sum);
            check_edge(x, y, x2t, y2t, x3t, y3t, ref inside, ref angle_sum);
            if (nn == 3)
            {
                check_edge(x, y, x3t, y3t, x1t, y1t, ref inside, ref angle_sum);
            }
            else
            {
                check_edge(x, y, x3t, y3t, x4t, y4t, ref inside, ref angle_sum);
                check_edge(x, y, x4t, y4t, x1t, y1t, ref inside, ref angle_sum);
            }

            if (Math.Abs(angle_sum) > 0.1)
            {
                inside = true;
            }
            return inside;
        }

        /// <summary>
        /// For a point (0,0) and an edge from (1,0) to (0,1), the cross product is 1, so the sign
        /// is positive, and the dot product is 0, so acos gives π/2. Four such edges around a
        /// square add up to 2π.
        /// </summary>
        private void check_edge(double x, double y, double xa, double ya, double xb, double yb, ref bool inside, ref double angle_sum)
        {
            double dxa = xa - x;
            double dya = ya - y;
            double dxb = xb - x;
            double dyb = yb - y;

            // point lying on the edge itself
            if (xa == xb)
            {
                if (xa == x)
                {
                    if (ya > yb)
                    {
                        if (ya >= y && y >= yb)
                        {
                            inside = true;
                        }
                    }
                    else if (ya <= y && y <= yb)
                    {
                        inside = true;
                    }
                }
            }
            else
            {
                // A point within 0.1 vertically of the edge's line is on the edge when its x lies
                // between the two endpoints' x values. The four slope and direction cases below
                // each test one ordering of xa and xb.
                double slope = (yb - ya) / (xb - xa);
                if (Math.Abs((x - xa) * slope + ya - y) < 0.1)
                {
                    if (slope >= 0 && yb >= ya && dxa <= 0 && 0 <= dxb)
                    {
                        inside = true;
                    }
                    if (slope >= 0 && ya >= yb && dxb <= 0 && 0 <= dxa)
                    {
                        inside = true;
                    }
                    if (slope < 0 && yb > ya && dxb <= 0 && 0 <= dxa)
                    {
                        inside = true;
                    }
                    if (slope < 0 && ya > yb && dxa <= 0 && 0 <= dxb)
                    {
                        inside = true;
                    }
                }
            }

            // signed angle swept by the edge as seen from the point
            double sign = 1;
            if (dxa * dyb - dxb * dya < 0)
            {
                sign = -1;
            }
            // When the point sits on a vertex, that edge adds no angle, which avoids dividing by a
            // zero length.
            if ((dxa != 0 || dya != 0) && (dxb != 0 || dyb != 0))
            {
                angle_sum += sign * Math.Acos((dxa * dxb + dya * dyb) / (Math.Pow(Math.Pow(dxa, 2) + Math.Pow(dya, 2), 0.5) * Math.Pow(Math.Pow(dxb, 2) + Math.Pow(dyb, 2), 0.5)));
            }
        }

        ////////////////////////////

        private void Reset_Click_1(object sender, EventArgs e)
        {
            x1_txb.Clear();
            y1_txb.Clear();
            x2_txb.Clear();
            y2_txb.Clear();
            z1_txb.Clear();
            z2_txb.Clear();
            // Only the coordinate boxes are cleared; the angles, slopes, extension and snap flag
            // keep their values.
            Main.cont_i = 0;
            Handle_main.Refre_ptos();
        }

        private void paste_btn_Click_1(object sender, EventArgs e)
        {
            char[] endline = { '\n', '\r' }; char[] endline2 = { '\t', ' ' };

            if (Clipboard.ContainsText())
            {
                // Splitting on both CR and LF with empty entries removed turns CRLF text into one
                // entry per line, so the first two entries are the two points and any further
                // lines are ignored.
                string[] lines = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString().Split(endline, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length >= 2 && lines[0].Split(endline2).Length >= 3 && lines[1].Split(endline2).Length >= 3)
                {
                    // Columns are split on tab or space without dropping empty entries, so each
                    // column must be separated by exactly one tab or one space.
                    x1_txb.Text = lines[0].Split(endline2)[0];
                    y1_txb.Text = lines[0].Split(endline2)[1];
                    z1_txb.Text = lines[0].Split(endline2)[2];
                    x2_txb.Text = lines[1].Split(endline2)[0];
                    y2_txb.Text = lines[1].Split(endline2)[1];
                    z2_txb.Text = lines[1].Split(endline2)[2];
                    Main.cont_i = 2;
                }
                else
                {
                    MessageBox.Show("Incorrect Format or Number of Lines");
                }
			}

        }

        private void ang1_txb_TextChanged(object sender, EventArgs e)
        {
            double angle;
            if(double.TryParse(ang1_txb.Text, out angle) && angle>85)
            {
                // Writing "85" raises this handler again, but 85 is not above 85, so it stops
                // there. Negative or unparsable text is left unchanged.
                ang1_txb.Text = "85";
            }
        }

        private void ang2_txb_TextChanged(object sender, EventArgs e)
        {
            double angle;
            if (double.TryParse(ang2_txb.Text, out angle) && angle > 85)
            {
                ang2_txb.Text = "85";
            }
        }

        private void z1_txb_TextChanged(object sender, EventArgs e)
        {
            // Empty text is not copied, so clearing one Z box leaves the other box unchanged.
            if(z1_txb.Text!="")
            {
                z2_txb.Text = z1_txb.Text;
            }
        }

        private void z2_txb_TextChanged(object sender, EventArgs e)
        {
            if (z2_txb.Text != "")
            {
                z1_txb.Text = z2_txb.Text;
            }
        }
    }
}
