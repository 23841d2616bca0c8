/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Tunnel : Form
    {
        public TextBox x1_txb = new TextBox(), y1_txb = new TextBox(), x2_txb = new TextBox(), y2_txb = new TextBox();
        public void restore_Tun(string info) { }
        public void ge_tu_bt_Click(object sender, EventArgs e) { }

        public Tunnel(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
