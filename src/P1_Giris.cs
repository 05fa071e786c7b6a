/*
 * Starts the program and then serves as its menu. On Load it creates the SQLite database from
 * Schema.sql beside the exe when the file is missing, then reads the page 1 texts into the
 * captions and the shared Global.M fields. It then takes the device number and asks Lisans whether
 * that number is valid. Both database steps use the cnn and cmd fields, which Baglanti_Ac builds
 * afresh and each caller closes, so the database must exist before the texts are read. A refused
 * number disables the form and shows SNUyari, whose closing ends the program; otherwise the three
 * main buttons open further screens modally.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
    /// <summary>
    /// Start form. It creates the database when it is missing, reads the shared texts, checks the
    /// licence and then serves as the main menu.
    /// </summary>
    public class P1_Giris : Form
    {
        /// <summary>
        /// Shared by Veritabani_Olustur and Mesajlari_Getir; Baglanti_Ac replaces cnn and cmd on
        /// each call, and each caller closes the connection when it is done.
        /// </summary>
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        /// <summary>
        /// Texts are only ever added here, in the order the rows are read, so a list index is a
        /// row's position and not its MNO value.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();

        #region P1_Giris
        public P1_Giris()
        {
            InitializeComponent();
        }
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
            this.Btn_Sayim = new System.Windows.Forms.Button();
            this.Btn_Islemler = new System.Windows.Forms.Button();
            this.Btn_Ayar = new System.Windows.Forms.Button();
            this.Btn_Kapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // Btn_Sayim
            this.Btn_Sayim.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.Btn_Sayim.Location = new System.Drawing.Point(19, 20);
            this.Btn_Sayim.Name = "Btn_Sayim";
            this.Btn_Sayim.Size = new System.Drawing.Size(200, 50);
            this.Btn_Sayim.TabIndex = 1;
            this.Btn_Sayim.Text = "1,1";
            this.Btn_Sayim.Click += new System.EventHandler(this.Btn_Sayim_Click);
            this.Btn_Sayim.GotFocus += new System.EventHandler(this.Buton_GotFocus);
            this.Btn_Sayim.LostFocus += new System.EventHandler(this.Buton_LostFocus);
            // Btn_Islemler
            this.Btn_Islemler.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.Btn_Islemler.Location = new System.Drawing.Point(19, 85);
            this.Btn_Islemler.Name = "Btn_Islemler";
            this.Btn_Islemler.Size = new System.Drawing.Size(200, 50);
            this.Btn_Islemler.TabIndex = 2;
            this.Btn_Islemler.Text = "1,2";
            this.Btn_Islemler.Click += new System.EventHandler(this.Btn_Islemler_Click);
            this.Btn_Islemler.GotFocus += new System.EventHandler(this.Buton_GotFocus);
            this.Btn_Islemler.LostFocus += new System.EventHandler(this.Buton_LostFocus);
            // Btn_Ayar
            this.Btn_Ayar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.Btn_Ayar.Location = new System.Drawing.Point(19, 150);
            this.Btn_Ayar.Name = "Btn_Ayar";
            this.Btn_Ayar.Size = new System.Drawing.Size(200, 50);
            this.Btn_Ayar.TabIndex = 3;
            this.Btn_Ayar.Text = "1,3";
            this.Btn_Ayar.Click += new System.EventHandler(this.Btn_Ayar_Click);
            this.Btn_Ayar.GotFocus += new System.EventHandler(this.Buton_GotFocus);
            this.Btn_Ayar.LostFocus += new System.EventHandler(this.Buton_LostFocus);
            // Btn_Kapat
            this.Btn_Kapat.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Kapat.ForeColor = System.Drawing.Color.Red;
            this.Btn_Kapat.Location = new System.Drawing.Point(19, 225);
            this.Btn_Kapat.Name = "Btn_Kapat";
            this.Btn_Kapat.Size = new System.Drawing.Size(200, 40);
            this.Btn_Kapat.TabIndex = 4;
            this.Btn_Kapat.Text = "1,4";
            this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
            this.Btn_Kapat.GotFocus += new System.EventHandler(this.Buton_GotFocus);
            this.Btn_Kapat.LostFocus += new System.EventHandler(this.Buton_LostFocus);
            // P1_Giris
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.Btn_Sayim);
            this.Controls.Add(this.Btn_Islemler);
            this.Controls.Add(this.Btn_Ayar);
            this.Controls.Add(this.Btn_Kapat);
            this.Name = "P1_Giris";
            this.Text = "1,0";
            this.Load += new System.EventHandler(this.P1_Giris_Load);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button Btn_Sayim;
        private System.Windows.Forms.Button Btn_Islemler;
        private System.Windows.Forms.Button Btn_Ayar;
        private System.Windows.Forms.Button Btn_Kapat;
        #endregion

        private void Baglanti_Ac()
        {
            // Built the same way as the path that Veritabani_Olustur checks, so that both refer to
            // one file beside the exe.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd = new SQLiteCommand();
            // Opening creates an empty database file when none exists, which is how
            // Veritabani_Olustur gets the file it then fills.
            cnn.Open();
        }

        /// <summary>
        /// Creates the database file from Schema.sql beside the exe, the one place the tables are
        /// written.
        /// </summary>
        private void Veritabani_Olustur()
        {
            // Any existing file counts as done, so the schema script runs only for a new database
            // and nothing here changes an existing one.
            if (File.Exists(Global.ApplicationLocation() + "\\" + Global.DbName)) return;
            Baglanti_Ac();
            cmd.Connection = cnn;
            // The whole script runs through one ExecuteNonQuery, so Schema.sql may hold several
            // statements. A missing Schema.sql throws here, after the empty database file has
            // already been opened.
            cmd.CommandText = File.ReadAllText(Global.ApplicationLocation() + "\\Schema.sql");
            cmd.ExecuteNonQuery();
            cnn.Close();
        }

        /// <summary>
        /// Page 1 holds this menu's texts and the shared ones kept in Global.M5..M39, by MNO.
        /// </summary>
        private void Mesajlari_Getir()
        {
            string Pno = "1";
            bool Okundu = false;
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO=@pno ORDER BY MNO";
            // PNO is compared with the text "1", so only page 1 rows are read, sorted by MNO.
            cmd.Parameters.AddWithValue("@pno", Pno);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // Each row adds its trimmed MESAJ text, so the n-th row read lands at index n-1.
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                Okundu = true;
            }
            rdr.Close();
            cnn.Close();
            // At least 40 texts are needed because index 39 is the highest one read. With fewer,
            // the designer captions such as "1,1" stay and the Global M fields keep whatever they
            // held before.
            if (Okundu && Mesajlar.Count >= 40)
            {
                this.Text = Mesajlar[0].ToString();
                Btn_Sayim.Text = Mesajlar[1].ToString();
                Btn_Islemler.Text = Mesajlar[2].ToString();
                Btn_Ayar.Text = Mesajlar[3].ToString();
                Btn_Kapat.Text = Mesajlar[4].ToString();
                Global.M5 = Mesajlar[5].ToString();
                Global.M7 = Mesajlar[7].ToString();
                Global.M8 = Mesajlar[8].ToString();
                Global.M9 = Mesajlar[9].ToString();
                Global.M22 = Mesajlar[22].ToString();
                Global.M39 = Mesajlar[39].ToString();
            }
        }

        private void P1_Giris_Load(object sender, EventArgs e)
        {
            // The order matters: the database must exist before the texts are read from its
            // MESAJLAR table.
            Veritabani_Olustur();
            Mesajlari_Getir();
            // The device number is kept in Global.DvcNo and is also the value handed to the
            // licence check.
            Global.DvcNo = Cihaz.SeriNo();
            // A refused licence leaves the menu disabled behind the warning, whose button ends the
            // program; closing the warning any other way ends it too. The warning is not modal,
            // since Mono does not leave the main loop when Application.Exit comes from a modal one.
            if (!Lisans.Gecerlimi(Global.DvcNo))
            {
                this.Enabled = false;
                SNUyari ekran_snuyari = new SNUyari();
                ekran_snuyari.FormClosed += new FormClosedEventHandler(this.SNUyari_FormClosed);
                // Show with this form as owner ties the warning to the menu without starting a
                // modal loop.
                ekran_snuyari.Show(this);
            }
        }

        private void SNUyari_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void Btn_Sayim_Click(object sender, EventArgs e)
        {
            P3_Sorgula ekran_p3 = new P3_Sorgula();
            // Each click builds a new screen and waits here until it is closed; the other two
            // screen buttons work the same way.
            ekran_p3.ShowDialog();
        }

        private void Btn_Islemler_Click(object sender, EventArgs e)
        {
            P8_Islemler ekran_p8 = new P8_Islemler();
            ekran_p8.ShowDialog();
        }

        private void Btn_Ayar_Click(object sender, EventArgs e)
        {
            P2_Ayar ekran_p2 = new P2_Ayar();
            ekran_p2.ShowDialog();
        }

        private void Btn_Kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All four buttons share this handler and Buton_LostFocus, so the focused button is yellow
        /// and the others keep the system control colour.
        /// </summary>
        private void Buton_GotFocus(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = Color.Yellow;
        }

        private void Buton_LostFocus(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = SystemColors.Control;
        }
    }
}
