namespace Bk_Mobile
{
    partial class Klavye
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
            tabPage1 = new System.Windows.Forms.TabPage();
            tus32 = new System.Windows.Forms.Button();
            tus10 = new System.Windows.Forms.Button();
            tus9 = new System.Windows.Forms.Button();
            tus8 = new System.Windows.Forms.Button();
            tus31 = new System.Windows.Forms.Button();
            tus7 = new System.Windows.Forms.Button();
            tus6 = new System.Windows.Forms.Button();
            tus5 = new System.Windows.Forms.Button();
            tus4 = new System.Windows.Forms.Button();
            tus3 = new System.Windows.Forms.Button();
            tus2 = new System.Windows.Forms.Button();
            tus1 = new System.Windows.Forms.Button();
            tabPage2 = new System.Windows.Forms.TabPage();
            tus40 = new System.Windows.Forms.Button();
            tus30 = new System.Windows.Forms.Button();
            tus20 = new System.Windows.Forms.Button();
            tus19 = new System.Windows.Forms.Button();
            tus18 = new System.Windows.Forms.Button();
            tus17 = new System.Windows.Forms.Button();
            tus16 = new System.Windows.Forms.Button();
            tus15 = new System.Windows.Forms.Button();
            tus14 = new System.Windows.Forms.Button();
            tus13 = new System.Windows.Forms.Button();
            tus12 = new System.Windows.Forms.Button();
            tus11 = new System.Windows.Forms.Button();
            tabPage3 = new System.Windows.Forms.TabPage();
            Tus41 = new System.Windows.Forms.Button();
            tus33 = new System.Windows.Forms.Button();
            tus29 = new System.Windows.Forms.Button();
            tus28 = new System.Windows.Forms.Button();
            tus27 = new System.Windows.Forms.Button();
            tus26 = new System.Windows.Forms.Button();
            tus25 = new System.Windows.Forms.Button();
            tus24 = new System.Windows.Forms.Button();
            tus23 = new System.Windows.Forms.Button();
            tus22 = new System.Windows.Forms.Button();
            tus21 = new System.Windows.Forms.Button();
            tabPage5 = new System.Windows.Forms.TabPage();
            Tus49 = new System.Windows.Forms.Button();
            Tus45 = new System.Windows.Forms.Button();
            Tus52 = new System.Windows.Forms.Button();
            Tus50 = new System.Windows.Forms.Button();
            Tus53 = new System.Windows.Forms.Button();
            Tus48 = new System.Windows.Forms.Button();
            Tus51 = new System.Windows.Forms.Button();
            Tus47 = new System.Windows.Forms.Button();
            Tus46 = new System.Windows.Forms.Button();
            Tus44 = new System.Windows.Forms.Button();
            Tus43 = new System.Windows.Forms.Button();
            Tus42 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            tus34 = new System.Windows.Forms.Button();
            btn_tamam = new System.Windows.Forms.Button();
            btn_kapat = new System.Windows.Forms.Button();
            System.Windows.Forms.TabControl tabControl = new System.Windows.Forms.TabControl();
            tabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage5.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl.Controls.Add(tabPage1);
            tabControl.Controls.Add(tabPage2);
            tabControl.Controls.Add(tabPage3);
            tabControl.Controls.Add(tabPage5);
            tabControl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            tabControl.Location = new System.Drawing.Point(0, 23);
            tabControl.Name = "tabControl1";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(221, 193);
            tabControl.TabIndex = 122;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.White;
            tabPage1.Controls.Add(tus32);
            tabPage1.Controls.Add(tus10);
            tabPage1.Controls.Add(tus9);
            tabPage1.Controls.Add(tus8);
            tabPage1.Controls.Add(tus31);
            tabPage1.Controls.Add(tus7);
            tabPage1.Controls.Add(tus6);
            tabPage1.Controls.Add(tus5);
            tabPage1.Controls.Add(tus4);
            tabPage1.Controls.Add(tus3);
            tabPage1.Controls.Add(tus2);
            tabPage1.Controls.Add(tus1);
            tabPage1.Location = new System.Drawing.Point(4, 28);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(213, 161);
            tabPage1.Text = "Q-Ü";
            // 
            // tus32
            // 
            tus32.BackColor = System.Drawing.Color.PaleTurquoise;
            tus32.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus32.Location = new System.Drawing.Point(160, 109);
            tus32.Name = "tus32";
            tus32.Size = new System.Drawing.Size(50, 50);
            tus32.TabIndex = 87;
            tus32.Text = "Ü";
            tus32.Click += tus32_Click;
            // 
            // tus10
            // 
            tus10.BackColor = System.Drawing.Color.PaleTurquoise;
            tus10.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus10.Location = new System.Drawing.Point(52, 109);
            tus10.Name = "tus10";
            tus10.Size = new System.Drawing.Size(50, 50);
            tus10.TabIndex = 81;
            tus10.Text = "P";
            tus10.Click += tus10_Click;
            // 
            // tus9
            // 
            tus9.BackColor = System.Drawing.Color.PaleTurquoise;
            tus9.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus9.Location = new System.Drawing.Point(0, 109);
            tus9.Name = "tus9";
            tus9.Size = new System.Drawing.Size(50, 50);
            tus9.TabIndex = 80;
            tus9.Text = "O";
            tus9.Click += tus9_Click;
            // 
            // tus8
            // 
            tus8.BackColor = System.Drawing.Color.PaleTurquoise;
            tus8.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus8.Location = new System.Drawing.Point(160, 56);
            tus8.Name = "tus8";
            tus8.Size = new System.Drawing.Size(50, 50);
            tus8.TabIndex = 79;
            tus8.Text = "I";
            tus8.Click += tus8_Click;
            // 
            // tus31
            // 
            tus31.BackColor = System.Drawing.Color.PaleTurquoise;
            tus31.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus31.Location = new System.Drawing.Point(106, 109);
            tus31.Name = "tus31";
            tus31.Size = new System.Drawing.Size(50, 50);
            tus31.TabIndex = 78;
            tus31.Text = "Ğ";
            tus31.Click += tus31_Click;
            // 
            // tus7
            // 
            tus7.BackColor = System.Drawing.Color.PaleTurquoise;
            tus7.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus7.Location = new System.Drawing.Point(106, 56);
            tus7.Name = "tus7";
            tus7.Size = new System.Drawing.Size(50, 50);
            tus7.TabIndex = 77;
            tus7.Text = "U";
            tus7.Click += tus7_Click;
            // 
            // tus6
            // 
            tus6.BackColor = System.Drawing.Color.PaleTurquoise;
            tus6.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus6.Location = new System.Drawing.Point(52, 56);
            tus6.Name = "tus6";
            tus6.Size = new System.Drawing.Size(50, 50);
            tus6.TabIndex = 76;
            tus6.Text = "Y";
            tus6.Click += tus6_Click;
            // 
            // tus5
            // 
            tus5.BackColor = System.Drawing.Color.PaleTurquoise;
            tus5.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus5.Location = new System.Drawing.Point(0, 56);
            tus5.Name = "tus5";
            tus5.Size = new System.Drawing.Size(50, 50);
            tus5.TabIndex = 75;
            tus5.Text = "T";
            tus5.Click += tus5_Click;
            // 
            // tus4
            // 
            tus4.BackColor = System.Drawing.Color.PaleTurquoise;
            tus4.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus4.Location = new System.Drawing.Point(160, 2);
            tus4.Name = "tus4";
            tus4.Size = new System.Drawing.Size(50, 50);
            tus4.TabIndex = 74;
            tus4.Text = "R";
            tus4.Click += tus4_Click;
            // 
            // tus3
            // 
            tus3.BackColor = System.Drawing.Color.PaleTurquoise;
            tus3.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus3.Location = new System.Drawing.Point(106, 2);
            tus3.Name = "tus3";
            tus3.Size = new System.Drawing.Size(50, 50);
            tus3.TabIndex = 73;
            tus3.Text = "E";
            tus3.Click += tus3_Click;
            // 
            // tus2
            // 
            tus2.BackColor = System.Drawing.Color.PaleTurquoise;
            tus2.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus2.Location = new System.Drawing.Point(52, 2);
            tus2.Name = "tus2";
            tus2.Size = new System.Drawing.Size(50, 50);
            tus2.TabIndex = 72;
            tus2.Text = "W";
            tus2.Click += tus2_Click;
            // 
            // tus1
            // 
            tus1.BackColor = System.Drawing.Color.PaleTurquoise;
            tus1.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus1.Location = new System.Drawing.Point(0, 2);
            tus1.Name = "tus1";
            tus1.Size = new System.Drawing.Size(50, 50);
            tus1.TabIndex = 71;
            tus1.Text = "Q";
            tus1.Click += tus1_Click;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.White;
            tabPage2.Controls.Add(tus40);
            tabPage2.Controls.Add(tus30);
            tabPage2.Controls.Add(tus20);
            tabPage2.Controls.Add(tus19);
            tabPage2.Controls.Add(tus18);
            tabPage2.Controls.Add(tus17);
            tabPage2.Controls.Add(tus16);
            tabPage2.Controls.Add(tus15);
            tabPage2.Controls.Add(tus14);
            tabPage2.Controls.Add(tus13);
            tabPage2.Controls.Add(tus12);
            tabPage2.Controls.Add(tus11);
            tabPage2.Location = new System.Drawing.Point(4, 28);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(213, 161);
            tabPage2.Text = "A-İ";
            // 
            // tus40
            // 
            tus40.BackColor = System.Drawing.Color.PaleTurquoise;
            tus40.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus40.Location = new System.Drawing.Point(160, 108);
            tus40.Name = "tus40";
            tus40.Size = new System.Drawing.Size(50, 50);
            tus40.TabIndex = 98;
            tus40.Text = ";";
            tus40.Click += tus40_Click;
            // 
            // tus30
            // 
            tus30.BackColor = System.Drawing.Color.PaleTurquoise;
            tus30.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus30.Location = new System.Drawing.Point(107, 108);
            tus30.Name = "tus30";
            tus30.Size = new System.Drawing.Size(50, 50);
            tus30.TabIndex = 97;
            tus30.Text = "İ";
            tus30.Click += tus30_Click;
            // 
            // tus20
            // 
            tus20.BackColor = System.Drawing.Color.PaleTurquoise;
            tus20.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus20.Location = new System.Drawing.Point(54, 108);
            tus20.Name = "tus20";
            tus20.Size = new System.Drawing.Size(50, 50);
            tus20.TabIndex = 91;
            tus20.Text = "Ş";
            tus20.Click += tus20_Click;
            // 
            // tus19
            // 
            tus19.BackColor = System.Drawing.Color.PaleTurquoise;
            tus19.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus19.Location = new System.Drawing.Point(0, 109);
            tus19.Name = "tus19";
            tus19.Size = new System.Drawing.Size(50, 50);
            tus19.TabIndex = 90;
            tus19.Text = "L";
            tus19.Click += tus19_Click;
            // 
            // tus18
            // 
            tus18.BackColor = System.Drawing.Color.PaleTurquoise;
            tus18.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus18.Location = new System.Drawing.Point(160, 55);
            tus18.Name = "tus18";
            tus18.Size = new System.Drawing.Size(50, 50);
            tus18.TabIndex = 89;
            tus18.Text = "K";
            tus18.Click += tus18_Click;
            // 
            // tus17
            // 
            tus17.BackColor = System.Drawing.Color.PaleTurquoise;
            tus17.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus17.Location = new System.Drawing.Point(107, 55);
            tus17.Name = "tus17";
            tus17.Size = new System.Drawing.Size(50, 50);
            tus17.TabIndex = 88;
            tus17.Text = "J";
            tus17.Click += tus17_Click;
            // 
            // tus16
            // 
            tus16.BackColor = System.Drawing.Color.PaleTurquoise;
            tus16.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus16.Location = new System.Drawing.Point(54, 56);
            tus16.Name = "tus16";
            tus16.Size = new System.Drawing.Size(50, 50);
            tus16.TabIndex = 87;
            tus16.Text = "H";
            tus16.Click += tus16_Click;
            // 
            // tus15
            // 
            tus15.BackColor = System.Drawing.Color.PaleTurquoise;
            tus15.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus15.Location = new System.Drawing.Point(0, 56);
            tus15.Name = "tus15";
            tus15.Size = new System.Drawing.Size(50, 50);
            tus15.TabIndex = 86;
            tus15.Text = "G";
            tus15.Click += tus15_Click;
            // 
            // tus14
            // 
            tus14.BackColor = System.Drawing.Color.PaleTurquoise;
            tus14.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus14.Location = new System.Drawing.Point(160, 2);
            tus14.Name = "tus14";
            tus14.Size = new System.Drawing.Size(50, 50);
            tus14.TabIndex = 83;
            tus14.Text = "F";
            tus14.Click += tus14_Click;
            // 
            // tus13
            // 
            tus13.BackColor = System.Drawing.Color.PaleTurquoise;
            tus13.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus13.Location = new System.Drawing.Point(107, 2);
            tus13.Name = "tus13";
            tus13.Size = new System.Drawing.Size(50, 50);
            tus13.TabIndex = 82;
            tus13.Text = "D";
            tus13.Click += tus13_Click;
            // 
            // tus12
            // 
            tus12.BackColor = System.Drawing.Color.PaleTurquoise;
            tus12.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus12.Location = new System.Drawing.Point(54, 2);
            tus12.Name = "tus12";
            tus12.Size = new System.Drawing.Size(50, 50);
            tus12.TabIndex = 81;
            tus12.Text = "S";
            tus12.Click += tus12_Click;
            // 
            // tus11
            // 
            tus11.BackColor = System.Drawing.Color.PaleTurquoise;
            tus11.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            tus11.Location = new System.Drawing.Point(0, 2);
            tus11.Name = "tus11";
            tus11.Size = new System.Drawing.Size(50, 50);
            tus11.TabIndex = 80;
            tus11.Text = "A";
            tus11.Click += tus11_Click;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.White;
            tabPage3.Controls.Add(Tus41);
            tabPage3.Controls.Add(tus33);
            tabPage3.Controls.Add(tus29);
            tabPage3.Controls.Add(tus28);
            tabPage3.Controls.Add(tus27);
            tabPage3.Controls.Add(tus26);
            tabPage3.Controls.Add(tus25);
            tabPage3.Controls.Add(tus24);
            tabPage3.Controls.Add(tus23);
            tabPage3.Controls.Add(tus22);
            tabPage3.Controls.Add(tus21);
            tabPage3.Location = new System.Drawing.Point(4, 28);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(213, 161);
            tabPage3.Text = "Z-Ç";
            // 
            // Tus41
            // 
            Tus41.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus41.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Bold);
            Tus41.Location = new System.Drawing.Point(56, 109);
            Tus41.Name = "Tus41";
            Tus41.Size = new System.Drawing.Size(50, 50);
            Tus41.TabIndex = 129;
            Tus41.Text = "%";
            Tus41.Click += Tus41_Click;
            // 
            // tus33
            // 
            tus33.BackColor = System.Drawing.Color.PaleTurquoise;
            tus33.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            tus33.Location = new System.Drawing.Point(108, 110);
            tus33.Name = "tus33";
            tus33.Size = new System.Drawing.Size(102, 50);
            tus33.TabIndex = 128;
            tus33.Text = "Boşluk";
            tus33.Click += tus33_Click;
            // 
            // tus29
            // 
            tus29.BackColor = System.Drawing.Color.PaleTurquoise;
            tus29.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus29.Location = new System.Drawing.Point(1, 109);
            tus29.Name = "tus29";
            tus29.Size = new System.Drawing.Size(50, 50);
            tus29.TabIndex = 102;
            tus29.Text = "Ç";
            tus29.Click += tus29_Click;
            // 
            // tus28
            // 
            tus28.BackColor = System.Drawing.Color.PaleTurquoise;
            tus28.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus28.Location = new System.Drawing.Point(162, 56);
            tus28.Name = "tus28";
            tus28.Size = new System.Drawing.Size(50, 50);
            tus28.TabIndex = 101;
            tus28.Text = "Ö";
            tus28.Click += tus28_Click;
            // 
            // tus27
            // 
            tus27.BackColor = System.Drawing.Color.PaleTurquoise;
            tus27.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus27.Location = new System.Drawing.Point(109, 56);
            tus27.Name = "tus27";
            tus27.Size = new System.Drawing.Size(50, 50);
            tus27.TabIndex = 100;
            tus27.Text = "M";
            tus27.Click += tus27_Click;
            // 
            // tus26
            // 
            tus26.BackColor = System.Drawing.Color.PaleTurquoise;
            tus26.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus26.Location = new System.Drawing.Point(55, 56);
            tus26.Name = "tus26";
            tus26.Size = new System.Drawing.Size(50, 50);
            tus26.TabIndex = 99;
            tus26.Text = "N";
            tus26.Click += tus26_Click;
            // 
            // tus25
            // 
            tus25.BackColor = System.Drawing.Color.PaleTurquoise;
            tus25.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus25.Location = new System.Drawing.Point(0, 56);
            tus25.Name = "tus25";
            tus25.Size = new System.Drawing.Size(50, 50);
            tus25.TabIndex = 98;
            tus25.Text = "B";
            tus25.Click += tus25_Click;
            // 
            // tus24
            // 
            tus24.BackColor = System.Drawing.Color.PaleTurquoise;
            tus24.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus24.Location = new System.Drawing.Point(161, 3);
            tus24.Name = "tus24";
            tus24.Size = new System.Drawing.Size(50, 50);
            tus24.TabIndex = 97;
            tus24.Text = "V";
            tus24.Click += tus24_Click;
            // 
            // tus23
            // 
            tus23.BackColor = System.Drawing.Color.PaleTurquoise;
            tus23.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus23.Location = new System.Drawing.Point(108, 3);
            tus23.Name = "tus23";
            tus23.Size = new System.Drawing.Size(50, 50);
            tus23.TabIndex = 96;
            tus23.Text = "C";
            tus23.Click += tus23_Click;
            // 
            // tus22
            // 
            tus22.BackColor = System.Drawing.Color.PaleTurquoise;
            tus22.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus22.Location = new System.Drawing.Point(54, 3);
            tus22.Name = "tus22";
            tus22.Size = new System.Drawing.Size(50, 50);
            tus22.TabIndex = 95;
            tus22.Text = "X";
            tus22.Click += tus22_Click;
            // 
            // tus21
            // 
            tus21.BackColor = System.Drawing.Color.PaleTurquoise;
            tus21.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            tus21.Location = new System.Drawing.Point(0, 3);
            tus21.Name = "tus21";
            tus21.Size = new System.Drawing.Size(50, 50);
            tus21.TabIndex = 88;
            tus21.Text = "Z";
            tus21.Click += tus21_Click;
            // 
            // tabPage5
            // 
            tabPage5.BackColor = System.Drawing.Color.White;
            tabPage5.Controls.Add(Tus49);
            tabPage5.Controls.Add(Tus45);
            tabPage5.Controls.Add(Tus52);
            tabPage5.Controls.Add(Tus50);
            tabPage5.Controls.Add(Tus53);
            tabPage5.Controls.Add(Tus48);
            tabPage5.Controls.Add(Tus51);
            tabPage5.Controls.Add(Tus47);
            tabPage5.Controls.Add(Tus46);
            tabPage5.Controls.Add(Tus44);
            tabPage5.Controls.Add(Tus43);
            tabPage5.Controls.Add(Tus42);
            tabPage5.Location = new System.Drawing.Point(4, 28);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new System.Drawing.Size(213, 161);
            tabPage5.Text = "1-0";
            // 
            // Tus49
            // 
            Tus49.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus49.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus49.Location = new System.Drawing.Point(162, 56);
            Tus49.Name = "Tus49";
            Tus49.Size = new System.Drawing.Size(50, 50);
            Tus49.TabIndex = 129;
            Tus49.Text = ",";
            Tus49.Click += Tus49_Click;
            // 
            // Tus45
            // 
            Tus45.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus45.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus45.Location = new System.Drawing.Point(162, 2);
            Tus45.Name = "Tus45";
            Tus45.Size = new System.Drawing.Size(50, 50);
            Tus45.TabIndex = 128;
            Tus45.Text = ".";
            Tus45.Click += Tus45_Click;
            // 
            // Tus52
            // 
            Tus52.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus52.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus52.Location = new System.Drawing.Point(110, 109);
            Tus52.Name = "Tus52";
            Tus52.Size = new System.Drawing.Size(50, 50);
            Tus52.TabIndex = 99;
            Tus52.Text = "9";
            Tus52.Click += Tus52_Click;
            // 
            // Tus50
            // 
            Tus50.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus50.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus50.Location = new System.Drawing.Point(2, 109);
            Tus50.Name = "Tus50";
            Tus50.Size = new System.Drawing.Size(50, 50);
            Tus50.TabIndex = 98;
            Tus50.Text = "7";
            Tus50.Click += Tus50_Click;
            // 
            // Tus53
            // 
            Tus53.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus53.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus53.Location = new System.Drawing.Point(162, 108);
            Tus53.Name = "Tus53";
            Tus53.Size = new System.Drawing.Size(50, 50);
            Tus53.TabIndex = 97;
            Tus53.Text = "0";
            Tus53.Click += Tus53_Click;
            // 
            // Tus48
            // 
            Tus48.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus48.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus48.Location = new System.Drawing.Point(110, 56);
            Tus48.Name = "Tus48";
            Tus48.Size = new System.Drawing.Size(50, 50);
            Tus48.TabIndex = 96;
            Tus48.Text = "6";
            Tus48.Click += Tus48_Click;
            // 
            // Tus51
            // 
            Tus51.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus51.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus51.Location = new System.Drawing.Point(56, 3);
            Tus51.Name = "Tus51";
            Tus51.Size = new System.Drawing.Size(50, 50);
            Tus51.TabIndex = 95;
            Tus51.Text = "2";
            Tus51.Click += Tus51_Click;
            // 
            // Tus47
            // 
            Tus47.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus47.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus47.Location = new System.Drawing.Point(56, 56);
            Tus47.Name = "Tus47";
            Tus47.Size = new System.Drawing.Size(50, 50);
            Tus47.TabIndex = 94;
            Tus47.Text = "5";
            Tus47.Click += Tus47_Click;
            // 
            // Tus46
            // 
            Tus46.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus46.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus46.Location = new System.Drawing.Point(2, 56);
            Tus46.Name = "Tus46";
            Tus46.Size = new System.Drawing.Size(50, 50);
            Tus46.TabIndex = 93;
            Tus46.Text = "4";
            Tus46.Click += Tus46_Click;
            // 
            // Tus44
            // 
            Tus44.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus44.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus44.Location = new System.Drawing.Point(110, 2);
            Tus44.Name = "Tus44";
            Tus44.Size = new System.Drawing.Size(50, 50);
            Tus44.TabIndex = 91;
            Tus44.Text = "3";
            Tus44.Click += Tus44_Click;
            // 
            // Tus43
            // 
            Tus43.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus43.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus43.Location = new System.Drawing.Point(55, 109);
            Tus43.Name = "Tus43";
            Tus43.Size = new System.Drawing.Size(50, 50);
            Tus43.TabIndex = 90;
            Tus43.Text = "8";
            Tus43.Click += Tus43_Click;
            // 
            // Tus42
            // 
            Tus42.BackColor = System.Drawing.Color.PaleTurquoise;
            Tus42.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            Tus42.Location = new System.Drawing.Point(2, 2);
            Tus42.Name = "Tus42";
            Tus42.Size = new System.Drawing.Size(50, 50);
            Tus42.TabIndex = 89;
            Tus42.Text = "1";
            Tus42.Click += Tus42_Click;
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(3, 1);
            textBox1.MaxLength = 30;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(216, 23);
            textBox1.TabIndex = 56;
            textBox1.GotFocus += textBox1_GotFocus;
            textBox1.LostFocus += textBox1_LostFocus;
            // 
            // tus34
            // 
            tus34.BackColor = System.Drawing.Color.PaleTurquoise;
            tus34.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            tus34.Location = new System.Drawing.Point(4, 222);
            tus34.Name = "tus34";
            tus34.Size = new System.Drawing.Size(67, 30);
            tus34.TabIndex = 128;
            tus34.Text = "Caps";
            tus34.Click += tus34_Click;
            // 
            // btn_tamam
            // 
            btn_tamam.BackColor = System.Drawing.Color.PaleTurquoise;
            btn_tamam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            btn_tamam.Location = new System.Drawing.Point(76, 222);
            btn_tamam.Name = "btn_tamam";
            btn_tamam.Size = new System.Drawing.Size(73, 30);
            btn_tamam.TabIndex = 127;
            btn_tamam.Text = "Tamam";
            btn_tamam.Click += btn_tamam_Click;
            // 
            // btn_kapat
            // 
            btn_kapat.BackColor = System.Drawing.Color.PaleTurquoise;
            btn_kapat.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            btn_kapat.Location = new System.Drawing.Point(153, 222);
            btn_kapat.Name = "btn_kapat";
            btn_kapat.Size = new System.Drawing.Size(66, 29);
            btn_kapat.TabIndex = 126;
            btn_kapat.Text = "Kapat";
            btn_kapat.Click += btn_kapat_Click;
            // 
            // FrmKlavye
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            BackColor = System.Drawing.Color.Moccasin;
            ClientSize = new System.Drawing.Size(224, 256);
            Controls.Add(tus34);
            Controls.Add(btn_tamam);
            Controls.Add(btn_kapat);
            Controls.Add(tabControl);
            Controls.Add(textBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Location = new System.Drawing.Point(5, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmKlavye";
            Text = "Türkçe Klavye";
            Load += FrmKlavye_Load;
            tabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button tus32;
        private System.Windows.Forms.Button tus10;
        private System.Windows.Forms.Button tus9;
        private System.Windows.Forms.Button tus8;
        private System.Windows.Forms.Button tus31;
        private System.Windows.Forms.Button tus7;
        private System.Windows.Forms.Button tus6;
        private System.Windows.Forms.Button tus5;
        private System.Windows.Forms.Button tus4;
        private System.Windows.Forms.Button tus3;
        private System.Windows.Forms.Button tus2;
        private System.Windows.Forms.Button tus1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button tus30;
        private System.Windows.Forms.Button tus20;
        private System.Windows.Forms.Button tus19;
        private System.Windows.Forms.Button tus18;
        private System.Windows.Forms.Button tus17;
        private System.Windows.Forms.Button tus16;
        private System.Windows.Forms.Button tus15;
        private System.Windows.Forms.Button tus14;
        private System.Windows.Forms.Button tus13;
        private System.Windows.Forms.Button tus12;
        private System.Windows.Forms.Button tus11;
        private System.Windows.Forms.Button tus21;
        private System.Windows.Forms.Button tus29;
        private System.Windows.Forms.Button tus28;
        private System.Windows.Forms.Button tus27;
        private System.Windows.Forms.Button tus26;
        private System.Windows.Forms.Button tus25;
        private System.Windows.Forms.Button tus24;
        private System.Windows.Forms.Button tus23;
        private System.Windows.Forms.Button tus22;
        private System.Windows.Forms.Button tus34;
        private System.Windows.Forms.Button btn_tamam;
        private System.Windows.Forms.Button btn_kapat;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button Tus52;
        private System.Windows.Forms.Button Tus50;
        private System.Windows.Forms.Button Tus53;
        private System.Windows.Forms.Button Tus48;
        private System.Windows.Forms.Button Tus51;
        private System.Windows.Forms.Button Tus47;
        private System.Windows.Forms.Button Tus46;
        private System.Windows.Forms.Button Tus44;
        private System.Windows.Forms.Button Tus43;
        private System.Windows.Forms.Button Tus42;
        private System.Windows.Forms.Button tus33;
        private System.Windows.Forms.Button Tus49;
        private System.Windows.Forms.Button Tus45;
        private System.Windows.Forms.Button tus40;
        private System.Windows.Forms.Button Tus41;
        private System.Windows.Forms.TabControl tabControl1;
    }
}
