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
            this.casi1 = new System.Windows.Forms.TextBox();
            this.casi2 = new System.Windows.Forms.TextBox();
            this.casi3 = new System.Windows.Forms.TextBox();
            this.casi4 = new System.Windows.Forms.TextBox();
            this.casi5 = new System.Windows.Forms.TextBox();
            this.casi6 = new System.Windows.Forms.TextBox();
            this.casi7 = new System.Windows.Forms.TextBox();
            this.casi8 = new System.Windows.Forms.TextBox();
            this.casi9 = new System.Windows.Forms.TextBox();
            this.casi10 = new System.Windows.Forms.TextBox();
            this.casi11 = new System.Windows.Forms.TextBox();
            this.casi12 = new System.Windows.Forms.TextBox();
            this.casi13 = new System.Windows.Forms.TextBox();
            this.casi14 = new System.Windows.Forms.TextBox();
            this.casi15 = new System.Windows.Forms.TextBox();
            this.casi16 = new System.Windows.Forms.TextBox();
            this.casi17 = new System.Windows.Forms.TextBox();
            this.casi18 = new System.Windows.Forms.TextBox();
            this.casi19 = new System.Windows.Forms.TextBox();
            this.casi20 = new System.Windows.Forms.TextBox();
            this.casi21 = new System.Windows.Forms.TextBox();
            this.casi22 = new System.Windows.Forms.TextBox();
            this.casi23 = new System.Windows.Forms.TextBox();
            this.casi24 = new System.Windows.Forms.TextBox();
            this.casi25 = new System.Windows.Forms.TextBox();
            this.casi26 = new System.Windows.Forms.TextBox();
            this.casi27 = new System.Windows.Forms.TextBox();
            this.casi28 = new System.Windows.Forms.TextBox();
            this.casi29 = new System.Windows.Forms.TextBox();
            this.casi30 = new System.Windows.Forms.TextBox();
            this.casi31 = new System.Windows.Forms.TextBox();
            this.casi32 = new System.Windows.Forms.TextBox();
            this.casi33 = new System.Windows.Forms.TextBox();
            this.casi34 = new System.Windows.Forms.TextBox();
            this.casi35 = new System.Windows.Forms.TextBox();
            this.casi36 = new System.Windows.Forms.TextBox();
            this.casi37 = new System.Windows.Forms.TextBox();
            this.casi38 = new System.Windows.Forms.TextBox();
            this.casi39 = new System.Windows.Forms.TextBox();
            this.casi40 = new System.Windows.Forms.TextBox();
            this.casi41 = new System.Windows.Forms.TextBox();
            this.casi42 = new System.Windows.Forms.TextBox();
            this.casi43 = new System.Windows.Forms.TextBox();
            this.casi44 = new System.Windows.Forms.TextBox();
            this.casi45 = new System.Windows.Forms.TextBox();
            this.casi46 = new System.Windows.Forms.TextBox();
            this.casi47 = new System.Windows.Forms.TextBox();
            this.casi48 = new System.Windows.Forms.TextBox();
            this.casi49 = new System.Windows.Forms.TextBox();
            this.casi50 = new System.Windows.Forms.TextBox();
            this.casi51 = new System.Windows.Forms.TextBox();
            this.casi52 = new System.Windows.Forms.TextBox();
            this.casi53 = new System.Windows.Forms.TextBox();
            this.casi54 = new System.Windows.Forms.TextBox();
            this.casi55 = new System.Windows.Forms.TextBox();
            this.casi56 = new System.Windows.Forms.TextBox();
            this.casi57 = new System.Windows.Forms.TextBox();
            this.casi58 = new System.Windows.Forms.TextBox();
            this.casi59 = new System.Windows.Forms.TextBox();
            this.casi60 = new System.Windows.Forms.TextBox();
            this.npas_lb = new System.Windows.Forms.Label();
            this.x1_lb = new System.Windows.Forms.Label();
            this.y1_lb = new System.Windows.Forms.Label();
            this.x2_lb = new System.Windows.Forms.Label();
            this.y2_lb = new System.Windows.Forms.Label();
            this.x3_lb = new System.Windows.Forms.Label();
            this.y3_lb = new System.Windows.Forms.Label();
            this.ge_mse_bt = new System.Windows.Forms.Button();
            this.title_lb = new System.Windows.Forms.Label();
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
            // casi1
            // 
            this.casi1.Location = new System.Drawing.Point(28, 90);
            this.casi1.Name = "casi1";
            this.casi1.Size = new System.Drawing.Size(60, 20);
            this.casi1.TabIndex = 11;
            // 
            // casi2
            // 
            this.casi2.Location = new System.Drawing.Point(90, 90);
            this.casi2.Name = "casi2";
            this.casi2.Size = new System.Drawing.Size(60, 20);
            this.casi2.TabIndex = 12;
            // 
            // casi3
            // 
            this.casi3.Location = new System.Drawing.Point(28, 114);
            this.casi3.Name = "casi3";
            this.casi3.Size = new System.Drawing.Size(60, 20);
            this.casi3.TabIndex = 13;
            // 
            // casi4
            // 
            this.casi4.Location = new System.Drawing.Point(90, 114);
            this.casi4.Name = "casi4";
            this.casi4.Size = new System.Drawing.Size(60, 20);
            this.casi4.TabIndex = 14;
            // 
            // casi5
            // 
            this.casi5.Location = new System.Drawing.Point(28, 138);
            this.casi5.Name = "casi5";
            this.casi5.Size = new System.Drawing.Size(60, 20);
            this.casi5.TabIndex = 15;
            // 
            // casi6
            // 
            this.casi6.Location = new System.Drawing.Point(90, 138);
            this.casi6.Name = "casi6";
            this.casi6.Size = new System.Drawing.Size(60, 20);
            this.casi6.TabIndex = 16;
            // 
            // casi7
            // 
            this.casi7.Location = new System.Drawing.Point(28, 162);
            this.casi7.Name = "casi7";
            this.casi7.Size = new System.Drawing.Size(60, 20);
            this.casi7.TabIndex = 17;
            // 
            // casi8
            // 
            this.casi8.Location = new System.Drawing.Point(90, 162);
            this.casi8.Name = "casi8";
            this.casi8.Size = new System.Drawing.Size(60, 20);
            this.casi8.TabIndex = 18;
            // 
            // casi9
            // 
            this.casi9.Location = new System.Drawing.Point(28, 186);
            this.casi9.Name = "casi9";
            this.casi9.Size = new System.Drawing.Size(60, 20);
            this.casi9.TabIndex = 19;
            // 
            // casi10
            // 
            this.casi10.Location = new System.Drawing.Point(90, 186);
            this.casi10.Name = "casi10";
            this.casi10.Size = new System.Drawing.Size(60, 20);
            this.casi10.TabIndex = 20;
            // 
            // casi11
            // 
            this.casi11.Location = new System.Drawing.Point(28, 210);
            this.casi11.Name = "casi11";
            this.casi11.Size = new System.Drawing.Size(60, 20);
            this.casi11.TabIndex = 21;
            // 
            // casi12
            // 
            this.casi12.Location = new System.Drawing.Point(90, 210);
            this.casi12.Name = "casi12";
            this.casi12.Size = new System.Drawing.Size(60, 20);
            this.casi12.TabIndex = 22;
            // 
            // casi13
            // 
            this.casi13.Location = new System.Drawing.Point(28, 234);
            this.casi13.Name = "casi13";
            this.casi13.Size = new System.Drawing.Size(60, 20);
            this.casi13.TabIndex = 23;
            // 
            // casi14
            // 
            this.casi14.Location = new System.Drawing.Point(90, 234);
            this.casi14.Name = "casi14";
            this.casi14.Size = new System.Drawing.Size(60, 20);
            this.casi14.TabIndex = 24;
            // 
            // casi15
            // 
            this.casi15.Location = new System.Drawing.Point(28, 258);
            this.casi15.Name = "casi15";
            this.casi15.Size = new System.Drawing.Size(60, 20);
            this.casi15.TabIndex = 25;
            // 
            // casi16
            // 
            this.casi16.Location = new System.Drawing.Point(90, 258);
            this.casi16.Name = "casi16";
            this.casi16.Size = new System.Drawing.Size(60, 20);
            this.casi16.TabIndex = 26;
            // 
            // casi17
            // 
            this.casi17.Location = new System.Drawing.Point(28, 282);
            this.casi17.Name = "casi17";
            this.casi17.Size = new System.Drawing.Size(60, 20);
            this.casi17.TabIndex = 27;
            // 
            // casi18
            // 
            this.casi18.Location = new System.Drawing.Point(90, 282);
            this.casi18.Name = "casi18";
            this.casi18.Size = new System.Drawing.Size(60, 20);
            this.casi18.TabIndex = 28;
            // 
            // casi19
            // 
            this.casi19.Location = new System.Drawing.Point(28, 306);
            this.casi19.Name = "casi19";
            this.casi19.Size = new System.Drawing.Size(60, 20);
            this.casi19.TabIndex = 29;
            // 
            // casi20
            // 
            this.casi20.Location = new System.Drawing.Point(90, 306);
            this.casi20.Name = "casi20";
            this.casi20.Size = new System.Drawing.Size(60, 20);
            this.casi20.TabIndex = 30;
            // 
            // casi21
            // 
            this.casi21.Location = new System.Drawing.Point(178, 90);
            this.casi21.Name = "casi21";
            this.casi21.Size = new System.Drawing.Size(60, 20);
            this.casi21.TabIndex = 31;
            // 
            // casi22
            // 
            this.casi22.Location = new System.Drawing.Point(240, 90);
            this.casi22.Name = "casi22";
            this.casi22.Size = new System.Drawing.Size(60, 20);
            this.casi22.TabIndex = 32;
            // 
            // casi23
            // 
            this.casi23.Location = new System.Drawing.Point(178, 114);
            this.casi23.Name = "casi23";
            this.casi23.Size = new System.Drawing.Size(60, 20);
            this.casi23.TabIndex = 33;
            // 
            // casi24
            // 
            this.casi24.Location = new System.Drawing.Point(240, 114);
            this.casi24.Name = "casi24";
            this.casi24.Size = new System.Drawing.Size(60, 20);
            this.casi24.TabIndex = 34;
            // 
            // casi25
            // 
            this.casi25.Location = new System.Drawing.Point(178, 138);
            this.casi25.Name = "casi25";
            this.casi25.Size = new System.Drawing.Size(60, 20);
            this.casi25.TabIndex = 35;
            // 
            // casi26
            // 
            this.casi26.Location = new System.Drawing.Point(240, 138);
            this.casi26.Name = "casi26";
            this.casi26.Size = new System.Drawing.Size(60, 20);
            this.casi26.TabIndex = 36;
            // 
            // casi27
            // 
            this.casi27.Location = new System.Drawing.Point(178, 162);
            this.casi27.Name = "casi27";
            this.casi27.Size = new System.Drawing.Size(60, 20);
            this.casi27.TabIndex = 37;
            // 
            // casi28
            // 
            this.casi28.Location = new System.Drawing.Point(240, 162);
            this.casi28.Name = "casi28";
            this.casi28.Size = new System.Drawing.Size(60, 20);
            this.casi28.TabIndex = 38;
            // 
            // casi29
            // 
            this.casi29.Location = new System.Drawing.Point(178, 186);
            this.casi29.Name = "casi29";
            this.casi29.Size = new System.Drawing.Size(60, 20);
            this.casi29.TabIndex = 39;
            // 
            // casi30
            // 
            this.casi30.Location = new System.Drawing.Point(240, 186);
            this.casi30.Name = "casi30";
            this.casi30.Size = new System.Drawing.Size(60, 20);
            this.casi30.TabIndex = 40;
            // 
            // casi31
            // 
            this.casi31.Location = new System.Drawing.Point(178, 210);
            this.casi31.Name = "casi31";
            this.casi31.Size = new System.Drawing.Size(60, 20);
            this.casi31.TabIndex = 41;
            // 
            // casi32
            // 
            this.casi32.Location = new System.Drawing.Point(240, 210);
            this.casi32.Name = "casi32";
            this.casi32.Size = new System.Drawing.Size(60, 20);
            this.casi32.TabIndex = 42;
            // 
            // casi33
            // 
            this.casi33.Location = new System.Drawing.Point(178, 234);
            this.casi33.Name = "casi33";
            this.casi33.Size = new System.Drawing.Size(60, 20);
            this.casi33.TabIndex = 43;
            // 
            // casi34
            // 
            this.casi34.Location = new System.Drawing.Point(240, 234);
            this.casi34.Name = "casi34";
            this.casi34.Size = new System.Drawing.Size(60, 20);
            this.casi34.TabIndex = 44;
            // 
            // casi35
            // 
            this.casi35.Location = new System.Drawing.Point(178, 258);
            this.casi35.Name = "casi35";
            this.casi35.Size = new System.Drawing.Size(60, 20);
            this.casi35.TabIndex = 45;
            // 
            // casi36
            // 
            this.casi36.Location = new System.Drawing.Point(240, 258);
            this.casi36.Name = "casi36";
            this.casi36.Size = new System.Drawing.Size(60, 20);
            this.casi36.TabIndex = 46;
            // 
            // casi37
            // 
            this.casi37.Location = new System.Drawing.Point(178, 282);
            this.casi37.Name = "casi37";
            this.casi37.Size = new System.Drawing.Size(60, 20);
            this.casi37.TabIndex = 47;
            // 
            // casi38
            // 
            this.casi38.Location = new System.Drawing.Point(240, 282);
            this.casi38.Name = "casi38";
            this.casi38.Size = new System.Drawing.Size(60, 20);
            this.casi38.TabIndex = 48;
            // 
            // casi39
            // 
            this.casi39.Location = new System.Drawing.Point(178, 306);
            this.casi39.Name = "casi39";
            this.casi39.Size = new System.Drawing.Size(60, 20);
            this.casi39.TabIndex = 49;
            // 
            // casi40
            // 
            this.casi40.Location = new System.Drawing.Point(240, 306);
            this.casi40.Name = "casi40";
            this.casi40.Size = new System.Drawing.Size(60, 20);
            this.casi40.TabIndex = 50;
            // 
            // casi41
            // 
            this.casi41.Location = new System.Drawing.Point(328, 90);
            this.casi41.Name = "casi41";
            this.casi41.Size = new System.Drawing.Size(60, 20);
            this.casi41.TabIndex = 51;
            // 
            // casi42
            // 
            this.casi42.Location = new System.Drawing.Point(390, 90);
            this.casi42.Name = "casi42";
            this.casi42.Size = new System.Drawing.Size(60, 20);
            this.casi42.TabIndex = 52;
            // 
            // casi43
            // 
            this.casi43.Location = new System.Drawing.Point(328, 114);
            this.casi43.Name = "casi43";
            this.casi43.Size = new System.Drawing.Size(60, 20);
            this.casi43.TabIndex = 53;
            // 
            // casi44
            // 
            this.casi44.Location = new System.Drawing.Point(390, 114);
            this.casi44.Name = "casi44";
            this.casi44.Size = new System.Drawing.Size(60, 20);
            this.casi44.TabIndex = 54;
            // 
            // casi45
            // 
            this.casi45.Location = new System.Drawing.Point(328, 138);
            this.casi45.Name = "casi45";
            this.casi45.Size = new System.Drawing.Size(60, 20);
            this.casi45.TabIndex = 55;
            // 
            // casi46
            // 
            this.casi46.Location = new System.Drawing.Point(390, 138);
            this.casi46.Name = "casi46";
            this.casi46.Size = new System.Drawing.Size(60, 20);
            this.casi46.TabIndex = 56;
            // 
            // casi47
            // 
            this.casi47.Location = new System.Drawing.Point(328, 162);
            this.casi47.Name = "casi47";
            this.casi47.Size = new System.Drawing.Size(60, 20);
            this.casi47.TabIndex = 57;
            // 
            // casi48
            // 
            this.casi48.Location = new System.Drawing.Point(390, 162);
            this.casi48.Name = "casi48";
            this.casi48.Size = new System.Drawing.Size(60, 20);
            this.casi48.TabIndex = 58;
            // 
            // casi49
            // 
            this.casi49.Location = new System.Drawing.Point(328, 186);
            this.casi49.Name = "casi49";
            this.casi49.Size = new System.Drawing.Size(60, 20);
            this.casi49.TabIndex = 59;
            // 
            // casi50
            // 
            this.casi50.Location = new System.Drawing.Point(390, 186);
            this.casi50.Name = "casi50";
            this.casi50.Size = new System.Drawing.Size(60, 20);
            this.casi50.TabIndex = 60;
            // 
            // casi51
            // 
            this.casi51.Location = new System.Drawing.Point(328, 210);
            this.casi51.Name = "casi51";
            this.casi51.Size = new System.Drawing.Size(60, 20);
            this.casi51.TabIndex = 61;
            // 
            // casi52
            // 
            this.casi52.Location = new System.Drawing.Point(390, 210);
            this.casi52.Name = "casi52";
            this.casi52.Size = new System.Drawing.Size(60, 20);
            this.casi52.TabIndex = 62;
            // 
            // casi53
            // 
            this.casi53.Location = new System.Drawing.Point(328, 234);
            this.casi53.Name = "casi53";
            this.casi53.Size = new System.Drawing.Size(60, 20);
            this.casi53.TabIndex = 63;
            // 
            // casi54
            // 
            this.casi54.Location = new System.Drawing.Point(390, 234);
            this.casi54.Name = "casi54";
            this.casi54.Size = new System.Drawing.Size(60, 20);
            this.casi54.TabIndex = 64;
            // 
            // casi55
            // 
            this.casi55.Location = new System.Drawing.Point(328, 258);
            this.casi55.Name = "casi55";
            this.casi55.Size = new System.Drawing.Size(60, 20);
            this.casi55.TabIndex = 65;
            // 
            // casi56
            // 
            this.casi56.Location = new System.Drawing.Point(390, 258);
            this.casi56.Name = "casi56";
            this.casi56.Size = new System.Drawing.Size(60, 20);
            this.casi56.TabIndex = 66;
            // 
            // casi57
            // 
            this.casi57.Location = new System.Drawing.Point(328, 282);
            this.casi57.Name = "casi57";
            this.casi57.Size = new System.Drawing.Size(60, 20);
            this.casi57.TabIndex = 67;
            // 
            // casi58
            // 
            this.casi58.Location = new System.Drawing.Point(390, 282);
            this.casi58.Name = "casi58";
            this.casi58.Size = new System.Drawing.Size(60, 20);
            this.casi58.TabIndex = 68;
            // 
            // casi59
            // 
            this.casi59.Location = new System.Drawing.Point(328, 306);
            this.casi59.Name = "casi59";
            this.casi59.Size = new System.Drawing.Size(60, 20);
            this.casi59.TabIndex = 69;
            // 
            // casi60
            // 
            this.casi60.Location = new System.Drawing.Point(390, 306);
            this.casi60.Name = "casi60";
            this.casi60.Size = new System.Drawing.Size(60, 20);
            this.casi60.TabIndex = 70;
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
            this.x1_lb.Location = new System.Drawing.Point(53, 74);
            this.x1_lb.Name = "x1_lb";
            this.x1_lb.TabIndex = 101;
            this.x1_lb.Text = "X";
            // 
            // y1_lb
            // 
            this.y1_lb.AutoSize = true;
            this.y1_lb.BackColor = System.Drawing.Color.Transparent;
            this.y1_lb.ForeColor = System.Drawing.Color.Black;
            this.y1_lb.Location = new System.Drawing.Point(115, 74);
            this.y1_lb.Name = "y1_lb";
            this.y1_lb.TabIndex = 102;
            this.y1_lb.Text = "Y";
            // 
            // x2_lb
            // 
            this.x2_lb.AutoSize = true;
            this.x2_lb.BackColor = System.Drawing.Color.Transparent;
            this.x2_lb.ForeColor = System.Drawing.Color.Black;
            this.x2_lb.Location = new System.Drawing.Point(203, 74);
            this.x2_lb.Name = "x2_lb";
            this.x2_lb.TabIndex = 103;
            this.x2_lb.Text = "X";
            // 
            // y2_lb
            // 
            this.y2_lb.AutoSize = true;
            this.y2_lb.BackColor = System.Drawing.Color.Transparent;
            this.y2_lb.ForeColor = System.Drawing.Color.Black;
            this.y2_lb.Location = new System.Drawing.Point(265, 74);
            this.y2_lb.Name = "y2_lb";
            this.y2_lb.TabIndex = 104;
            this.y2_lb.Text = "Y";
            // 
            // x3_lb
            // 
            this.x3_lb.AutoSize = true;
            this.x3_lb.BackColor = System.Drawing.Color.Transparent;
            this.x3_lb.ForeColor = System.Drawing.Color.Black;
            this.x3_lb.Location = new System.Drawing.Point(353, 74);
            this.x3_lb.Name = "x3_lb";
            this.x3_lb.TabIndex = 105;
            this.x3_lb.Text = "X";
            // 
            // y3_lb
            // 
            this.y3_lb.AutoSize = true;
            this.y3_lb.BackColor = System.Drawing.Color.Transparent;
            this.y3_lb.ForeColor = System.Drawing.Color.Black;
            this.y3_lb.Location = new System.Drawing.Point(415, 74);
            this.y3_lb.Name = "y3_lb";
            this.y3_lb.TabIndex = 106;
            this.y3_lb.Text = "Y";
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
            this.Controls.Add(this.x2_lb);
            this.Controls.Add(this.y2_lb);
            this.Controls.Add(this.x3_lb);
            this.Controls.Add(this.y3_lb);
            this.Controls.Add(this.npas_txb);
            this.Controls.Add(this.casi1);
            this.Controls.Add(this.casi2);
            this.Controls.Add(this.casi3);
            this.Controls.Add(this.casi4);
            this.Controls.Add(this.casi5);
            this.Controls.Add(this.casi6);
            this.Controls.Add(this.casi7);
            this.Controls.Add(this.casi8);
            this.Controls.Add(this.casi9);
            this.Controls.Add(this.casi10);
            this.Controls.Add(this.casi11);
            this.Controls.Add(this.casi12);
            this.Controls.Add(this.casi13);
            this.Controls.Add(this.casi14);
            this.Controls.Add(this.casi15);
            this.Controls.Add(this.casi16);
            this.Controls.Add(this.casi17);
            this.Controls.Add(this.casi18);
            this.Controls.Add(this.casi19);
            this.Controls.Add(this.casi20);
            this.Controls.Add(this.casi21);
            this.Controls.Add(this.casi22);
            this.Controls.Add(this.casi23);
            this.Controls.Add(this.casi24);
            this.Controls.Add(this.casi25);
            this.Controls.Add(this.casi26);
            this.Controls.Add(this.casi27);
            this.Controls.Add(this.casi28);
            this.Controls.Add(this.casi29);
            this.Controls.Add(this.casi30);
            this.Controls.Add(this.casi31);
            this.Controls.Add(this.casi32);
            this.Controls.Add(this.casi33);
            this.Controls.Add(this.casi34);
            this.Controls.Add(this.casi35);
            this.Controls.Add(this.casi36);
            this.Controls.Add(this.casi37);
            this.Controls.Add(this.casi38);
            this.Controls.Add(this.casi39);
            this.Controls.Add(this.casi40);
            this.Controls.Add(this.casi41);
            this.Controls.Add(this.casi42);
            this.Controls.Add(this.casi43);
            this.Controls.Add(this.casi44);
            this.Controls.Add(this.casi45);
            this.Controls.Add(this.casi46);
            this.Controls.Add(this.casi47);
            this.Controls.Add(this.casi48);
            this.Controls.Add(this.casi49);
            this.Controls.Add(this.casi50);
            this.Controls.Add(this.casi51);
            this.Controls.Add(this.casi52);
            this.Controls.Add(this.casi53);
            this.Controls.Add(this.casi54);
            this.Controls.Add(this.casi55);
            this.Controls.Add(this.casi56);
            this.Controls.Add(this.casi57);
            this.Controls.Add(this.casi58);
            this.Controls.Add(this.casi59);
            this.Controls.Add(this.casi60);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Hor_Finer";
            this.Text = "Horizontal Finer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox npas_txb;
        public System.Windows.Forms.TextBox casi1;
        public System.Windows.Forms.TextBox casi2;
        public System.Windows.Forms.TextBox casi3;
        public System.Windows.Forms.TextBox casi4;
        public System.Windows.Forms.TextBox casi5;
        public System.Windows.Forms.TextBox casi6;
        public System.Windows.Forms.TextBox casi7;
        public System.Windows.Forms.TextBox casi8;
        public System.Windows.Forms.TextBox casi9;
        public System.Windows.Forms.TextBox casi10;
        public System.Windows.Forms.TextBox casi11;
        public System.Windows.Forms.TextBox casi12;
        public System.Windows.Forms.TextBox casi13;
        public System.Windows.Forms.TextBox casi14;
        public System.Windows.Forms.TextBox casi15;
        public System.Windows.Forms.TextBox casi16;
        public System.Windows.Forms.TextBox casi17;
        public System.Windows.Forms.TextBox casi18;
        public System.Windows.Forms.TextBox casi19;
        public System.Windows.Forms.TextBox casi20;
        public System.Windows.Forms.TextBox casi21;
        public System.Windows.Forms.TextBox casi22;
        public System.Windows.Forms.TextBox casi23;
        public System.Windows.Forms.TextBox casi24;
        public System.Windows.Forms.TextBox casi25;
        public System.Windows.Forms.TextBox casi26;
        public System.Windows.Forms.TextBox casi27;
        public System.Windows.Forms.TextBox casi28;
        public System.Windows.Forms.TextBox casi29;
        public System.Windows.Forms.TextBox casi30;
        public System.Windows.Forms.TextBox casi31;
        public System.Windows.Forms.TextBox casi32;
        public System.Windows.Forms.TextBox casi33;
        public System.Windows.Forms.TextBox casi34;
        public System.Windows.Forms.TextBox casi35;
        public System.Windows.Forms.TextBox casi36;
        public System.Windows.Forms.TextBox casi37;
        public System.Windows.Forms.TextBox casi38;
        public System.Windows.Forms.TextBox casi39;
        public System.Windows.Forms.TextBox casi40;
        public System.Windows.Forms.TextBox casi41;
        public System.Windows.Forms.TextBox casi42;
        public System.Windows.Forms.TextBox casi43;
        public System.Windows.Forms.TextBox casi44;
        public System.Windows.Forms.TextBox casi45;
        public System.Windows.Forms.TextBox casi46;
        public System.Windows.Forms.TextBox casi47;
        public System.Windows.Forms.TextBox casi48;
        public System.Windows.Forms.TextBox casi49;
        public System.Windows.Forms.TextBox casi50;
        public System.Windows.Forms.TextBox casi51;
        public System.Windows.Forms.TextBox casi52;
        public System.Windows.Forms.TextBox casi53;
        public System.Windows.Forms.TextBox casi54;
        public System.Windows.Forms.TextBox casi55;
        public System.Windows.Forms.TextBox casi56;
        public System.Windows.Forms.TextBox casi57;
        public System.Windows.Forms.TextBox casi58;
        public System.Windows.Forms.TextBox casi59;
        public System.Windows.Forms.TextBox casi60;
        private System.Windows.Forms.Label npas_lb;
        private System.Windows.Forms.Label x1_lb;
        private System.Windows.Forms.Label y1_lb;
        private System.Windows.Forms.Label x2_lb;
        private System.Windows.Forms.Label y2_lb;
        private System.Windows.Forms.Label x3_lb;
        private System.Windows.Forms.Label y3_lb;
        private System.Windows.Forms.Button ge_mse_bt;
        private System.Windows.Forms.Label title_lb;
    }
}
