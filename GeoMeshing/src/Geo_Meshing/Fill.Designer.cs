namespace Geo_Meshing
{
    partial class Fill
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.title_lb = new System.Windows.Forms.Label();
            this.op_sur_bt = new System.Windows.Forms.Button();
            this.sur_txb = new System.Windows.Forms.TextBox();
            this.x_lb = new System.Windows.Forms.Label();
            this.y_lb = new System.Windows.Forms.Label();
            this.z_lb = new System.Windows.Forms.Label();
            this.pts_pnl = new System.Windows.Forms.Panel();
            this.paste_btn = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.ge_po_ex_bt = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pts_pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // title_lb
            // 
            this.title_lb.AutoSize = true;
            this.title_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_lb.ForeColor = System.Drawing.Color.Blue;
            this.title_lb.Location = new System.Drawing.Point(8, 9);
            this.title_lb.Name = "title_lb";
            this.title_lb.Size = new System.Drawing.Size(200, 25);
            this.title_lb.TabIndex = 1;
            this.title_lb.Text = "Polygonal Fill";
            // 
            // op_sur_bt
            // 
            this.op_sur_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_sur_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_sur_bt.ForeColor = System.Drawing.Color.White;
            this.op_sur_bt.Location = new System.Drawing.Point(8, 45);
            this.op_sur_bt.Name = "op_sur_bt";
            this.op_sur_bt.Size = new System.Drawing.Size(90, 21);
            this.op_sur_bt.TabIndex = 2;
            this.op_sur_bt.Text = "Open Surface";
            this.op_sur_bt.UseVisualStyleBackColor = false;
            this.op_sur_bt.Click += new System.EventHandler(this.op_sur_bt_Click);
            // 
            // sur_txb
            // 
            this.sur_txb.Location = new System.Drawing.Point(104, 46);
            this.sur_txb.Name = "sur_txb";
            this.sur_txb.ReadOnly = true;
            this.sur_txb.Size = new System.Drawing.Size(220, 20);
            this.sur_txb.TabIndex = 3;
            this.sur_txb.Text = "Current Top";
            // 
            // x_lb
            // 
            this.x_lb.AutoSize = true;
            this.x_lb.BackColor = System.Drawing.Color.Transparent;
            this.x_lb.ForeColor = System.Drawing.Color.Black;
            this.x_lb.Location = new System.Drawing.Point(67, 108);
            this.x_lb.Name = "x_lb";
            this.x_lb.Size = new System.Drawing.Size(14, 13);
            this.x_lb.TabIndex = 4;
            this.x_lb.Text = "X";
            // 
            // y_lb
            // 
            this.y_lb.AutoSize = true;
            this.y_lb.BackColor = System.Drawing.Color.Transparent;
            this.y_lb.ForeColor = System.Drawing.Color.Black;
            this.y_lb.Location = new System.Drawing.Point(151, 108);
            this.y_lb.Name = "y_lb";
            this.y_lb.Size = new System.Drawing.Size(14, 13);
            this.y_lb.TabIndex = 5;
            this.y_lb.Text = "Y";
            // 
            // z_lb
            // 
            this.z_lb.AutoSize = true;
            this.z_lb.BackColor = System.Drawing.Color.Transparent;
            this.z_lb.ForeColor = System.Drawing.Color.Black;
            this.z_lb.Location = new System.Drawing.Point(235, 108);
            this.z_lb.Name = "z_lb";
            this.z_lb.Size = new System.Drawing.Size(14, 13);
            this.z_lb.TabIndex = 6;
            this.z_lb.Text = "Z";
            // 
            // pts_pnl
            // 
            this.pts_pnl.AutoScroll = true;
            this.pts_pnl.BackColor = System.Drawing.Color.Transparent;
            this.pts_pnl.Location = new System.Drawing.Point(8, 124);
            this.pts_pnl.Name = "pts_pnl";
            this.pts_pnl.Size = new System.Drawing.Size(290, 400);
            this.pts_pnl.TabIndex = 7;
            Su_Pol.mk_casi(this.pts_pnl, 90, 3);
            // 
            // paste_btn
            // 
            this.paste_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.paste_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.paste_btn.ForeColor = System.Drawing.Color.White;
            this.paste_btn.Location = new System.Drawing.Point(306, 124);
            this.paste_btn.Name = "paste_btn";
            this.paste_btn.Size = new System.Drawing.Size(23, 28);
            this.paste_btn.TabIndex = 98;
            this.paste_btn.Text = "P";
            this.paste_btn.UseVisualStyleBackColor = false;
            this.paste_btn.Click += new System.EventHandler(this.paste_btn_Click);
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.SteelBlue;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(306, 157);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(49, 28);
            this.Reset.TabIndex = 99;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // ge_po_ex_bt
            // 
            this.ge_po_ex_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ge_po_ex_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ge_po_ex_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ge_po_ex_bt.ForeColor = System.Drawing.Color.White;
            this.ge_po_ex_bt.Location = new System.Drawing.Point(124, 540);
            this.ge_po_ex_bt.Name = "ge_po_ex_bt";
            this.ge_po_ex_bt.Size = new System.Drawing.Size(114, 34);
            this.ge_po_ex_bt.TabIndex = 100;
            this.ge_po_ex_bt.Text = "Generate";
            this.ge_po_ex_bt.UseVisualStyleBackColor = false;
            this.ge_po_ex_bt.Click += new System.EventHandler(this.ge_po_ex_bt_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(306, 530);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 71);
            this.pictureBox1.TabIndex = 101;
            this.pictureBox1.TabStop = false;
            // 
            // Fill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(389, 610);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ge_po_ex_bt);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.paste_btn);
            this.Controls.Add(this.pts_pnl);
            this.Controls.Add(this.z_lb);
            this.Controls.Add(this.y_lb);
            this.Controls.Add(this.x_lb);
            this.Controls.Add(this.sur_txb);
            this.Controls.Add(this.op_sur_bt);
            this.Controls.Add(this.title_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Fill";
            this.Text = "Polygonal Fill";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pts_pnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title_lb;
        private System.Windows.Forms.Button op_sur_bt;
        private System.Windows.Forms.TextBox sur_txb;
        private System.Windows.Forms.Label x_lb;
        private System.Windows.Forms.Label y_lb;
        private System.Windows.Forms.Label z_lb;
        private System.Windows.Forms.Panel pts_pnl;
        private System.Windows.Forms.Button paste_btn;
        private System.Windows.Forms.Button Reset;
        private System.Windows.Forms.Button ge_po_ex_bt;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
