/*
 * Splash window: the logo, shown while Main starts and closed by Main at the end of its constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class IniGM : Form
    {
        public IniGM()
        {
            this.Name = "IniGM";
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(480, 270);
            this.BackColor = Color.FromArgb(177, 207, 235);
            this.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.BackgroundImageLayout = ImageLayout.Zoom;
        }
    }
}
