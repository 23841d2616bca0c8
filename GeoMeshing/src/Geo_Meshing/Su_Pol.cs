/*
 * The point boxes and the polygon every surface tool shares (Fill, Exca, LFill, MSE, Finer, interf,
 * Hgst_Lwst, Hor_Finer, xyz_file): the boxes casi1..casiN on a scrolling panel, read as points of dim
 * values (x, y or x, y, z) up to the first empty box, written into a record, put back from one,
 * Paste and Reset; reading and writing a .gmm surface; the point in polygon test (a point on an edge
 * or within 0.01 of it, the precision of a picked point, counts as inside) and the z of a surface at
 * a point taken from the first triangle that contains it.
 */
using System;
using System.Collections.Generic;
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

        public static bool in_pol(double x, double y, List<double[]> pol)
        {
            bool inside = false;
            for (int i = 0, j = pol.Count - 1; i < pol.Count; j = i++)
            {
                double xa = pol[j][0], ya = pol[j][1], xb = pol[i][0], yb = pol[i][1];
                double len2 = (xb - xa) * (xb - xa) + (yb - ya) * (yb - ya);
                double t = len2 > 0 ? ((x - xa) * (xb - xa) + (y - ya) * (yb - ya)) / len2 : 0;
                t = Math.Max(0, Math.Min(1, t));
                if (Math.Pow(x - xa - t * (xb - xa), 2) + Math.Pow(y - ya - t * (yb - ya), 2) <= 0.0001) { return true; }
                // crossings of the ray from (x, y) towards +x
                if ((ya > y) != (yb > y) && x < xa + (y - ya) * (xb - xa) / (yb - ya)) { inside = !inside; }
            }
            return inside;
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

        // the texts of the points in casi1..casiN, dim boxes a point, up to the first empty box
        public static List<string[]> casi_txt(Form f, int n, int dim)
        {
            List<string[]> pts = new List<string[]>();
            for (int i = 1; i + dim - 1 <= n; i += dim)
            {
                string[] p = new string[dim];
                for (int k = 0; k < dim; k++)
                {
                    p[k] = f.Controls.Find("casi" + (i + k), true)[0].Text.Trim();
                    if (p[k] == "") { return pts; }
                }
                pts.Add(p);
            }
            return pts;
        }

        public static List<double[]> rd_casi(Form f, int n, int dim)
        {
            List<double[]> pts = new List<double[]>();
            foreach (string[] t in casi_txt(f, n, dim)) { pts.Add(Array.ConvertAll(t, Convert.ToDouble)); }
            return pts;
        }

        public static string casi_str(List<double[]> pts)
        {
            string s = "";
            foreach (double[] p in pts)
            {
                foreach (double v in p) { s += " " + v.ToString(); }
            }
            return s;
        }

        // fills the boxes from the record tokens fi.. and sets Main.cont_i to the boxes filled
        public static void set_casi(Form f, string[] tok, int fi, int n)
        {
            cl_casi(f, n);
            for (int i = fi; i < tok.Length && i - fi < n; i++) { f.Controls.Find("casi" + (i - fi + 1), true)[0].Text = tok[i]; }
            Main.cont_i = Math.Min(tok.Length - fi, n);
        }

        public static void cl_casi(Form f, int n)
        {
            for (int i = 1; i <= n; i++) { f.Controls.Find("casi" + i, true)[0].Text = ""; }
            Main.cont_i = 0;
        }

        // clipboard lines "x y" (or "x y z") fill the boxes from casi1, as W_Exc's paste does
        public static void pas_casi(Form f, int n, int dim)
        {
            char[] endline = { '\n', '\r' }; char[] endline2 = { '\t', ' ' };
            if (Clipboard.ContainsText())
            {
                string[] lines = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString().Split(endline, StringSplitOptions.RemoveEmptyEntries);
                cl_casi(f, n);
                int c = 0;
                foreach (string l in lines)
                {
                    string[] t = l.Split(endline2, StringSplitOptions.RemoveEmptyEntries);
                    if (t.Length < dim || c + dim > n)
                    {
                        MessageBox.Show("Incorrect Format or Number of Lines");
                        return;
                    }
                    for (int k = 0; k < dim; k++)
                    {
                        c++;
                        f.Controls.Find("casi" + c, true)[0].Text = t[k];
                    }
                    Main.cont_i = c;
                }
            }
        }

        // the n boxes in rows of cols (x, y or x, y, z), each row labelled P1, P2, ...
        public static void mk_casi(Panel p, int n, int cols)
        {
            for (int i = 0; i < n; i++)
            {
                TextBox t = new TextBox();
                t.Name = "casi" + (i + 1);
                t.Location = new System.Drawing.Point(28 + (i % cols) * 84, 4 + (i / cols) * 24);
                t.Size = new System.Drawing.Size(76, 20);
                t.TabIndex = 100 + i;
                p.Controls.Add(t);
                if (i % cols == 0)
                {
                    Label l = new Label();
                    l.AutoSize = true;
                    l.Location = new System.Drawing.Point(2, 7 + (i / cols) * 24);
                    l.Text = "P" + (i / cols + 1);
                    p.Controls.Add(l);
                }
            }
        }
    }
}
