/*
 * Edits the history records first .. first+count-1 of Main.his_arr, one box a record beside its
 * step number. Save writes the boxes back into his_arr and refreshes Main's list; the arrows page
 * through the history 20 records at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public partial class Ed_hist : Form
    {
        Main Handle_main;
        /// <summary>
        /// fir is the index in Main.his_arr of the first record shown; cou is how many records are
        /// shown from there.
        /// </summary>
        int fir, cou;
        TextBox[] rec_txb;

        public Ed_hist(Main mhandle, int first, int count)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(177, 207, 235);
            Handle_main = mhandle;
            fir = first;
            cou = count;
            // There is one box per record, so a count of zero leaves a form with only the buttons.
            rec_txb = new TextBox[count];
            for (int i = 0; i < count; i++)
            {
                Label lb = new Label();
                // The label shows the step number counted from 1, so index first+i is shown as
                // first+i+1.
                lb.Text = (first + i + 1).ToString();
                lb.Location = new Point(10, 13 + 26 * i);
                lb.Size = new Size(40, 20);
                rec_txb[i] = new TextBox();
                rec_txb[i].Name = "rec_txb" + (i + 1).ToString();
                rec_txb[i].Text = Main.his_arr[first + i];
                rec_txb[i].Location = new Point(55, 10 + 26 * i);
                rec_txb[i].Size = new Size(720, 20);
                this.Controls.Add(lb);
                this.Controls.Add(rec_txb[i]);
            }
            // The back arrow is enabled only when records come before this page, and the forward
            // arrow only when records remain after it, up to Main.his_ar_co.
            pre_bt.Enabled = first > 0;
            nex_bt.Enabled = first + count < Main.his_ar_co;
            pre_bt.Top = nex_bt.Top = sav_bt.Top = 20 + 26 * count;
            this.ClientSize = new Size(790, 64 + 26 * count);
        }

        private void sav_bt_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cou; i++)
            {
                // An emptied box is written back as "vacio", not as an empty string.
                Main.his_arr[fir + i] = rec_txb[i].Text == "" ? "vacio" : rec_txb[i].Text;
            }
            Handle_main.refre_hist();
            Close();
        }

        private void pre_bt_Click(object sender, EventArgs e)
        {
            // The previous page ends just before fir and holds up to 20 records: fir 30 gives
            // 10..29, fir 5 gives 0..4.
            int f = Math.Max(0, fir - 20);
            Ed_hist eh = new Ed_hist(Handle_main, f, fir - f);
            eh.Show();
            // Paging closes this window without writing its boxes back, so unsaved edits are lost.
            Close();
        }

        private void nex_bt_Click(object sender, EventArgs e)
        {
            int f = fir + cou;
            // The next page starts after this one and holds at most 20 records: with his_ar_co 45
            // and f 40 it holds 5.
            Ed_hist eh = new Ed_hist(Handle_main, f, Math.Min(20, Main.his_ar_co - f));
            eh.Show();
            Close();
        }
    }
}
