/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Exc_Cir : Form
    {
        public TextBox x_co_txb = new TextBox(), y_co_txb = new TextBox();
        public void restore_CirEx(string info) { }
        public void ge_ex_ci_bt_Click(object sender, EventArgs e) { }

        public Exc_Cir(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
