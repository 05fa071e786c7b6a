/*
 * Shows a red warning window with the date and time from Global.Tarih and Global.Saat, asking the
 * user to correct them in Windows. When the form loads, its texts are read from the SQLite
 * MESAJLAR table rows whose PNO is 4, in MNO order. When at least five rows come back, they
 * replace the designer's title, message and button texts and prefix the date and time. The button
 * closes the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SQLite;

namespace Bk_Mobile
{
    /// <summary>
    /// Tarih/Saat Değiştirildi Uyarı Formu.
    /// Amaç : Sistem Tarih / Saat Değiştirildi Görülürse Uyarı Verir
    /// </summary>
    public class P4_TSDegistir : Form
    {
        #region DESIGN
        private System.Windows.Forms.Label Lbl_Tarih;
        private System.Windows.Forms.Button BtnKapat;
        private System.Windows.Forms.Label LbMsj;
        private System.Windows.Forms.Label Lbl_Saat;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.Lbl_Tarih = new System.Windows.Forms.Label();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.LbMsj = new System.Windows.Forms.Label();
            this.Lbl_Saat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lbl_Tarih
            // 
            this.Lbl_Tarih.BackColor = System.Drawing.Color.Red;
            this.Lbl_Tarih.Font = new Font("Verdana", 11F, FontStyle.Regular);
            this.Lbl_Tarih.ForeColor = System.Drawing.Color.White;
            this.Lbl_Tarih.Location = new System.Drawing.Point(4, 2);
            this.Lbl_Tarih.Name = "Lbl_Tarih";
            this.Lbl_Tarih.Size = new System.Drawing.Size(231, 23);
            this.Lbl_Tarih.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new System.Drawing.Point(79, 114);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(78, 25);
            this.BtnKapat.TabIndex = 84;
            this.BtnKapat.Text = "Kapat";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // LbMsj
            //             
            this.LbMsj.BackColor = System.Drawing.Color.Red;
            this.LbMsj.Font = new Font("Verdana", 11F, FontStyle.Regular);
            this.LbMsj.ForeColor = System.Drawing.Color.White;
            this.LbMsj.Location = new System.Drawing.Point(1, 54);
            this.LbMsj.Name = "LbMsj";
            this.LbMsj.Size = new System.Drawing.Size(234, 56);
            this.LbMsj.Text = "Tarih / Saat Bilgisi Yanlış İse\r\n Lütfen Windows Tarafında Düzeltiniz.";
            this.LbMsj.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_Saat
            // 
            this.Lbl_Saat.BackColor = System.Drawing.Color.Red;
            this.Lbl_Saat.Font = new Font("Verdana", 11F, FontStyle.Regular);
            this.Lbl_Saat.ForeColor = System.Drawing.Color.White;
            this.Lbl_Saat.Location = new System.Drawing.Point(4, 28);
            this.Lbl_Saat.Name = "Lbl_Saat";
            this.Lbl_Saat.Size = new System.Drawing.Size(232, 23);
            this.Lbl_Saat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TSDegistir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(238, 146);
            this.Controls.Add(this.Lbl_Saat);
            this.Controls.Add(this.LbMsj);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.Lbl_Tarih);
            this.Location = new System.Drawing.Point(0, 30);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TSDegistir";
            this.Text = "Uyarı !";
            this.Load += new System.EventHandler(this.P4_TSDegistir_Load);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// The connection and command are created again on each Baglanti_Ac call, so Baglanti_Ac
        /// must run before cmd is used.
        /// </summary>
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        SQLiteTransaction trn = null;

        /// <summary>
        /// Holds the trimmed MESAJ values in MNO order: 0 is the window title, 1 the date caption,
        /// 2 the time caption, 3 the message text and 4 the button text.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();

        void Baglanti_Ac()
        {
            // The database path joins the application folder and Global.DbName with a backslash.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + @"\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
        }

        void Mesajlari_Getir()
        {
            // This form's rows are selected by PNO, and the value is passed as the text "4".
            string PNO = "4";
            bool Sonuc = false;

            Baglanti_Ac();

            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO=@PNO ORDER BY MNO";
            cmd.Parameters.AddWithValue("@PNO", PNO);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                Sonuc = true;
            }
            rdr.Close();
            cnn.Close();
            cmd.Dispose();

            // The designer texts are replaced only when all five rows came back.
            if ((Sonuc == true) && (Mesajlar.Count >= 5))
            {
                this.Text = Mesajlar[0].ToString();
                LbMsj.Text = Mesajlar[3].ToString();
                BtnKapat.Text = Mesajlar[4].ToString();
            }
        }

        public P4_TSDegistir()
        {
            InitializeComponent();
        }

        private void P4_TSDegistir_Load(object sender, EventArgs e)
        {
            Mesajlari_Getir();
            // Captions 1 and 2 exist only after Mesajlari_Getir has filled the list, so this call
            // order must stay. Without all five rows the date and time show without captions.
            Lbl_Tarih.Text = (Mesajlar.Count >= 5 ? Mesajlar[1].ToString() + " : " : "") + Global.Tarih;
            Lbl_Saat.Text = (Mesajlar.Count >= 5 ? Mesajlar[2].ToString() + " : " : "") + Global.Saat;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
