namespace Geo_Meshing
{
    partial class SCC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCC));
            this.label1 = new System.Windows.Forms.Label();
            this.Cu_In_txb = new System.Windows.Forms.TextBox();
            this.op_bot_txb = new System.Windows.Forms.TextBox();
            this.op_bot_bt = new System.Windows.Forms.Button();
            this.op_top_txb = new System.Windows.Forms.TextBox();
            this.op_top_bt = new System.Windows.Forms.Button();
            this.Ge_bu = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(26, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Curve Increment";
            // 
            // Cu_In_txb
            // 
            this.Cu_In_txb.Enabled = false;
            this.Cu_In_txb.Location = new System.Drawing.Point(136, 82);
            this.Cu_In_txb.Name = "Cu_In_txb";
            this.Cu_In_txb.Size = new System.Drawing.Size(35, 20);
            this.Cu_In_txb.TabIndex = 118;
            this.Cu_In_txb.TextChanged += new System.EventHandler(this.Cu_In_txb_TextChanged_1);
            // 
            // op_bot_txb
            // 
            this.op_bot_txb.Enabled = false;
            this.op_bot_txb.Location = new System.Drawing.Point(136, 46);
            this.op_bot_txb.Name = "op_bot_txb";
            this.op_bot_txb.Size = new System.Drawing.Size(133, 20);
            this.op_bot_txb.TabIndex = 115;
            this.op_bot_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.op_bot_txb.TextChanged += new System.EventHandler(this.op_bot_txb_TextChanged_1);
            // 
            // op_bot_bt
            // 
            this.op_bot_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_bot_bt.Enabled = false;
            this.op_bot_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_bot_bt.ForeColor = System.Drawing.Color.White;
            this.op_bot_bt.Location = new System.Drawing.Point(26, 44);
            this.op_bot_bt.Name = "op_bot_bt";
            this.op_bot_bt.Size = new System.Drawing.Size(104, 23);
            this.op_bot_bt.TabIndex = 113;
            this.op_bot_bt.Text = "Open Bot. Surface";
            this.op_bot_bt.UseVisualStyleBackColor = false;
            this.op_bot_bt.Click += new System.EventHandler(this.op_bot_bt_Click_1);
            // 
            // op_top_txb
            // 
            this.op_top_txb.Location = new System.Drawing.Point(136, 14);
            this.op_top_txb.Name = "op_top_txb";
            this.op_top_txb.Size = new System.Drawing.Size(133, 20);
            this.op_top_txb.TabIndex = 112;
            this.op_top_txb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.op_top_txb.TextChanged += new System.EventHandler(this.op_top_txb_TextChanged);
            // 
            // op_top_bt
            // 
            this.op_top_bt.BackColor = System.Drawing.Color.SteelBlue;
            this.op_top_bt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.op_top_bt.ForeColor = System.Drawing.Color.White;
            this.op_top_bt.Location = new System.Drawing.Point(26, 12);
            this.op_top_bt.Name = "op_top_bt";
            this.op_top_bt.Size = new System.Drawing.Size(104, 23);
            this.op_top_bt.TabIndex = 111;
            this.op_top_bt.Text = "Open Top Surface";
            this.op_top_bt.UseVisualStyleBackColor = false;
            this.op_top_bt.Click += new System.EventHandler(this.op_top_bt_Click_1);
            // 
            // Ge_bu
            // 
            this.Ge_bu.BackColor = System.Drawing.Color.SteelBlue;
            this.Ge_bu.Enabled = false;
            this.Ge_bu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Ge_bu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Ge_bu.ForeColor = System.Drawing.Color.White;
            this.Ge_bu.Location = new System.Drawing.Point(107, 129);
            this.Ge_bu.Name = "Ge_bu";
            this.Ge_bu.Size = new System.Drawing.Size(81, 41);
            this.Ge_bu.TabIndex = 119;
            this.Ge_bu.Text = "Generate";
            this.Ge_bu.UseVisualStyleBackColor = false;
            this.Ge_bu.Click += new System.EventHandler(this.Ge_bu_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(223, 122);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 48);
            this.pictureBox1.TabIndex = 1586;
            this.pictureBox1.TabStop = false;
            // 
            // SCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = global::Geo_Meshing.Properties.Resources.ini_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(286, 182);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Ge_bu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cu_In_txb);
            this.Controls.Add(this.op_bot_txb);
            this.Controls.Add(this.op_bot_bt);
            this.Controls.Add(this.op_top_txb);
            this.Controls.Add(this.op_top_bt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SCC";
            this.Text = "Stage Capacity Curve";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Cu_In_txb;
        private System.Windows.Forms.TextBox op_bot_txb;
        private System.Windows.Forms.Button op_bot_bt;
        private System.Windows.Forms.TextBox op_top_txb;
        private System.Windows.Forms.Button op_top_bt;
        private System.Windows.Forms.Button Ge_bu;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
