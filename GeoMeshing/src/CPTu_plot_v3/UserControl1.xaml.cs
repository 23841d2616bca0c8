/*
 * WPF plot of the CPTu soundings that Inter's Show Data hands over through Main.CPTu_Load: all_sp
 * holds per database row its elevation (0), raw state value (1) and smoothed value (2); indx holds
 * per sounding its first row (0), the row after its last (1), lowest and highest elevation (2, 3)
 * and East, North (4, 5); con_ind soundings; perc the percentile as a fraction and bind the block
 * depth. Each sounding gets a panel side by side with its raw (grey) and smoothed (red) values
 * against elevation, all panels on one value and elevation scale. Draw_Ini draws again at the
 * view's current size (Main calls it after a resize).
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace CPTu_plot_v3
{
    public partial class UserControl1 : UserControl
    {
        double[,] sp, ind;
        int nin;
        double prc, bnd, wid, hei;

        public UserControl1(double[,] all_sp, double[,] indx, int con_ind, double perc, double bind, int width, int height)
        {
            sp = all_sp;
            ind = indx;
            nin = con_ind;
            prc = perc;
            bnd = bind;
            wid = width;
            hei = height;
            InitializeComponent();
            Draw_Ini();
        }

        public void Draw_Ini()
        {
            // After a resize the hosted view has its new size once laid out.
            UpdateLayout();
            if (ActualWidth > 0 && ActualHeight > 0) { wid = ActualWidth; hei = ActualHeight; }
            cnv.Children.Clear();
            if (nin < 1) { return; }

            double minz = double.MaxValue, maxz = double.MinValue, minv = 0, maxv = 0;
            for (int s = 0; s < nin; s++)
            {
                minz = Math.Min(minz, ind[s, 2]); maxz = Math.Max(maxz, ind[s, 3]);
                for (int k = (int)ind[s, 0]; k < (int)ind[s, 1]; k++)
                {
                    minv = Math.Min(minv, Math.Min(sp[k, 1], sp[k, 2]));
                    maxv = Math.Max(maxv, Math.Max(sp[k, 1], sp[k, 2]));
                }
            }
            double rz = Math.Max(maxz - minz, 1e-9), rv = Math.Max(maxv - minv, 1e-9);

            double top = 40, mar = 10;
            double pw = wid / nin;
            double ph = hei - top - mar;
            Text("Percentile " + (prc * 100).ToString("0.#") + " %, block " + bnd.ToString() + ", value " + minv.ToString("0.###") + " to " + maxv.ToString("0.###")
                + ", elevation " + minz.ToString("0.##") + " to " + maxz.ToString("0.##"), mar, 2);

            for (int s = 0; s < nin; s++)
            {
                double x0 = s * pw + mar, w = pw - 2 * mar;
                Rectangle fr = new Rectangle { Width = Math.Max(w, 0), Height = Math.Max(ph, 0), Stroke = Brushes.Black, StrokeThickness = 1 };
                Canvas.SetLeft(fr, x0); Canvas.SetTop(fr, top);
                cnv.Children.Add(fr);
                Text("CPTu # " + (s + 1) + " (" + ind[s, 4] + ", " + ind[s, 5] + ")", x0, top - 18);

                // The zero value line, then the raw and the smoothed profile.
                double xz = x0 + (0 - minv) / rv * w;
                cnv.Children.Add(new Line { X1 = xz, X2 = xz, Y1 = top, Y2 = top + ph, Stroke = Brushes.LightGray, StrokeThickness = 1 });
                for (int c = 1; c < 3; c++)
                {
                    Polyline pl = new Polyline { Stroke = c == 1 ? Brushes.Gray : Brushes.Red, StrokeThickness = c == 1 ? 1 : 2 };
                    for (int k = (int)ind[s, 0]; k < (int)ind[s, 1]; k++)
                    {
                        pl.Points.Add(new Point(x0 + (sp[k, c] - minv) / rv * w, top + (maxz - sp[k, 0]) / rz * ph));
                    }
                    cnv.Children.Add(pl);
                }
            }
        }

        void Text(string t, double x, double y)
        {
            TextBlock tb = new TextBlock { Text = t, FontSize = 11 };
            Canvas.SetLeft(tb, x); Canvas.SetTop(tb, y);
            cnv.Children.Add(tb);
        }
    }
}
