namespace Geo_Meshing
{
    partial class Tunnel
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
            this.x1_txb = new System.Windows.Forms.TextBox();
            this.y1_txb = new System.Windows.Forms.TextBox();
            this.x2_txb = new System.Windows.Forms.TextBox();
            this.y2_txb = new System.Windows.Forms.TextBox();
            this.elev_txb = new System.Windows.Forms.TextBox();
            this.rad_txb = new System.Windows.Forms.TextBox();
            this.x1_lb = new System.Windows.Forms.Label();
            this.y1_lb = new System.Windows.Forms.Label();
            this.x2_lb = new System.Windows.Forms.Label();
            this.y2_lb = new System.Windows.Forms.Label();
            this.elev_lb = new System.Windows.Forms.Label();
            this.rad_lb = new System.Windows.Forms.Label();
            this.ge_tu_bt = new System.Windows.Forms.Button();
            this.title_lb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // x1_txb
            // 
            this.x1_txb.Location = new System.Drawing.Point(28, 44);
            this.x1_txb.Name = "x1_txb";
            this.x1_txb.Size = new System.Drawing.Size(76, 20);
            this.x1_txb.TabIndex = 10;
            // 
            // y1_txb
            // 
            this.y1_txb.Location = new System.Drawing.Point(140, 44);
            this.y1_txb.Name = "y1_txb";
            this.y1_txb.Size = new System.Drawing.Size(76, 20);
            this.y1_txb.TabIndex = 11;
            // 
            // x2_txb
            // 
            this.x2_txb.Location = new System.Drawing.Point(28, 78);
            this.x2_txb.Name = "x2_txb";
            this.x2_txb.Size = new System.Drawing.Size(76, 20);
            this.x2_txb.TabIndex = 12;
            // 
            // y2_txb
            // 
            this.y2_txb.Location = new System.Drawing.Point(140, 78);
            this.y2_txb.Name = "y2_txb";
            this.y2_txb.Size = new System.Drawing.Size(76, 20);
            this.y2_txb.TabIndex = 13;
            // 
            // elev_txb
            // 
            this.elev_txb.Location = new System.Drawing.Point(90, 110);
            this.elev_txb.Name = "elev_txb";
            this.elev_txb.Size = new System.Drawing.Size(55, 20);
            this.elev_txb.TabIndex = 14;
            // 
            // rad_txb
            // 
            this.rad_txb.Location = new System.Drawing.Point(240, 110);
            this.rad_txb.Name = "rad_txb";
            this.rad_txb.Size = new System.Drawing.Size(55, 20);
            this.rad_txb.TabIndex = 15;
            // 
            // x1_lb
            // 
            this.x1_lb.AutoSize = true;
            this.x1_lb.BackColor = System.Drawing.Color.Transparent;
            this.x1_lb.ForeColor = System.Drawing.Color.Black;
            this.x1_lb.Location = new System.Drawing.Point(5, 48);
            this.x1_lb.Name = "x1_lb";
            this.x1_lb.TabIndex = 100;
            this.x1_lb.Text = "X1";
            // 
            // y1_lb
            // 
            this.y1_lb.AutoSize = true;
            this.y1_lb.BackColor = System.Drawing.Color.Transparent;
            this.y1_lb.ForeColor = System.Drawing.Color.Black;
            this.y1_lb.Location = new System.Drawing.Point(112, 48);
            this.y1_lb.Name = "y1_lb";
            this.y1_lb.TabIndex = 101;
            this.y1_lb.Text = "Y1";
            // 
            // x2_lb
            // 
            this.x2_lb.AutoSize = true;
            this.x2_lb.BackColor = System.Drawing.Color.Transparent;
            this.x2_lb.ForeColor = System.Drawing.Color.Black;
            this.x2_lb.Location = new System.Drawing.Point(5, 82);
            this.x2_lb.Name = "x2_lb";
            this.x2_lb.TabIndex = 102;
            this.x2_lb.Text = "X2";
            // 
            // y2_lb
            // 
            this.y2_lb.AutoSize = true;
            this.y2_lb.BackColor = System.Drawing.Color.Transparent;
            this.y2_lb.ForeColor = System.Drawing.Color.Black;
            this.y2_lb.Location = new System.Drawing.Point(112, 82);
            this.y2_lb.Name = "y2_lb";
            this.y2_lb.TabIndex = 103;
            this.y2_lb.Text = "Y2";
            // 
            // elev_lb
            // 
            this.elev_lb.AutoSize = true;
            this.elev_lb.BackColor = System.Drawing.Color.Transparent;
            this.elev_lb.ForeColor = System.Drawing.Color.Black;
            this.elev_lb.Location = new System.Drawing.Point(5, 113);
            this.elev_lb.Name = "elev_lb";
            this.elev_lb.TabIndex = 104;
            this.elev_lb.Text = "Axis Elev.";
            // 
            // rad_lb
            // 
            this.rad_lb.AutoSize = true;
            this.rad_lb.BackColor = System.Drawing.Color.Transparent;
            this.rad_lb.ForeColor = System.Drawing.Color.Black;
            this.rad_lb.Location = new System.Drawing.Point(180, 113);
            this.rad_lb.Name = "rad_lb";
            this.rad_lb.TabIndex = 105;
            this.rad_lb.Text = "Radius";
            // 
            // ge_tu_bt
            // 
            this.ge_tu_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ge_tu_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ge_tu_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ge_tu_bt.ForeColor = System.Drawing.Color.White;
            this.ge_tu_bt.Location = new System.Drawing.Point(100, 150);
            this.ge_tu_bt.Name = "ge_tu_bt";
            this.ge_tu_bt.Size = new System.Drawing.Size(114, 34);
            this.ge_tu_bt.TabIndex = 2;
            this.ge_tu_bt.Text = "Generate";
            this.ge_tu_bt.UseVisualStyleBackColor = false;
            this.ge_tu_bt.Click += new System.EventHandler(this.ge_tu_bt_Click);
            // 
            // title_lb
            // 
            this.title_lb.AutoSize = true;
            this.title_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_lb.ForeColor = System.Drawing.Color.Blue;
            this.title_lb.Location = new System.Drawing.Point(8, 9);
            this.title_lb.Name = "title_lb";
            this.title_lb.TabIndex = 1;
            this.title_lb.Text = "Semi Tunnel";
            // 
            // Tunnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.Controls.Add(this.title_lb);
            this.Controls.Add(this.ge_tu_bt);
            this.Controls.Add(this.x1_lb);
            this.Controls.Add(this.y1_lb);
            this.Controls.Add(this.x2_lb);
            this.Controls.Add(this.y2_lb);
            this.Controls.Add(this.elev_lb);
            this.Controls.Add(this.rad_lb);
            this.Controls.Add(this.x1_txb);
            this.Controls.Add(this.y1_txb);
            this.Controls.Add(this.x2_txb);
            this.Controls.Add(this.y2_txb);
            this.Controls.Add(this.elev_txb);
            this.Controls.Add(this.rad_txb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Tunnel";
            this.Text = "Semi Tunnel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox x1_txb;
        public System.Windows.Forms.TextBox y1_txb;
        public System.Windows.Forms.TextBox x2_txb;
        public System.Windows.Forms.TextBox y2_txb;
        private System.Windows.Forms.TextBox elev_txb;
        private System.Windows.Forms.TextBox rad_txb;
        private System.Windows.Forms.Label x1_lb;
        private System.Windows.Forms.Label y1_lb;
        private System.Windows.Forms.Label x2_lb;
        private System.Windows.Forms.Label y2_lb;
        private System.Windows.Forms.Label elev_lb;
        private System.Windows.Forms.Label rad_lb;
        private System.Windows.Forms.Button ge_tu_bt;
        private System.Windows.Forms.Label title_lb;
    }
}
