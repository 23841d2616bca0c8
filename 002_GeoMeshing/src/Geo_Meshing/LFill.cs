/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class LFill : Form
    {
        public void restore_LFill(string info, string kind) { }
        public void ge_po_lfi_bt_Click(object sender, EventArgs e) { }

        public LFill(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
