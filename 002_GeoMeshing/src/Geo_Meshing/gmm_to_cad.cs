/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class gmm_to_cad : Form
    {

        public gmm_to_cad(string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
        }
    }
}
