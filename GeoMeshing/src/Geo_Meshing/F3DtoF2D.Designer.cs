namespace Geo_Meshing
{
    partial class F3DtoF2D
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox op_grid_txb;
        private System.Windows.Forms.Button op_grid_bt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ypc_txb;
        private System.Windows.Forms.Button Gen_bt;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F3DtoF2D));
            this.op_grid_txb = new System.Windows.Forms.TextBox();
            this.op_grid_bt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ypc_txb = new System.Windows.Forms.TextBox();
            this.Gen_bt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // op_grid_txb
            // 
            this.op_grid_txb.Location = new System.Drawing.Point(173, 16);
            this.op_grid_txb.Name = "op_grid_txb";
            this.op_grid_txb.Size = new System.Drawing.Size(124, 20);
            this.op_grid_txb.TabIndex = 1160;
            this.op_grid_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // op_grid_bt
            // 
            this.op_grid_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_grid_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_grid_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.op_grid_bt.ForeColor = System.Drawing.Color.White;
            this.op_grid_bt.Location = new System.Drawing.Point(12, 12);
            this.op_grid_bt.Name = "op_grid_bt";
            this.op_grid_bt.Size = new System.Drawing.Size(137, 27);
            this.op_grid_bt.TabIndex = 1159;
            this.op_grid_bt.Text = "FLAC3D Grid";
            this.op_grid_bt.UseVisualStyleBackColor = false;
            this.op_grid_bt.Click += new System.EventHandler(this.op_grid_bt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 15);
            this.label1.TabIndex = 1161;
            this.label1.Text = "Y Plane Coordinate";
            // 
            // ypc_txb
            // 
            this.ypc_txb.Location = new System.Drawing.Point(217, 56);
            this.ypc_txb.Name = "ypc_txb";
            this.ypc_txb.Size = new System.Drawing.Size(80, 20);
            this.ypc_txb.TabIndex = 1162;
            this.ypc_txb.Text = "0.0";
            this.ypc_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Gen_bt
            // 
            this.Gen_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.Gen_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Gen_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gen_bt.ForeColor = System.Drawing.Color.White;
            this.Gen_bt.Location = new System.Drawing.Point(90, 105);
            this.Gen_bt.Name = "Gen_bt";
            this.Gen_bt.Size = new System.Drawing.Size(137, 27);
            this.Gen_bt.TabIndex = 1163;
            this.Gen_bt.Text = "Generate File";
            this.Gen_bt.UseVisualStyleBackColor = false;
            this.Gen_bt.Click += new System.EventHandler(this.Gen_bt_Click);
            // 
            // F3DtoF2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Geo_Meshing.Properties.Resources.ini_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(310, 144);
            this.Controls.Add(this.Gen_bt);
            this.Controls.Add(this.ypc_txb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.op_grid_txb);
            this.Controls.Add(this.op_grid_bt);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F3DtoF2D";
            this.Text = "FLAC3D to FLAC2D";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
