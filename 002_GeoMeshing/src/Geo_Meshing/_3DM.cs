/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class _3DM : Form
    {
        public static string top_me;
        public static string bot_me;

        public void change_top_txb(string name) { }
        public void change_bot_txb(string name) { }
        public void restore_3DM(string info) { }
        public void Me_bu_Click_1(object sender, EventArgs e) { }
        public void meshing_v4(ref string gname, ref CaRa csp, ref double up, ref double up2, ref string peg, ref string peg2, ref double bot, ref double top, ref string vg, ref string vg2, ref int key2, ref DataMe dame) { }

        public _3DM(Main mhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
