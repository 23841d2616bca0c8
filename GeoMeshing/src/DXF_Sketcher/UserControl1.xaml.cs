/*
 * WPF view of the Plane Strain polylines (Main.lst_pols 0..con_pols, the points pol_li[0..po_li-1]
 * of each, x along the section and y the elevation), drawn on one scale for x and y into the view,
 * elevation up. Draw_dxf draws again at the view's current size (Main calls it after a resize).
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DXF_Sketcher
{
    public partial class UserControl1 : UserControl
    {
        Poly_list[] pols;
        int npol;
        double wid, hei;
        static readonly Brush[] cols = { Brushes.Black, Brushes.Blue, Brushes.Red, Brushes.Green, Brushes.DarkOrange, Brushes.Purple, Brushes.Brown };

        public UserControl1(Poly_list[] lst_pols, int con_pols, int width, int height)
        {
            pols = lst_pols;
            npol = con_pols;
            wid = width;
            hei = height;
            InitializeComponent();
            Draw_dxf();
        }

        public void Draw_dxf()
        {
            // After a resize the hosted view has its new size once laid out.
            UpdateLayout();
            if (ActualWidth > 0 && ActualHeight > 0) { wid = ActualWidth; hei = ActualHeight; }
            cnv.Children.Clear();

            double minx = double.MaxValue, maxx = double.MinValue, miny = double.MaxValue, maxy = double.MinValue;
            for (int c = 0; c <= npol; c++)
            {
                if (pols[c] == null) { continue; }
                for (int i = 0; i < pols[c].po_li; i++)
                {
                    minx = Math.Min(minx, pols[c].pol_li[i].xco); maxx = Math.Max(maxx, pols[c].pol_li[i].xco);
                    miny = Math.Min(miny, pols[c].pol_li[i].yco); maxy = Math.Max(maxy, pols[c].pol_li[i].yco);
                }
            }
            if (minx > maxx) { return; }

            double mar = 20;
            double sc = Math.Min((wid - 2 * mar) / Math.Max(maxx - minx, 1e-9), (hei - 2 * mar) / Math.Max(maxy - miny, 1e-9));

            for (int c = 0; c <= npol; c++)
            {
                if (pols[c] == null) { continue; }
                Polyline pl = new Polyline();
                pl.Stroke = cols[c % cols.Length];
                pl.StrokeThickness = 1.5;
                for (int i = 0; i < pols[c].po_li; i++)
                {
                    pl.Points.Add(new Point(mar + (pols[c].pol_li[i].xco - minx) * sc, hei - mar - (pols[c].pol_li[i].yco - miny) * sc));
                }
                cnv.Children.Add(pl);
            }
        }
    }
}
