/*
 * Takes a 3D grid file and a Y coordinate and passes them to Plane_Strain.ProcessF3D. The chosen
 * path is kept between the two button clicks.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Geo_Meshing
{
    public partial class F3DtoF2D : Form
    {
        /// <summary>
        /// Holds the chosen grid path without its extension, set by op_grid_bt_Click and read by
        /// Gen_bt_Click.
        /// </summary>
        string me_fi ="";
        public F3DtoF2D()
        {
            InitializeComponent();
        }

        private void op_grid_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog op_file = new OpenFileDialog();
            op_file.Filter = "FLAC3D Grid File (*.FLAC3D)|*.FLAC3D";
            if (op_file.ShowDialog() == DialogResult.OK)
            {
                StreamReader file = new StreamReader(op_file.FileName);
                // For example, C:\grids\model.FLAC3D becomes C:\grids\model, and the text box
                // shows model.
                me_fi = Path.GetDirectoryName(op_file.FileName) + "\\" + Path.GetFileNameWithoutExtension(op_file.FileName);
                op_grid_txb.Text = Path.GetFileName(me_fi);

                file.Close();
            }
        }

        private void Gen_bt_Click(object sender, EventArgs e)
        {
            double ypc;
            if (double.TryParse(ypc_txb.Text, out ypc))
            {
                Plane_Strain.ProcessF3D(me_fi, ypc);
                // The dialog closes only after ProcessF3D returns.
                this.Close();
            }
        }
    }
}
