/*
 * Dialog that replays a chosen range of Main's history steps. The constructor fills both range
 * boxes with the same value, then runs licence checks; each failed check shows a warning and calls
 * Application.Exit. On Run, rendering in Main is paused and the range is converted to list
 * indices. If the folder named in the first history entry exists, each step is selected in Main's
 * list and replayed, and rendering then resumes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Geo_Meshing
{
    public partial class run_hist : System.Windows.Forms.Form
    {
        public run_hist(Main mhandle,string islic, int lic_days, string lic_dat,string lic_dat2, string cod_str,string text0)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(198, 216, 234);
            from_txb.Text = text0;
            to_txb.Text = text0;
            to_txb.Select();

            Handle_main = mhandle;

            if (islic==null)
            {
                System.Windows.Forms.MessageBox.Show("License File Not Found, visit " + "www.licensing.example" + " for getting a new license file", "License Message",
                                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                // Dates arrive as slash-separated text read as month/day/year: part 2 is the year,
                // part 0 the month and part 1 the day.
                System.DateTime dtback = new System.DateTime(Convert.ToInt32(lic_dat.Split(new char[] { '/' })[2]), Convert.ToInt32(lic_dat.Split(new char[] { '/' })[0]), Convert.ToInt32(lic_dat.Split(new char[] { '/' })[1]));
                System.DateTime dtfront = System.DateTime.Today;
                System.DateTime dtfront2 = new System.DateTime(Convert.ToInt32(lic_dat2.Split(new char[] { '/' })[2]), Convert.ToInt32(lic_dat2.Split(new char[] { '/' })[0]), Convert.ToInt32(lic_dat2.Split(new char[] { '/' })[1]));

                System.TimeSpan difference = dtfront - dtback;
                // Expired only when more than lic_days days have passed since lic_dat; with
                // lic_days 30, a gap of 30 days passes and 31 fails.
                if (difference.TotalDays > lic_days)
                {
                    System.Windows.Forms.MessageBox.Show("License Expired", "License Message",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                    System.Windows.Forms.Application.Exit();
                }
                
                
                
                
                // A current date earlier than lic_dat2 is reported as a changed system date.
                if (dtfront < dtfront2)
                {
                    System.Windows.Forms.MessageBox.Show("System Date Modified", "System Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    System.Windows.Forms.Application.Exit();
                }
            }

            // This check sits outside the if/else, so it also runs after the null branch.
            if (islic != cod_str)
            {
                System.Windows.Forms.MessageBox.Show("Incorrect License File", "License Message",
                                      System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
                System.Windows.Forms.Application.Exit();
            }
        }

        private void run_btn_Click(object sender, EventArgs e)
        {

            Handle_main.off_render();

            // The boxes hold one-based step numbers, so typing 3 gives index 2.
            int indexfrom = Convert.ToInt32(from_txb.Text) - 1;

            int indexto;
            // An empty To box runs only the From step.
            if (to_txb.Text == "")
            {
                indexto = Convert.ToInt32(from_txb.Text) - 1;
            }
            else
            {
                indexto = Convert.ToInt32(to_txb.Text) - 1;
            }

            // Clamps the end to the last list item; with 10 items, a To of 15 becomes index 9.
            if (indexto > Handle_main.lsbo_hist.Items.Count-1)
            {
                indexto = Handle_main.lsbo_hist.Items.Count-1;
            }

            int hole=0;

            // Only the first history entry is checked. Its first space-separated token that
            // contains a backslash is taken as a path, and that path's folder (passed through
            // Add_Spa) must exist. If no token has a backslash, hole stays 0 and the run goes
            // ahead.
            for (int f = 0; f < Main.his_arr[0].Split(new char[] { ' ' }).Length; f++)
            {
                if (Main.his_arr[0].Split(new char[] { ' ' })[f].Contains(@"\"))
                {
                    if (Directory.Exists(Handle_main.Add_Spa(Path.GetDirectoryName(Main.his_arr[0].Split(new char[] { ' ' })[f]))))
                    {
                        break;
                    }
                    else
                    {
                        hole++;
                        break;
                    }
                }
            }

            if (hole==0)
            {


                // Warns once, without stopping the run, when two adjacent entries both start with
                // 3DM and differ in their fourth token.
                for (int k = 1; k < Main.his_ar_co; k++)
                {
                    if (Main.his_arr[k - 1].Split(new char[] { ' ' })[0] == "3DM")
                    {
                        if (Main.his_arr[k].Split(new char[] { ' ' })[0] == "3DM")
                        {
                            if (Main.his_arr[k-1].Split(new char[] { ' ' })[3] != Main.his_arr[k].Split(new char[] { ' ' })[3])
                            {
                                MessageBox.Show("Two 3DM Events are Consecutive. You Might Need to Erase One to Avoid Mesh Duplication", "Warning");
                                break;
                            }
                        }
                    }
                }

                // Runs indexto - indexfrom + 1 steps; From 2 To 4 gives three steps.
                for (int k = 0; k < indexto - indexfrom + 1; k++)
                {
                    // Selection counts down from the end of the list: with his_ar_co 10 and
                    // indexfrom 1, k=0 selects item 8, and getpos = 10 - 8 - 1 = 1, which maps
                    // back to the his_arr index.
                    Handle_main.lsbo_hist.SetSelected(Main.his_ar_co - indexfrom - k - 1, true);
                    int getpos = Main.his_ar_co - Handle_main.lsbo_hist.SelectedIndex - 1;
                    // The checkbox state is passed as the text true or false.
                    if (ToEnd_chb.Checked)
                    {
                        Handle_main.rest_bt_Click_1(sender, e, "true");
                    }
                    else
                    {
                        Handle_main.rest_bt_Click_1(sender, e, "false");
                    }

                    Handle_main.run_proc(sender, e, getpos);

                }
                // Rendering, paused at the start of the handler, resumes after every step has run,
                // or before the message when the path is not found.
                Handle_main.on_render();
                Handle_main.Topo_Load("3D", "nn.gmms");

            }

            else
            {
                Handle_main.on_render();
                System.Windows.Forms.MessageBox.Show("Path Not Found", "Error");
            }

        }
    }
}
