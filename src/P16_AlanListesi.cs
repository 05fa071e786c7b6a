/*
 * Shows a pick list of distinct stock field values and hands the chosen one back to the caller
 * through Global.AlanVerisi and the dialog result. On load, captions for page 16 are read from the
 * MESAJLAR table first. The list is then filled from the STOK column that Global.AlanNo picks,
 * filtered by the current Global.AlanVerisi text. Both reads share the connection, command and
 * reader fields, opening a fresh connection and command each time and closing them at the end.
 * Choosing an entry returns OK; the close button returns Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
    public partial class P16_AlanListesi : Form
    {
        public P16_AlanListesi()
        {
            InitializeComponent();
        }
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        SQLiteTransaction trn = null;

        //Alan değerleri alınıyor ekranın başlığını alan isimlerini ayarlamak için
        System.Collections.ArrayList Mesajlar = new System.Collections.ArrayList();

        #region Fonksiyonlar
        private void Baglanti_Ac()
        {
            // The database file is expected next to the application, joined to its folder with a
            // backslash.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + '\\' + Global.DbName);
            // A new command is made on every open because each reading method disposes the command
            // when it finishes.
            cmd = new SQLiteCommand();
            cnn.Open();
        }
        private void Mesajlari_Getir()
        {
            string Pno = "16";
            bool Okundu = false;
            Baglanti_Ac();
            cmd.Connection = cnn;
            // Rows come back in MNO order, so the first three messages become the title suffix,
            // the select button text and the close button text, in that order.
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO=@pno ORDER BY MNO";
            cmd.Parameters.AddWithValue("@pno", Pno);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                Okundu = true;
            }
            rdr.Close();
            cnn.Close();
            cmd.Dispose();
            if (Okundu)
            {
                this.Text = Global.Baslik + " " + Mesajlar[0].ToString();
                BtnSec.Text = Mesajlar[1].ToString();
                BtnKapat.Text = Mesajlar[2].ToString();
            }
        }
        private void Stok_Listele()
        {
            LbAlan.Items.Clear();
            string Komut = "";
            // AlanNo chooses which ALAN column, 2 to 6, is listed; DISTINCT collapses repeated
            // values and ORDER BY sorts them.
            switch (Global.AlanNo)
            {
                case 2:
                    // An empty AlanVerisi lists every value; otherwise it is matched anywhere in
                    // the column, so "AB" matches "XABY".
                    if (Global.AlanVerisi.Length == 0)
                        Komut = "SELECT DISTINCT ALAN2 FROM STOK ORDER BY ALAN2";
                    else
                        Komut = "SELECT DISTINCT ALAN2 FROM STOK WHERE ALAN2 LIKE '%' || @veri || '%' ORDER BY ALAN2";
                    break;
                case 3:
                    if (Global.AlanVerisi.Length == 0)
                        Komut = "SELECT DISTINCT ALAN3 FROM STOK ORDER BY ALAN3";
                    else
                        Komut = "SELECT DISTINCT ALAN3 FROM STOK WHERE ALAN3 LIKE '%' || @veri || '%' ORDER BY ALAN3";
                    break;
                case 4:
                    if (Global.AlanVerisi.Length == 0)
                        Komut = "SELECT DISTINCT ALAN4 FROM STOK ORDER BY ALAN4";
                    else
                        Komut = "SELECT DISTINCT ALAN4 FROM STOK WHERE ALAN4 LIKE '%' || @veri || '%' ORDER BY ALAN4";
                    break;
                case 5:
                    if (Global.AlanVerisi.Length == 0)
                        Komut = "SELECT DISTINCT ALAN5 FROM STOK ORDER BY ALAN5";
                    else
                        Komut = "SELECT DISTINCT ALAN5 FROM STOK WHERE ALAN5 LIKE '%' || @veri || '%' ORDER BY ALAN5";
                    break;
                case 6:
                    if (Global.AlanVerisi.Length == 0)
                        Komut = "SELECT DISTINCT ALAN6 FROM STOK ORDER BY ALAN6";
                    else
                        Komut = "SELECT DISTINCT ALAN6 FROM STOK WHERE ALAN6 LIKE '%' || @veri || '%' ORDER BY ALAN6";
                    break;
                default:
                    Komut = "";
                    break;
            }
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = Komut;
            cmd.Parameters.AddWithValue("@veri", Global.AlanVerisi);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                LbAlan.Items.Add(rdr[0].ToString().Trim());
            }
            rdr.Close();
            cnn.Close();
            cmd.Dispose();
        }

        #endregion

        private void P16_AlanListesi_Load(object sender, EventArgs e)
        {
            Mesajlari_Getir();
            Stok_Listele();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BtnSec_Click(object sender, EventArgs e)
        {
            // SelectedIndex is not negative here because the select button is enabled only while
            // an item is selected.
            Global.AlanVerisi = LbAlan.Items[LbAlan.SelectedIndex].ToString();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LbAlan_SelectedIndexChanged(object sender, EventArgs e)
        {
           // When the selection is lost, for example after the list is cleared, the index drops to
           // -1 and the select button is disabled again.
           if( LbAlan.SelectedIndex >=0 )
               BtnSec.Enabled = true;
           else
               BtnSec.Enabled = false;
        }
    }
}
