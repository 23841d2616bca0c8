/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Finer : Form
    {
        public void restore_Finer(string info) { }
        public void ge_mse_bt_Click(object sender, EventArgs e) { }

        public Finer(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
