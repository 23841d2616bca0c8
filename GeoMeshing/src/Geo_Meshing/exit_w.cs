/*
 * Asks on exit whether to save the project history. Yes writes it through the main form and then
 * quits; No quits without saving.
 */
namespace Geo_Meshing
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class exit_w : Form
    {
        private Main Handle_main;

        public exit_w(Main mhandle)
        {

            this.InitializeComponent();
            // Set here after InitializeComponent, so it replaces the AliceBlue back colour set
            // there.
            this.BackColor = Color.FromArgb(198,216,234);
            this.Handle_main = mhandle;
        }

        private void yes_hi_bu_Click(object sender, EventArgs e)
        {
            // Saving runs before Application.Exit, which closes every open form, main form
            // included.
            this.Handle_main.write_hist();
            Application.Exit();
        }

        private void no_hi_bu_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }      
    }
}
