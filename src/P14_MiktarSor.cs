/*
 * Asks for a quantity, starting from the text in Global.Metin, and returns the accepted value
 * through Global fields. Load must run Mesajlari_Getir and Islem_Ayarlari before OK is pressed,
 * because the check needs the length limit and the error path reads captions 4 to 6. A valid entry
 * is stored with a point as decimal separator, with Global.Durum set to 1; Cancel sets it to 0.
 * Invalid input shows a warning dialog and keeps this form open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
    public class P14_MiktarSor : Form
    {
        /// <summary>
        /// Maximum number of characters allowed in the quantity, read from MAXMIKT; it stays 0
        /// until Islem_Ayarlari runs, and with 0 every entry fails the length check.
        /// </summary>
        int MaxMikUz;
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        /// <summary>
        /// Captions in MNO order: 0 title, 1 label, 2 OK, 3 Cancel, and 4 to 6 the warning title
        /// and the two parts of the warning text.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();

        //Database Bağlantı Kodları
        #region BaglantiFunctions
        private void Baglanti_Ac()
        {
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
        }
        #endregion

        //Fonksiyonlar
        #region Sistem_Mesajlari

        private void Mesajlari_Getir()
        {
            string PNo = "14";
            bool mMsj = false;

            Baglanti_Ac();

            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + PNo + "' ORDER BY MNO";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add((rdr["MESAJ"]).ToString().Trim());
                mMsj = true;
            }
            rdr.Close();
            cnn.Close();

            if (mMsj == true)
            {
                this.Text = Mesajlar[0].ToString();
                LblMesaj.Text = Mesajlar[1].ToString();
                Btn_Tamam.Text = Mesajlar[2].ToString();
                Btn_Iptal.Text = Mesajlar[3].ToString();
            }
        }
        private void Islem_Ayarlari()
        {
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM AYAR";
            rdr = cmd.ExecuteReader();
            // Every row of AYAR is read, so if there are several, the last row's MAXMIKT is the
            // one kept.
            while (rdr.Read())
            {
                // Convert.ToInt32 throws if the column holds text that is not a whole number.
                MaxMikUz = Convert.ToInt32((rdr["MAXMIKT"]).ToString().Trim());
            }
            rdr.Close();
            cnn.Close();
        }

        #endregion

        // Form Kontrolleri
        #region Form_Controls
        private void MiktarSor_Load(object sender, EventArgs e)
        {
            Mesajlari_Getir();
            Islem_Ayarlari();

            Txt_Miktar.Text = Global.Metin;
            Txt_Miktar.Focus();
        }
        private void Btn_Tamam_Click(object sender, EventArgs e)
        {
            int Uzunluk = Txt_Miktar.Text.Trim().Length;
            double Sayi;
            // The text must be a number, with a comma or a point, of 1 to MAXMIKT characters. With
            // MAXMIKT 5, "12,50" passes and "125,50" does not.
            if (Uzunluk < 1 || Uzunluk > MaxMikUz || !double.TryParse(Txt_Miktar.Text.Trim().Replace(",", "."), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Sayi))
            {
                Global.Baslik = Mesajlar[4].ToString();
                // With MAXMIKT 5 the warning reads caption 5, then a line "1 - 5", then caption 6.
                Global.Mesaj = Mesajlar[5].ToString() + "\n1 - " + MaxMikUz.ToString() + "\n" + Mesajlar[6].ToString();
                P5_Uyari P5 = new P5_Uyari();
                P5.ShowDialog();

                Txt_Miktar.SelectAll();
                Txt_Miktar.Focus();
            }
            else
            {
                Global.Durum = 1;
                // The box itself is rewritten, so "12,50" becomes "12.50" before it is trimmed and
                // stored.
                Txt_Miktar.Text = Txt_Miktar.Text.Replace(",", ".");
                Global.Yeni_Miktar = Txt_Miktar.Text.Trim();

                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        private void Btn_Iptal_Click(object sender, EventArgs e)
        {
            // A value of 0 separates a cancel from the 1 set on success; no dialog result is set
            // here.
            Global.Durum = 0;
            Close();
        }
        #endregion

        /// <summary>
        /// Only focus gain is handled, so the yellow background stays once set.
        /// </summary>
        private void Txt_Miktar_GotFocus(object sender, EventArgs e)
        {
            Txt_Miktar.BackColor = System.Drawing.Color.Yellow;
        }

        #region P14_MiktarSor
        public P14_MiktarSor()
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
            this.Txt_Miktar = new System.Windows.Forms.TextBox();
            this.LblMesaj = new System.Windows.Forms.Label();
            this.Btn_Tamam = new System.Windows.Forms.Button();
            this.Btn_Iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // Txt_Miktar
            this.Txt_Miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.Txt_Miktar.Location = new System.Drawing.Point(34, 33);
            this.Txt_Miktar.Name = "Txt_Miktar";
            this.Txt_Miktar.Size = new System.Drawing.Size(118, 21);
            this.Txt_Miktar.TabIndex = 28;
            this.Txt_Miktar.GotFocus += new System.EventHandler(this.Txt_Miktar_GotFocus);
            // LblMesaj
            this.LblMesaj.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.LblMesaj.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblMesaj.ForeColor = System.Drawing.Color.Black;
            this.LblMesaj.Location = new System.Drawing.Point(3, 4);
            this.LblMesaj.Name = "LblMesaj";
            this.LblMesaj.Size = new System.Drawing.Size(173, 21);
            this.LblMesaj.Text = "14,1";
            this.LblMesaj.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // Btn_Tamam
            this.Btn_Tamam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Btn_Tamam.Location = new System.Drawing.Point(12, 65);
            this.Btn_Tamam.Name = "Btn_Tamam";
            this.Btn_Tamam.Size = new System.Drawing.Size(74, 25);
            this.Btn_Tamam.TabIndex = 27;
            this.Btn_Tamam.Text = "14,2";
            this.Btn_Tamam.Click += new System.EventHandler(this.Btn_Tamam_Click);
            // Btn_Iptal
            this.Btn_Iptal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Btn_Iptal.Location = new System.Drawing.Point(94, 65);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new System.Drawing.Size(72, 25);
            this.Btn_Iptal.TabIndex = 30;
            this.Btn_Iptal.Text = "14,3";
            this.Btn_Iptal.Click += new System.EventHandler(this.Btn_Iptal_Click);
            // MiktarSor
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(180, 98);
            this.Controls.Add(this.Btn_Iptal);
            this.Controls.Add(this.Txt_Miktar);
            this.Controls.Add(this.LblMesaj);
            this.Controls.Add(this.Btn_Tamam);
            this.Location = new System.Drawing.Point(20, 20);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P14_MiktarSor";
            this.Text = "14,0";
            this.Load += new System.EventHandler(this.MiktarSor_Load);
            this.ResumeLayout(false);

        }


        private System.Windows.Forms.Button Btn_Tamam;
        private System.Windows.Forms.Button Btn_Iptal;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblMesaj;
        private System.Windows.Forms.TextBox Txt_Miktar;
        #endregion
    }
}
