/*
 * Stand-in for the licence check (CHLI). It finds no licence, ever: lee_cod_dat() returns null, so
 * Main shows "No License" and every tool ends in the licence message. gen_code() makes this
 * machine's code from its name and user, and ch_tbx shows it on the window (Help > About).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class CHLI : Form
    {
        TextBox cod_tbx = new TextBox();

        public CHLI()
        {
            Text = "License";
            Size = new Size(420, 140);
            Controls.Add(new Label { Text = "Machine code:", Location = new Point(12, 20), AutoSize = true });
            cod_tbx.ReadOnly = true;
            cod_tbx.Location = new Point(12, 45);
            cod_tbx.Width = 380;
            Controls.Add(cod_tbx);
        }

        public string gen_code()
        {
            return ((uint)(Environment.MachineName + "|" + Environment.UserName).GetHashCode()).ToString("X8");
        }

        public string lee_cod_dat()
        {
            return null;
        }

        public void ch_tbx(string code)
        {
            cod_tbx.Text = code;
        }
    }
}
