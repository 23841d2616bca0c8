/*
 * Collects a point-cloud source, either builds a flat triangulated mesh over the cloud's extent or
 * opens an existing .gmm mesh, and can then give each mesh vertex an elevation interpolated from
 * the cloud, writing matching top and bottom meshes. In the .gmm files the code reads and writes,
 * each line is "x y z" and every three consecutive lines form one triangle. gen_bt_Click drives
 * the run in this order: gen_flat_mesh, optional clean_coor, vertex deduplication into id-based
 * triangles, per-vertex interpolate_z_v4_by_one calls, output of _top/_bot files, then a
 * space-separated history record. restore_FMT reads that record back. The static poi_cl and the
 * field fla_me carry the chosen paths, without extensions, between the handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TerrainSelector;

namespace Geo_Meshing
{
    public partial class FMT : Form
    {
        //global variables
        string fla_me;
        /// <summary>
        /// Path of the point cloud without its ".txt" extension; it stays empty until a source is
        /// chosen, and flat_me_chb_CheckedChanged tests for that empty value. Being public static,
        /// its value is shared by every FMT instance and can be set from outside this form.
        /// </summary>
        public static string poi_cl = "";
        /// <summary>
        /// Form that receives the generated top and bottom mesh names at the end of gen_bt_Click,
        /// through its static top_me/bot_me and its change_top_txb/change_bot_txb methods.
        /// </summary>
        _3DM Handle_3dm = null;
        /// <summary>
        /// Owner form; it supplies the Add_Spa/Rem_Spa path helpers, the history list, the para_l1
        /// switch that selects serial or parallel interpolation, and the _3dmm window shown after a
        /// run.
        /// </summary>
        Main Handle_main = null;
        /// <summary>
        /// lic_dat and lic_dat2 are parsed as month/day/year strings split on '/', and lic_days is
        /// the allowed span counted from lic_dat. Each failed check shows a message and calls
        /// Application.Exit, which does not return from this constructor, so the checks after it
        /// still run.
        /// </summary>
        public FMT(Main mhandle, _3DM fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str, string lic_typ)
        {
            InitializeComponent();
            // Replaces the white background set in InitializeComponent, so this line must stay
            // after that call.
            this.BackColor = System.Drawing.Color.FromArgb(177, 207, 235);
            Handle_3dm = fhandle;
            Handle_main = mhandle;
            // A "Test" license type greys out the map-service option; the CAD and text-file
            // sources stay available.
            if (lic_typ == "Test")
            {
                bmap_rb.Enabled = false;
            }
            //Check if license is correct
            if (islic == null) { MessageBox.Show("License File Not Found, visit www.terrain-tools.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); Application.Exit(); } else
            {
                //---IF Key corresponde continues
                DateTime lic_sta, todd, lic_actd;
                // Index 2 is the year, index 0 the month and index 1 the day, so a value in the
                // form month/day/year becomes new DateTime(year, month, day).
                lic_sta = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));
                todd = DateTime.Today;
                lic_actd = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));
                // Whole days elapsed since the start date are compared with lic_days; with
                // lic_days = 30, the check fails on day 31 after the start.
                if ((todd - lic_sta).TotalDays > lic_days) { MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); Application.Exit(); }
                // A current date earlier than the second stored date triggers the system-date
                // message.
                if (todd < lic_actd) { MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); Application.Exit(); }
            }
            // This comparison sits outside the null branch, so it is evaluated for every value of
            // islic, including null.
            if (islic != cod_str) { MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); Application.Exit(); }

        }
        /// <summary>
        /// Parses the record that gen_bt_Click builds. Token 0 is "FMT", 1 the cloud path, 2 the
        /// source tool, 3 the mesh path and 4 the flat-mesh flag. Tokens 5 to 7 hold either clean
        /// flag, tolerance and "nada", or dex, angle and rotation. Token 8 is the interpolation
        /// flag, and the layout after it depends on that flag. Example: "FMT pts tefi pts_mesh true
        /// 5 45 0 false true KRI false".
        /// </summary>
        public void restore_FMT(string info)
        {
            // The path is read back through Handle_main.Add_Spa because the record is split on
            // single spaces; gen_bt_Click writes it through Rem_Spa.
            poi_cl = Handle_main.Add_Spa(info.Split(' ')[1]);
            if (info.Split(' ')[2] == "acad") { acad_rb.Checked = true; }
            if (info.Split(' ')[2] == "tefi") { tefi_rb.Checked = true; }
            if (info.Split(' ')[2] == "bmap") { bmap_rb.Checked = true; }
            // Each Checked assignment below raises the matching CheckedChanged handler when the
            // value changes, so the enabled state of the controls is restored as a side effect.
            if (info.Split(' ')[4] == "false")
            {
                flat_me_chb.Checked = false;
                // In the existing-mesh layout, token 5 is the clean flag and token 6 the duplicate
                // tolerance; token 7 holds the "nada" filler and is not read.
                if (info.Split(' ')[5] == "true") { clean_chb.Checked = true; } else { clean_chb.Checked = false; }
                tole_txb.Text = info.Split(' ')[6];
            }
            else
            {
                // In the flat layout, tokens 5, 6 and 7 are the grid spacing, the angle and the
                // rotation in degrees.
                flat_me_chb.Checked = true;

                dex_txb.Text = info.Split(' ')[5];
                ang_txb.Text = info.Split(' ')[6];
                rot_txb.Text = info.Split(' ')[7];
            }
            // When the record came from a flat-mesh run, this token is the cloud path plus
            // "_mesh", so both layouts restore a usable mesh base name.
            fla_me = Handle_main.Add_Spa(info.Split(' ')[3]);
            // Setting this text fires op_cpoi_txb_TextChanged, which in flat mode rewrites
            // op_me_txb; the next line must therefore follow it to leave the restored mesh name in
            // place.
            op_cpoi_txb.Text = Path.GetFileName(poi_cl + ".txt");
            op_me_txb.Text = Path.GetFileName(fla_me + ".gmm");

            // With interpolation on, token 9 is either "true" (keep original elevations) or the
            // thickness text; token 10 is the Full Cloud flag and token 11 is the method.
            if (info.Split(' ')[8] == "true")
            {
                assz_chb.Checked = true;
                if (info.Split(' ')[9] == "true")
                {
                    // Checking oriZ_chb makes its handler set elev_txb to "0.0" and disable it.
                    oriZ_chb.Checked = true;
                }
                else
                {
                    oriZ_chb.Checked = false;
                    // A token that is not "true" is taken as the thickness and copied verbatim
                    // into elev_txb.
                    elev_txb.Text = info.Split(' ')[9];
                }
                if (info.Split(' ')[10] == "true")
                {
                    FCP_chb.Checked = true;
                }
                else
                {
                    FCP_chb.Checked = false;
                }
                if (info.Split(' ')[11] == "IDS")
                {
                    IDS_rb.Checked = true;
                }
                else
                {
                    Kr_rb.Checked = true;
                }
            }
            else
            {
                // Without interpolation, the record has no elevation token, so the Full Cloud flag
                // and the method move one position earlier, to tokens 9 and 10.
                assz_chb.Checked = false;
                if (info.Split(' ')[9] == "true")
                {
                    FCP_chb.Checked = true;
                }
                else
                {
                    FCP_chb.Checked = false;
                }
                // Any token other than "IDS" (the writer uses "KRI") selects Kriging.
                if (info.Split(' ')[10] == "IDS") { IDS_rb.Checked = true; }
                else { Kr_rb.Checked = true; }
            }

            // The parallel-surface flag is always the last token, which makes its position
            // independent of the two layouts. If oriZ_chb is checked, ParZ_chb_CheckedChanged
            // turns this back to false.
            if (info.Split(' ')[info.Split(' ').Count() - 1] == "true") { ParZ_chb.Checked = true; } else { ParZ_chb.Checked = false; }
        }
        /// <summary>
        /// Lets code outside this form fill the cloud text box; the assignment fires
        /// op_cpoi_txb_TextChanged like a user edit.
        /// </summary>
        public void change_pts_txb(string in_text)
        {
            op_cpoi_txb.Text = in_text;
        }
        /// <summary>
        /// The three radio buttons share panel1, so only one of them is checked and only one branch
        /// below runs.
        /// </summary>
        private void op_cpoi_bt_Click(object sender, EventArgs e)
        {
            if (this.acad_rb.Checked)
            {
                // The CAD panel gets a reference to this form and opens non-modally, so poi_cl and
                // the text box are not changed by this method on that path.
                CAD CAD_panel = new CAD(this);
                CAD_panel.Show();
            }

            if (tefi_rb.Checked)
            {
                OpenFileDialog f = new OpenFileDialog();
                f.Filter = "Text Files (*.txt)|*.txt";
                f.Title = "Open Text Files";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The reader is only opened and closed; the file is read later in
                    // gen_flat_mesh and gen_bt_Click.
                    StreamReader r = new StreamReader(f.FileName);
                    op_cpoi_txb.Text = Path.GetFileName(f.FileName);
                    // Four characters are removed to drop ".txt"; for example, "C:\data\pts.txt"
                    // becomes "C:\data\pts".
                    poi_cl = f.FileName.Substring(0, f.FileName.Length - 4);
                    r.Close();
                }
            }

            if (bmap_rb.Checked)
            {
                // The access token is read from the first line of a text file at a fixed install
                // path.
                if (File.Exists(@"C:\Program Files (x86)\TorviLix\MapData\Mapbox.txt"))
                {
                    string[] toke = File.ReadAllLines(@"C:\Program Files (x86)\TorviLix\MapData\Mapbox.txt");
                    if (toke.Length > 0)
                    {
                        //open dialog to set name/location
                        SaveFileDialog f = new SaveFileDialog();
                        f.Title = "Save MapBox File";
                        f.Filter = "Text Files (*.txt)|*.txt";
                        f.FileName = "MapBox_UTM.txt";
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The selector window opens non-modally with the chosen save path and
                            // the token. The text box and poi_cl are set as soon as the save
                            // dialog returns, while that window is still open.
                            TSelector TS = new TSelector(f.FileName, toke[0]);
                            TS.Show();
                            op_cpoi_txb.Text = Path.GetFileName(f.FileName);
                            // The ".txt" extension is dropped here in the same way as on the
                            // text-file path.
                            poi_cl = f.FileName.Substring(0, f.FileName.Length - 4);
                        }
                    }
                    else
                    {
                        MessageBox.Show("MapBox file does not contain a Token");
                    }
                }
                else
                {
                    MessageBox.Show("MapBox file not found");
                }
            }
        }

        /// <summary>
        /// Any change to the cloud name unlocks the spacing box.
        /// </summary>
        private void op_cpoi_txb_TextChanged(object sender, EventArgs e)
        {

            dex_txb.Enabled = true;
            if (flat_me_chb.Checked)
            {
                // In flat mode, the mesh name is derived from the cloud name by replacing its
                // four-character extension: "pts.txt" becomes "pts_mesh.gmm". Text shorter than
                // four characters makes Substring throw.
                op_me_txb.Text = op_cpoi_txb.Text.Substring(0, op_cpoi_txb.Text.Length - 4) + "_mesh.gmm";
            }
        }

        /// <summary>
        /// Chooses an existing mesh for the non-flat mode; fla_me keeps the path without its ".gmm"
        /// extension.
        /// </summary>
        private void op_me_bt_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "TorviLix Files (*.gmm)|*.gmm";
            if (f.ShowDialog() == DialogResult.OK)
            {
                StreamReader r = new StreamReader(f.FileName);
                op_me_txb.Text = Path.GetFileName(f.FileName);
                // Four characters are removed to drop ".gmm", matching the way poi_cl drops
                // ".txt".
                fla_me = f.FileName.Substring(0, f.FileName.Length - 4);
                r.Close();
            }
        }

        /// <summary>
        /// Switches the inputs between generating a new flat mesh (spacing, angle, rotation) and
        /// loading an existing mesh (open button, clean option, tolerance).
        /// </summary>
        private void flat_me_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (flat_me_chb.Checked == false)
            {
                op_me_bt.Enabled = true;
                op_me_txb.Enabled = true;
                dex_txb.Enabled = false;
                ang_txb.Enabled = false;
                rot_txb.Enabled = false;
                // The tolerance box is enabled only when duplicate cleaning is already ticked;
                // clean_chb_CheckedChanged keeps the two in step after that.
                if (clean_chb.Checked == true)
                {
                    tole_txb.Enabled = true;
                }
                clean_chb.Enabled = true;
                op_me_txb.Clear();

            }
            else
            {
                op_me_bt.Enabled = false;
                op_me_txb.Enabled = false;
                dex_txb.Enabled = true;
                ang_txb.Enabled = true;
                rot_txb.Enabled = true;
                tole_txb.Enabled = false;
                clean_chb.Enabled = false;
                // An empty poi_cl means no cloud has been chosen yet, so there is no file name to
                // derive a mesh name from.
                if (poi_cl != "")
                {
                    // Uses the same four-character extension replacement as
                    // op_cpoi_txb_TextChanged.
                    op_me_txb.Text = op_cpoi_txb.Text.Substring(0, op_cpoi_txb.Text.Length - 4) + "_mesh.gmm";
                }
                else
                {
                    op_me_txb.Clear();
                }
            }
        }

        /// <summary>
        /// Keeps the tolerance box enabled only while duplicate cleaning is selected.
        /// </summary>
        private void clean_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (clean_chb.Checked == false)
            {
                tole_txb.Enabled = false;
            }
            else
            {
                tole_txb.Enabled = true;
            }
        }

        /// <summary>
        /// The first spacing entry unlocks the angle, the rotation and the Mesh / Interpolate
        /// button.
        /// </summary>
        private void dex_txb_TextChanged(object sender, EventArgs e)
        {
            ang_txb.Enabled = true;
            gen_bt.Enabled = true;
            rot_txb.Enabled = true;
        }

        private void ang_txb_TextChanged(object sender, EventArgs e)
        {
            gen_bt.Enabled = true;
        }

        private void elev_txb_TextChanged(object sender, EventArgs e)
        {
            gen_bt.Enabled = true;
        }

        /// <summary>
        /// The thickness box follows the Interpolate Z option. Unchecking the option also disables
        /// the Full Cloud checkbox.
        /// </summary>
        private void assz_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (assz_chb.Checked)
            {
                elev_txb.Enabled = true;
            }

            if (assz_chb.Checked == false)
            {
                elev_txb.Enabled = false;
                FCP_chb.Enabled = false;
            }
        }

        /// <summary>
        /// Main run. It may write a flat mesh, then, when interpolation is on and a thickness is
        /// given, rebuilds the mesh as shared vertex ids, interpolates vertex elevations from the
        /// cloud and writes "&lt;mesh&gt;_top.gmm" and "&lt;mesh&gt;_bot.gmm". In every case except
        /// interpolation with an empty thickness, it then records the settings in the history.
        /// </summary>
        public void gen_bt_Click(object sender, EventArgs e)
        {
            // A very large starting value, so that the first cloud Z read in the cloud loop
            // replaces it as the running minimum.
            double aux_pzt = 100000000000;
            //RULES TOLERANCES;
            double aux_tol = Convert.ToDouble(tole_txb.Text);

            // These fixed capacities set the largest input handled: mesh lines and unique vertices
            // up to 10,000,000 entries, cloud points up to 30,000,000. Larger input throws
            // IndexOutOfRangeException.
            coor_i[] top_p = new coor_i[10000000];//top points
            coor_i[] spu_p = new coor_i[10000000];//low resolution upper points
            coor_i[] lst_p = new coor_i[30000000];//complete list of top points
            triang[] tri_tp = new triang[10000000];//triangle list
            int rec_ctp = 0;//record count of top points
            int rec_cpo = 0;//count of unique points, searched back up to 1000 points
            int rec_ctpi = 0;//first point of the search loop
            int rec2 = 0, rec3 = 0;//indices of neightbor points
            int rec1 = 0;
            // Number of triangles stored in tri_tp.
            int rl_pup = 0;
            int rec1t = 0;//id counter of unique points
            string info_sto;
            string info_mesh;
            bool detn1, detn2, detn3;//detect neightbor points from previous triangle
            // Cleared only when interpolation is requested with an empty thickness; in that case
            // no history record is added.
            bool pmesh = true;
            // Writes poi_cl + "_mesh.gmm", which is the file that info_mesh points to below in
            // flat mode.
            if (flat_me_chb.Checked == true)
            {
                gen_flat_mesh(poi_cl, Convert.ToDouble(dex_txb.Text), Convert.ToDouble(ang_txb.Text), Convert.ToDouble(rot_txb.Text));
            }


            // oriZ_chb_CheckedChanged puts "0.0" into elev_txb, so keeping the original elevations
            // still passes this check.
            if (assz_chb.Checked == true && elev_txb.Text != "")
            {
                if (flat_me_chb.Checked == false)
                {
                    info_mesh = fla_me;
                }
                else
                {
                    info_mesh = poi_cl + "_mesh";
                }
                if (clean_chb.Checked)
                {
                    // Rewrites fla_me.gmm in place, merging vertices closer than the tolerance,
                    // before the mesh file is read.
                    clean_coor(fla_me, Convert.ToDouble(tole_txb.Text));
                }
                string[] mst_all = File.ReadAllLines(info_mesh + ".gmm");
                double px, py, pzb;

                // Both Z fields start at the mesh vertex's own elevation; the bottom value
                // survives only when the original elevations are kept.
                for (int qq = 0; qq < mst_all.Length; qq++)
                {
                    px = Convert.ToDouble(mst_all[qq].Split(' ')[0]);
                    py = Convert.ToDouble(mst_all[qq].Split(' ')[1]);
                    pzb = Convert.ToDouble(mst_all[qq].Split(' ')[2]);
                    top_p[rec_ctp] = new coor_i();
                    top_p[rec_ctp].cox = px;
                    top_p[rec_ctp].coy = py;
                    top_p[rec_ctp].cozt = pzb;
                    top_p[rec_ctp].cozb = pzb;
                    rec_ctp++;
                }
                double txt, tyt, tzt, txm, tym, tzm, txb, tyb, tzb;//xyz del vertice de referncia
                // Each pass reads three points, one triangle, because pp is advanced twice inside
                // the body; the loop therefore steps by three lines.
                for (int pp = 0; pp < rec_ctp; pp++)
                {
                    txt = top_p[pp].cox; tyt = top_p[pp].coy; tzt = top_p[pp].cozt; pp++;
                    txm = top_p[pp].cox; tym = top_p[pp].coy; tzm = top_p[pp].cozt; pp++;
                    txb = top_p[pp].cox; tyb = top_p[pp].coy; tzb = top_p[pp].cozt;
                    detn1 = false; detn2 = false; detn3 = false;
                    // Keeps the backward search short. Once more than 1000 unique points have been
                    // added since rec_ctpi, the window jumps to the last 12. For example, with
                    // rec_cpo = 1013 and rec_ctpi = 0, rec_ctpi becomes 1001. A vertex that falls
                    // outside the window is stored again under a new id.
                    if (rec_cpo - rec_ctpi > 1000) { rec_ctpi = rec_cpo - 12; }
                    for (int cr = rec_ctpi; cr < rec_cpo; cr++)
                    {
                        // The square root of a square is the absolute value, so a match needs |dx|
                        // and |dy| both below the tolerance, which is a square box. With a
                        // tolerance of 0.1, (10.05, 5) matches (10, 5).
                        if (Math.Pow(Math.Pow(spu_p[cr].cox - txt, 2), 0.5) < aux_tol && Math.Pow(Math.Pow(spu_p[cr].coy - tyt, 2), 0.5) < aux_tol)
                        {
                            rec1 = spu_p[cr].puid;
                            detn1 = true;
                        }
                        if (Math.Pow(Math.Pow(spu_p[cr].cox - txm, 2), 0.5) < aux_tol && Math.Pow(Math.Pow(spu_p[cr].coy - tym, 2), 0.5) < aux_tol)
                        {
                            rec2 = spu_p[cr].puid;
                            detn2 = true;
                        }
                        if (Math.Pow(Math.Pow(spu_p[cr].cox - txb, 2), 0.5) < aux_tol && Math.Pow(Math.Pow(spu_p[cr].coy - tyb, 2), 0.5) < aux_tol)
                        {
                            rec3 = spu_p[cr].puid;
                            detn3 = true;
                        }
                        if (detn1 == true && detn2 == true && detn3 == true) { break; }
                    }
                    // Ids start at 1, and rec1t and rec_cpo always grow together, so a point's
                    // puid is its spu_p index plus one. The output loop relies on this when it
                    // reads spu_p[id - 1].
                    if (detn1 == false)
                    {
                        spu_p[rec_cpo] = new coor_i();
                        spu_p[rec_cpo].cox = txt; spu_p[rec_cpo].coy = tyt; spu_p[rec_cpo].cozt = tzt; spu_p[rec_cpo].cozb = tzt;
                        rec1t++;
                        rec1 = rec1t;
                        spu_p[rec_cpo].puid = rec1;
                        rec_cpo++;
                    }
                    if (detn2 == false)
                    {
                        spu_p[rec_cpo] = new coor_i();
                        spu_p[rec_cpo].cox = txm; spu_p[rec_cpo].coy = tym; spu_p[rec_cpo].cozt = tzm; spu_p[rec_cpo].cozb = tzm;
                        rec1t++;
                        rec2 = rec1t;
                        spu_p[rec_cpo].puid = rec2;
                        rec_cpo++;
                    }
                    if (detn3 == false)
                    {
                        spu_p[rec_cpo] = new coor_i();
                        spu_p[rec_cpo].cox = txb; spu_p[rec_cpo].coy = tyb; spu_p[rec_cpo].cozt = tzb; spu_p[rec_cpo].cozb = tzb;
                        rec1t++;
                        rec3 = rec1t;
                        spu_p[rec_cpo].puid = rec3;
                        rec_cpo++;
                    }
                    // The triangle stores ids, not coordinates, so later elevation changes to a
                    // shared vertex reach every triangle that uses it.
                    tri_tp[rl_pup] = new triang();
                    tri_tp[rl_pup].p1 = rec1; tri_tp[rl_pup].p2 = rec2; tri_tp[rl_pup].p3 = rec3;
                    rl_pup++;

                }
                //START INTERPOLATION

                string[] ply_all = File.ReadAllLines(poi_cl + ".txt");
                // rec_ctp is reused here as the count of cloud points in lst_p.
                rec_ctp = 0;
                aux_pzt = 100000000000;
                for (int qq = 0; qq < ply_all.Length; qq++)
                {
                    px = Convert.ToDouble(ply_all[qq].Split(' ')[0]);
                    py = Convert.ToDouble(ply_all[qq].Split(' ')[1]);
                    pzb = Convert.ToDouble(ply_all[qq].Split(' ')[2]);
                    // Tracks the lowest cloud elevation; it is used as the base of the flat bottom
                    // layer.
                    if (aux_pzt > pzb) { aux_pzt = pzb; }
                    lst_p[rec_ctp] = new coor_i();
                    lst_p[rec_ctp].cox = px;
                    lst_p[rec_ctp].coy = py;
                    // The cloud elevation is kept in cozb, the field that interpola_z_v4_by_one
                    // reads from lst_top.
                    lst_p[rec_ctp].cozb = pzb;
                    rec_ctp++;
                }
                double nelev = 0;
                if (elev_txb.Text != "") { nelev = Convert.ToDouble(elev_txb.Text); }
                // Unless the original elevations are kept, every vertex gets a flat base of cloud
                // minimum minus thickness. For example, a minimum of 120 and a thickness of 5
                // gives 115. Interpolation later overwrites cozt, so cozb keeps this base.
                if (oriZ_chb.Checked == false)
                {
                    for (int tt = 0; tt < rec_cpo; tt++)
                    {
                        spu_p[tt].cozb = aux_pzt - nelev;
                        spu_p[tt].cozt = aux_pzt - nelev;
                    }
                }
                // The bar counts vertices and advances once per chunk.
                pBar.Minimum = 0; pBar.Maximum = rec_cpo;
                // The vertices are split into 20 chunks of para_1, and the last chunk runs to
                // rec_cpo to take the remainder. With 105 vertices, para_1 is 5 and the last chunk
                // covers 95 to 104. With fewer than 20 vertices para_1 is 0, so only the last
                // chunk does any work.
                int para_1 = rec_cpo / 20;
                // Each call writes only lst_pun[ii] and reads the cloud array, so the iterations
                // of one chunk do not write to shared entries. Parallel.For blocks until the chunk
                // finishes, which lets the progress bar be updated on this thread between chunks.
                if (Main.para_l1 == false)
                {
                    for (int aa = 0; aa < 20; aa++)
                    {
                        if (aa == 19)
                        {
                            Parallel.For(para_1 * aa, rec_cpo, ii =>
                            {
                                interpola_z_v4_by_one(ref lst_p, ref rec_ctp, ref spu_p, ref ii);
                            });
                            pBar.Value = para_1 * (aa + 1);
                        }
                        else
                        {
                            Parallel.For(para_1 * aa, para_1 * (aa + 1), ii =>
                            {
                                interpola_z_v4_by_one(ref lst_p, ref rec_ctp, ref spu_p, ref ii);
                            });
                            pBar.Value = para_1 * (aa + 1);
                        }
                    }
                    pBar.Value = 0;
                }
                else
                {
                    // Serial path over the same 20 chunks, chosen by Main.para_l1; the results
                    // match the parallel path.
                    for (int aa = 0; aa < 20; aa++)
                    {
                        if (aa == 19)
                        {
                            for (int ii = para_1 * aa; ii < rec_cpo; ii++)
                            {
                                interpola_z_v4_by_one(ref lst_p, ref rec_ctp, ref spu_p, ref ii);
                            }
                            pBar.Value = para_1 * (aa + 1);
                        }
                        else
                        {
                            for (int ii = para_1 * aa; ii < para_1 * (aa + 1); ii++)
                            {
                                interpola_z_v4_by_one(ref lst_p, ref rec_ctp, ref spu_p, ref ii);
                            }
                            pBar.Value = para_1 * (aa + 1);
                        }
                    }
                    pBar.Value = 0;
                }
                //STARTING mesh recod_ctpi

                StreamWriter mesh_top = File.CreateText(info_mesh + "_top.gmm");
                // Both files are written in the triangle order of tri_tp, so line n of the top
                // file and line n of the bottom file describe the same vertex.
                StreamWriter mesh_bot = File.CreateText(info_mesh + "_bot.gmm");

                for (int ww = 0; ww < rl_pup; ww++)
                {
                    // The stored ids are 1-based, hence the "- 1" when indexing spu_p.
                    mesh_top.WriteLine(spu_p[tri_tp[ww].p1 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p1 - 1].coy.ToString() + " " + spu_p[tri_tp[ww].p1 - 1].cozt.ToString());
                    mesh_top.WriteLine(spu_p[tri_tp[ww].p2 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p2 - 1].coy.ToString() + " " + spu_p[tri_tp[ww].p2 - 1].cozt.ToString());
                    mesh_top.WriteLine(spu_p[tri_tp[ww].p3 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p3 - 1].coy.ToString() + " " + spu_p[tri_tp[ww].p3 - 1].cozt.ToString());
                    // Parallel surface: the bottom vertex is the interpolated top minus the
                    // thickness, so the two layers keep a constant vertical gap.
                    if (ParZ_chb.Checked == true)
                    {
                        mesh_bot.WriteLine(spu_p[tri_tp[ww].p1 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p1 - 1].coy.ToString() + " " + (spu_p[tri_tp[ww].p1 - 1].cozt - nelev).ToString());
                        mesh_bot.WriteLine(spu_p[tri_tp[ww].p2 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p2 - 1].coy.ToString() + " " + (spu_p[tri_tp[ww].p2 - 1].cozt - nelev).ToString());
                        mesh_bot.WriteLine(spu_p[tri_tp[ww].p3 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p3 - 1].coy.ToString() + " " + (spu_p[tri_tp[ww].p3 - 1].cozt - nelev).ToString());
                    }
                    else
                    {
                        // Otherwise the bottom vertex uses cozb, which is either the flat base set
                        // above or the mesh's own elevation when the original elevations are kept.
                        mesh_bot.WriteLine(spu_p[tri_tp[ww].p1 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p1 - 1].coy.ToString() + " " + spu_p[tri_tp[ww].p1 - 1].cozb.ToString());
                        mesh_bot.WriteLine(spu_p[tri_tp[ww].p2 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p2 - 1].coy.ToString() + " " + spu_p[tri_tp[ww].p2 - 1].cozb.ToString());
                        mesh_bot.WriteLine(spu_p[tri_tp[ww].p3 - 1].cox.ToString() + " " + spu_p[tri_tp[ww].p3 - 1].coy.ToString() + " " + spu_p[tri_tp[ww].p3 - 1].cozb.ToString());
                    }
                }
                mesh_top.Close();
                mesh_bot.Close();
                // The text box gets the file name with ".gmm", and the static field is then reset
                // to the path without the extension; the two assignments must stay in this order.
                _3DM.top_me = info_mesh + "_top.gmm"; Handle_3dm.change_top_txb(Path.GetFileName(_3DM.top_me));
                _3DM.top_me = info_mesh + "_top";
                _3DM.bot_me = info_mesh + "_bot.gmm"; Handle_3dm.change_bot_txb(Path.GetFileName(_3DM.bot_me));
                _3DM.bot_me = info_mesh + "_bot";
                Handle_main._3dmm.Show();
            }
            else if (assz_chb.Checked == true)
            {
                // Interpolation was requested without a thickness, so nothing was computed and no
                // history entry is made.
                pmesh = false;
            }

            // Builds the settings string that restore_FMT parses; the token order here and there
            // must match.
            string tool = "", elev = "";
            // The text-file and map sources use the "tefi" and "bmap" tokens respectively.
            if (acad_rb.Checked == true) { tool = "acad"; }
            if (tefi_rb.Checked == true) { tool = "tefi"; }
            if (bmap_rb.Checked == true) { tool = "bmap"; }
            if (flat_me_chb.Checked == false)
            {
                // info_mesh is assigned on both branches here because it may still be unassigned
                // when the interpolation block was skipped.
                elev = "false "; info_mesh = fla_me;
                if (clean_chb.Checked)
                {
                    elev += "true";
                }
                else
                {
                    elev += "false";
                }
                // "nada" fills token 7, so the existing-mesh layout has the same number of tokens
                // as the flat layout (spacing, angle, rotation).
                elev += " " + (tole_txb.Text) + " nada";
            }
            else
            {
                info_mesh = poi_cl + "_mesh";
                elev = "true " + dex_txb.Text + " " + ang_txb.Text + " " + rot_txb.Text;
            }
            if (assz_chb.Checked == true)
            {
                elev += " true";
                // When the original elevations are kept, the literal "true" takes the place of the
                // thickness token.
                if (oriZ_chb.Checked) { elev += " true"; }
                else { elev = elev + " " + elev_txb.Text; }
            }
            else { elev += " false"; }
            if (FCP_chb.Checked) { elev += " true"; } else { elev += " false"; }
            if (IDS_rb.Checked) { elev += " IDS"; } else { elev += " KRI"; }
            if (ParZ_chb.Checked) { elev += " true"; } else { elev += " false"; }
            // Paths pass through Rem_Spa because the record is later split on spaces.
            info_sto = "FMT " + Handle_main.Rem_Spa(poi_cl) + " " + tool + " " + Handle_main.Rem_Spa(info_mesh) + " " + elev;

            if (pmesh == true)
            {
                Handle_main.addhist(info_sto);
                Handle_main.refre_hist();
                // Moves the history selection index down by one when it is above zero; otherwise
                // sets Main.ToEnd. The next line then selects the entry at Main.seli.
                if (Main.seli > 0) { Main.seli--; } else { Main.ToEnd = true; }
                Handle_main.lsbo_hist.SetSelected(Main.seli, true);
            }
        }

        /// <summary>
        /// Reads the cloud at name1 + ".txt", takes its x/y bounding box, and writes name1 +
        /// "_mesh.gmm" as a grid of rel_x by rel_y cells, two triangles per cell, on one flat
        /// elevation. The grid offsets are rotated by rot about the origin and shifted to (min_x,
        /// min_y), so the rotation pivots on the lower-left corner of the box.
        /// </summary>
        public void gen_flat_mesh(string name1, double dex, double ang, double rot)
        {
            int rel_x = 0, rel_y = 0;
            // Converts degrees to radians with pi truncated to 3.14159.
            rot = rot / 180 * 3.14159;
            double max_x, max_y, min_x, min_y, xp, yp, z_fmesh, dexp;
            string[] all_poi = File.ReadAllLines(name1 + ".txt");
            min_x = 100000000000;
            max_x = -100000000000;
            min_y = 100000000000;
            max_y = -100000000000;
            // The flat elevation is the Z of the last cloud line; no other Z value is used.
            z_fmesh = Convert.ToDouble(all_poi[all_poi.Length - 1].Split(' ')[2]);
            for (int qq = 0; qq < all_poi.Length; qq++)
            {
                xp = Convert.ToDouble(all_poi[qq].Split(' ')[0]);
                yp = Convert.ToDouble(all_poi[qq].Split(' ')[1]);
                if (xp < min_x) { min_x = xp; }
                if (xp > max_x) { max_x = xp; }
                if (yp < min_y) { min_y = yp; }
                if (yp > max_y) { max_y = yp; }
            }
            // Integer truncation of the box width over the spacing, with a minimum of one cell. A
            // width of 100 with dex = 3 gives 33 cells, which cover 99 units.
            rel_x = (int)((max_x - min_x) / dex);
            if (rel_x == 0) { rel_x = 1; }
            // The row spacing is the column spacing times tan(angle): 45° gives about dex, and 60°
            // gives about 1.73 × dex.
            dexp = Math.Tan(ang / 180 * 3.14159) * dex;
            // Multiplying by 100, casting to int and then dividing by 100 in integer arithmetic
            // truncates the ratio: 12.78 becomes 1278 and then 12.
            rel_y = (int)(((max_y - min_y) / dexp) * 100) / 100;
            if (rel_y == 0) { rel_y = 1; }
            Console.WriteLine("Generating mesh...");
            StreamWriter gmesh = File.CreateText(name1 + "_mesh.gmm");
            for (int xx = 0; xx < rel_x; xx++)
            {
                for (int yy = 0; yy < rel_y; yy++)
                {
                    // For corners A (xx, yy), B (xx+1, yy), C (xx+1, yy+1) and D (xx, yy+1), a
                    // cell whose xx and yy have the same parity is split along A–C into ABC and
                    // ACD, and the other cells along B–D into ABD and BCD. The diagonals therefore
                    // alternate in a checkerboard, and every triangle is counter-clockwise before
                    // rotation.
                    if (xx % 2 == 0)
                    {
                        if (yy % 2 == 0)
                        {
                            // Each corner is rotated through the 2-D rotation matrix, shifted by
                            // the box minimum and rounded to three decimals.
                            xp = Math.Round(xx * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            // next triangle
                            xp = Math.Round(xx * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                        }
                        else
                        {
                            xp = Math.Round(xx * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                        }
                    }
                    else
                    {
                        if (yy % 2 == 0)
                        {
                            xp = Math.Round(xx * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                        }
                        else
                        {
                            xp = Math.Round(xx * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - yy * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round(yy * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round((xx + 1) * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + (xx + 1) * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                            xp = Math.Round(xx * dex * Math.Cos(rot) - (yy + 1) * dexp * Math.Sin(rot) + min_x, 3);
                            yp = Math.Round((yy + 1) * dexp * Math.Cos(rot) + xx * dex * Math.Sin(rot) + min_y, 3);
                            gmesh.WriteLine(xp.ToString() + " " + yp.ToString() + " " + z_fmesh.ToString());
                        }
                    }
                }
            }
            gmesh.Close();
        }
        /// <summary>
        /// Merges mesh vertices whose x and y each lie within delta of an earlier vertex, then
        /// rewrites name1 + ".gmm" in place with the merged coordinates. Unlike the windowed search
        /// in gen_bt_Click, each vertex is compared with every unique vertex found so far, so the
        /// run time grows with the square of the vertex count. The first occurrence keeps its Z
        /// value.
        /// </summary>
        public void clean_coor(string name1, double delta)
        {
            double p1x, p1y, p1z, p2x, p2y, p2z, p3x, p3y, p3z;
            int rli1 = 0, rli2 = 0, rli3 = 0;
            int rli = 0;
            int rct = 0;
            int rtri = 0;
            string[] mst_all = File.ReadAllLines(name1 + ".gmm");
            // Capacity of 3,000,000 unique vertices and triangles; larger meshes throw
            // IndexOutOfRangeException.
            coor_i[] all_coor = new coor_i[3000000];
            triang[] all_tri = new triang[3000000];
            Console.WriteLine("Cleaning Coordinates...");
            Console.WriteLine("Please Wait...");

            bool detn1, detn2, detn3;
            rct = 0; rli = 0; rtri = 0;
            // Each pass consumes three lines, one triangle, because ww is advanced twice inside
            // the body.
            for (int ww = 0; ww < mst_all.Length; ww++)
            {
                p1x = Convert.ToDouble(mst_all[ww].Split(' ')[0]);
                p1y = Convert.ToDouble(mst_all[ww].Split(' ')[1]);
                p1z = Convert.ToDouble(mst_all[ww].Split(' ')[2]); ww++;
                p2x = Convert.ToDouble(mst_all[ww].Split(' ')[0]);
                p2y = Convert.ToDouble(mst_all[ww].Split(' ')[1]);
                p2z = Convert.ToDouble(mst_all[ww].Split(' ')[2]); ww++;
                p3x = Convert.ToDouble(mst_all[ww].Split(' ')[0]);
                p3y = Convert.ToDouble(mst_all[ww].Split(' ')[1]);
                p3z = Convert.ToDouble(mst_all[ww].Split(' ')[2]);
                detn1 = false; detn2 = false; detn3 = false;
                for (int cr = 0; cr < rli; cr++)
                {
                    // Same square-box test as in gen_bt_Click: both |dx| and |dy| must be below
                    // delta.
                    if (Math.Pow(Math.Pow(all_coor[cr].cox - p1x, 2), 0.5) < delta && Math.Pow(Math.Pow(all_coor[cr].coy - p1y, 2), 0.5) < delta)
                    {
                        rli1 = all_coor[cr].puid;
                        detn1 = true;
                    }
                    if (Math.Pow(Math.Pow(all_coor[cr].cox - p2x, 2), 0.5) < delta && Math.Pow(Math.Pow(all_coor[cr].coy - p2y, 2), 0.5) < delta)
                    {
                        rli2 = all_coor[cr].puid;
                        detn2 = true;
                    }
                    if (Math.Pow(Math.Pow(all_coor[cr].cox - p3x, 2), 0.5) < delta && Math.Pow(Math.Pow(all_coor[cr].coy - p3y, 2), 0.5) < delta)
                    {
                        rli3 = all_coor[cr].puid;
                        detn3 = true;
                    }
                    if (detn1 == true && detn2 == true && detn3 == true) { break; }
                }
                if (detn1 == false)
                {
                    all_coor[rli] = new coor_i();
                    // Ids are 1-based and assigned in the order points are stored, so puid equals
                    // the array index plus one.
                    all_coor[rli].cox = p1x; all_coor[rli].coy = p1y; all_coor[rli].cozt = p1z; rct++;
                    rli1 = rct;
                    all_coor[rli].puid = rli1;
                    rli++;
                }
                if (detn2 == false)
                {
                    all_coor[rli] = new coor_i();
                    all_coor[rli].cox = p2x; all_coor[rli].coy = p2y; all_coor[rli].cozt = p2z; rct++;
                    rli2 = rct;
                    all_coor[rli].puid = rli2;
                    rli++;
                }
                if (detn3 == false)
                {
                    all_coor[rli] = new coor_i();
                    all_coor[rli].cox = p3x; all_coor[rli].coy = p3y; all_coor[rli].cozt = p3z; rct++;
                    rli3 = rct;
                    all_coor[rli].puid = rli3;
                    rli++;
                }
                all_tri[rtri] = new triang();
                all_tri[rtri].p1 = rli1; all_tri[rtri].p2 = rli2; all_tri[rtri].p3 = rli3;
                rtri++;
            }

            // Overwrites the source file that was read into memory above, so its content is
            // replaced by the cleaned triangles.
            StreamWriter gmesh = File.CreateText(name1 + ".gmm");
            string[] tv = new string[3];
            for (int rx = 0; rx < rtri; rx++)
            {
                detn1 = false; detn2 = false; detn3 = false;
                // Looks up each vertex id by a linear scan over the unique points, stopping once
                // all three corners are found.
                for (int lm = 0; lm < rli; lm++)
                {
                    if (all_tri[rx].p1 == all_coor[lm].puid)
                    {
                        tv[0] = all_coor[lm].cox.ToString() + " " + all_coor[lm].coy.ToString() + " " + all_coor[lm].cozt.ToString();
                        detn1 = true;
                    }
                    if (all_tri[rx].p2 == all_coor[lm].puid)
                    {
                        tv[1] = all_coor[lm].cox.ToString() + " " + all_coor[lm].coy.ToString() + " " + all_coor[lm].cozt.ToString();
                        detn2 = true;
                    }
                    if (all_tri[rx].p3 == all_coor[lm].puid)
                    {
                        tv[2] = all_coor[lm].cox.ToString() + " " + all_coor[lm].coy.ToString() + " " + all_coor[lm].cozt.ToString();
                        detn3 = true;
                    }
                    if (detn1 == true && detn2 == true && detn3 == true) { break; }
                }
                // Written in the triangle's own vertex order, so its winding is kept.
                gmesh.WriteLine(tv[0]); gmesh.WriteLine(tv[1]); gmesh.WriteLine(tv[2]);
            }
            gmesh.Close();
        }

        /// <summary>
        /// Keeping the original elevations sets the thickness to "0.0", which leaves elev_txb
        /// non-empty for the check in gen_bt_Click and gives zero thickness. When interpolation is
        /// also on, the generate button is enabled.
        /// </summary>
        private void oriZ_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (oriZ_chb.Checked == true)
            {
                elev_txb.Enabled = false;
                elev_txb.Text = "0.0";
                if (assz_chb.Checked == true)
                {
                    gen_bt.Enabled = true;
                }
            }
            else
            {
                elev_txb.Enabled = true;
            }
        }

        /// <summary>
        /// Relabels the thickness box for parallel-surface mode. That mode is refused while
        /// original elevations are kept: the checkbox is cleared, which raises this handler again
        /// through CheckedChanged.
        /// </summary>
        private void ParZ_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (oriZ_chb.Checked == false)
            {
                el_lb.Text = "Parallel Thickness";
            }
            else
            {
                ParZ_chb.Checked = false;
                el_lb.Text = "Minimum Thickness";
            }
            // Restores the default label whenever the box ends up unchecked, including after a
            // forced reset.
            if (ParZ_chb.Checked == false) { el_lb.Text = "Minimum Thickness"; }
        }

        /// <summary>
        /// Sets lst_pun[zz].cozt from the cloud points in lst_top (elevations in cozb) by searching
        /// for the nearest point in each of four quadrants around the vertex. Quadrants are
        /// searched twice with different boundary rules, and the rule set with the smaller summed
        /// distances is used. The result is the exact point's Z, an inverse-distance-squared mean,
        /// or a Kriging-path weighted sum.
        /// </summary>
        public void interpola_z_v4_by_one(ref coor_i[] lst_top, ref int c_top, ref coor_i[] lst_pun, ref int zz)
        {
            double aux_x1 = 0, aux_y1 = 0;
            double aux_x2 = 0, aux_y2 = 0;
            double aux_x3 = 0, aux_y3 = 0;
            double aux_x4 = 0, aux_y4 = 0;
            double dist1 = 0, dist2 = 0, dist3 = 0, dist4 = 0, dist5 = 0, dist6 = 0, dist7 = 0, dist8 = 0;
            // The 100000 starting distance also bounds the search: the box tests below require
            // |dx| and |dy| below the current best, so points farther than that are never taken.
            double dis_min1, dis_min2, dis_min3, dis_min4, dis_min5, dis_min6, dis_min7, dis_min8;
            dis_min1 = 100000; dis_min2 = 100000; dis_min3 = 100000; dis_min4 = 100000;
            dis_min5 = 100000; dis_min6 = 100000; dis_min7 = 100000; dis_min8 = 100000;
            double z1_z, z2_z, z3_z, z4_z;
            // Each neighbour elevation defaults to the vertex's current top Z, which is the value
            // used for an empty quadrant.
            z1_z = lst_pun[zz].cozt; z2_z = lst_pun[zz].cozt; z3_z = lst_pun[zz].cozt; z4_z = lst_pun[zz].cozt;
            double aas, bs, cs, ds, es, fs, gs, hs, iss, js, ks, ls, ms, ns, os;
            bool sopa;
            ma55 m1 = new ma55();
            double xp = lst_pun[zz].cox;
            double yp = lst_pun[zz].coy;
            // First pass, distances only. Sets 1–4 count points on the NE/SW axes (>= 0) and
            // exclude the NW/SE axes (> 0); sets 5–8 do the opposite. A point lying exactly on an
            // axis through the vertex therefore falls into different quadrants in the two sets.
            for (int mm = 0; mm < c_top; mm++)
            {
                // A cheap box test on dx and dy comes before the Euclidean distance is computed.
                if (lst_top[mm].cox - xp < dis_min1 && lst_top[mm].cox - xp >= 0 && lst_top[mm].coy - yp < dis_min1 && lst_top[mm].coy - yp >= 0)
                {
                    dist1 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist1 < dis_min1) { dis_min1 = dist1; }
                }
                if (xp - lst_top[mm].cox < dis_min2 && xp - lst_top[mm].cox >= 0 && yp - lst_top[mm].coy < dis_min2 && yp - lst_top[mm].coy >= 0)
                {
                    dist2 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist2 < dis_min2) { dis_min2 = dist2; }
                }
                if (xp - lst_top[mm].cox < dis_min3 && xp - lst_top[mm].cox > 0 && lst_top[mm].coy - yp < dis_min3 && lst_top[mm].coy - yp > 0)
                {
                    dist3 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist3 < dis_min3) { dis_min3 = dist3; }
                }
                if (lst_top[mm].cox - xp < dis_min4 && lst_top[mm].cox - xp > 0 && yp - lst_top[mm].coy < dis_min4 && yp - lst_top[mm].coy > 0)
                {
                    dist4 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist4 < dis_min4) { dis_min4 = dist4; }
                }
                if (lst_top[mm].cox - xp < dis_min5 && lst_top[mm].cox - xp > 0 && lst_top[mm].coy - yp < dis_min5 && lst_top[mm].coy - yp > 0)
                {
                    dist5 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist5 < dis_min5) { dis_min5 = dist5; }
                }
                if (xp - lst_top[mm].cox < dis_min6 && xp - lst_top[mm].cox > 0 && yp - lst_top[mm].coy < dis_min6 && yp - lst_top[mm].coy > 0)
                {
                    dist6 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist6 < dis_min6) { dis_min6 = dist6; }
                }
                if (xp - lst_top[mm].cox < dis_min7 && xp - lst_top[mm].cox >= 0 && lst_top[mm].coy - yp < dis_min7 && lst_top[mm].coy - yp >= 0)
                {
                    dist7 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist7 < dis_min7) { dis_min7 = dist7; }
                }
                if (lst_top[mm].cox - xp < dis_min8 && lst_top[mm].cox - xp >= 0 && yp - lst_top[mm].coy < dis_min8 && yp - lst_top[mm].coy >= 0)
                {
                    dist8 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                    if (dist8 < dis_min8) { dis_min8 = dist8; }
                }
            }
            // The rule set whose four nearest distances sum lower is used for the second pass,
            // which also records each neighbour's coordinates and elevation.
            if (dis_min1 + dis_min2 + dis_min3 + dis_min4 <= dis_min5 + dis_min6 + dis_min7 + dis_min8)
            {
                dis_min1 = 100000; dis_min2 = 100000; dis_min3 = 100000; dis_min4 = 100000;
                for (int mm = 0; mm < c_top; mm++)
                {
                    // A cloud point within 0.1 of the vertex ends the search: all four elevations
                    // become that point's Z and the distances become 0, so the result is exactly
                    // that Z.
                    if (Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5) < 0.1) { z1_z = lst_top[mm].cozb; z2_z = lst_top[mm].cozb; z3_z = lst_top[mm].cozb; z4_z = lst_top[mm].cozb; dis_min1 = 0; dis_min2 = 0; dis_min3 = 0; dis_min4 = 0; break; }
                    if (lst_top[mm].cox - xp < dis_min1 && lst_top[mm].cox - xp >= 0 && lst_top[mm].coy - yp < dis_min1 && lst_top[mm].coy - yp >= 0)
                    {
                        dist1 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist1 < dis_min1) { dis_min1 = dist1; aux_x1 = lst_top[mm].cox; aux_y1 = lst_top[mm].coy; z1_z = lst_top[mm].cozb; }
                    }
                    if (xp - lst_top[mm].cox < dis_min2 && xp - lst_top[mm].cox >= 0 && yp - lst_top[mm].coy < dis_min2 && yp - lst_top[mm].coy >= 0)
                    {
                        dist2 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist2 < dis_min2) { dis_min2 = dist2; aux_x2 = lst_top[mm].cox; aux_y2 = lst_top[mm].coy; z2_z = lst_top[mm].cozb; }
                    }
                    if (xp - lst_top[mm].cox < dis_min3 && xp - lst_top[mm].cox > 0 && lst_top[mm].coy - yp < dis_min3 && lst_top[mm].coy - yp > 0)
                    {
                        dist3 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist3 < dis_min3) { dis_min3 = dist3; aux_x3 = lst_top[mm].cox; aux_y3 = lst_top[mm].coy; z3_z = lst_top[mm].cozb; }
                    }
                    if (lst_top[mm].cox - xp < dis_min4 && lst_top[mm].cox - xp > 0 && yp - lst_top[mm].coy < dis_min4 && yp - lst_top[mm].coy > 0)
                    {
                        dist4 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist4 < dis_min4) { dis_min4 = dist4; aux_x4 = lst_top[mm].cox; aux_y4 = lst_top[mm].coy; z4_z = lst_top[mm].cozb; }
                    }
                }
            }
            else
            {
                // Same as the branch above, but with the strict/inclusive boundaries of sets 5–8
                // mapped onto neighbour slots 1–4.
                dis_min1 = 100000; dis_min2 = 100000; dis_min3 = 100000; dis_min4 = 100000;
                for (int mm = 0; mm < c_top; mm++)
                {
                    if (Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5) < 0.1) { z1_z = lst_top[mm].cozb; z2_z = lst_top[mm].cozb; z3_z = lst_top[mm].cozb; z4_z = lst_top[mm].cozb; dis_min1 = 0; dis_min2 = 0; dis_min3 = 0; dis_min4 = 0; break; }
                    if (lst_top[mm].cox - xp < dis_min1 && lst_top[mm].cox - xp > 0 && lst_top[mm].coy - yp < dis_min1 && lst_top[mm].coy - yp > 0)
                    {
                        dist5 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist5 < dis_min1) { dis_min1 = dist5; aux_x1 = lst_top[mm].cox; aux_y1 = lst_top[mm].coy; z1_z = lst_top[mm].cozb; }
                    }
                    if (xp - lst_top[mm].cox < dis_min2 && xp - lst_top[mm].cox > 0 && yp - lst_top[mm].coy < dis_min2 && yp - lst_top[mm].coy > 0)
                    {
                        dist6 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist6 < dis_min2) { dis_min2 = dist6; aux_x2 = lst_top[mm].cox; aux_y2 = lst_top[mm].coy; z2_z = lst_top[mm].cozb; }
                    }
                    if (xp - lst_top[mm].cox < dis_min3 && xp - lst_top[mm].cox >= 0 && lst_top[mm].coy - yp < dis_min3 && lst_top[mm].coy - yp >= 0)
                    {
                        dist7 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist7 < dis_min3) { dis_min3 = dist7; aux_x3 = lst_top[mm].cox; aux_y3 = lst_top[mm].coy; z3_z = lst_top[mm].cozb; }
                    }
                    if (lst_top[mm].cox - xp < dis_min4 && lst_top[mm].cox - xp >= 0 && yp - lst_top[mm].coy < dis_min4 && yp - lst_top[mm].coy >= 0)
                    {
                        dist8 = Math.Pow(Math.Pow(xp - lst_top[mm].cox, 2) + Math.Pow(yp - lst_top[mm].coy, 2), 0.5);
                        if (dist8 < dis_min4) { dis_min4 = dist8; aux_x4 = lst_top[mm].cox; aux_y4 = lst_top[mm].coy; z4_z = lst_top[mm].cozb; }
                    }
                }
            }
            // Zero distances come only from the 0.1 exact-hit case, where the four Z values are
            // equal, so their mean is that point's Z.
            if (dis_min1 == 0 || dis_min2 == 0 || dis_min3 == 0 || dis_min4 == 0) { lst_pun[zz].cozt = (z1_z + z2_z + z3_z + z4_z) / 4; return; }
            else
            {
                sopa = true;
                // A distance still at 100000 marks an empty quadrant; the Kriging path is then not
                // usable.
                if (dis_min1 == 100000 || dis_min2 == 100000 || dis_min3 == 100000 || dis_min4 == 100000) { sopa = false; }
                if (IDS_rb.Checked == true)
                {
                    // Weights are 1/d². Example: Z 10 at d = 1 and Z 20 at d = 2, with two empty
                    // quadrants at 100000: (10 + 5) / (1 + 0.25) = 12, since the empty quadrants
                    // add about 1e-10 weight. The result is rounded to two decimals.
                    lst_pun[zz].cozt = Math.Round((z1_z / Math.Pow(dis_min1, 2) + z2_z / Math.Pow(dis_min2, 2) + z3_z / Math.Pow(dis_min3, 2) + z4_z / Math.Pow(dis_min4, 2)) / (1 / Math.Pow(dis_min1, 2) + 1 / Math.Pow(dis_min2, 2) + 1 / Math.Pow(dis_min3, 2) + 1 / Math.Pow(dis_min4, 2)), 2);
                }
                else
                {
                    if (sopa == true)
                    {
                        // The six pairwise distances between the four neighbours.
                        aas = Math.Pow(Math.Pow(aux_x1 - aux_x2, 2) + Math.Pow(aux_y1 - aux_y2, 2), 0.5);
                        bs = Math.Pow(Math.Pow(aux_x1 - aux_x3, 2) + Math.Pow(aux_y1 - aux_y3, 2), 0.5);
                        cs = Math.Pow(Math.Pow(aux_x1 - aux_x4, 2) + Math.Pow(aux_y1 - aux_y4, 2), 0.5);
                        ds = Math.Pow(Math.Pow(aux_x2 - aux_x3, 2) + Math.Pow(aux_y2 - aux_y3, 2), 0.5);
                        es = Math.Pow(Math.Pow(aux_x2 - aux_x4, 2) + Math.Pow(aux_y2 - aux_y4, 2), 0.5);
                        fs = Math.Pow(Math.Pow(aux_x3 - aux_x4, 2) + Math.Pow(aux_y3 - aux_y4, 2), 0.5);
                        // es is passed in the g position and fs in the f position, so inside
                        // inv5x5 f is the 3–4 distance and g the 2–4 distance.
                        inv5x5(aas, bs, cs, ds, fs, es, m1);
                        // Distances from the vertex to each neighbour, with ks = 1 as the fifth
                        // entry of the right-hand vector.
                        gs = Math.Pow(Math.Pow(xp - aux_x1, 2) + Math.Pow(yp - aux_y1, 2), 0.5);
                        hs = Math.Pow(Math.Pow(xp - aux_x2, 2) + Math.Pow(yp - aux_y2, 2), 0.5);
                        iss = Math.Pow(Math.Pow(xp - aux_x3, 2) + Math.Pow(yp - aux_y3, 2), 0.5);
                        js = Math.Pow(Math.Pow(xp - aux_x4, 2) + Math.Pow(yp - aux_y4, 2), 0.5);
                        ks = 1;
                        // Each weight is one row of m1 times that vector. Only the upper triangle
                        // of m1 is stored, so row 2 reads m12 for its first column, and so on.
                        ls = m1.m11 * gs + m1.m12 * hs + m1.m13 * iss + m1.m14 * js + m1.m15 * ks;
                        ms = m1.m12 * gs + m1.m22 * hs + m1.m23 * iss + m1.m24 * js + m1.m25 * ks;
                        ns = m1.m13 * gs + m1.m23 * hs + m1.m33 * iss + m1.m34 * js + m1.m35 * ks;
                        os = m1.m14 * gs + m1.m24 * hs + m1.m34 * iss + m1.m44 * js + m1.m45 * ks;
                        // The weighted sum is not rounded, unlike the inverse-distance result.
                        lst_pun[zz].cozt = z1_z * ls + z2_z * ms + z3_z * ns + z4_z * os;
                    }
                    else { lst_pun[zz].cozt = Math.Round((z1_z / Math.Pow(dis_min1, 2) + z2_z / Math.Pow(dis_min2, 2) + z3_z / Math.Pow(dis_min3, 2) + z4_z / Math.Pow(dis_min4, 2)) / (1 / Math.Pow(dis_min1, 2) + 1 / Math.Pow(dis_min2, 2) + 1 / Math.Pow(dis_min3, 2) + 1 / Math.Pow(dis_min4, 2)), 2); }
                }
            }
        }

        /// <summary>
        /// Fills m55 in closed form from the six pairwise distances: first the determinant, then
        /// each upper-triangle entry of the symmetric 5×5 result divided by det or -det. Arguments:
        /// a = 1–2, b = 1–3, c = 1–4, d = 2–3, f = 3–4 and g = 2–4. When det is zero, the double
        /// divisions give infinity or NaN instead of throwing.
        /// </summary>
        public void inv5x5(double a, double b, double c, double d, double f, double g, ma55 m55)
        {
            double det;
            det = 2.0 * f * Math.Pow(a, 2) + ((2.0 * d + (-2.0 * g - 2.0 * f)) * b + ((-2.0 * d + (2.0 * g - 2.0 * f)) * c + (-2.0 * f * d + (-2.0 * f * g + 2.0 * Math.Pow(f, 2))))) * a;
            det += 2.0 * g * Math.Pow(b, 2) + ((-2.0 * d + (-2.0 * g + 2.0 * f)) * c + (-2.0 * g * d + (2.0 * Math.Pow(g, 2) - 2.0 * f * g))) * b + (2.0 * d * Math.Pow(c, 2) + (2.0 * Math.Pow(d, 2) + (-2.0 * g - 2.0 * f) * d) * c + 2.0 * f * g * d);
            m55.m11 = (-1.0 * Math.Pow(d, 2) + (2.0 * g + 2.0 * f) * d + (-1.0 * Math.Pow(g, 2) + 2.0 * f * g - 1.0 * Math.Pow(f, 2))) / det;
            m55.m12 = (2.0 * f * a + ((d + (-g - f)) * b + ((-d + (g - f)) * c + (-f * d + (-f * g + Math.Pow(f, 2)))))) / det;
            m55.m22 = (-Math.Pow(b, 2) + (2.0 * c + 2.0 * f) * b + (-Math.Pow(c, 2) + 2.0 * f * c - Math.Pow(f, 2))) / det;
            m55.m13 = (((-d + (g + f)) * a + (-2.0 * g * b + ((d + (g - f)) * c + (g * d + (-Math.Pow(g, 2) + f * g))))) / (-1.0 * det));
            m55.m23 = (((-b + (c + f)) * a + ((c + g) * b + (-Math.Pow(c, 2) + (-2.0 * d + (g + f)) * c - f * g))) / (-1.0 * det));
            m55.m33 = (Math.Pow(a, 2) + (-2.0 * c - 2.0 * g) * a + (Math.Pow(c, 2) - 2.0 * g * c + Math.Pow(g, 2))) / (-1.0 * det);//repeat
            m55.m14 = (((-d + (g - f)) * a + ((-d + (-g + f)) * b + (2.0 * d * c + (Math.Pow(d, 2) + (-g - f) * d)))) / det);
            m55.m24 = (((-b + (c - f)) * a + (Math.Pow(b, 2) + (-c + (-d + (2.0 * g - f))) * b + (-d * c + f * d))) / det);
            m55.m34 = ((-Math.Pow(a, 2) + (b + (c + (d + (g - 2.0 * f)))) * a + ((-c + g) * b + (d * c - g * d))) / (-1.0 * det));
            m55.m44 = (Math.Pow(a, 2) + (-2.0 * b - 2.0 * d) * a + (Math.Pow(b, 2) - 2.0 * d * b + Math.Pow(d, 2))) / (-1.0 * det);//repeat
            m55.m15 = ((f * d + (f * g - Math.Pow(f, 2))) * a + ((g * d + (-Math.Pow(g, 2) + f * g)) * b + ((-Math.Pow(d, 2) + (g + f) * d) * c - 2.0 * f * g * d))) / (-1.0 * det);
            m55.m25 = ((f * b + (f * c - Math.Pow(f, 2))) * a + (-g * Math.Pow(b, 2) + ((d + (g - 2.0 * f)) * c + f * g) * b + (-d * Math.Pow(c, 2) + f * d * c))) / (-1.0 * det);
            m55.m35 = ((-f * Math.Pow(a, 2) + (g * b + (d + (-2.0 * g + f)) * c + f * g) * a + ((g * c - Math.Pow(g, 2)) * b + (-d * Math.Pow(c, 2) + g * d * c))) / (-1.0 * det));
            m55.m45 = ((-f * Math.Pow(a, 2) + ((-2.0 * d + (g + f)) * b + (d * c + f * d)) * a + (-g * Math.Pow(b, 2) + (d * c + g * d) * b - Math.Pow(d, 2) * c)) / (-1.0 * det));
            m55.m55 = (-Math.Pow(f * a, 2) + (2.0 * f * g * b + 2.0 * f * d * c) * a + (-Math.Pow(g * b, 2) + 2.0 * g * d * c * b - Math.Pow(d * c, 2))) / det;//repeat
        }
    }
}
