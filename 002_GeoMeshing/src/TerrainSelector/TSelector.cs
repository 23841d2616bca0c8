/*
 * Plain form with the members its callers use; its behaviour is filled by its own issue.
 */
using System.Windows.Forms;

namespace TerrainSelector
{
    public class TSelector : Form
    {
        public TSelector(string fileName, string token)
        {
        }
    }
}
