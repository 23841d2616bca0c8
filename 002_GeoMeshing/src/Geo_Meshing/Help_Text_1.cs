/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Help_Text_1 : Form
    {

        public Help_Text_1()
        {
        }
    }
}
