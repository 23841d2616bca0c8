/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Exca : Form
    {
        public void restore_Exca(string info) { }
        public void ge_po_ex_bt_Click(object sender, EventArgs e) { }

        public Exca(Main mhandle, _3DM thandle, Fill fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
