namespace Geo_Meshing
{
    partial class Hor_Finer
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
            this.npas_txb = new System.Windows.Forms.TextBox();
            this.npas_lb = new System.Windows.Forms.Label();
            this.x1_lb = new System.Windows.Forms.Label();
            this.y1_lb = new System.Windows.Forms.Label();
            this.ge_mse_bt = new System.Windows.Forms.Button();
            this.title_lb = new System.Windows.Forms.Label();
            this.pts_pnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // npas_txb
            // 
            this.npas_txb.Location = new System.Drawing.Point(60, 44);
            this.npas_txb.Name = "npas_txb";
            this.npas_txb.Size = new System.Drawing.Size(55, 20);
            this.npas_txb.TabIndex = 10;
            this.npas_txb.Text = "1";
            // 
            // pts_pnl: casi1..casi60, x and y of the polygon points
            // 
            this.pts_pnl.AutoScroll = true;
            this.pts_pnl.Location = new System.Drawing.Point(0, 90);
            this.pts_pnl.Name = "pts_pnl";
            this.pts_pnl.Size = new System.Drawing.Size(210, 240);
            this.pts_pnl.TabIndex = 11;
            Su_Pol.mk_casi(this.pts_pnl, 60, 2);
            // 
            // npas_lb
            // 
            this.npas_lb.AutoSize = true;
            this.npas_lb.BackColor = System.Drawing.Color.Transparent;
            this.npas_lb.ForeColor = System.Drawing.Color.Black;
            this.npas_lb.Location = new System.Drawing.Point(5, 48);
            this.npas_lb.Name = "npas_lb";
            this.npas_lb.TabIndex = 100;
            this.npas_lb.Text = "Passes";
            // 
            // x1_lb
            // 
            this.x1_lb.AutoSize = true;
            this.x1_lb.BackColor = System.Drawing.Color.Transparent;
            this.x1_lb.ForeColor = System.Drawing.Color.Black;
            this.x1_lb.Location = new System.Drawing.Point(58, 74);
            this.x1_lb.Name = "x1_lb";
            this.x1_lb.TabIndex = 101;
            this.x1_lb.Text = "X";
            // 
            // y1_lb
            // 
            this.y1_lb.AutoSize = true;
            this.y1_lb.BackColor = System.Drawing.Color.Transparent;
            this.y1_lb.ForeColor = System.Drawing.Color.Black;
            this.y1_lb.Location = new System.Drawing.Point(142, 74);
            this.y1_lb.Name = "y1_lb";
            this.y1_lb.TabIndex = 102;
            this.y1_lb.Text = "Y";
            // 
            // ge_mse_bt
            // 
            this.ge_mse_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.ge_mse_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ge_mse_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ge_mse_bt.ForeColor = System.Drawing.Color.White;
            this.ge_mse_bt.Location = new System.Drawing.Point(180, 340);
            this.ge_mse_bt.Name = "ge_mse_bt";
            this.ge_mse_bt.Size = new System.Drawing.Size(114, 34);
            this.ge_mse_bt.TabIndex = 2;
            this.ge_mse_bt.Text = "Generate";
            this.ge_mse_bt.UseVisualStyleBackColor = false;
            this.ge_mse_bt.Click += new System.EventHandler(this.ge_mse_bt_Click_1);
            // 
            // title_lb
            // 
            this.title_lb.AutoSize = true;
            this.title_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_lb.ForeColor = System.Drawing.Color.Blue;
            this.title_lb.Location = new System.Drawing.Point(8, 9);
            this.title_lb.Name = "title_lb";
            this.title_lb.TabIndex = 1;
            this.title_lb.Text = "Horizontal Finer";
            // 
            // Hor_Finer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 390);
            this.Controls.Add(this.title_lb);
            this.Controls.Add(this.ge_mse_bt);
            this.Controls.Add(this.npas_lb);
            this.Controls.Add(this.x1_lb);
            this.Controls.Add(this.y1_lb);
            this.Controls.Add(this.npas_txb);
            this.Controls.Add(this.pts_pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Hor_Finer";
            this.Text = "Horizontal Finer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox npas_txb;
        private System.Windows.Forms.Label npas_lb;
        private System.Windows.Forms.Label x1_lb;
        private System.Windows.Forms.Label y1_lb;
        private System.Windows.Forms.Button ge_mse_bt;
        private System.Windows.Forms.Label title_lb;
        private System.Windows.Forms.Panel pts_pnl;
    }
}
