/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Ed_hist : Form
    {

        public Ed_hist(Main mhandle, int first, int count)
        {
        }
    }
}
