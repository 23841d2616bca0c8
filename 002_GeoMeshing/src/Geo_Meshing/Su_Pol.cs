/*
 * What Finer, interf and Hgst_Lwst share: the polygon of the casi1..casi60 boxes (x, y pairs, ending
 * at the first empty box; Paste and Reset as W_Exc has them), reading a .gmm surface, and the point
 * in polygon / point in triangle tests (a point on an edge counts as inside), with the z of a
 * surface at a point taken from the first triangle that contains it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public static class Su_Pol
    {
        // one vertex a row: x, y, z
        public static double[,] rd_gmm(string path)
        {
            string[] li = File.ReadAllLines(path + ".gmm");
            double[,] su = new double[li.Length, 3];
            for (int i = 0; i < li.Length; i++)
            {
                for (int k = 0; k < 3; k++) { su[i, k] = Convert.ToDouble(li[i].Split(' ')[k]); }
            }
            return su;
        }

        public static void wr_gmm(string path, double[,] su)
        {
            StreamWriter w = File.CreateText(path + ".gmm");
            for (int i = 0; i < su.GetLength(0); i++) { w.WriteLine(su[i, 0].ToString() + " " + su[i, 1].ToString() + " " + su[i, 2].ToString()); }
            w.Close();
        }

        public static bool in_pol(double x, double y, double[] px, double[] py)
        {
            bool ins = false;
            for (int i = 0, j = px.Length - 1; i < px.Length; j = i++)
            {
                double dx = px[i] - px[j], dy = py[i] - py[j];
                if (Math.Abs(dx * (y - py[j]) - dy * (x - px[j])) <= 1e-9 * (dx * dx + dy * dy) &&
                    x >= Math.Min(px[i], px[j]) && x <= Math.Max(px[i], px[j]) && y >= Math.Min(py[i], py[j]) && y <= Math.Max(py[i], py[j]))
                {
                    return true;
                }
                if ((py[i] > y) != (py[j] > y) && x < dx * (y - py[j]) / dy + px[j]) { ins = !ins; }
            }
            return ins;
        }

        // z of the surface at (x, y) from the triangle (rows t..t+2) that contains it; false when none does
        public static bool z_on(double[,] su, double x, double y, ref double z)
        {
            for (int t = 0; t + 2 < su.GetLength(0); t += 3)
            {
                double x1 = su[t, 0], y1 = su[t, 1], x2 = su[t + 1, 0], y2 = su[t + 1, 1], x3 = su[t + 2, 0], y3 = su[t + 2, 1];
                double d1 = (x2 - x1) * (y - y1) - (y2 - y1) * (x - x1);
                double d2 = (x3 - x2) * (y - y2) - (y3 - y2) * (x - x2);
                double d3 = (x1 - x3) * (y - y3) - (y1 - y3) * (x - x3);
                double ar = d1 + d2 + d3, e = 1e-9 * Math.Abs(ar);
                if (ar == 0) { continue; }
                if ((d1 >= -e && d2 >= -e && d3 >= -e) || (d1 <= e && d2 <= e && d3 <= e))
                {
                    z = (d2 * su[t, 2] + d3 * su[t + 1, 2] + d1 * su[t + 2, 2]) / ar;
                    return true;
                }
            }
            return false;
        }

        // the picked points up to the first empty box
        public static int rd_casi(Form f, out double[] px, out double[] py)
        {
            int n = 0;
            while (n < 30 && f.Controls.Find("casi" + (2 * n + 1), true)[0].Text != "" && f.Controls.Find("casi" + (2 * n + 2), true)[0].Text != "") { n++; }
            px = new double[n]; py = new double[n];
            for (int i = 0; i < n; i++)
            {
                px[i] = Convert.ToDouble(f.Controls.Find("casi" + (2 * i + 1), true)[0].Text);
                py[i] = Convert.ToDouble(f.Controls.Find("casi" + (2 * i + 2), true)[0].Text);
            }
            return n;
        }

        public static string casi_str(double[] px, double[] py)
        {
            string s = "";
            for (int i = 0; i < px.Length; i++) { s += " " + px[i].ToString() + " " + py[i].ToString(); }
            return s;
        }

        // fills the boxes from the record tokens fi.. and sets Main.cont_i to the boxes filled
        public static void set_casi(Form f, string[] tok, int fi)
        {
            cl_casi(f);
            for (int i = fi; i < tok.Length && i - fi < 60; i++) { f.Controls.Find("casi" + (i - fi + 1), true)[0].Text = tok[i]; }
            Main.cont_i = Math.Min(tok.Length - fi, 60);
        }

        public static void cl_casi(Form f)
        {
            for (int i = 1; i <= 60; i++) { f.Controls.Find("casi" + i, true)[0].Text = ""; }
            Main.cont_i = 0;
        }

        public static void pas_casi(Form f)
        {
            char[] endline = { '\n', '\r' }; char[] endline2 = { '\t', ' ' };
            if (Clipboard.ContainsText())
            {
                string[] lines = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString().Split(endline, StringSplitOptions.RemoveEmptyEntries);
                cl_casi(f);
                for (int i = 0; i < lines.Length && i < 30; i++)
                {
                    f.Controls.Find("casi" + (2 * i + 1), true)[0].Text = lines[i].Split(endline2)[0];
                    f.Controls.Find("casi" + (2 * i + 2), true)[0].Text = lines[i].Split(endline2)[1];
                    Main.cont_i = 2 * i + 2;
                }
            }
        }

        // the 60 boxes in rows of x, y on a scrolling panel
        public static void mk_casi(Panel p)
        {
            for (int i = 0; i < 60; i++)
            {
                TextBox t = new TextBox();
                t.Name = "casi" + (i + 1);
                t.Location = new System.Drawing.Point(28 + (i % 2) * 84, 4 + (i / 2) * 24);
                t.Size = new System.Drawing.Size(76, 20);
                t.TabIndex = 100 + i;
                p.Controls.Add(t);
                if (i % 2 == 0)
                {
                    Label l = new Label();
                    l.AutoSize = true;
                    l.Location = new System.Drawing.Point(2, 7 + (i / 2) * 24);
                    l.Text = "P" + (i / 2 + 1);
                    p.Controls.Add(l);
                }
            }
        }
    }
}
