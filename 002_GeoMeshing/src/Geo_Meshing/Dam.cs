/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Dam : Form
    {
        public TextBox x1_txb = new TextBox(), y1_txb = new TextBox(), x2_txb = new TextBox(), y2_txb = new TextBox(), x3_txb = new TextBox(), y3_txb = new TextBox(), x4_txb = new TextBox(), y4_txb = new TextBox();

        public Dam(Main mhandle, _3DM thandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
