/*
 * MapBox terrain for FMT: the area (latitude and longitude bounds, degrees) and a zoom; Get fetches
 * every terrain-RGB tile that covers the area from the address in the settings (ter_url, with {z}
 * {x} {y} {token}), decodes each sample inside the area (elevation = -10000 + (R*65536 + G*256 + B)
 * * 0.1), turns its latitude and longitude into UTM x, y (WGS84, zone and hemisphere from the middle
 * of the area) and writes "x y z" lines to fileName, the point cloud FMT then meshes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace TerrainSelector
{
    /// <summary>
    /// Window that takes a latitude and longitude box and a zoom, downloads the terrain tiles
    /// covering it and writes their samples as a UTM point cloud; the Get button does all the work
    /// and closes the window when it succeeds.
    /// </summary>
    public class TSelector : Form
    {
        string fi_na;//output point cloud
        string toke;
        TextBox la1_txb, la2_txb, lo1_txb, lo2_txb, zoo_txb;
        Button get_bt;

        /// <summary>
        /// fileName is the output text file, overwritten by Get; token replaces {token} in every
        /// tile address.
        /// </summary>
        public TSelector(string fileName, string token)
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
            fi_na = fileName;
            toke = token;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            string[] labs = { "Lat. Min", "Lat. Max", "Lon. Min", "Lon. Max", "Zoom" };
            TextBox[] boxs = new TextBox[5];
            for (int i = 0; i < 5; i++)
            {
                Label lb = new Label();
                lb.Location = new Point(12, 15 + 27 * i);
                lb.Size = new Size(70, 20);
                lb.Text = labs[i];
                boxs[i] = new TextBox();
                boxs[i].Location = new Point(90, 12 + 27 * i);
                boxs[i].Size = new Size(110, 21);
                boxs[i].TextAlign = HorizontalAlignment.Right;
                Controls.Add(lb);
                Controls.Add(boxs[i]);
            }
            la1_txb = boxs[0]; la2_txb = boxs[1]; lo1_txb = boxs[2]; lo2_txb = boxs[3]; zoo_txb = boxs[4];
            zoo_txb.Text = "14";
            get_bt = new Button();
            get_bt.BackColor = Color.SteelBlue;
            get_bt.FlatStyle = FlatStyle.Popup;
            get_bt.ForeColor = Color.White;
            get_bt.Location = new Point(90, 150);
            get_bt.Size = new Size(110, 23);
            get_bt.Text = "Get";
            get_bt.Click += new EventHandler(get_bt_Click);
            Controls.Add(get_bt);
            ClientSize = new Size(215, 185);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "TSelector";
            Text = "MapBox Terrain";
            ResumeLayout(false);
            PerformLayout();
        }

        public void get_bt_Click(object sender, EventArgs e)
        {
            double la1 = Convert.ToDouble(la1_txb.Text), la2 = Convert.ToDouble(la2_txb.Text);
            double lo1 = Convert.ToDouble(lo1_txb.Text), lo2 = Convert.ToDouble(lo2_txb.Text);
            // The bounds are swapped into ascending order, so the boxes may be filled either way
            // round.
            if (la1 > la2) { double au = la1; la1 = la2; la2 = au; }
            if (lo1 > lo2) { double au = lo1; lo1 = lo2; lo2 = au; }
            int zo = Convert.ToInt32(zoo_txb.Text);
            double n = Math.Pow(2, zo);
            // One UTM zone serves the whole area, taken from its middle longitude: a middle of -77
            // gives floor(103 / 6) + 1 = 18.
            int zone = (int)Math.Floor(((lo1 + lo2) / 2 + 180) / 6) + 1;
            bool south = (la1 + la2) / 2 < 0;
            //tiles covering the area, y counted from the north
            int tx1 = (int)Math.Floor((lo1 + 180) / 360 * n), tx2 = (int)Math.Floor((lo2 + 180) / 360 * n);
            // Tile rows count down from the north, so the northern bound la2 gives the first row
            // and la1 the last.
            int ty1 = lat_ty(la2, n), ty2 = lat_ty(la1, n);
            string url = Geo_Meshing.Properties.Settings.Default.ter_url;
            // The output is created before any download; if a tile fails, the lines already
            // written stay in the file and the window stays open.
            StreamWriter wri = File.CreateText(fi_na);
            try
            {
                using (WebClient wc = new WebClient())
                {
                    // Both loops stop at tile n - 1, since a bound of exactly 180 degrees
                    // longitude maps to tile n, which does not exist.
                    for (int tx = tx1; tx <= Math.Min(tx2, (int)n - 1); tx++)
                    {
                        for (int ty = ty1; ty <= Math.Min(ty2, (int)n - 1); ty++)
                        {
                            byte[] png = wc.DownloadData(url.Replace("{z}", zo.ToString()).Replace("{x}", tx.ToString()).Replace("{y}", ty.ToString()).Replace("{token}", toke));
                            using (Bitmap bm = new Bitmap(new MemoryStream(png)))
                            {
                                for (int j = 0; j < bm.Height; j++)
                                {
                                    // Latitude of the pixel row's centre by the inverse Web
                                    // Mercator formula; rows outside the box are skipped before
                                    // any pixel is read.
                                    double la = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * (ty + (j + 0.5) / bm.Height) / n))) * 180 / Math.PI;
                                    if (la < la1 || la > la2) { continue; }
                                    for (int i = 0; i < bm.Width; i++)
                                    {
                                        // Longitude of the column centre: at zoom 0 (n = 1) on a
                                        // 256-pixel tile, column 127 gives 127.5 / 256 * 360 -
                                        // 180, about -0.7 degrees.
                                        double lo = (tx + (i + 0.5) / bm.Width) / n * 360 - 180;
                                        if (lo < lo1 || lo > lo2) { continue; }
                                        Color c = bm.GetPixel(i, j);
                                        // The colour packs a 24-bit count of tenths of a metre
                                        // above -10000 m: R 1, G 134, B 160 make 100000, so the
                                        // elevation is 0.
                                        double z = -10000 + (c.R * 65536 + c.G * 256 + c.B) * 0.1;
                                        double x, y;
                                        ll_utm(la, lo, zone, south, out x, out y);
                                        // x and y are rounded to millimetres and z to tenths, the
                                        // resolution of the encoding.
                                        wri.WriteLine(Math.Round(x, 3).ToString() + " " + Math.Round(y, 3).ToString() + " " + Math.Round(z, 1).ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                wri.Close();
                MessageBox.Show("Terrain tiles not read: " + ex.Message, "Error");
                return;
            }
            wri.Close();
            this.Close();
        }

        /// <summary>
        /// Row of the tile holding a latitude, with n tiles a side: 0 at the north edge and n / 2
        /// at the equator.
        /// </summary>
        static int lat_ty(double la, double n)
        {
            double r = la * Math.PI / 180;
            return (int)Math.Floor((1 - Math.Log(Math.Tan(r) + 1 / Math.Cos(r)) / Math.PI) / 2 * n);
        }

        // UTM of a latitude and longitude (degrees) on WGS84 in the given zone: the transverse
        // Mercator series, scale 0.9996 on the zone's central meridian, false easting 500000 and
        // false northing 10000000 in the south.
        public static void ll_utm(double lat, double lon, int zone, bool south, out double x, out double y)
        {
            double a = 6378137.0, f = 1 / 298.257223563, k0 = 0.9996;
            double e2 = f * (2 - f), ep2 = e2 / (1 - e2);
            // l is the longitude offset from the zone's central meridian, zone * 6 - 183, so zone
            // 18 gives -75.
            double p = lat * Math.PI / 180, l = (lon - (zone * 6 - 183)) * Math.PI / 180;
            double sp = Math.Sin(p), cp = Math.Cos(p), tp = Math.Tan(p);
            double N = a / Math.Sqrt(1 - e2 * sp * sp), T = tp * tp, C = ep2 * cp * cp, A = l * cp;
            // M is the meridian arc length from the equator to the latitude.
            double M = a * ((1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256) * p - (3 * e2 / 8 + 3 * e2 * e2 / 32 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(2 * p)
                + (15 * e2 * e2 / 256 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(4 * p) - 35 * e2 * e2 * e2 / 3072 * Math.Sin(6 * p));
            x = k0 * N * (A + (1 - T + C) * Math.Pow(A, 3) / 6 + (5 - 18 * T + T * T + 72 * C - 58 * ep2) * Math.Pow(A, 5) / 120) + 500000;
            y = k0 * (M + N * tp * (A * A / 2 + (5 - T + 9 * C + 4 * C * C) * Math.Pow(A, 4) / 24 + (61 - 58 * T + T * T + 600 * C - 330 * ep2) * Math.Pow(A, 6) / 720));
            if (south) { y += 10000000; }
        }
    }
}
