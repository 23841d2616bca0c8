namespace Geo_Meshing
{
    partial class Exc_Cir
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
            this.x_co_txb = new System.Windows.Forms.TextBox();
            this.y_co_txb = new System.Windows.Forms.TextBox();
            this.rad_txb = new System.Windows.Forms.TextBox();
            this.elev_txb = new System.Windows.Forms.TextBox();
            this.slp_txb = new System.Windows.Forms.TextBox();
            this.x_lb = new System.Windows.Forms.Label();
            this.y_lb = new System.Windows.Forms.Label();
            this.rad_lb = new System.Windows.Forms.Label();
            this.elev_lb = new System.Windows.Forms.Label();
            this.slp_lb = new System.Windows.Forms.Label();
            this.ge_ex_ci_bt = new System.Windows.Forms.Button();
            this.title_lb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // x_co_txb
            // 
            this.x_co_txb.Location = new System.Drawing.Point(28, 44);
            this.x_co_txb.Name = "x_co_txb";
            this.x_co_txb.Size = new System.Drawing.Size(76, 20);
            this.x_co_txb.TabIndex = 10;
            // 
            // y_co_txb
            // 
            this.y_co_txb.Location = new System.Drawing.Point(140, 44);
            this.y_co_txb.Name = "y_co_txb";
            this.y_co_txb.Size = new System.Drawing.Size(76, 20);
            this.y_co_txb.TabIndex = 11;
            // 
            // rad_txb
            // 
            this.rad_txb.Location = new System.Drawing.Point(90, 78);
            this.rad_txb.Name = "rad_txb";
            this.rad_txb.Size = new System.Drawing.Size(55, 20);
            this.rad_txb.TabIndex = 12;
            // 
            // elev_txb
            // 
            this.elev_txb.Location = new System.Drawing.Point(240, 78);
            this.elev_txb.Name = "elev_txb";
            this.elev_txb.Size = new System.Drawing.Size(55, 20);
            this.elev_txb.TabIndex = 13;
            // 
            // slp_txb
            // 
            this.slp_txb.Location = new System.Drawing.Point(90, 110);
            this.slp_txb.Name = "slp_txb";
            this.slp_txb.Size = new System.Drawing.Size(55, 20);
            this.slp_txb.TabIndex = 14;
            // 
            // x_lb
            // 
            this.x_lb.AutoSize = true;
            this.x_lb.BackColor = System.Drawing.Color.Transparent;
            this.x_lb.ForeColor = System.Drawing.Color.Black;
            this.x_lb.Location = new System.Drawing.Point(5, 48);
            this.x_lb.Name = "x_lb";
            this.x_lb.TabIndex = 100;
            this.x_lb.Text = "X";
            // 
            // y_lb
            // 
            this.y_lb.AutoSize = true;
            this.y_lb.BackColor = System.Drawing.Color.Transparent;
            this.y_lb.ForeColor = System.Drawing.Color.Black;
            this.y_lb.Location = new System.Drawing.Point(112, 48);
            this.y_lb.Name = "y_lb";
            this.y_lb.TabIndex = 101;
            this.y_lb.Text = "Y";
            // 
            // rad_lb
            // 
            this.rad_lb.AutoSize = true;
            this.rad_lb.BackColor = System.Drawing.Color.Transparent;
            this.rad_lb.ForeColor = System.Drawing.Color.Black;
            this.rad_lb.Location = new System.Drawing.Point(5, 81);
            this.rad_lb.Name = "rad_lb";
            this.rad_lb.TabIndex = 102;
            this.rad_lb.Text = "Radius";
            // 
            // elev_lb
            // 
            this.elev_lb.AutoSize = true;
            this.elev_lb.BackColor = System.Drawing.Color.Transparent;
            this.elev_lb.ForeColor = System.Drawing.Color.Black;
            this.elev_lb.Location = new System.Drawing.Point(160, 81);
            this.elev_lb.Name = "elev_lb";
            this.elev_lb.TabIndex = 103;
            this.elev_lb.Text = "Floor Elev.";
            // 
            // slp_lb
            // 
            this.slp_lb.AutoSize = true;
            this.slp_lb.BackColor = System.Drawing.Color.Transparent;
            this.slp_lb.ForeColor = System.Drawing.Color.Black;
            this.slp_lb.Location = new System.Drawing.Point(5, 113);
            this.slp_lb.Name = "slp_lb";
            this.slp_lb.TabIndex = 104;
            this.slp_lb.Text = "Slope";
            // 
            // ge_ex_ci_bt
            // 
            this.ge_ex_ci_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ge_ex_ci_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ge_ex_ci_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ge_ex_ci_bt.ForeColor = System.Drawing.Color.White;
            this.ge_ex_ci_bt.Location = new System.Drawing.Point(100, 150);
            this.ge_ex_ci_bt.Name = "ge_ex_ci_bt";
            this.ge_ex_ci_bt.Size = new System.Drawing.Size(114, 34);
            this.ge_ex_ci_bt.TabIndex = 2;
            this.ge_ex_ci_bt.Text = "Generate";
            this.ge_ex_ci_bt.UseVisualStyleBackColor = false;
            this.ge_ex_ci_bt.Click += new System.EventHandler(this.ge_ex_ci_bt_Click);
            // 
            // title_lb
            // 
            this.title_lb.AutoSize = true;
            this.title_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_lb.ForeColor = System.Drawing.Color.Blue;
            this.title_lb.Location = new System.Drawing.Point(8, 9);
            this.title_lb.Name = "title_lb";
            this.title_lb.TabIndex = 1;
            this.title_lb.Text = "Circular Excavation";
            // 
            // Exc_Cir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.Controls.Add(this.title_lb);
            this.Controls.Add(this.ge_ex_ci_bt);
            this.Controls.Add(this.x_lb);
            this.Controls.Add(this.y_lb);
            this.Controls.Add(this.rad_lb);
            this.Controls.Add(this.elev_lb);
            this.Controls.Add(this.slp_lb);
            this.Controls.Add(this.x_co_txb);
            this.Controls.Add(this.y_co_txb);
            this.Controls.Add(this.rad_txb);
            this.Controls.Add(this.elev_txb);
            this.Controls.Add(this.slp_txb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Exc_Cir";
            this.Text = "Circular Excavation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox x_co_txb;
        public System.Windows.Forms.TextBox y_co_txb;
        private System.Windows.Forms.TextBox rad_txb;
        private System.Windows.Forms.TextBox elev_txb;
        private System.Windows.Forms.TextBox slp_txb;
        private System.Windows.Forms.Label x_lb;
        private System.Windows.Forms.Label y_lb;
        private System.Windows.Forms.Label rad_lb;
        private System.Windows.Forms.Label elev_lb;
        private System.Windows.Forms.Label slp_lb;
        private System.Windows.Forms.Button ge_ex_ci_bt;
        private System.Windows.Forms.Label title_lb;
    }
}
