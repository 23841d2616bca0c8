/*
 * Builds an elevation versus stored-volume curve from two triangle meshes read as text, one vertex
 * "x y z" per line and three lines per triangle, with both files paired line by line. The
 * constructor first checks the licence values passed in. The open and text-change handlers then
 * enable the controls in sequence, so Generate is reached only after top, bottom and increment are
 * set. Generate drops triangles whose top-to-bottom gap is tiny, raises a flat water level in even
 * steps from the lowest bottom to the highest top, and sums prism volumes of the wetted slab at
 * each step. Rows of cumulative volume and mean water elevation are written to a text file beside
 * the top mesh, and the form closes.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Geo_Meshing
{
    public partial class SCC : Form
    {
        private Main Handle_main;

        /// <summary>
        /// Paths of the chosen meshes with the last four characters (the ".gmm" extension) removed;
        /// static, so they outlast this form and are shared by every instance.
        /// </summary>
        public static string top_me;
        public static string bot_me;

        /// <summary>
        /// Dates in lic_dat and lic_dat2 are read as month/day/year split on '/'; a missing part
        /// throws IndexOutOfRangeException and a non-number throws FormatException before any
        /// message is shown.
        /// </summary>
        public SCC(Main fhandle, string islic, int lic_days, string lic_dat, string lic_dat2, string cod_str)
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(198, 216, 234);
            Handle_main = fhandle;
            //LICENCIA
            if (islic == null)
            {
                MessageBox.Show("License File Not Found, visit www.license-portal.example for getting a new license file", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
            else
            {
                DateTime data1 = new DateTime(Convert.ToInt32(lic_dat.Split('/')[2]), Convert.ToInt32(lic_dat.Split('/')[0]), Convert.ToInt32(lic_dat.Split('/')[1]));//YEAR-MES-DIA
                DateTime data_hoy = DateTime.Today;
                DateTime data2 = new DateTime(Convert.ToInt32(lic_dat2.Split('/')[2]), Convert.ToInt32(lic_dat2.Split('/')[0]), Convert.ToInt32(lic_dat2.Split('/')[1]));//YEAR-MES-DIA
                // Counts as expired when more than lic_days days have passed since lic_dat.
                if ((data_hoy - data1).TotalDays > lic_days)
                {
                    MessageBox.Show("License Expired", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
                // A current date earlier than lic_dat2 gives the system-date message.
                if (data_hoy < data2)
                {
                    MessageBox.Show("System Date Modified", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Application.Exit();
                }
            }
            // islic must equal cod_str exactly, compared as ordinal strings.
            if (islic != cod_str)
            {
                MessageBox.Show("Incorrect License File", "License Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }
        //----------------------ABRIR MALLADO DE TOPE
        private void op_top_bt_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog(); //inicia apertura de archivo
            openFileDialog1.Filter = "TorviLix Files (*.gmm)|*.gmm";
            openFileDialog1.Title = "Open Top Mesh";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var streamReader = new StreamReader(openFileDialog1.FileName); //lector del archivo
                op_top_txb.Text = Path.GetFileName(openFileDialog1.FileName);
                // Example: a chosen file "C:\data\pit.gmm" gives top_me "C:\data\pit"; Generate
                // adds ".gmm" back.
                top_me = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.Length - 4);

                streamReader.Close();
            }
        }

        /// <summary>
        /// Fires for any text change, from the dialog or typed into the box, and unlocks the
        /// bottom-mesh controls; the bottom box and the increment box chain on in the same way.
        /// </summary>
        private void op_top_txb_TextChanged(object sender, EventArgs e)
        {
            op_bot_txb.Enabled = true;
            op_bot_bt.Enabled = true;

        }
        //----------------------ABRIR MALLADO DE BASE
        private void op_bot_bt_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog(); //inicia apertura de archivo
            openFileDialog1.Filter = "TorviLix Files (*.gmm)|*.gmm";
            openFileDialog1.Title = "Open Bottom Mesh";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var streamReader = new StreamReader(openFileDialog1.FileName); //lector del archivo
                op_bot_txb.Text = Path.GetFileName(openFileDialog1.FileName);
                bot_me = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.Length - 4);

                streamReader.Close();
            }
        }

        private void op_bot_txb_TextChanged_1(object sender, EventArgs e)
        {
            Cu_In_txb.Enabled = true;
        }

        /// <summary>
        /// Generate is enabled while the box holds a number; Generate parses it again.
        /// </summary>
        private void Cu_In_txb_TextChanged_1(object sender, EventArgs e)
        {
            double inc;
            Ge_bu.Enabled = double.TryParse(Cu_In_txb.Text, out inc);
        }

        //----------------GENERAR
        private void Ge_bu_Click(object sender, EventArgs e)
        {
            //-------------------------Abrir archivo y guardar variables
            double t0x, t0y, t0z, b0x, b0y, b0z, t1x, t1y, t1z, b1x, b1y, b1z, t3x, t3y, t3z, b3x, b3y, b3z, bl, bm, bn, bo, bp, nivel;
            int c1, c2, c01;
            int cv = 0;
            bool continuar = true;
            // Indexed by kept-triangle count c1, so more than 5,000,000 kept triangles throws
            // IndexOutOfRangeException. li_pu_mo_bot is the lower surface of the current slab,
            // li_pu_mo_top the wetted upper surface at the current level, and li_pu_ori_top the
            // top as read.
            Coor_tr[] li_pu_mo_bot = new Coor_tr[5000000];
            Coor_tr[] li_pu_mo_top = new Coor_tr[5000000];
            Coor_tr[] li_pu_ori_top = new Coor_tr[5000000];
            // One row per curve point; row 0 is the base. It is made larger below when the levels
            // outnumber its rows.
            Li_Vol[] li_vol = new Li_Vol[5000];

            continuar = true;

            // Parsed with the current culture's decimal separator, as the text handler that enabled
            // Generate parsed it.
            bn = Convert.ToDouble(Cu_In_txb.Text);

            // Tolerance taken from the entered increment, before it is recalculated below; an
            // entry of 2 gives 0.667, so vertex gaps under that count as zero.
            double h_max = bn / 3;

            // If either mesh file is missing, nothing is computed or written and the form just
            // closes.
            if (!File.Exists(bot_me + ".gmm"))
            {
                continuar = false;
            }

            if (!File.Exists(top_me + ".gmm"))
            {
                continuar = false;
            }
            if (continuar == true)
            {
                string[] li_dat_bot = File.ReadAllLines(bot_me + ".gmm"); //linea de datos
                string[] li_dat_top = File.ReadAllLines(top_me + ".gmm"); //linea de datos
                c1 = 0;
                // Both meshes must have the same line count, a multiple of three, and line i of
                // each must describe the same vertex; the bottom's x and y are later used for plan
                // area.
                if (li_dat_bot.Length == li_dat_top.Length)
                {
                    bp = 10000000000;
                    bo = -10000000000;
                    // The loop variable is also advanced inside the body, so each pass consumes
                    // three lines, one triangle, from both files.
                    for (int i2 = 0; i2 < li_dat_top.Length; i2++)
                    {
                        t0x = Convert.ToDouble(li_dat_top[i2].Split(' ')[0]);
                        t0y = Convert.ToDouble(li_dat_top[i2].Split(' ')[1]);
                        t0z = Convert.ToDouble(li_dat_top[i2].Split(' ')[2]);

                        b0x = Convert.ToDouble(li_dat_bot[i2].Split(' ')[0]);
                        b0y = Convert.ToDouble(li_dat_bot[i2].Split(' ')[1]);
                        b0z = Convert.ToDouble(li_dat_bot[i2].Split(' ')[2]);

                        i2 = i2 + 1;

                        t1x = Convert.ToDouble(li_dat_top[i2].Split(' ')[0]);
                        t1y = Convert.ToDouble(li_dat_top[i2].Split(' ')[1]);
                        t1z = Convert.ToDouble(li_dat_top[i2].Split(' ')[2]);

                        b1x = Convert.ToDouble(li_dat_bot[i2].Split(' ')[0]);
                        b1y = Convert.ToDouble(li_dat_bot[i2].Split(' ')[1]);
                        b1z = Convert.ToDouble(li_dat_bot[i2].Split(' ')[2]);

                        i2 = i2 + 1;

                        t3x = Convert.ToDouble(li_dat_top[i2].Split(' ')[0]);
                        t3y = Convert.ToDouble(li_dat_top[i2].Split(' ')[1]);
                        t3z = Convert.ToDouble(li_dat_top[i2].Split(' ')[2]);

                        b3x = Convert.ToDouble(li_dat_bot[i2].Split(' ')[0]);
                        b3y = Convert.ToDouble(li_dat_bot[i2].Split(' ')[1]);
                        b3z = Convert.ToDouble(li_dat_bot[i2].Split(' ')[2]);

                        //revisar si hay diferencias mínimas pequeñas y ignorar
                        bool esc = false;
                        // At each vertex, a top-bottom gap not above h_max is snapped to zero by
                        // dropping the top to the bottom. The triangle is kept only if at least
                        // one gap exceeds h_max. Example: gaps 0.3, 1.2 and 0.5 with h_max 0.667
                        // keep the triangle, with gaps 0, 1.2 and 0.
                        if (t0z - b0z > h_max)
                        { esc = true; }
                        else
                        {
                            t0z = b0z;
                        }

                        if (t1z - b1z > h_max)
                        { esc = true; }
                        else
                        {
                            t1z = b1z;
                        }

                        if (t3z - b3z > h_max)
                        { esc = true; }
                        else
                        {
                            t3z = b3z;
                        }

                        if (t0z - b0z == 0 && t1z - b1z == 0 && t3z - b3z == 0)
                        { esc = false; }

                        // bp tracks the lowest bottom and bo the highest top elevation over kept
                        // triangles only; their starting values of ±1e10 remain when nothing is
                        // kept.
                        if (esc)
                        {
                            //elevación mínima
                            if ((b0z) < bp)
                            { bp = b0z; }
                            if ((b1z) < bp)
                            { bp = b1z; }
                            if ((b3z) < bp)
                            { bp = b3z; }

                            //elevación máxima
                            if ((t0z) > bo)
                            { bo = t0z; }
                            if ((t1z) > bo)
                            { bo = t1z; }
                            if ((t3z) > bo)
                            { bo = t3z; }

                            li_pu_mo_bot[c1] = new Coor_tr();
                            li_pu_mo_bot[c1].p0cox = b0x;
                            li_pu_mo_bot[c1].p0coy = b0y;
                            li_pu_mo_bot[c1].p0coz = b0z;
                            li_pu_mo_bot[c1].p1cox = b1x;
                            li_pu_mo_bot[c1].p1coy = b1y;
                            li_pu_mo_bot[c1].p1coz = b1z;
                            li_pu_mo_bot[c1].p3cox = b3x;
                            li_pu_mo_bot[c1].p3coy = b3y;
                            li_pu_mo_bot[c1].p3coz = b3z;

                            li_pu_ori_top[c1] = new Coor_tr();
                            li_pu_ori_top[c1].p0cox = t0x;
                            li_pu_ori_top[c1].p0coy = t0y;
                            li_pu_ori_top[c1].p0coz = t0z;
                            li_pu_ori_top[c1].p1cox = t1x;
                            li_pu_ori_top[c1].p1coy = t1y;
                            li_pu_ori_top[c1].p1coz = t1z;
                            li_pu_ori_top[c1].p3cox = t3x;
                            li_pu_ori_top[c1].p3coy = t3y;
                            li_pu_ori_top[c1].p3coz = t3z;

                            // li_pu_mo_top starts as a copy of the top but is overwritten at each
                            // level below; li_pu_ori_top keeps the top as read, for capping.
                            li_pu_mo_top[c1] = new Coor_tr();
                            li_pu_mo_top[c1].p0cox = t0x;
                            li_pu_mo_top[c1].p0coy = t0y;
                            li_pu_mo_top[c1].p0coz = t0z;
                            li_pu_mo_top[c1].p1cox = t1x;
                            li_pu_mo_top[c1].p1coy = t1y;
                            li_pu_mo_top[c1].p1coz = t1z;
                            li_pu_mo_top[c1].p3cox = t3x;
                            li_pu_mo_top[c1].p3coy = t3y;
                            li_pu_mo_top[c1].p3coz = t3z;

                            c1 = c1 + 1;

                        }
                    }
                    //Calcular el volumen por lineas de profundidad--con lineas paralelas hasta corte de fondo de mallado
                    //desarrollar un modelo de volumenes vs profunidades
                    //lineas paralelas, restando el bucle hasta que se encuentre en el eje
                    //profundidades de lineas paralelas es un arreglo matricial

                    //intervalos para la línea de agua
                    //el nivel mínimo que encuentra

                    c2 = (int)Math.Round((bo - bp) / bn);
                    //vuelve a calcular el espaciado dependiendo de los valores encontrados
                    bn = Math.Round((bo - bp) / c2, 2);

                    //si c2 da 0 no hace el bucle for y solo manda el fondo del mallado como un valor
                    if (bp == 10000000000 && bo == -10000000000)
                    {
                        // With no kept triangles the level loop is skipped. Above this, c2 is the
                        // step count, rounded from the range divided by the entered increment, and
                        // bn is recomputed so that c2 steps span the range. Example: bp 100, bo
                        // 112.5 and an increment of 2 give c2 = round(6.25) = 6 and bn = 2.08.
                        c2 = 0;
                    }
                    if (c2 >= li_vol.Length) { li_vol = new Li_Vol[c2 + 1]; }

                    //agregar el primer valor a la curva, el cual es el fondo de mallado y sera el mínimo
                    li_vol[cv] = new Li_Vol();
                    // Row 0 holds zero volume at the lowest bottom elevation; later rows
                    // accumulate onto it.
                    li_vol[cv].vol = 0;
                    li_vol[cv].ele = Math.Round(bp, 2);
                    cv = cv + 1;

                    for (int i3 = 1; i3 <= c2; i3++)
                    {
                        // From the second level on, the previous level's wetted surface becomes
                        // the new lower surface, so each pass measures only the slab between two
                        // consecutive levels.
                        if (i3 > 1)
                        {
                            for (int i4 = 0; i4 < c1; i4++)
                            {
                                li_pu_mo_bot[i4].p0coz = li_pu_mo_top[i4].p0coz;
                                li_pu_mo_bot[i4].p1coz = li_pu_mo_top[i4].p1coz;
                                li_pu_mo_bot[i4].p3coz = li_pu_mo_top[i4].p3coz;
                            }
                        }

                        // Levels run bp + bn, bp + 2bn, up to bp + c2·bn; with bn 2.08 and c2 6
                        // the last level is 112.48, just under bo because of rounding.
                        nivel = (bp + (bn * i3));

                        // Each iteration reads the shared lower and original arrays and writes
                        // only li_pu_mo_top[ii], so iterations do not depend on one another. If
                        // the lower surface at a vertex is under the level, the upper surface
                        // there is raised to the level. It stays at the lower surface when that
                        // rise is under h_max. It is capped by the original top when that top is
                        // below the level or within h_max above it. A final gap under h_max
                        // collapses to zero. Example: lower 100.5, level 102.08, original top 110
                        // and h_max 0.667 leave the upper surface at 102.08.
                        Parallel.For(0, c1, (ii) =>
                        {
                            if (li_pu_mo_bot[ii].p0coz < nivel)
                            {
                                li_pu_mo_top[ii].p0coz = nivel;
                                //revisar si hay diferencias mínimas pequeñas y ignorar
                                if (nivel - li_pu_mo_bot[ii].p0coz < h_max)
                                { li_pu_mo_top[ii].p0coz = li_pu_mo_bot[ii].p0coz; }

                                if (li_pu_ori_top[ii].p0coz < nivel)
                                { li_pu_mo_top[ii].p0coz = li_pu_ori_top[ii].p0coz; }
                                if (li_pu_ori_top[ii].p0coz - nivel < h_max)
                                { li_pu_mo_top[ii].p0coz = li_pu_ori_top[ii].p0coz; }

                                if (Math.Abs(li_pu_mo_top[ii].p0coz - li_pu_mo_bot[ii].p0coz) < h_max)
                                { li_pu_mo_top[ii].p0coz = li_pu_mo_bot[ii].p0coz; }
                            }
                            else
                            {
                                // A vertex at or above the level is dry and gets zero thickness.
                                li_pu_mo_top[ii].p0coz = li_pu_mo_bot[ii].p0coz;
                            }

                            // Same rule for the second and third corners, held in the p1 and p3
                            // fields.
                            if (li_pu_mo_bot[ii].p1coz < nivel)
                            {
                                li_pu_mo_top[ii].p1coz = nivel;
                                //revisar si hay diferencias mínimas pequeñas y ignorar
                                if (nivel - li_pu_mo_bot[ii].p1coz < h_max)
                                { li_pu_mo_top[ii].p1coz = li_pu_mo_bot[ii].p1coz; }

                                if (li_pu_ori_top[ii].p1coz < nivel)
                                { li_pu_mo_top[ii].p1coz = li_pu_ori_top[ii].p1coz; }
                                if (li_pu_ori_top[ii].p1coz - nivel < h_max)
                                { li_pu_mo_top[ii].p1coz = li_pu_ori_top[ii].p1coz; }

                                if (Math.Abs(li_pu_mo_top[ii].p1coz - li_pu_mo_bot[ii].p1coz) < h_max)
                                { li_pu_mo_top[ii].p1coz = li_pu_mo_bot[ii].p1coz; }
                            }
                            else
                            {
                                li_pu_mo_top[ii].p1coz = li_pu_mo_bot[ii].p1coz;
                            }

                            if (li_pu_mo_bot[ii].p3coz < nivel)
                            {
                                li_pu_mo_top[ii].p3coz = nivel;
                                //revisar si hay diferencias mínimas pequeñas y ignorar
                                if (nivel - li_pu_mo_bot[ii].p3coz < h_max)
                                { li_pu_mo_top[ii].p3coz = li_pu_mo_bot[ii].p3coz; }

                                if (li_pu_ori_top[ii].p3coz < nivel)
                                { li_pu_mo_top[ii].p3coz = li_pu_ori_top[ii].p3coz; }
                                if (li_pu_ori_top[ii].p3coz - nivel < h_max)
                                { li_pu_mo_top[ii].p3coz = li_pu_ori_top[ii].p3coz; }
                                if (Math.Abs(li_pu_mo_top[ii].p3coz - li_pu_mo_bot[ii].p3coz) < h_max)
                                { li_pu_mo_top[ii].p3coz = li_pu_mo_bot[ii].p3coz; }
                            }
                            else
                            {
                                li_pu_mo_top[ii].p3coz = li_pu_mo_bot[ii].p3coz;
                            }

                        });

                        // c01 counts triangles with positive thickness at this level; ele first
                        // sums their mean upper elevations.
                        c01 = 0;
                        li_vol[cv] = new Li_Vol();
                        li_vol[cv].vol = 0;
                        li_vol[cv].ele = 0;

                        for (int i4 = 0; i4 < c1; i4++)
                        {

                            b0x = li_pu_mo_bot[i4].p0cox;
                            b0y = li_pu_mo_bot[i4].p0coy;
                            b0z = li_pu_mo_bot[i4].p0coz;

                            b1x = li_pu_mo_bot[i4].p1cox;
                            b1y = li_pu_mo_bot[i4].p1coy;
                            b1z = li_pu_mo_bot[i4].p1coz;

                            b3x = li_pu_mo_bot[i4].p3cox;
                            b3y = li_pu_mo_bot[i4].p3coy;
                            b3z = li_pu_mo_bot[i4].p3coz;

                            t0x = li_pu_mo_top[i4].p0cox;
                            t0y = li_pu_mo_top[i4].p0coy;
                            t0z = li_pu_mo_top[i4].p0coz;

                            t1x = li_pu_mo_top[i4].p1cox;
                            t1y = li_pu_mo_top[i4].p1coy;
                            t1z = li_pu_mo_top[i4].p1coz;

                            t3x = li_pu_mo_top[i4].p3cox;
                            t3y = li_pu_mo_top[i4].p3coy;
                            t3z = li_pu_mo_top[i4].p3coz;

                            bool esc = false;
                            // Negative gaps are clamped to zero thickness; a triangle with no
                            // positive gap adds nothing.
                            if (t0z - b0z > 0)
                            { esc = true; }
                            else
                            {
                                t0z = b0z;
                            }

                            if (t1z - b1z > 0)
                            { esc = true; }
                            else
                            {
                                t1z = b1z;
                            }

                            if (t3z - b3z > 0)
                            { esc = true; }
                            else
                            {
                                t3z = b3z;
                            }

                            if (t0z - b0z == 0 && t1z - b1z == 0 && t3z - b3z == 0)
                            { esc = false; }

                            if (esc)
                            {
                                // Each prism's volume is taken as plan area times mean vertex
                                // thickness.
                                bm = ((t0z - b0z) + (t1z - b1z) + (t3z - b3z)) / 3;

                                // Plan area of the lower triangle by the shoelace formula on x and
                                // y only. Example: corners (0,0), (10,0) and (0,10) give
                                // |0·(0−10)+10·(10−0)+0·(0−0)|/2 = 50, and thicknesses 1.5, 1.5
                                // and 0 then add 50·1 = 50.
                                bl = Math.Abs(b0x * (b1y - b3y) + b1x * (b3y - b0y) + b3x * (b0y - b1y)) / 2;

                                li_vol[cv].vol = li_vol[cv].vol + (bm * bl);

                                li_vol[cv].ele = li_vol[cv].ele + ((t0z + t1z + t3z) / 3);
                                c01 = c01 + 1;
                            }
                        }
                        // A level whose slab has no volume leaves cv unchanged, so its row is
                        // overwritten by the next level and never written. Row cv−1 always exists
                        // because of the base row.
                        if (li_vol[cv].vol > 0)
                        {
                            //lamina promedio
                            li_vol[cv].ele = Math.Round(li_vol[cv].ele / c01, 2);
                            // On the line above, ele becomes the average surface elevation over
                            // the wetted triangles rather than the level itself. Here the slab
                            // volume is made cumulative by adding the previous kept row.
                            li_vol[cv].vol = Math.Round(li_vol[cv].vol + li_vol[cv - 1].vol, 2);
                            cv = cv + 1;
                        }
                    }
                    //grabar la curva en un archivo
                    using (StreamWriter outputFile = File.CreateText(Path.GetDirectoryName(top_me) + "\\" + "SCC_" + Path.GetFileName(top_me) + ".txt"))
                    {
                        // The file is "SCC_" plus the top mesh name, with ".txt", in the top
                        // mesh's folder, and it replaces any file there. Each curve point is
                        // written as a space-separated "volume elevation" row in the default
                        // number format.
                        outputFile.WriteLine("Volume (Cubic Units) Elevation (Units)");
                        for (int i3 = 0; i3 < cv; i3++)
                        {
                            outputFile.WriteLine((li_vol[i3].vol.ToString()) + " " + (li_vol[i3].ele.ToString()));
                        }
                    }
                }
            }
            // Reached on every path, including missing files or unequal line counts, where nothing
            // is written.
            Close();
        }
    }

    /// <summary>
    /// One curve point: vol is the cumulative volume and ele the elevation, both rounded to two
    /// decimals where they are set.
    /// </summary>
    public class Li_Vol
    {
        public double vol;
        public double ele;

    }
}
