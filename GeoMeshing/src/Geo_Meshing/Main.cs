/*
 * Holds the Main form's instance state: license values read at startup, the tool forms that are
 * currently open, and the pixel sizes for dragging and resizing the borderless window.
 */
namespace Geo_Meshing
{
    using System.Windows.Forms;

    public partial class Main : Form
    {
        string lic_dat, lic_dat2, cod_str, lee_cod, islic, file_name;

        public static string lic_typ;
        int lic_days;
        bool bo_wpf;

        /// <summary>
        /// cont_i counts the points picked in the 3D view. Opening a tool resets it to 0, and
        /// control_cor uses it to choose which "casiN" box gets filled.
        /// </summary>
        public static int cont_i, seli;
        public _3DM _3dmm;
        ch_hist chist;
        Warning_1 war;
        Dam Dam;
        Fill fill;
        LFill lfill;
        MSE mse_;
        Finer fi_me;
        Hor_Finer hfi_me;
        Tunnel tun_;
        Exc_Cir exc_cir;
        Exca exca;
        interf intf;
        W_Exc wexc;
        Hgst_Lwst hst_lst;
        xyz_file xyzf;
        FMT fmt;

        /// <summary>
        /// WndProc treats the top 50 pixels as the caption and the bottom-right 50-pixel square as
        /// the resize grip.
        /// </summary>
        private const int cGrip = 50;
        private const int cCaption = 50;

    }
}
