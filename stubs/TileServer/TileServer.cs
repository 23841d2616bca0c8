/*
 * Stand-in for the MapBox terrain-RGB tile service, for TSelector: listens on 127.0.0.1:<port> and
 * answers GET .../{z}/{x}/{y}.pngraw?access_token=<any> with a 256x256 PNG that it computes from
 * the plane given at its start, elevation = c0 + c1 * latitude + c2 * longitude (degrees) at each
 * pixel centre, encoded as the service does: (elevation + 10000) / 0.1 = R*65536 + G*256 + B.
 * No stored tiles; a request without a token gets 401.
 * Start: mono TileServer.exe <port> <c0> <c1> <c2>   (it prints "listening" when ready)
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;

static class TileServer
{
    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        double c0 = double.Parse(args[1], CultureInfo.InvariantCulture);
        double c1 = double.Parse(args[2], CultureInfo.InvariantCulture);
        double c2 = double.Parse(args[3], CultureInfo.InvariantCulture);
        HttpListener lis = new HttpListener();
        lis.Prefixes.Add("http://127.0.0.1:" + port + "/");
        lis.Start();
        Console.WriteLine("listening");
        while (true)
        {
            HttpListenerContext ctx = lis.GetContext();
            try
            {
                string[] seg = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
                if (string.IsNullOrEmpty(ctx.Request.QueryString["access_token"])) { ctx.Response.StatusCode = 401; ctx.Response.Close(); continue; }
                int z = int.Parse(seg[seg.Length - 3]), tx = int.Parse(seg[seg.Length - 2]);
                int ty = int.Parse(seg[seg.Length - 1].Split('.')[0]);
                double n = Math.Pow(2, z);
                MemoryStream ms = new MemoryStream();
                using (Bitmap bm = new Bitmap(256, 256, PixelFormat.Format24bppRgb))
                {
                    for (int j = 0; j < 256; j++)
                    {
                        double lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * (ty + (j + 0.5) / 256) / n))) * 180 / Math.PI;
                        for (int i = 0; i < 256; i++)
                        {
                            double lon = (tx + (i + 0.5) / 256) / n * 360 - 180;
                            int v = (int)Math.Round((c0 + c1 * lat + c2 * lon + 10000) / 0.1);
                            bm.SetPixel(i, j, Color.FromArgb((v >> 16) & 255, (v >> 8) & 255, v & 255));
                        }
                    }
                    bm.Save(ms, ImageFormat.Png);
                }
                ctx.Response.ContentType = "image/png";
                ctx.Response.ContentLength64 = ms.Length;
                ctx.Response.OutputStream.Write(ms.ToArray(), 0, (int)ms.Length);
                ctx.Response.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ctx.Response.StatusCode = 400;
                ctx.Response.Close();
            }
        }
    }
}
