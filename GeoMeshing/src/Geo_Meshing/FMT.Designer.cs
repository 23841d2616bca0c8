namespace Geo_Meshing
{
    partial class FMT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMT));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.op_cpoi_txb = new System.Windows.Forms.TextBox();
            this.op_cpoi_bt = new System.Windows.Forms.Button();
            this.acad_rb = new System.Windows.Forms.RadioButton();
            this.tefi_rb = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bmap_rb = new System.Windows.Forms.RadioButton();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gen_bt = new System.Windows.Forms.Button();
            this.ang_txb = new System.Windows.Forms.TextBox();
            this.dex_txb = new System.Windows.Forms.TextBox();
            this.ang_lb = new System.Windows.Forms.Label();
            this.dex_lb = new System.Windows.Forms.Label();
            this.op_me_txb = new System.Windows.Forms.TextBox();
            this.flat_me_chb = new System.Windows.Forms.CheckBox();
            this.op_me_bt = new System.Windows.Forms.Button();
            this.IDS_rb = new System.Windows.Forms.RadioButton();
            this.Kr_rb = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tole_txb = new System.Windows.Forms.TextBox();
            this.clean_chb = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FCP_chb = new System.Windows.Forms.CheckBox();
            this.assz_chb = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.oriZ_chb = new System.Windows.Forms.CheckBox();
            this.elev_txb = new System.Windows.Forms.TextBox();
            this.el_lb = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rot_txb = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.ParZ_chb = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // op_cpoi_txb
            // 
            this.op_cpoi_txb.Location = new System.Drawing.Point(156, 14);
            this.op_cpoi_txb.Name = "op_cpoi_txb";
            this.op_cpoi_txb.Size = new System.Drawing.Size(202, 21);
            this.op_cpoi_txb.TabIndex = 18;
            this.op_cpoi_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.op_cpoi_txb.TextChanged += new System.EventHandler(this.op_cpoi_txb_TextChanged);
            // 
            // op_cpoi_bt
            // 
            this.op_cpoi_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_cpoi_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_cpoi_bt.ForeColor = System.Drawing.Color.White;
            this.op_cpoi_bt.Location = new System.Drawing.Point(11, 11);
            this.op_cpoi_bt.Name = "op_cpoi_bt";
            this.op_cpoi_bt.Size = new System.Drawing.Size(121, 27);
            this.op_cpoi_bt.TabIndex = 17;
            this.op_cpoi_bt.Text = "Open Points Cloud";
            this.op_cpoi_bt.UseVisualStyleBackColor = false;
            this.op_cpoi_bt.Click += new System.EventHandler(this.op_cpoi_bt_Click);
            // 
            // acad_rb
            // 
            this.acad_rb.AutoSize = true;
            this.acad_rb.Checked = true;
            this.acad_rb.ForeColor = System.Drawing.Color.Black;
            this.acad_rb.Location = new System.Drawing.Point(50, 44);
            this.acad_rb.Name = "acad_rb";
            this.acad_rb.Size = new System.Drawing.Size(72, 19);
            this.acad_rb.TabIndex = 32;
            this.acad_rb.TabStop = true;
            this.acad_rb.Text = "CAD File";
            this.acad_rb.UseVisualStyleBackColor = true;
            // 
            // tefi_rb
            // 
            this.tefi_rb.AutoSize = true;
            this.tefi_rb.ForeColor = System.Drawing.Color.Black;
            this.tefi_rb.Location = new System.Drawing.Point(156, 44);
            this.tefi_rb.Name = "tefi_rb";
            this.tefi_rb.Size = new System.Drawing.Size(71, 19);
            this.tefi_rb.TabIndex = 33;
            this.tefi_rb.Text = "Text File";
            this.tefi_rb.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.bmap_rb);
            this.panel1.Controls.Add(this.tefi_rb);
            this.panel1.Controls.Add(this.acad_rb);
            this.panel1.Controls.Add(this.op_cpoi_bt);
            this.panel1.Controls.Add(this.op_cpoi_txb);
            this.panel1.Location = new System.Drawing.Point(3, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 68);
            this.panel1.TabIndex = 34;
            // 
            // bmap_rb
            // 
            this.bmap_rb.AutoSize = true;
            this.bmap_rb.ForeColor = System.Drawing.Color.Black;
            this.bmap_rb.Location = new System.Drawing.Point(280, 44);
            this.bmap_rb.Name = "bmap_rb";
            this.bmap_rb.Size = new System.Drawing.Size(71, 19);
            this.bmap_rb.TabIndex = 34;
            this.bmap_rb.Text = "MapBox";
            this.bmap_rb.UseVisualStyleBackColor = true;
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(7, 541);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(384, 36);
            this.pBar.TabIndex = 36;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(315, 588);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(71, 71);
            this.pictureBox2.TabIndex = 1499;
            this.pictureBox2.TabStop = false;
            // 
            // gen_bt
            // 
            this.gen_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.gen_bt.Enabled = false;
            this.gen_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gen_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gen_bt.ForeColor = System.Drawing.Color.White;
            this.gen_bt.Location = new System.Drawing.Point(219, 220);
            this.gen_bt.Name = "gen_bt";
            this.gen_bt.Size = new System.Drawing.Size(139, 38);
            this.gen_bt.TabIndex = 23;
            this.gen_bt.Text = "Mesh / Interpolate";
            this.gen_bt.UseVisualStyleBackColor = false;
            this.gen_bt.Click += new System.EventHandler(this.gen_bt_Click);
            // 
            // ang_txb
            // 
            this.ang_txb.Enabled = false;
            this.ang_txb.Location = new System.Drawing.Point(80, 63);
            this.ang_txb.Name = "ang_txb";
            this.ang_txb.Size = new System.Drawing.Size(32, 21);
            this.ang_txb.TabIndex = 22;
            this.ang_txb.Text = "45";
            this.ang_txb.TextChanged += new System.EventHandler(this.ang_txb_TextChanged);
            // 
            // dex_txb
            // 
            this.dex_txb.Enabled = false;
            this.dex_txb.Location = new System.Drawing.Point(80, 34);
            this.dex_txb.Name = "dex_txb";
            this.dex_txb.Size = new System.Drawing.Size(32, 21);
            this.dex_txb.TabIndex = 21;
            this.dex_txb.TextChanged += new System.EventHandler(this.dex_txb_TextChanged);
            // 
            // ang_lb
            // 
            this.ang_lb.AutoSize = true;
            this.ang_lb.ForeColor = System.Drawing.Color.Black;
            this.ang_lb.Location = new System.Drawing.Point(21, 66);
            this.ang_lb.Name = "ang_lb";
            this.ang_lb.Size = new System.Drawing.Size(38, 15);
            this.ang_lb.TabIndex = 20;
            this.ang_lb.Text = "Alpha";
            // 
            // dex_lb
            // 
            this.dex_lb.AutoSize = true;
            this.dex_lb.ForeColor = System.Drawing.Color.Black;
            this.dex_lb.Location = new System.Drawing.Point(21, 37);
            this.dex_lb.Name = "dex_lb";
            this.dex_lb.Size = new System.Drawing.Size(47, 15);
            this.dex_lb.TabIndex = 19;
            this.dex_lb.Text = "Delta X";
            // 
            // op_me_txb
            // 
            this.op_me_txb.Enabled = false;
            this.op_me_txb.Location = new System.Drawing.Point(188, 24);
            this.op_me_txb.Name = "op_me_txb";
            this.op_me_txb.Size = new System.Drawing.Size(170, 21);
            this.op_me_txb.TabIndex = 27;
            this.op_me_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // flat_me_chb
            // 
            this.flat_me_chb.AutoSize = true;
            this.flat_me_chb.Checked = true;
            this.flat_me_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flat_me_chb.ForeColor = System.Drawing.Color.Black;
            this.flat_me_chb.Location = new System.Drawing.Point(25, 9);
            this.flat_me_chb.Name = "flat_me_chb";
            this.flat_me_chb.Size = new System.Drawing.Size(106, 19);
            this.flat_me_chb.TabIndex = 28;
            this.flat_me_chb.Text = "Flat Mesh Gen";
            this.flat_me_chb.UseVisualStyleBackColor = true;
            this.flat_me_chb.CheckedChanged += new System.EventHandler(this.flat_me_chb_CheckedChanged);
            // 
            // op_me_bt
            // 
            this.op_me_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_me_bt.Enabled = false;
            this.op_me_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_me_bt.ForeColor = System.Drawing.Color.White;
            this.op_me_bt.Location = new System.Drawing.Point(26, 21);
            this.op_me_bt.Name = "op_me_bt";
            this.op_me_bt.Size = new System.Drawing.Size(121, 27);
            this.op_me_bt.TabIndex = 29;
            this.op_me_bt.Text = "Open Mesh";
            this.op_me_bt.UseVisualStyleBackColor = false;
            this.op_me_bt.Click += new System.EventHandler(this.op_me_bt_Click);
            // 
            // IDS_rb
            // 
            this.IDS_rb.AutoSize = true;
            this.IDS_rb.ForeColor = System.Drawing.Color.Black;
            this.IDS_rb.Location = new System.Drawing.Point(24, 214);
            this.IDS_rb.Name = "IDS_rb";
            this.IDS_rb.Size = new System.Drawing.Size(165, 19);
            this.IDS_rb.TabIndex = 30;
            this.IDS_rb.Text = "Inverse Distance Squared";
            this.IDS_rb.UseVisualStyleBackColor = true;
            // 
            // Kr_rb
            // 
            this.Kr_rb.AutoSize = true;
            this.Kr_rb.Checked = true;
            this.Kr_rb.ForeColor = System.Drawing.Color.Black;
            this.Kr_rb.Location = new System.Drawing.Point(24, 239);
            this.Kr_rb.Name = "Kr_rb";
            this.Kr_rb.Size = new System.Drawing.Size(64, 19);
            this.Kr_rb.TabIndex = 31;
            this.Kr_rb.TabStop = true;
            this.Kr_rb.Text = "Kriging";
            this.Kr_rb.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(192, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 32;
            this.label1.Text = "GP Tolerance";
            // 
            // tole_txb
            // 
            this.tole_txb.Enabled = false;
            this.tole_txb.Location = new System.Drawing.Point(289, 72);
            this.tole_txb.Name = "tole_txb";
            this.tole_txb.Size = new System.Drawing.Size(36, 21);
            this.tole_txb.TabIndex = 33;
            this.tole_txb.Text = "0.1";
            // 
            // clean_chb
            // 
            this.clean_chb.AutoSize = true;
            this.clean_chb.Enabled = false;
            this.clean_chb.ForeColor = System.Drawing.Color.Black;
            this.clean_chb.Location = new System.Drawing.Point(195, 51);
            this.clean_chb.Name = "clean_chb";
            this.clean_chb.Size = new System.Drawing.Size(120, 19);
            this.clean_chb.TabIndex = 35;
            this.clean_chb.Text = "Clean Duplicated";
            this.clean_chb.UseVisualStyleBackColor = true;
            this.clean_chb.CheckedChanged += new System.EventHandler(this.clean_chb_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FCP_chb);
            this.groupBox1.Controls.Add(this.assz_chb);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(186, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 74);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Top Layer Options";
            // 
            // FCP_chb
            // 
            this.FCP_chb.AutoSize = true;
            this.FCP_chb.Checked = true;
            this.FCP_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FCP_chb.Enabled = false;
            this.FCP_chb.Location = new System.Drawing.Point(7, 52);
            this.FCP_chb.Name = "FCP_chb";
            this.FCP_chb.Size = new System.Drawing.Size(81, 19);
            this.FCP_chb.TabIndex = 34;
            this.FCP_chb.Text = "Full Cloud";
            this.FCP_chb.UseVisualStyleBackColor = true;
            // 
            // assz_chb
            // 
            this.assz_chb.AutoSize = true;
            this.assz_chb.Location = new System.Drawing.Point(7, 26);
            this.assz_chb.Name = "assz_chb";
            this.assz_chb.Size = new System.Drawing.Size(94, 19);
            this.assz_chb.TabIndex = 24;
            this.assz_chb.Text = "Interpolate Z";
            this.assz_chb.UseVisualStyleBackColor = true;
            this.assz_chb.CheckedChanged += new System.EventHandler(this.assz_chb_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ParZ_chb);
            this.groupBox2.Controls.Add(this.oriZ_chb);
            this.groupBox2.Controls.Add(this.elev_txb);
            this.groupBox2.Controls.Add(this.el_lb);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(183, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(174, 103);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bot. Layer Options";
            // 
            // oriZ_chb
            // 
            this.oriZ_chb.AutoSize = true;
            this.oriZ_chb.Location = new System.Drawing.Point(7, 51);
            this.oriZ_chb.Name = "oriZ_chb";
            this.oriZ_chb.Size = new System.Drawing.Size(163, 19);
            this.oriZ_chb.TabIndex = 27;
            this.oriZ_chb.Text = "Keep Original Elevations ";
            this.oriZ_chb.UseVisualStyleBackColor = true;
            this.oriZ_chb.CheckedChanged += new System.EventHandler(this.oriZ_chb_CheckedChanged);
            // 
            // elev_txb
            // 
            this.elev_txb.Enabled = false;
            this.elev_txb.Location = new System.Drawing.Point(134, 21);
            this.elev_txb.Name = "elev_txb";
            this.elev_txb.Size = new System.Drawing.Size(37, 21);
            this.elev_txb.TabIndex = 26;
            this.elev_txb.TextChanged += new System.EventHandler(this.elev_txb_TextChanged);
            // 
            // el_lb
            // 
            this.el_lb.AutoSize = true;
            this.el_lb.Location = new System.Drawing.Point(4, 27);
            this.el_lb.Name = "el_lb";
            this.el_lb.Size = new System.Drawing.Size(118, 15);
            this.el_lb.TabIndex = 25;
            this.el_lb.Text = "Minimum Thickness";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(21, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 15);
            this.label2.TabIndex = 38;
            this.label2.Text = "Rotation";
            // 
            // rot_txb
            // 
            this.rot_txb.Enabled = false;
            this.rot_txb.Location = new System.Drawing.Point(80, 93);
            this.rot_txb.Name = "rot_txb";
            this.rot_txb.Size = new System.Drawing.Size(32, 21);
            this.rot_txb.TabIndex = 39;
            this.rot_txb.Text = "0";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.clean_chb);
            this.panel2.Controls.Add(this.tole_txb);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.op_me_bt);
            this.panel2.Controls.Add(this.op_me_txb);
            this.panel2.Location = new System.Drawing.Point(3, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(388, 111);
            this.panel2.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rot_txb);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.flat_me_chb);
            this.panel3.Controls.Add(this.gen_bt);
            this.panel3.Controls.Add(this.IDS_rb);
            this.panel3.Controls.Add(this.dex_lb);
            this.panel3.Controls.Add(this.ang_lb);
            this.panel3.Controls.Add(this.Kr_rb);
            this.panel3.Controls.Add(this.dex_txb);
            this.panel3.Controls.Add(this.ang_txb);
            this.panel3.Location = new System.Drawing.Point(3, 250);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(387, 276);
            this.panel3.TabIndex = 1500;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(17, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(364, 25);
            this.label33.TabIndex = 2037;
            this.label33.Text = "Flat Mesh and Topography Assistant";
            // 
            // ParZ_chb
            // 
            this.ParZ_chb.AutoSize = true;
            this.ParZ_chb.Location = new System.Drawing.Point(7, 76);
            this.ParZ_chb.Name = "ParZ_chb";
            this.ParZ_chb.Size = new System.Drawing.Size(113, 19);
            this.ParZ_chb.TabIndex = 28;
            this.ParZ_chb.Text = "Parallel Surface";
            this.ParZ_chb.UseVisualStyleBackColor = true;
            this.ParZ_chb.CheckedChanged += new System.EventHandler(this.ParZ_chb_CheckedChanged);
            // 
            // FMT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(398, 671);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FMT";
            this.Text = "Flat Mesh & Topography";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox op_cpoi_txb;
        private System.Windows.Forms.Button op_cpoi_bt;
        private System.Windows.Forms.RadioButton acad_rb;
        private System.Windows.Forms.RadioButton tefi_rb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton bmap_rb;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button gen_bt;
        private System.Windows.Forms.TextBox ang_txb;
        private System.Windows.Forms.TextBox dex_txb;
        private System.Windows.Forms.Label ang_lb;
        private System.Windows.Forms.Label dex_lb;
        private System.Windows.Forms.TextBox op_me_txb;
        private System.Windows.Forms.CheckBox flat_me_chb;
        private System.Windows.Forms.Button op_me_bt;
        private System.Windows.Forms.RadioButton IDS_rb;
        private System.Windows.Forms.RadioButton Kr_rb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tole_txb;
        private System.Windows.Forms.CheckBox clean_chb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox FCP_chb;
        private System.Windows.Forms.CheckBox assz_chb;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox oriZ_chb;
        private System.Windows.Forms.TextBox elev_txb;
        private System.Windows.Forms.Label el_lb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox rot_txb;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox ParZ_chb;
    }
}
