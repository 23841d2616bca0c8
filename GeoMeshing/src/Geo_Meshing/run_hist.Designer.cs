using System;

namespace Geo_Meshing
{
    partial class run_hist:System.Windows.Forms.Form
    {
        Main Handle_main;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(run_hist));
            this.run_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.from_txb = new System.Windows.Forms.TextBox();
            this.to_txb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ToEnd_chb = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // run_btn
            // 
            this.run_btn.BackColor = System.Drawing.Color.SteelBlue;
            this.run_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.run_btn.ForeColor = System.Drawing.Color.White;
            this.run_btn.Location = new System.Drawing.Point(85, 114);
            this.run_btn.Name = "run_btn";
            this.run_btn.Size = new System.Drawing.Size(75, 23);
            this.run_btn.TabIndex = 5;
            this.run_btn.Text = "Run";
            this.run_btn.UseVisualStyleBackColor = false;
            this.run_btn.Click += new System.EventHandler(this.run_btn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(34, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "From";
            // 
            // from_txb
            // 
            this.from_txb.Location = new System.Drawing.Point(70, 20);
            this.from_txb.Name = "from_txb";
            this.from_txb.Size = new System.Drawing.Size(37, 20);
            this.from_txb.TabIndex = 2;
            // 
            // to_txb
            // 
            this.to_txb.Location = new System.Drawing.Point(171, 20);
            this.to_txb.Name = "to_txb";
            this.to_txb.Size = new System.Drawing.Size(37, 20);
            this.to_txb.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(145, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "To";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Geo_Meshing.Properties.Resources.logo_grande;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(191, 101);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 48);
            this.pictureBox1.TabIndex = 1586;
            this.pictureBox1.TabStop = false;
            // 
            // ToEnd_chb
            // 
            this.ToEnd_chb.AutoSize = true;
            this.ToEnd_chb.BackColor = System.Drawing.Color.Transparent;
            this.ToEnd_chb.Location = new System.Drawing.Point(37, 60);
            this.ToEnd_chb.Name = "ToEnd_chb";
            this.ToEnd_chb.Size = new System.Drawing.Size(181, 17);
            this.ToEnd_chb.TabIndex = 1587;
            this.ToEnd_chb.Text = "Add History to the End of the List";
            this.ToEnd_chb.UseVisualStyleBackColor = false;
            // 
            // run_hist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = global::Geo_Meshing.Properties.Resources.ini_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(243, 157);
            this.Controls.Add(this.ToEnd_chb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.to_txb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.from_txb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.run_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "run_hist";
            this.Text = "Run History Sequence";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button run_btn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox from_txb;
        private System.Windows.Forms.TextBox to_txb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox ToEnd_chb;
    }
}
