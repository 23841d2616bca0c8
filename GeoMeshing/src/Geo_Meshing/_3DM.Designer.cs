namespace Geo_Meshing
{
    partial class _3DM
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox top_txb;
        private System.Windows.Forms.TextBox bot_txb;
        private System.Windows.Forms.Button op_top_bt;
        private System.Windows.Forms.Button op_bot_bt;
        private System.Windows.Forms.TextBox me_h_txb;
        private System.Windows.Forms.TextBox thr_txb;
        private System.Windows.Forms.TextBox gr_txb;
        private System.Windows.Forms.Button Me_bu;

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
            this.label20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.top_txb = new System.Windows.Forms.TextBox();
            this.bot_txb = new System.Windows.Forms.TextBox();
            this.op_top_bt = new System.Windows.Forms.Button();
            this.op_bot_bt = new System.Windows.Forms.Button();
            this.me_h_txb = new System.Windows.Forms.TextBox();
            this.thr_txb = new System.Windows.Forms.TextBox();
            this.gr_txb = new System.Windows.Forms.TextBox();
            this.Me_bu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(12, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 20);
            this.label20.Text = "3D Meshing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.Text = "Top Surface";
            // 
            // top_txb
            // 
            this.top_txb.Location = new System.Drawing.Point(120, 45);
            this.top_txb.Name = "top_txb";
            this.top_txb.ReadOnly = true;
            this.top_txb.Size = new System.Drawing.Size(160, 20);
            this.top_txb.TabIndex = 1;
            // 
            // op_top_bt
            // 
            this.op_top_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_top_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_top_bt.ForeColor = System.Drawing.Color.White;
            this.op_top_bt.Location = new System.Drawing.Point(290, 43);
            this.op_top_bt.Name = "op_top_bt";
            this.op_top_bt.Size = new System.Drawing.Size(75, 24);
            this.op_top_bt.TabIndex = 2;
            this.op_top_bt.Text = "Open";
            this.op_top_bt.UseVisualStyleBackColor = false;
            this.op_top_bt.Click += new System.EventHandler(this.op_top_bt_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "Bottom Surface";
            // 
            // bot_txb
            // 
            this.bot_txb.Location = new System.Drawing.Point(120, 77);
            this.bot_txb.Name = "bot_txb";
            this.bot_txb.ReadOnly = true;
            this.bot_txb.Size = new System.Drawing.Size(160, 20);
            this.bot_txb.TabIndex = 3;
            // 
            // op_bot_bt
            // 
            this.op_bot_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_bot_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_bot_bt.ForeColor = System.Drawing.Color.White;
            this.op_bot_bt.Location = new System.Drawing.Point(290, 75);
            this.op_bot_bt.Name = "op_bot_bt";
            this.op_bot_bt.Size = new System.Drawing.Size(75, 24);
            this.op_bot_bt.TabIndex = 4;
            this.op_bot_bt.Text = "Open";
            this.op_bot_bt.UseVisualStyleBackColor = false;
            this.op_bot_bt.Click += new System.EventHandler(this.op_bot_bt_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.Text = "Zone Height";
            // 
            // me_h_txb
            // 
            this.me_h_txb.Location = new System.Drawing.Point(160, 117);
            this.me_h_txb.Name = "me_h_txb";
            this.me_h_txb.Size = new System.Drawing.Size(80, 20);
            this.me_h_txb.TabIndex = 5;
            this.me_h_txb.Text = "2.0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.Text = "Thickness Threshold";
            // 
            // thr_txb
            // 
            this.thr_txb.Location = new System.Drawing.Point(160, 147);
            this.thr_txb.Name = "thr_txb";
            this.thr_txb.Size = new System.Drawing.Size(80, 20);
            this.thr_txb.TabIndex = 6;
            this.thr_txb.Text = "1.33";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.Text = "Group Name";
            // 
            // gr_txb
            // 
            this.gr_txb.Location = new System.Drawing.Point(160, 177);
            this.gr_txb.Name = "gr_txb";
            this.gr_txb.Size = new System.Drawing.Size(120, 20);
            this.gr_txb.TabIndex = 7;
            this.gr_txb.Text = "Layer1";
            // 
            // Me_bu
            // 
            this.Me_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.Me_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Me_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Me_bu.ForeColor = System.Drawing.Color.White;
            this.Me_bu.Location = new System.Drawing.Point(120, 220);
            this.Me_bu.Name = "Me_bu";
            this.Me_bu.Size = new System.Drawing.Size(115, 34);
            this.Me_bu.TabIndex = 8;
            this.Me_bu.Text = "Mesh";
            this.Me_bu.UseVisualStyleBackColor = false;
            this.Me_bu.Click += new System.EventHandler(this.Me_bu_Click_1);
            // 
            // _3DM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 280);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.top_txb);
            this.Controls.Add(this.op_top_bt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bot_txb);
            this.Controls.Add(this.op_bot_bt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.me_h_txb);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.thr_txb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gr_txb);
            this.Controls.Add(this.Me_bu);
            this.Name = "_3DM";
            this.Text = "3D Meshing";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
