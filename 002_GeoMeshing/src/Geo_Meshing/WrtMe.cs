/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class WrtMe : Form
    {
        public bool[] bli = new bool[1000];
        public void change_bli(bool val, int ind) { bli[ind] = val; }

        public WrtMe()
        {
        }
    }
}
