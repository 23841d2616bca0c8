// MapBox terrain for FMT (issue 6): TSelector against the stand-in tile server (stubs/TileServer),
// and the UTM conversion at two points of known coordinates.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Geo_Meshing;
using TerrainSelector;
using Xunit;

public class TerrainTests
{
    [Theory]
    [InlineData(0, 0, 31, 166021.443, 0)]
    [InlineData(45, 3, 31, 500000, 4982950.400)]
    public void UTM_at_known_points(double lat, double lon, int zone, double ex, double ey)
    {
        // Zone 31's central meridian is 3°E, so the origin lies west of it on the equator with
        // northing 0, and (45, 3) lies on it at the false easting 500000.
        TSelector.ll_utm(lat, lon, zone, false, out double x, out double y);
        Assert.Equal(ex, x, 2);
        Assert.Equal(ey, y, 2);
    }

    // the stand-in's plane
    const double c0 = -839000, c1 = 20000, c2 = -10000;

    [Fact]
    public void Cloud_from_the_tile_stand_in_has_its_elevations_at_the_UTM_of_the_samples_and_FMT_meshes_it()
    {
        double la1 = 44.993, la2 = 44.999, lo1 = 6.016, lo2 = 6.024; // four tiles at zoom 13, UTM zone 32
        // Binding port 0 gets a free port from the system; the port is released at once and handed
        // to the server.
        var l = new TcpListener(IPAddress.Loopback, 0); l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TileServer.exe");
        // Under Mono, the server exe is started through mono.
        bool mono = Type.GetType("Mono.Runtime") != null;
        string args = port + " " + c0 + " " + c1 + " " + c2;
        // The server gets the port and the three plane coefficients; its standard output is read
        // to wait until it is ready.
        Process srv = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args) { UseShellExecute = false, RedirectStandardOutput = true });
        // The ter_url setting is read through reflection and kept, so that finally can put it
        // back.
        var st = typeof(FMT).Assembly.GetType("Geo_Meshing.Properties.Settings");
        object set = st.GetProperty("Default").GetValue(null);
        var item = st.GetProperty("Item", new[] { typeof(string) });
        object url = item.GetValue(set, new object[] { "ter_url" });
        try
        {
            Assert.Equal("listening", srv.StandardOutput.ReadLine());
            // The URL template now points to the local server on that port.
            item.SetValue(set, "http://127.0.0.1:" + port + "/v4/terrain/{z}/{x}/{y}.pngraw?access_token={token}", new object[] { "ter_url" });
            string dir = Path.Combine(Path.GetTempPath(), "ter" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string fn = Path.Combine(dir, "MapBox_UTM.txt");

            TSelector ts = new TSelector(fn, "tok");
            Lic.Get<TextBox>(ts, "la1_txb").Text = la1.ToString(); Lic.Get<TextBox>(ts, "la2_txb").Text = la2.ToString();
            Lic.Get<TextBox>(ts, "lo1_txb").Text = lo1.ToString(); Lic.Get<TextBox>(ts, "lo2_txb").Text = lo2.ToString();
            Lic.Get<TextBox>(ts, "zoo_txb").Text = "13";
            ts.get_bt_Click(null, EventArgs.Empty);

            // At zoom 13 the world is 256 × 2^13 = 2,097,152 pixels across; px and py give Web
            // Mercator pixel positions less 0.5, so whole numbers are pixel centres.
            double np = 256 * Math.Pow(2, 13);
            Func<double, double> px = lo => (lo + 180) / 360 * np - 0.5;
            Func<double, double> py = la => (1 - Math.Log(Math.Tan(la * Math.PI / 180) + 1 / Math.Cos(la * Math.PI / 180)) / Math.PI) / 2 * np - 0.5;
            double[][] pts = File.ReadAllLines(fn).Select(s => s.Split(' ').Select(double.Parse).ToArray()).ToArray();
            // The samples are the pixel centres inside the bounds; y grows southward, so la1 gives
            // the larger row.
            int cols = (int)Math.Floor(px(lo2)) - (int)Math.Ceiling(px(lo1)) + 1, rows = (int)Math.Floor(py(la1)) - (int)Math.Ceiling(py(la2)) + 1;
            Assert.Equal(cols * rows, pts.Length);
            foreach (double[] p in pts)
            {
                // back to latitude and longitude through the forward conversion (Newton)
                double la = (la1 + la2) / 2, lo = (lo1 + lo2) / 2;
                for (int k = 0; k < 4; k++)
                {
                    TSelector.ll_utm(la, lo, 32, false, out double x0, out double y0);
                    TSelector.ll_utm(la + 1e-5, lo, 32, false, out double xa, out double ya);
                    TSelector.ll_utm(la, lo + 1e-5, 32, false, out double xo, out double yo);
                    // a and c are the changes in x and y per degree of latitude, and b and d per
                    // degree of longitude, from steps of 1e-5; the two updates apply the inverse
                    // of this Jacobian to the remaining error.
                    double a = (xa - x0) / 1e-5, b = (xo - x0) / 1e-5, c = (ya - y0) / 1e-5, d = (yo - y0) / 1e-5, det = a * d - b * c;
                    la += (d * (p[0] - x0) - b * (p[1] - y0)) / det;
                    lo += (a * (p[1] - y0) - c * (p[0] - x0)) / det;
                }
                // The elevation is within 0.051 of the plane at the recovered coordinates.
                Assert.True(Math.Abs(c0 + c1 * la + c2 * lo - p[2]) <= 0.051, "z at " + p[0] + " " + p[1]);
                // The recovered point lies on a pixel centre, within 0.01 pixel.
                Assert.Equal(Math.Round(px(lo)), px(lo), 2);
                Assert.Equal(Math.Round(py(la)), py(la), 2);
            }

            FMT f = FmtTests.Open();
            // fn is passed without its .txt extension.
            FmtTests.Fill(f, fn.Substring(0, fn.Length - 4), "50", "45", "0", "10");
            Lic.Get<RadioButton>(f, "bmap_rb").Checked = true;
            f.gen_bt_Click(null, EventArgs.Empty);
            double zmin = pts.Min(p => p[2]), zmax = pts.Max(p => p[2]);
            string[] top = File.ReadAllLines(Path.Combine(dir, "MapBox_UTM_mesh_top.gmm"));
            Assert.Equal(File.ReadAllLines(Path.Combine(dir, "MapBox_UTM_mesh.gmm")).Length, top.Length);
            Assert.NotEmpty(top);
            // Every meshed top elevation lies within the range of the samples.
            Assert.All(top, s => Assert.InRange(double.Parse(s.Split(' ')[2]), zmin, zmax));
            Assert.Contains(" bmap ", Main.his_arr[0]);
        }
        finally
        {
            // Restores the setting and stops the server, even when an assertion fails.
            item.SetValue(set, url, new object[] { "ter_url" });
            srv.Kill();
            srv.WaitForExit();
        }
    }
}
