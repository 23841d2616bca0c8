/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class ch_hist : Form
    {
        public void op_hi_bu_Click(object sender, EventArgs e) { }
        public void cr_hi_bu_Click_1(object sender, EventArgs e) { }

        public ch_hist(Main mhandle)
        {
        }
    }
}
