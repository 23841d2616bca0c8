/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Hor_Finer : Form
    {
        public void restore_Hor_Finer(string info) { }
        public void ge_mse_bt_Click_1(object sender, EventArgs e) { }

        public Hor_Finer(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
