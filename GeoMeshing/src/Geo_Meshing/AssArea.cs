/*
 * AssArea: its opener is wired to no menu; it keeps only what Main uses (the constructor and Show).
 */
using System;
using System.Windows.Forms;

namespace Geo_Meshing
{
    public class AssArea : Form
    {

        public AssArea(string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);

            ////
            if (islic == null)
            {
                MessageBox.Show("License File Not Found, visit www.vendor.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();

            }
            else
            {
                // Both licence dates are read as month/day/year: token 2 is the year, token 0 the
                // month and token 1 the day.
                DateTime license_date = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                DateTime today = System.DateTime.Today;
                DateTime license_today = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                double numberOfDays = (today - license_date).TotalDays;
                // Expired once the whole days since lic_dat exceed lic_days, so a limit of 30
                // still passes on day 30 and fails from day 31.
                if (numberOfDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                // A current date earlier than lic_dat2 shows the system date message.
                if (today < license_today)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
            // This comparison runs after both branches above, including when islic is null.
            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }
    }
}
