/*
 * WPF plot of the CPTu soundings; its drawing is filled by the views issue.
 */
using System.Windows.Controls;

namespace CPTu_plot_v3
{
    public class UserControl1 : UserControl
    {
        public UserControl1(double[,] all_sp, double[,] indx, int con_ind, double perc, double bind, int width, int height)
        {
        }

        public void InitializeComponent() { }

        public void Draw_Ini() { }
    }
}
