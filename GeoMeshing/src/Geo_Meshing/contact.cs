/*
 * Help > Contact: the program's contact text in a plain window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class contact : Form
    {
        /// <summary>
        /// Fixed at 336 by 70 so the four text lines fit inside the 360-wide window above the OK
        /// button.
        /// </summary>
        Label con_lb = new Label();

        public contact()
        {
            this.Name = "contact";
            this.Text = "Contact";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Together with FixedDialog, this keeps the window at the 360 by 130 client size.
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 130);
            this.BackColor = Color.FromArgb(177, 207, 235);
            con_lb.Text = "Geo Meshing\r\n\r\nFor support, licences and questions, write to the support\r\naddress given with your licence.";
            con_lb.Location = new Point(12, 12);
            con_lb.Size = new Size(336, 70);
            Button ok = new Button();
            ok.Text = "OK";
            ok.Location = new Point(140, 92);
            // The button's only action is to close the window; it does not set a DialogResult.
            ok.Click += (s, e) => Close();
            this.Controls.Add(con_lb);
            this.Controls.Add(ok);
        }
    }
}
