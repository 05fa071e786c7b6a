/*
 * Asks for a password in a small fixed dialog and passes the answer back through shared Global
 * fields, not through a property of the form. On load it reads its captions from the MESAJLAR rows
 * with PNO 13 in MNO order, so the title, prompt and button text come from the database. Pressing
 * the button stores the trimmed entry, marks that a password was given, and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
    public class P13_SifreSor : Form
    {
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        /// <summary>
        /// Holds captions in MNO order: index 0 is the window title, 1 the prompt label and 2 the
        /// button text.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();

        ///Sayfa Tasarım Kodları
        #region P13_SifreSor
        public P13_SifreSor()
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
            this.Txt_Sifre = new System.Windows.Forms.TextBox();
            this.Lbl_Mesaj = new System.Windows.Forms.Label();
            this.Btn_Tamam = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // Txt_Sifre
            this.Txt_Sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.Txt_Sifre.Location = new System.Drawing.Point(37, 35);
            this.Txt_Sifre.Name = "Txt_Sifre";
            this.Txt_Sifre.Size = new System.Drawing.Size(118, 21);
            this.Txt_Sifre.TabIndex = 25;
            this.Txt_Sifre.GotFocus += new System.EventHandler(this.Txt_Sifre_GotFocus);
            this.Txt_Sifre.LostFocus += new System.EventHandler(this.Txt_Sifre_LostFocus);
            // Lbl_Mesaj
            this.Lbl_Mesaj.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Lbl_Mesaj.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Lbl_Mesaj.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Mesaj.Location = new System.Drawing.Point(8, 5);
            this.Lbl_Mesaj.Name = "Lbl_Mesaj";
            this.Lbl_Mesaj.Size = new System.Drawing.Size(176, 25);
            this.Lbl_Mesaj.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // Btn_Tamam
            this.Btn_Tamam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Btn_Tamam.Location = new System.Drawing.Point(50, 62);
            this.Btn_Tamam.Name = "Btn_Tamam";
            this.Btn_Tamam.Size = new System.Drawing.Size(83, 26);
            this.Btn_Tamam.TabIndex = 24;
            this.Btn_Tamam.Click += new System.EventHandler(this.Btn_Tamam_Click);
            // SifreSor
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(193, 95);
            this.Controls.Add(this.Txt_Sifre);
            this.Controls.Add(this.Lbl_Mesaj);
            this.Controls.Add(this.Btn_Tamam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(30, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P13_SifreSor";
            this.Load += new System.EventHandler(this.SifreSor_Load);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox Txt_Sifre;
        private System.Windows.Forms.Label Lbl_Mesaj;
        private System.Windows.Forms.Button Btn_Tamam;

        #endregion

        //Database Bağlantı Kodları
        #region BaglantiFunctions
        private void Baglanti_Ac()
        {
            // The database file is found in the application folder under the name held in
            // Global.DbName.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
        }
        #endregion

        ////Fonksiyonlar
        #region MesajlarFunctions
        private void Mesajlari_Getir()
        {
            string PNo = "13";
            bool mMsj = false;

            Baglanti_Ac();

            cmd.Connection = cnn;
            // The page number is fixed at "13", so only this dialog's rows are read, and ORDER BY
            // MNO decides which caption lands at which index.
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + PNo + "' ORDER BY MNO";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add((rdr["MESAJ"]).ToString().Trim());
                mMsj = true;
            }
            rdr.Close();
            cnn.Close();
            cmd.Dispose();

            // When no row matched, the title, label and button keep their designer text, which is
            // empty here.
            if (mMsj == true)
            {
                this.Text = Mesajlar[0].ToString();
                Lbl_Mesaj.Text = Mesajlar[1].ToString();
                Btn_Tamam.Text = Mesajlar[2].ToString();
            }
        }
        #endregion

        //Form Kontrolleri
        #region Form_Controls
        private void Txt_Sifre_GotFocus(object sender, EventArgs e)
        {
            Txt_Sifre.BackColor = Color.Yellow;
        }
        private void Txt_Sifre_LostFocus(object sender, EventArgs e)
        {
            Txt_Sifre.BackColor = Color.White;
        }
        private void SifreSor_Load(object sender, EventArgs e)
        {
            Mesajlari_Getir();
            Txt_Sifre.Focus();
        }
        #endregion

        //Buton İşlemleri
        private void Btn_Tamam_Click(object sender, EventArgs e)
        {
            Global.Girilen_Sifre = Txt_Sifre.Text.Trim();
            // The flag is set to the string "1" only on this path, so closing the dialog any other
            // way leaves it and Global.Girilen_Sifre unchanged.
            Global.Sifre_Girildimi = "1";

            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
