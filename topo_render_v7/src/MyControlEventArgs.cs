/*
 * The point that a click on the terrain picked, in the input coordinate frame; UserControl1 raises
 * send_cor with it and Main.control_cor writes it into the open tool's boxes.
 */
using System;

namespace topo_render_v7
{
    public class MyControlEventArgs : EventArgs
    {
        public double x_value;
        public double y_value;
        public double z_value;

        public MyControlEventArgs(double x, double y, double z)
        {
            x_value = x;
            y_value = y;
            z_value = z;
        }
    }
}
