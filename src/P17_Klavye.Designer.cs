namespace Bk_Mobile
{
    partial class P17_Klavye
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tus34 = new System.Windows.Forms.Button();
            this.btn_tamam = new System.Windows.Forms.Button();
            this.btn_kapat = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Tus52 = new System.Windows.Forms.Button();
            this.Tus50 = new System.Windows.Forms.Button();
            this.Tus53 = new System.Windows.Forms.Button();
            this.Tus43 = new System.Windows.Forms.Button();
            this.Tus49 = new System.Windows.Forms.Button();
            this.Tus48 = new System.Windows.Forms.Button();
            this.Tus47 = new System.Windows.Forms.Button();
            this.Tus46 = new System.Windows.Forms.Button();
            this.Tus51 = new System.Windows.Forms.Button();
            this.Tus44 = new System.Windows.Forms.Button();
            this.Tus42 = new System.Windows.Forms.Button();
            this.Tus45 = new System.Windows.Forms.Button();
            this.Tus41 = new System.Windows.Forms.Button();
            this.tus33 = new System.Windows.Forms.Button();
            this.tus29 = new System.Windows.Forms.Button();
            this.tus28 = new System.Windows.Forms.Button();
            this.tus27 = new System.Windows.Forms.Button();
            this.tus26 = new System.Windows.Forms.Button();
            this.tus25 = new System.Windows.Forms.Button();
            this.tus24 = new System.Windows.Forms.Button();
            this.tus23 = new System.Windows.Forms.Button();
            this.tus22 = new System.Windows.Forms.Button();
            this.tus21 = new System.Windows.Forms.Button();
            this.tus40 = new System.Windows.Forms.Button();
            this.tus30 = new System.Windows.Forms.Button();
            this.tus20 = new System.Windows.Forms.Button();
            this.tus19 = new System.Windows.Forms.Button();
            this.tus18 = new System.Windows.Forms.Button();
            this.tus17 = new System.Windows.Forms.Button();
            this.tus16 = new System.Windows.Forms.Button();
            this.tus15 = new System.Windows.Forms.Button();
            this.tus14 = new System.Windows.Forms.Button();
            this.tus13 = new System.Windows.Forms.Button();
            this.tus12 = new System.Windows.Forms.Button();
            this.tus11 = new System.Windows.Forms.Button();
            this.tus32 = new System.Windows.Forms.Button();
            this.tus10 = new System.Windows.Forms.Button();
            this.tus9 = new System.Windows.Forms.Button();
            this.tus8 = new System.Windows.Forms.Button();
            this.tus31 = new System.Windows.Forms.Button();
            this.tus7 = new System.Windows.Forms.Button();
            this.tus6 = new System.Windows.Forms.Button();
            this.tus5 = new System.Windows.Forms.Button();
            this.tus4 = new System.Windows.Forms.Button();
            this.tus3 = new System.Windows.Forms.Button();
            this.tus2 = new System.Windows.Forms.Button();
            this.tus1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.MaxLength = 200;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(228, 23);
            this.textBox1.TabIndex = 56;
            this.textBox1.GotFocus += new System.EventHandler(this.textBox1_GotFocus);
            this.textBox1.LostFocus += new System.EventHandler(this.textBox1_LostFocus);
            // 
            // tus34
            // 
            this.tus34.BackColor = System.Drawing.Color.Silver;
            this.tus34.Location = new System.Drawing.Point(91, 106);
            this.tus34.Name = "tus34";
            this.tus34.Size = new System.Drawing.Size(49, 23);
            this.tus34.TabIndex = 128;
            this.tus34.Text = "Caps";
            this.tus34.Click += new System.EventHandler(this.tus34_Click);
            // 
            // btn_tamam
            // 
            this.btn_tamam.BackColor = System.Drawing.Color.Silver;
            this.btn_tamam.Location = new System.Drawing.Point(7, 106);
            this.btn_tamam.Name = "btn_tamam";
            this.btn_tamam.Size = new System.Drawing.Size(54, 23);
            this.btn_tamam.TabIndex = 127;
            this.btn_tamam.Text = "Tamam";
            this.btn_tamam.Click += new System.EventHandler(this.btn_tamam_Click);
            // 
            // btn_kapat
            // 
            this.btn_kapat.BackColor = System.Drawing.Color.Silver;
            this.btn_kapat.Location = new System.Drawing.Point(170, 106);
            this.btn_kapat.Name = "btn_kapat";
            this.btn_kapat.Size = new System.Drawing.Size(54, 22);
            this.btn_kapat.TabIndex = 126;
            this.btn_kapat.Text = "Kapat";
            this.btn_kapat.Click += new System.EventHandler(this.btn_kapat_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.Tus52);
            this.panel1.Controls.Add(this.Tus50);
            this.panel1.Controls.Add(this.Tus53);
            this.panel1.Controls.Add(this.Tus43);
            this.panel1.Controls.Add(this.Tus49);
            this.panel1.Controls.Add(this.Tus48);
            this.panel1.Controls.Add(this.Tus47);
            this.panel1.Controls.Add(this.Tus46);
            this.panel1.Controls.Add(this.Tus51);
            this.panel1.Controls.Add(this.Tus44);
            this.panel1.Controls.Add(this.Tus42);
            this.panel1.Controls.Add(this.Tus45);
            this.panel1.Controls.Add(this.Tus41);
            this.panel1.Controls.Add(this.tus33);
            this.panel1.Controls.Add(this.tus29);
            this.panel1.Controls.Add(this.tus28);
            this.panel1.Controls.Add(this.tus27);
            this.panel1.Controls.Add(this.tus26);
            this.panel1.Controls.Add(this.tus25);
            this.panel1.Controls.Add(this.tus24);
            this.panel1.Controls.Add(this.tus23);
            this.panel1.Controls.Add(this.tus22);
            this.panel1.Controls.Add(this.tus21);
            this.panel1.Controls.Add(this.tus40);
            this.panel1.Controls.Add(this.tus30);
            this.panel1.Controls.Add(this.tus20);
            this.panel1.Controls.Add(this.tus19);
            this.panel1.Controls.Add(this.tus18);
            this.panel1.Controls.Add(this.tus17);
            this.panel1.Controls.Add(this.tus16);
            this.panel1.Controls.Add(this.tus15);
            this.panel1.Controls.Add(this.tus14);
            this.panel1.Controls.Add(this.tus13);
            this.panel1.Controls.Add(this.tus12);
            this.panel1.Controls.Add(this.tus11);
            this.panel1.Controls.Add(this.tus32);
            this.panel1.Controls.Add(this.tus10);
            this.panel1.Controls.Add(this.tus9);
            this.panel1.Controls.Add(this.tus8);
            this.panel1.Controls.Add(this.tus31);
            this.panel1.Controls.Add(this.tus7);
            this.panel1.Controls.Add(this.tus6);
            this.panel1.Controls.Add(this.tus5);
            this.panel1.Controls.Add(this.tus4);
            this.panel1.Controls.Add(this.tus3);
            this.panel1.Controls.Add(this.tus2);
            this.panel1.Controls.Add(this.tus1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 79);
            // 
            // Tus52
            // 
            this.Tus52.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus52.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus52.Location = new System.Drawing.Point(152, 3);
            this.Tus52.Name = "Tus52";
            this.Tus52.Size = new System.Drawing.Size(17, 17);
            this.Tus52.TabIndex = 184;
            this.Tus52.Text = "9";
            this.Tus52.Click += new System.EventHandler(this.Tus52_Click);
            // 
            // Tus50
            // 
            this.Tus50.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus50.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus50.Location = new System.Drawing.Point(115, 3);
            this.Tus50.Name = "Tus50";
            this.Tus50.Size = new System.Drawing.Size(17, 17);
            this.Tus50.TabIndex = 183;
            this.Tus50.Text = "7";
            this.Tus50.Click += new System.EventHandler(this.Tus50_Click);
            // 
            // Tus53
            // 
            this.Tus53.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus53.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus53.Location = new System.Drawing.Point(171, 3);
            this.Tus53.Name = "Tus53";
            this.Tus53.Size = new System.Drawing.Size(17, 17);
            this.Tus53.TabIndex = 182;
            this.Tus53.Text = "0";
            this.Tus53.Click += new System.EventHandler(this.Tus53_Click);
            // 
            // Tus43
            // 
            this.Tus43.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus43.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus43.Location = new System.Drawing.Point(134, 3);
            this.Tus43.Name = "Tus43";
            this.Tus43.Size = new System.Drawing.Size(17, 17);
            this.Tus43.TabIndex = 181;
            this.Tus43.Text = "8";
            this.Tus43.Click += new System.EventHandler(this.Tus43_Click);
            // 
            // Tus49
            // 
            this.Tus49.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Tus49.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus49.Location = new System.Drawing.Point(209, 41);
            this.Tus49.Name = "Tus49";
            this.Tus49.Size = new System.Drawing.Size(17, 17);
            this.Tus49.TabIndex = 180;
            this.Tus49.Text = ",";
            this.Tus49.Click += new System.EventHandler(this.Tus49_Click);
            // 
            // Tus48
            // 
            this.Tus48.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus48.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus48.Location = new System.Drawing.Point(96, 3);
            this.Tus48.Name = "Tus48";
            this.Tus48.Size = new System.Drawing.Size(17, 17);
            this.Tus48.TabIndex = 179;
            this.Tus48.Text = "6";
            this.Tus48.Click += new System.EventHandler(this.Tus48_Click);
            // 
            // Tus47
            // 
            this.Tus47.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus47.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus47.Location = new System.Drawing.Point(78, 3);
            this.Tus47.Name = "Tus47";
            this.Tus47.Size = new System.Drawing.Size(17, 17);
            this.Tus47.TabIndex = 178;
            this.Tus47.Text = "5";
            this.Tus47.Click += new System.EventHandler(this.Tus47_Click);
            // 
            // Tus46
            // 
            this.Tus46.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus46.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus46.Location = new System.Drawing.Point(59, 3);
            this.Tus46.Name = "Tus46";
            this.Tus46.Size = new System.Drawing.Size(17, 17);
            this.Tus46.TabIndex = 177;
            this.Tus46.Text = "4";
            this.Tus46.Click += new System.EventHandler(this.Tus46_Click);
            // 
            // Tus51
            // 
            this.Tus51.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus51.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus51.Location = new System.Drawing.Point(21, 3);
            this.Tus51.Name = "Tus51";
            this.Tus51.Size = new System.Drawing.Size(17, 17);
            this.Tus51.TabIndex = 175;
            this.Tus51.Text = "2";
            this.Tus51.Click += new System.EventHandler(this.Tus51_Click);
            // 
            // Tus44
            // 
            this.Tus44.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus44.Location = new System.Drawing.Point(40, 3);
            this.Tus44.Name = "Tus44";
            this.Tus44.Size = new System.Drawing.Size(17, 17);
            this.Tus44.TabIndex = 174;
            this.Tus44.Text = "3";
            this.Tus44.Click += new System.EventHandler(this.Tus44_Click);
            // 
            // Tus42
            // 
            this.Tus42.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus42.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus42.Location = new System.Drawing.Point(2, 3);
            this.Tus42.Name = "Tus42";
            this.Tus42.Size = new System.Drawing.Size(17, 17);
            this.Tus42.TabIndex = 173;
            this.Tus42.Text = "1";
            this.Tus42.Click += new System.EventHandler(this.Tus42_Click);
            // 
            // Tus45
            // 
            this.Tus45.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Tus45.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus45.Location = new System.Drawing.Point(171, 60);
            this.Tus45.Name = "Tus45";
            this.Tus45.Size = new System.Drawing.Size(17, 17);
            this.Tus45.TabIndex = 176;
            this.Tus45.Text = ".";
            this.Tus45.Click += new System.EventHandler(this.Tus45_Click);
            // 
            // Tus41
            // 
            this.Tus41.BackColor = System.Drawing.Color.LightSalmon;
            this.Tus41.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Tus41.Location = new System.Drawing.Point(209, 3);
            this.Tus41.Name = "Tus41";
            this.Tus41.Size = new System.Drawing.Size(17, 17);
            this.Tus41.TabIndex = 172;
            this.Tus41.Text = "%";
            this.Tus41.Click += new System.EventHandler(this.Tus41_Click);
            // 
            // tus33
            // 
            this.tus33.BackColor = System.Drawing.Color.LightSalmon;
            this.tus33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus33.Location = new System.Drawing.Point(190, 3);
            this.tus33.Name = "tus33";
            this.tus33.Size = new System.Drawing.Size(17, 17);
            this.tus33.TabIndex = 171;
            this.tus33.Text = "_";
            this.tus33.Click += new System.EventHandler(this.tus33_Click);
            // 
            // tus29
            // 
            this.tus29.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus29.Location = new System.Drawing.Point(152, 60);
            this.tus29.Name = "tus29";
            this.tus29.Size = new System.Drawing.Size(17, 17);
            this.tus29.TabIndex = 170;
            this.tus29.Text = "Ç";
            this.tus29.Click += new System.EventHandler(this.tus29_Click);
            // 
            // tus28
            // 
            this.tus28.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus28.Location = new System.Drawing.Point(134, 60);
            this.tus28.Name = "tus28";
            this.tus28.Size = new System.Drawing.Size(17, 17);
            this.tus28.TabIndex = 169;
            this.tus28.Text = "Ö";
            this.tus28.Click += new System.EventHandler(this.tus28_Click);
            // 
            // tus27
            // 
            this.tus27.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus27.Location = new System.Drawing.Point(115, 60);
            this.tus27.Name = "tus27";
            this.tus27.Size = new System.Drawing.Size(17, 17);
            this.tus27.TabIndex = 168;
            this.tus27.Text = "M";
            this.tus27.Click += new System.EventHandler(this.tus27_Click);
            // 
            // tus26
            // 
            this.tus26.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus26.Location = new System.Drawing.Point(96, 60);
            this.tus26.Name = "tus26";
            this.tus26.Size = new System.Drawing.Size(17, 17);
            this.tus26.TabIndex = 167;
            this.tus26.Text = "N";
            this.tus26.Click += new System.EventHandler(this.tus26_Click);
            // 
            // tus25
            // 
            this.tus25.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus25.Location = new System.Drawing.Point(78, 60);
            this.tus25.Name = "tus25";
            this.tus25.Size = new System.Drawing.Size(17, 17);
            this.tus25.TabIndex = 166;
            this.tus25.Text = "B";
            this.tus25.Click += new System.EventHandler(this.tus25_Click);
            // 
            // tus24
            // 
            this.tus24.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus24.Location = new System.Drawing.Point(59, 60);
            this.tus24.Name = "tus24";
            this.tus24.Size = new System.Drawing.Size(17, 17);
            this.tus24.TabIndex = 165;
            this.tus24.Text = "V";
            this.tus24.Click += new System.EventHandler(this.tus24_Click);
            // 
            // tus23
            // 
            this.tus23.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus23.Location = new System.Drawing.Point(40, 60);
            this.tus23.Name = "tus23";
            this.tus23.Size = new System.Drawing.Size(17, 17);
            this.tus23.TabIndex = 164;
            this.tus23.Text = "C";
            this.tus23.Click += new System.EventHandler(this.tus23_Click);
            // 
            // tus22
            // 
            this.tus22.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus22.Location = new System.Drawing.Point(21, 60);
            this.tus22.Name = "tus22";
            this.tus22.Size = new System.Drawing.Size(17, 17);
            this.tus22.TabIndex = 163;
            this.tus22.Text = "X";
            this.tus22.Click += new System.EventHandler(this.tus22_Click);
            // 
            // tus21
            // 
            this.tus21.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus21.Location = new System.Drawing.Point(2, 60);
            this.tus21.Name = "tus21";
            this.tus21.Size = new System.Drawing.Size(17, 17);
            this.tus21.TabIndex = 162;
            this.tus21.Text = "Z";
            this.tus21.Click += new System.EventHandler(this.tus21_Click);
            // 
            // tus40
            // 
            this.tus40.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus40.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus40.Location = new System.Drawing.Point(190, 60);
            this.tus40.Name = "tus40";
            this.tus40.Size = new System.Drawing.Size(17, 17);
            this.tus40.TabIndex = 161;
            this.tus40.Text = ";";
            this.tus40.Click += new System.EventHandler(this.tus40_Click);
            // 
            // tus30
            // 
            this.tus30.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus30.Location = new System.Drawing.Point(190, 41);
            this.tus30.Name = "tus30";
            this.tus30.Size = new System.Drawing.Size(17, 17);
            this.tus30.TabIndex = 160;
            this.tus30.Text = "İ";
            this.tus30.Click += new System.EventHandler(this.tus30_Click);
            // 
            // tus20
            // 
            this.tus20.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus20.Location = new System.Drawing.Point(171, 41);
            this.tus20.Name = "tus20";
            this.tus20.Size = new System.Drawing.Size(17, 17);
            this.tus20.TabIndex = 159;
            this.tus20.Text = "Ş";
            this.tus20.Click += new System.EventHandler(this.tus20_Click);
            // 
            // tus19
            // 
            this.tus19.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus19.Location = new System.Drawing.Point(152, 41);
            this.tus19.Name = "tus19";
            this.tus19.Size = new System.Drawing.Size(17, 17);
            this.tus19.TabIndex = 158;
            this.tus19.Text = "L";
            this.tus19.Click += new System.EventHandler(this.tus19_Click);
            // 
            // tus18
            // 
            this.tus18.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus18.Location = new System.Drawing.Point(134, 41);
            this.tus18.Name = "tus18";
            this.tus18.Size = new System.Drawing.Size(17, 17);
            this.tus18.TabIndex = 157;
            this.tus18.Text = "K";
            this.tus18.Click += new System.EventHandler(this.tus18_Click);
            // 
            // tus17
            // 
            this.tus17.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus17.Location = new System.Drawing.Point(115, 41);
            this.tus17.Name = "tus17";
            this.tus17.Size = new System.Drawing.Size(17, 17);
            this.tus17.TabIndex = 156;
            this.tus17.Text = "J";
            this.tus17.Click += new System.EventHandler(this.tus17_Click);
            // 
            // tus16
            // 
            this.tus16.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus16.Location = new System.Drawing.Point(96, 41);
            this.tus16.Name = "tus16";
            this.tus16.Size = new System.Drawing.Size(17, 17);
            this.tus16.TabIndex = 155;
            this.tus16.Text = "H";
            this.tus16.Click += new System.EventHandler(this.tus16_Click);
            // 
            // tus15
            // 
            this.tus15.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus15.Location = new System.Drawing.Point(78, 41);
            this.tus15.Name = "tus15";
            this.tus15.Size = new System.Drawing.Size(17, 17);
            this.tus15.TabIndex = 154;
            this.tus15.Text = "G";
            this.tus15.Click += new System.EventHandler(this.tus15_Click);
            // 
            // tus14
            // 
            this.tus14.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus14.Location = new System.Drawing.Point(59, 41);
            this.tus14.Name = "tus14";
            this.tus14.Size = new System.Drawing.Size(17, 17);
            this.tus14.TabIndex = 153;
            this.tus14.Text = "F";
            this.tus14.Click += new System.EventHandler(this.tus14_Click);
            // 
            // tus13
            // 
            this.tus13.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus13.Location = new System.Drawing.Point(40, 41);
            this.tus13.Name = "tus13";
            this.tus13.Size = new System.Drawing.Size(17, 17);
            this.tus13.TabIndex = 152;
            this.tus13.Text = "D";
            this.tus13.Click += new System.EventHandler(this.tus13_Click);
            // 
            // tus12
            // 
            this.tus12.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus12.Location = new System.Drawing.Point(21, 41);
            this.tus12.Name = "tus12";
            this.tus12.Size = new System.Drawing.Size(17, 17);
            this.tus12.TabIndex = 151;
            this.tus12.Text = "S";
            this.tus12.Click += new System.EventHandler(this.tus12_Click);
            // 
            // tus11
            // 
            this.tus11.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus11.Location = new System.Drawing.Point(2, 41);
            this.tus11.Name = "tus11";
            this.tus11.Size = new System.Drawing.Size(17, 17);
            this.tus11.TabIndex = 150;
            this.tus11.Text = "A";
            this.tus11.Click += new System.EventHandler(this.tus11_Click);
            // 
            // tus32
            // 
            this.tus32.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus32.Location = new System.Drawing.Point(209, 22);
            this.tus32.Name = "tus32";
            this.tus32.Size = new System.Drawing.Size(17, 17);
            this.tus32.TabIndex = 149;
            this.tus32.Text = "Ü";
            this.tus32.Click += new System.EventHandler(this.tus32_Click);
            // 
            // tus10
            // 
            this.tus10.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus10.Location = new System.Drawing.Point(171, 22);
            this.tus10.Name = "tus10";
            this.tus10.Size = new System.Drawing.Size(17, 17);
            this.tus10.TabIndex = 148;
            this.tus10.Text = "P";
            this.tus10.Click += new System.EventHandler(this.tus10_Click);
            // 
            // tus9
            // 
            this.tus9.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus9.Location = new System.Drawing.Point(152, 22);
            this.tus9.Name = "tus9";
            this.tus9.Size = new System.Drawing.Size(17, 17);
            this.tus9.TabIndex = 147;
            this.tus9.Text = "O";
            this.tus9.Click += new System.EventHandler(this.tus9_Click);
            // 
            // tus8
            // 
            this.tus8.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus8.Location = new System.Drawing.Point(134, 22);
            this.tus8.Name = "tus8";
            this.tus8.Size = new System.Drawing.Size(17, 17);
            this.tus8.TabIndex = 146;
            this.tus8.Text = "I";
            this.tus8.Click += new System.EventHandler(this.tus8_Click);
            // 
            // tus31
            // 
            this.tus31.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus31.Location = new System.Drawing.Point(190, 22);
            this.tus31.Name = "tus31";
            this.tus31.Size = new System.Drawing.Size(17, 17);
            this.tus31.TabIndex = 145;
            this.tus31.Text = "Ğ";
            this.tus31.Click += new System.EventHandler(this.tus31_Click);
            // 
            // tus7
            // 
            this.tus7.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus7.Location = new System.Drawing.Point(115, 22);
            this.tus7.Name = "tus7";
            this.tus7.Size = new System.Drawing.Size(17, 17);
            this.tus7.TabIndex = 144;
            this.tus7.Text = "U";
            this.tus7.Click += new System.EventHandler(this.tus7_Click);
            // 
            // tus6
            // 
            this.tus6.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus6.Location = new System.Drawing.Point(96, 22);
            this.tus6.Name = "tus6";
            this.tus6.Size = new System.Drawing.Size(17, 17);
            this.tus6.TabIndex = 143;
            this.tus6.Text = "Y";
            this.tus6.Click += new System.EventHandler(this.tus6_Click);
            // 
            // tus5
            // 
            this.tus5.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus5.Location = new System.Drawing.Point(78, 22);
            this.tus5.Name = "tus5";
            this.tus5.Size = new System.Drawing.Size(17, 17);
            this.tus5.TabIndex = 142;
            this.tus5.Text = "T";
            this.tus5.Click += new System.EventHandler(this.tus5_Click);
            // 
            // tus4
            // 
            this.tus4.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus4.Location = new System.Drawing.Point(59, 22);
            this.tus4.Name = "tus4";
            this.tus4.Size = new System.Drawing.Size(17, 17);
            this.tus4.TabIndex = 141;
            this.tus4.Text = "R";
            this.tus4.Click += new System.EventHandler(this.tus4_Click);
            // 
            // tus3
            // 
            this.tus3.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus3.Location = new System.Drawing.Point(40, 22);
            this.tus3.Name = "tus3";
            this.tus3.Size = new System.Drawing.Size(17, 17);
            this.tus3.TabIndex = 140;
            this.tus3.Text = "E";
            this.tus3.Click += new System.EventHandler(this.tus3_Click);
            // 
            // tus2
            // 
            this.tus2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus2.Location = new System.Drawing.Point(21, 22);
            this.tus2.Name = "tus2";
            this.tus2.Size = new System.Drawing.Size(17, 17);
            this.tus2.TabIndex = 139;
            this.tus2.Text = "W";
            this.tus2.Click += new System.EventHandler(this.tus2_Click);
            // 
            // tus1
            // 
            this.tus1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tus1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tus1.Location = new System.Drawing.Point(2, 22);
            this.tus1.Name = "tus1";
            this.tus1.Size = new System.Drawing.Size(17, 17);
            this.tus1.TabIndex = 138;
            this.tus1.Text = "Q";
            this.tus1.Click += new System.EventHandler(this.tus1_Click);
            // 
            // P17_Klavye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(228, 130);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tus34);
            this.Controls.Add(this.btn_tamam);
            this.Controls.Add(this.btn_kapat);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(5, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P17_Klavye";
            this.Text = "Türkçe Klavye";
            this.Load += new System.EventHandler(this.FrmKlavye_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button tus34;
        private System.Windows.Forms.Button btn_tamam;
        private System.Windows.Forms.Button btn_kapat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button tus28;
        private System.Windows.Forms.Button tus27;
        private System.Windows.Forms.Button tus26;
        private System.Windows.Forms.Button tus25;
        private System.Windows.Forms.Button tus24;
        private System.Windows.Forms.Button tus23;
        private System.Windows.Forms.Button tus22;
        private System.Windows.Forms.Button tus21;
        private System.Windows.Forms.Button tus40;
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
        private System.Windows.Forms.Button Tus52;
        private System.Windows.Forms.Button Tus50;
        private System.Windows.Forms.Button Tus53;
        private System.Windows.Forms.Button Tus43;
        private System.Windows.Forms.Button Tus49;
        private System.Windows.Forms.Button Tus48;
        private System.Windows.Forms.Button Tus47;
        private System.Windows.Forms.Button Tus46;
        private System.Windows.Forms.Button Tus51;
        private System.Windows.Forms.Button Tus44;
        private System.Windows.Forms.Button Tus42;
        private System.Windows.Forms.Button Tus45;
        private System.Windows.Forms.Button Tus41;
        private System.Windows.Forms.Button tus33;
        private System.Windows.Forms.Button tus29;
    }
}
