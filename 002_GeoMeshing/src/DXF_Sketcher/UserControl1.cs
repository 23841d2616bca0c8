/*
 * WPF view of the Plane Strain polylines; its drawing is filled by the views issue.
 */
using System.Windows.Controls;

namespace DXF_Sketcher
{
    public class UserControl1 : UserControl
    {
        public UserControl1(Poly_list[] lst_pols, int con_pols, int width, int height)
        {
        }

        public void InitializeComponent() { }

        public void Draw_dxf() { }
    }
}
