/*
 * Shows the entries of Main.AllMesh twenty per page, each as a label and an "Export" checkbox, and
 * keeps the tick state in the owning window's bli array through change_bli. The paging state lives
 * in static fields, so it survives when clean_form replaces the dialog with a new instance, whose
 * constructor then loads the current page. Previous and Next move the page by 20, and Select All
 * overwrites every bli entry along with the checkboxes on the page. The file also holds a
 * disjoint-set structure that uses path compression and union by rank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Geo_Meshing
{
    /// <summary>
    /// Disjoint sets over 0..n-1: every element starts as its own root, and rank limits how tall a
    /// tree can grow.
    /// </summary>
    internal class UnionFind
    {
        private int[] parent;
        private int[] rank;

        public UnionFind(int n)
        {
            parent = new int[n];
            rank = new int[n];
            for (int i = 0; i < n; i++)
                parent[i] = i;
        }

        /// <summary>
        /// Returns the root and compresses the path on the way back, e.g. for chain 2→1→0, Find(2)
        /// leaves parent[2] and parent[1] both 0; x must be in 0..n-1.
        /// </summary>
        public int Find(int x)
        {
            if (parent[x] != x)
                parent[x] = Find(parent[x]);
            return parent[x];
        }

        /// <summary>
        /// The lower-ranked root goes under the higher one; on equal ranks b's root goes under a's
        /// and a's rank rises by one; already joined sets are left as they are.
        /// </summary>
        public void Union(int a, int b)
        {
            int rootA = Find(a);
            int rootB = Find(b);
            if (rootA == rootB) return;

            if (rank[rootA] < rank[rootB])
                parent[rootA] = rootB;
            else if (rank[rootA] > rank[rootB])
                parent[rootB] = rootA;
            else
            {
                parent[rootB] = rootA;
                rank[rootA]++;
            }
        }
    }

    public partial class WrtMeSel : Form
    {
        private WrtMe Handle_wm;
        /// <summary>
        /// mini and mfin are the page's first index and its exclusive end, and glc is added to a
        /// row number to get the index sent to change_bli; being static, they carry over to the
        /// replacement dialog.
        /// </summary>
        private static int mini = 0;
        private static int mfin = 20;
        private static int glc = 0;

        public WrtMeSel(WrtMe fhandle, bool chbl)
        {
            InitializeComponent();

            Handle_wm = fhandle;
            // Load which (Export) surfaces or meshes to display in the listing

            Load_MeSu(mini, Math.Min(mfin, Main.calme));
            // The designer already sets Checked to true; false is set with CheckedChanged
            // unhooked, so a new page keeps the flags instead of clearing every selection.
            if (chbl) { sel_all_chb.Checked = true; }
            else { sel_all_chb.CheckedChanged -= sel_all_chb_CheckedChanged; sel_all_chb.Checked = false; sel_all_chb.CheckedChanged += sel_all_chb_CheckedChanged; }

        }

        /// <summary>
        /// Adds rows for the non-null entries in [mi, mf); i counts only shown rows, so null
        /// entries leave no gap, e.g. the fourth shown row (i = 3) has its label at y 95, its
        /// checkbox at 92 and its separator at 113.
        /// </summary>
        private void Load_MeSu(int mi, int mf)
        {
            int i = 0;
            for (int j = mi; j < mf; j++)
            {
                if (Main.AllMesh[j] != null)
                {
                    Label ldl;
                    string newgroup;
                    CheckBox chb;

                    ldl = new Label();
                    // A 2-pixel-high label serves as the separator under the row.
                    ldl.Width = 450; ldl.Height = 2; ldl.Location = new Point(10, 38 + 25 * i);
                    ldl.Text = "¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯";
                    ldl.BackColor = Color.Transparent; ldl.Name = "Nam1" + j.ToString(); this.Controls.Add(ldl);

                    ldl = new Label();
                    ldl.Width = 260; ldl.Height = 20; ldl.Location = new Point(10, 20 + 25 * i);
                    // Takes the second space-separated word of the first lgrp entry, so that entry
                    // needs at least one space; longer names keep their last 35 characters after
                    // "...".
                    newgroup = Main.AllMesh[j].lgrp[0].Split(' ')[1];
                    if (newgroup.Length > 35) { newgroup = "..." + newgroup.Substring(newgroup.Length - 35); }
                    if (Main.AllMesh[j] == null) ldl.Text = (j + 1).ToString() + ' ' + "EMPTY MESH";
                    else ldl.Text = (j + 1).ToString() + "   " + newgroup;
                    ldl.BackColor = Color.Transparent; ldl.Name = "Nam2" + j.ToString(); this.Controls.Add(ldl);

                    chb = new CheckBox();
                    chb.Location = new Point(280, 17 + 25 * i);
                    chb.BringToFront();
                    // The initial tick comes from bli at the absolute index j, not the row number.
                    if (Handle_wm.bli[j]) { chb.Checked = true; }
                    else { chb.Checked = false; }
                    chb.MouseClick += new MouseEventHandler(this.hist_MouseClick);
                    // Named by place on the page, "Export0" to "Export19", so the name has 7 or
                    // 8 characters, which hist_MouseClick parses back; a null entry keeps its place.
                    chb.Name = "Export" + (j - mini).ToString();
                    chb.BackColor = Color.Transparent;
                    chb.Text = "Export";
                    if (Main.AllMesh[j] == null) { chb.Enabled = false; }
                    else { chb.Enabled = true; }
                    this.Controls.Add(chb);


                    i++;
                }
            }

        }

        /// <summary>
        /// Finds the clicked control, reads the one or two digits after "Export", and passes that
        /// checkbox's state to change_bli at row + glc, e.g. "Export12" with glc 20 gives index 32.
        /// </summary>
        private void hist_MouseClick(object sender, MouseEventArgs e)
        {
            string name = "";
            foreach (Control ctrl in Controls)
                // Searching for clicked control
                if ((sender as Control).Equals(ctrl))
                {
                    if (ctrl.Name.Length == 7) name = ctrl.Name.Substring(6, 1);
                    if (ctrl.Name.Length == 8) name = ctrl.Name.Substring(6, 2);


                    // Looking up the checkbox with the same name and passing its state on
                    Control[] another = Controls.Find("Export" + name, true);
                    if (another.Length == 0) break;
                    CheckBox chbx = (CheckBox)another[0];
                    if (chbx.Checked)
                    {
                        Handle_wm.change_bli(true, System.Convert.ToInt32(name) + glc);
                    }
                    else
                    {
                        Handle_wm.change_bli(false, System.Convert.ToInt32(name) + glc);
                    }
                    return;

                }

        }



        private void cont_bt_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens a replacement dialog at the same position carrying the Select All state, then
        /// closes this one.
        /// </summary>
        private void clean_form()
        {
            bool chbl;
            if (sel_all_chb.Checked) { chbl = true; }
            else { chbl = false; }
            WrtMeSel newtor = new WrtMeSel(Handle_wm, chbl);
            newtor.StartPosition = FormStartPosition.Manual;
            newtor.Location = this.Location;
            Close();
            newtor.Show();
        }

        /// <summary>
        /// Setting Checked in code raises no MouseClick, so change_bli is not called here; the bli
        /// loops cover every entry instead, which assumes bli holds at least 1000 elements.
        /// </summary>
        private void sel_all_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (sel_all_chb.Checked)
            {
                for (int i = 0; i < 1000; i++) { Handle_wm.bli[i] = true; }
                foreach (Control ctrl in Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox chb = (CheckBox)ctrl;
                        chb.Checked = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < 1000; i++) { Handle_wm.bli[i] = false; }
                foreach (Control ctrl in Controls)
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox chb = (CheckBox)ctrl;
                        chb.Checked = false;
                    }
                }
            }
        }

        private void pre_btn_Click(object sender, EventArgs e)
        {
            // Moves back only when a full page exists before this one, e.g. mini 40 becomes 20,
            // mfin 40, glc 20.
            if (mini - 20 >= 0)
            {
                mini = mini - 20;
                mfin = mini + 20;
                glc = glc - 20;
                clean_form();
                Load_MeSu(mini, Math.Min(mfin, Main.calme));
            }
        }

        private void nex_btn_Click(object sender, EventArgs e)
        {
            // Moves on only while entries remain past mfin, e.g. with calme 45 and mfin 40 the
            // next page spans 40..60, clamped to 45 when it loads.
            if (mfin < Main.calme)
            {
                mini = mini + 20;
                mfin = mini + 20;
                glc = glc + 20;
                clean_form();
                Load_MeSu(mini, Math.Min(mfin, Main.calme));
            }
        }
    }
}
