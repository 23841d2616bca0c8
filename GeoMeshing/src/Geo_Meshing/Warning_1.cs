/*
 * Notice shown when a step of the history is restored into its tool: generating again replaces that
 * step in the history. Main keeps it open by its Name while it closes the other forms.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class Warning_1 : Form
    {
        public Warning_1()
        {
            this.Name = "Warning_1";
            this.Text = "Warning";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(380, 110);
            this.BackColor = Color.FromArgb(177, 207, 235);
            Label lb = new Label();
            lb.Text = "The step was restored into its tool. Generating again replaces this step in the history.";
            lb.Location = new Point(12, 12);
            lb.Size = new Size(356, 50);
            Button ok = new Button();
            ok.Text = "OK";
            ok.Location = new Point(150, 70);
            ok.Click += (s, e) => Close();
            this.Controls.Add(lb);
            this.Controls.Add(ok);
        }
    }
}
