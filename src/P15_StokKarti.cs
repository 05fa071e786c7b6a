/*
 * Edits one stock card, keyed by barcode, in a Windows Forms dialog backed by a SQLite database.
 * On load it reads a selection switch from AYAR and the screen texts from MESAJLAR. When
 * Global.Modu is above 0, it also reads the card's STOK row for Global.BarkodNo. Enter walks focus
 * down the boxes, and the "..." buttons and underlined labels open picker and keyboard dialogs
 * that trade values through Global fields. Save either writes STOK inside a transaction or, when
 * UrSecTipi is set, only copies the fields into Global.F2 to F6. Each database step opens a fresh
 * connection and command through Baglanti_Ac.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Bk_Mobile
{
    public class P15_StokKarti : Form
    {
        #region Form Controls...
        private Button BtnKaydet;
        private Button BtnKapat;
        private TextBox TxBarkod;
        private TextBox TxAlan2;
        private TextBox TxAlan3;
        private TextBox TxAlan4;
        private TextBox TxAlan5;
        private TextBox TxAlan6;
        private Label LblStMik;
        private TextBox TxStMik;
        private Label LblSayMik;
        private TextBox TxSayMik;
        private Panel panel6;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel7;
        private Button B2;
        private LinkLabel LblAlan1;
        private LinkLabel LblAlan2;
        private LinkLabel LblAlan3;
        private LinkLabel LblAlan4;
        private LinkLabel LblAlan5;
        private LinkLabel LblAlan6;
        private Button B3;
        private Button B4;
        private Button B5;
        private Button B6;
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region Form Classes...
        /// <summary>
        /// Shared by all database methods and replaced on each Baglanti_Ac call, so a method must
        /// call Baglanti_Ac before using cmd. The fresh command starts with no parameters, so
        /// AddWithValue calls from an earlier query are not carried into the next one.
        /// </summary>
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        SQLiteTransaction trn = null;
        #endregion
        #region Defines...
        #region Genel...
        #region ArrayLists...
        /// <summary>
        /// Holds the screen texts in MNO order as filled by Mesajlari_Getir. Nothing clears it, so
        /// a second call would append after the first set and indexes 0 to 12 would keep the old
        /// texts.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();
        #endregion
        #endregion
        #endregion
        #region Genel Fonksiyon...
        #region Form Mesajlarını Al
        /// <summary>
        /// Loads this screen's texts (PNO '15') and relabels the form. Only indexes 0 to 12 are
        /// read, yet relabeling needs at least 14 rows; with 10 rows every control keeps its
        /// designer text, such as the title P15,1. Global.Modu must already be set because it picks
        /// the save-button text.
        /// </summary>
        private void Mesajlari_Getir()
        {
            string PNo = "15";
            // Reset first so the global count reflects only the rows of this query.
            Global.MesajSayisi = 0;
            Boolean kontrol = false;
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO=" + "'" + PNo + "'" + " ORDER BY MNO";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                kontrol = true;
                Global.MesajSayisi++;
            }
            rdr.Close();
            cnn.Close();
            // A Modu outside 0 to 2 puts another slot's text on the save button. For example, Modu
            // 4 reads slot 5, the first field label.
            if (kontrol == true && Global.MesajSayisi >= 14)
            {
                this.Text = Mesajlar[0].ToString();
                // The save button shows text slot 1, 2 or 3 for mode 0 (new), 1 (edit) or 2 (copy).
                BtnKaydet.Text = Mesajlar[Global.Modu + 1].ToString();
                BtnKapat.Text = Mesajlar[4].ToString();
                LblAlan1.Text = Mesajlar[5].ToString();
                LblAlan2.Text = Mesajlar[6].ToString();
                LblAlan3.Text = Mesajlar[7].ToString();
                LblAlan4.Text = Mesajlar[8].ToString();
                LblAlan5.Text = Mesajlar[9].ToString();
                LblAlan6.Text = Mesajlar[10].ToString();
                LblStMik.Text = Mesajlar[11].ToString();
                LblSayMik.Text = Mesajlar[12].ToString();
            }
        }
        #endregion
        #region İkinci U Seçim Tipi Bilgilerini Al
        /// <summary>
        /// Reads the product-selection switch from column S12 of AYAR; the mode stays as the
        /// caller set it. If AYAR has several rows, the last row read wins.
        /// </summary>
        private void Islem_Ayarlari()
        {
            // -1 stands for "no row read"; an empty AYAR keeps it, so neither assignment below
            // fires.
            int S12 = -1;
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM AYAR";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // A non-numeric S12 makes Convert.ToInt32 throw FormatException. Nothing here
                // catches it, so the exception leaves Load.
                S12 = Convert.ToInt32(rdr["S12"].ToString().Trim());
            }
            cnn.Close();
            // Only 0 and 1 change UrSecTipi. Any other value leaves the previous global setting
            // in place.
            if (S12 == 0) Global.UrSecTipi = false;
            if (S12 == 1) Global.UrSecTipi = true;
        }
        #endregion
        #region Karta Aıt Stok Detay Bilgilerini Al
        /// <summary>
        /// Fills fields 2 to 6 and both quantities from the STOK row whose BARKOD equals the
        /// barcode box, so the box must be set first, as Load does. No match leaves the boxes as
        /// they were; several matches leave the last row read.
        /// </summary>
        private void KartDetay_Getir()
        {
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM STOK WHERE BARKOD=@BARKOD";
            cmd.Parameters.AddWithValue("@BARKOD", TxBarkod.Text);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                TxAlan2.Text = rdr["ALAN2"].ToString().Trim();
                TxAlan3.Text = rdr["ALAN3"].ToString().Trim();
                TxAlan4.Text = rdr["ALAN4"].ToString().Trim();
                TxAlan5.Text = rdr["ALAN5"].ToString().Trim();
                TxAlan6.Text = rdr["ALAN6"].ToString().Trim();
                TxStMik.Text = rdr["STOK_MIKTARI"].ToString().Trim();
                TxSayMik.Text = rdr["SAYIM_MIKTARI"].ToString().Trim();
            }
            rdr.Close();
            cnn.Close();
        }
        #endregion
        #endregion
        #region Form Controlleri...
        public P15_StokKarti()
        {
            InitializeComponent();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Sabit Fonksiyonlar...
        #region Veritabanı Baılantısını Aç
        /// <summary>
        /// The path is the application folder, a backslash and Global.DbName. For example, folder
        /// \App and name data.db give Data Source=\App\data.db.
        /// </summary>
        private void Baglanti_Ac()
        {
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + @"\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
        }
        #endregion
        #endregion

        #region P15_StokKarti...
        /// <summary>
        /// The mode comes from the caller in Global.Modu; Mesajlari_Getir and the card lookup
        /// below depend on it.
        /// </summary>
        private void P15_StokKarti_Load(object sender, EventArgs e)
        {
            // Order matters here. Islem_Ayarlari sets UrSecTipi, which Save and B2 use;
            // Mesajlari_Getir reads Global.Modu for the save text; and the barcode must be in
            // TxBarkod before KartDetay_Getir queries with it.
            Islem_Ayarlari();
            Mesajlari_Getir();
            TxBarkod.Text = Global.BarkodNo;
            // Mode 0 starts from empty boxes. Any mode above 0 loads the stored card, so mode 2
            // opens prefilled but still saves through the INSERT branch.
            if (Global.Modu > 0) KartDetay_Getir();
            if (Global.Modu == 1)
            {
                // In mode 1 the quantities are locked because the UPDATE in BtnKaydet_Click never
                // writes them. TxBarkod is already disabled by InitializeComponent in every mode,
                // so its value comes from Global.BarkodNo unless LblAlan1 changes it.
                TxBarkod.Enabled = false;
                TxStMik.Enabled = false;
                TxSayMik.Enabled = false;
            }
            TxAlan2.Focus();
        }
        #endregion

        #region TxBarkod...
        /// <summary>
        /// Each input box turns yellow on focus and white on leave, so the active field stands out.
        /// </summary>
        private void TxBarkod_GotFocus(object sender, EventArgs e)
        {
            TxBarkod.BackColor = Color.Yellow;
        }

        private void TxBarkod_LostFocus(object sender, EventArgs e)
        {
            TxBarkod.BackColor = Color.White;
        }

        /// <summary>
        /// Enter (char 13) moves focus down the chain: barcode, fields 2 to 6, the two quantities,
        /// then back to the barcode.
        /// </summary>
        private void TxBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TxAlan2.Focus();
        }
        #endregion


        #region TxAlan2...
        private void TxAlan2_GotFocus(object sender, EventArgs e)
        {
            TxAlan2.BackColor = Color.Yellow;
        }
        private void TxAlan2_LostFocus(object sender, EventArgs e)
        {
            TxAlan2.BackColor = Color.White;
        }
        private void TxAlan2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TxAlan3.Focus();
        }
        #endregion

        #region TxAlan3...
        private void TxAlan3_GotFocus(object sender, EventArgs e)
        {
            TxAlan3.BackColor = Color.Yellow;
        }
        private void TxAlan3_LostFocus(object sender, EventArgs e)
        {
            TxAlan3.BackColor = Color.White;
        }
        private void TxAlan3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TxAlan4.Focus();
        }
        #endregion

        #region TxAlan4...
        private void TxAlan4_GotFocus(object sender, EventArgs e)
        {
            TxAlan4.BackColor = Color.Yellow;
        }
        private void TxAlan4_LostFocus(object sender, EventArgs e)
        {
            TxAlan4.BackColor = Color.White;
        }
        private void TxAlan4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TxAlan5.Focus();
        }
        #endregion

        #region TxAlan5...
        private void TxAlan5_GotFocus(object sender, EventArgs e)
        {
            TxAlan5.BackColor = Color.Yellow;
        }
        private void TxAlan5_LostFocus(object sender, EventArgs e)
        {
            TxAlan5.BackColor = Color.White;
        }
        private void TxAlan5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) TxAlan6.Focus();
        }
        #endregion

        #region TxAlan6...
        private void TxAlan6_GotFocus(object sender, EventArgs e)
        {
            TxAlan6.BackColor = Color.Yellow;
        }
        private void TxAlan6_LostFocus(object sender, EventArgs e)
        {
            TxAlan6.BackColor = Color.White;
        }
        private void TxAlan6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Mode 1 skips the two quantity boxes, which Load disabled.
                if (Global.Modu == 1) TxBarkod.Focus();
                else TxStMik.Focus();
            }
        }
        #endregion

        #region TxStMik...
        private void TxStMik_GotFocus(object sender, EventArgs e)
        {
            TxStMik.BackColor = Color.Yellow;
        }
        private void TxStMik_LostFocus(object sender, EventArgs e)
        {
            TxStMik.BackColor = Color.White;
        }
        private void TxStMik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (8), comma and period pass through. Either decimal mark can be
            // typed, and the text is stored as typed, since it is bound as a string.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8)
                || (e.KeyChar == ',') || (e.KeyChar == '.'))
            {
                e.Handled = false;
            }
            // Any other key but Enter is swallowed, so only a number reaches the box.
            else if (e.KeyChar != 13) e.Handled = true;
            // Enter stays unhandled by the filter above and then moves focus to the counted
            // quantity.
            if (e.KeyChar == 13) TxSayMik.Focus();
        }
        #endregion
        #region TxSayMik...
        private void TxSayMik_GotFocus(object sender, EventArgs e)
        {
            TxSayMik.BackColor = Color.Yellow;
        }
        private void TxSayMik_LostFocus(object sender, EventArgs e)
        {
            TxSayMik.BackColor = Color.White;
        }
        private void TxSayMik_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8)
                    || (e.KeyChar == ',') || (e.KeyChar == '.'))
            {
                e.Handled = false;
            }
            else if (e.KeyChar != 13) e.Handled = true;
            // Enter in the last box wraps focus back to the barcode.
            if (e.KeyChar == 13) TxBarkod.Focus();
        }
        #endregion

        #region Kaydet...
        /// <summary>
        /// Copies the trimmed boxes into Global.A1 to A8 first, so those globals change even when
        /// the check below refuses the save.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            string Sorgu;
            Global.A1 = TxBarkod.Text.Trim();
            Global.A2 = TxAlan2.Text.Trim();
            Global.A3 = TxAlan3.Text.Trim();
            Global.A4 = TxAlan4.Text.Trim();
            Global.A5 = TxAlan5.Text.Trim();
            Global.A6 = TxAlan6.Text.Trim();
            Global.A7 = TxStMik.Text.Trim();
            Global.A8 = TxSayMik.Text.Trim();
            // A blank quantity is saved as 0, since the count screens read it as a number.
            if (Global.A7.Length == 0) Global.A7 = "0";
            if (Global.A8.Length == 0) Global.A8 = "0";
            // An empty or all-space ALAN2 blocks the save. The warning text starts with the second
            // field's label text and ends with the shared "cannot be empty" text, so it shows
            // even when this screen has fewer texts; the form stays open.
            if (Global.A2.Length == 0)
            {
                Global.Baslik = Global.M7;
                Global.Mesaj = LblAlan2.Text + "\r" + Global.M8;
                P5_Uyari Uyari = new P5_Uyari();
                Uyari.ShowDialog();
                TxAlan2.SelectAll();
                TxAlan2.Focus();
            }
            else
            {
                // With UrSecTipi off the card is written to STOK. With it on nothing is written
                // and the trimmed fields are only copied into Global.F2 to F6.
                if (Global.UrSecTipi == false)
                {
                    // Mode 1 updates only ALAN2 to ALAN6 of the existing barcode. Modes 0 and 2
                    // insert a full row whose eight positional values rely on STOK listing
                    // barcode, ALAN2 to ALAN6, stock quantity and counted quantity in that order.
                    if (Global.Modu == 1) Sorgu = "UPDATE STOK SET ALAN2=@A2,ALAN3=@A3,ALAN4=@A4,ALAN5=@A5,ALAN6=@A6 WHERE BARKOD=@A1";
                    else Sorgu = "INSERT INTO STOK VALUES(@A1,@A2,@A3,@A4,@A5,@A6,@A7,@A8)";
                    Baglanti_Ac();
                    cmd.Connection = cnn;
                    trn = cnn.BeginTransaction();
                    cmd.Transaction = trn;
                    cmd.CommandText = Sorgu;
                    cmd.Parameters.AddWithValue("@A1", Global.A1);
                    cmd.Parameters.AddWithValue("@A2", Global.A2);
                    cmd.Parameters.AddWithValue("@A3", Global.A3);
                    cmd.Parameters.AddWithValue("@A4", Global.A4);
                    cmd.Parameters.AddWithValue("@A5", Global.A5);
                    cmd.Parameters.AddWithValue("@A6", Global.A6);
                    // The UPDATE text has no @A7 or @A8, so the quantities are bound only for the
                    // INSERT.
                    if (Global.Modu != 1)
                    {
                        cmd.Parameters.AddWithValue("@A7", Global.A7);
                        cmd.Parameters.AddWithValue("@A8", Global.A8);
                    }
                    cmd.ExecuteNonQuery();
                    trn.Commit();
                    cnn.Close();
                }
                else
                {
                    Global.F2 = TxAlan2.Text.Trim();
                    Global.F3 = TxAlan3.Text.Trim();
                    Global.F4 = TxAlan4.Text.Trim();
                    Global.F5 = TxAlan5.Text.Trim();
                    Global.F6 = TxAlan6.Text.Trim();
                }
                // OK is set only on the save path. BtnKapat_Click closes without setting it, so
                // the caller's ShowDialog then returns Cancel.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region Alan2 Ara...
        /// <summary>
        /// With UrSecTipi on, this opens P6_StokListesi seeded with the typed text and, on OK,
        /// fills fields 2 to 6 from Global.F2 to F6. Otherwise it follows the same picker pattern
        /// as B3 to B6, with field number 2.
        /// </summary>
        private void B2_Click(object sender, EventArgs e)
        {
            Global.AlanVerisi = TxAlan2.Text;
            if (Global.UrSecTipi == true)
            {
                P6_StokListesi Stok = new P6_StokListesi(Global.AlanVerisi);
                if (Stok.ShowDialog() == DialogResult.OK)
                {
                    TxAlan2.Text = Global.Sec_Barkodu;
                    TxAlan2.Text = Global.F2;
                    TxAlan3.Text = Global.F3;
                    TxAlan4.Text = Global.F4;
                    TxAlan5.Text = Global.F5;
                    TxAlan6.Text = Global.F6;
                    TxAlan2.Focus();
                }
            }
            else
            {
                // The picker gets its title, field number and starting text through Global.Baslik,
                // AlanNo and AlanVerisi. The result is read back from AlanVerisi only when the
                // dialog returns OK; any other result leaves the box unchanged.
                Global.Baslik = LblAlan2.Text;
                Global.AlanNo = 2;
                P16_AlanListesi AlanListesi = new P16_AlanListesi();
                if (AlanListesi.ShowDialog() == DialogResult.OK)
                {
                    TxAlan2.Text = Global.AlanVerisi;
                }
            }
        }
        #endregion

        #region Alan3 Ara...
        /// <summary>
        /// Same picker exchange as the non-product branch of B2_Click; only the label, AlanNo 3 and
        /// the target box differ.
        /// </summary>
        private void B3_Click(object sender, EventArgs e)
        {
            Global.Baslik = LblAlan3.Text;
            Global.AlanNo = 3;
            Global.AlanVerisi = TxAlan3.Text;
            P16_AlanListesi AlanListesi = new P16_AlanListesi();
            if (AlanListesi.ShowDialog() == DialogResult.OK)
            {
                TxAlan3.Text = Global.AlanVerisi;
            }
        }
        #endregion

        #region Alan4 Ara...
        /// <summary>
        /// Same picker exchange, for field 4.
        /// </summary>
        private void B4_Click(object sender, EventArgs e)
        {
            Global.Baslik = LblAlan4.Text;
            Global.AlanNo = 4;
            Global.AlanVerisi = TxAlan4.Text;
            P16_AlanListesi AlanListesi = new P16_AlanListesi();
            if (AlanListesi.ShowDialog() == DialogResult.OK)
            {
                TxAlan4.Text = Global.AlanVerisi;
            }
        }

        #endregion

        #region Alan5 Ara...
        /// <summary>
        /// Same picker exchange, for field 5.
        /// </summary>
        private void B5_Click(object sender, EventArgs e)
        {
            Global.Baslik = LblAlan5.Text;
            Global.AlanNo = 5;
            Global.AlanVerisi = TxAlan5.Text;
            P16_AlanListesi AlanListesi = new P16_AlanListesi();
            if (AlanListesi.ShowDialog() == DialogResult.OK)
            {
                TxAlan5.Text = Global.AlanVerisi;
            }
        }

        #endregion

        #region Alan6 Ara...
        /// <summary>
        /// Same picker exchange, for field 6.
        /// </summary>
        private void B6_Click(object sender, EventArgs e)
        {
            Global.Baslik = LblAlan6.Text;
            Global.AlanNo = 6;
            Global.AlanVerisi = TxAlan6.Text;
            P16_AlanListesi AlanListesi = new P16_AlanListesi();
            if (AlanListesi.ShowDialog() == DialogResult.OK)
            {
                TxAlan6.Text = Global.AlanVerisi;
            }
        }

        #endregion
        #region Klavye...
        /// <summary>
        /// Opens P17_Klavye with the box text placed in Global.Klavye. Durum is reset to 0 first so
        /// a leftover 1 from an earlier call cannot copy text back; only Durum 1 after the dialog
        /// replaces the text. This path can change the barcode even though TxBarkod is disabled.
        /// </summary>
        private void LblAlan1_Click(object sender, EventArgs e)
        {
            Global.Klavye = TxBarkod.Text;
            Global.Durum = 0;
            P17_Klavye Klavye = new P17_Klavye();
            Klavye.ShowDialog();
            if (Global.Durum == 1) TxBarkod.Text = Global.Klavye;
        }

        /// <summary>
        /// Same keyboard exchange for field 2; LblAlan3 to LblAlan6 repeat it for their own boxes.
        /// </summary>
        private void LblAlan2_Click(object sender, EventArgs e)
        {
            Global.Klavye = TxAlan2.Text;
            Global.Durum = 0;
            P17_Klavye Klavye = new P17_Klavye();
            Klavye.ShowDialog();
            if (Global.Durum == 1) TxAlan2.Text = Global.Klavye;
        }

        private void LblAlan3_Click(object sender, EventArgs e)
        {
            Global.Klavye = TxAlan3.Text;
            Global.Durum = 0;
            P17_Klavye Klavye = new P17_Klavye();
            Klavye.ShowDialog();
            if (Global.Durum == 1) TxAlan3.Text = Global.Klavye;
        }

        private void LblAlan4_Click(object sender, EventArgs e)
        {
            Global.Klavye = TxAlan4.Text;
            Global.Durum = 0;
            P17_Klavye Klavye = new P17_Klavye();
            Klavye.ShowDialog();
            if (Global.Durum == 1) TxAlan4.Text = Global.Klavye;
        }

        private void LblAlan5_Click(object sender, EventArgs e)
        {
            Global.Klavye = TxAlan5.Text;
            Global.Durum = 0;
            P17_Klavye Klavye = new P17_Klavye();
            Klavye.ShowDialog();
            if (Global.Durum == 1) TxAlan5.Text = Global.Klavye;
        }

        private void LblAlan6_Click(object sender, EventArgs e)
        {
            Global.Klavye = TxAlan6.Text;
            Global.Durum = 0;
            P17_Klavye Klavye = new P17_Klavye();
            Klavye.ShowDialog();
            if (Global.Durum == 1) TxAlan6.Text = Global.Klavye;
        }

        #endregion

        #region Designer...
        /// <summary>
        /// Frees the designer container when disposing; because components is null here, only
        /// base.Dispose does work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires every handler. The placeholder texts stay on screen
        /// unless Mesajlari_Getir finds at least 14 texts. The barcode and quantity boxes accept at
        /// most 20 typed characters, and fields 2 to 6 at most 200.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnKaydet = new Button();
            this.BtnKapat = new Button();
            this.TxBarkod = new TextBox();
            this.TxAlan2 = new TextBox();
            this.TxAlan3 = new TextBox();
            this.TxAlan4 = new TextBox();
            this.TxAlan5 = new TextBox();
            this.TxAlan6 = new TextBox();
            this.LblStMik = new Label();
            this.TxStMik = new TextBox();
            this.LblSayMik = new Label();
            this.TxSayMik = new TextBox();
            this.panel6 = new Panel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel7 = new Panel();
            this.B2 = new Button();
            this.LblAlan1 = new LinkLabel();
            this.LblAlan2 = new LinkLabel();
            this.LblAlan3 = new LinkLabel();
            this.LblAlan4 = new LinkLabel();
            this.LblAlan5 = new LinkLabel();
            this.LblAlan6 = new LinkLabel();
            this.B3 = new Button();
            this.B4 = new Button();
            this.B5 = new Button();
            this.B6 = new Button();
            this.SuspendLayout();
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.Location = new Point(31, 237);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new Size(75, 22);
            this.BtnKaydet.TabIndex = 197;
            this.BtnKaydet.Text = "P15,2";
            this.BtnKaydet.Click += new EventHandler(this.BtnKaydet_Click);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Location = new Point(155, 236);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new Size(75, 22);
            this.BtnKapat.TabIndex = 196;
            this.BtnKapat.Text = "P15,3";
            this.BtnKapat.Click += new EventHandler(this.BtnKapat_Click);
            // 
            // TxBarkod
            // 
            this.TxBarkod.Enabled = false;
            this.TxBarkod.Location = new Point(110, 4);
            this.TxBarkod.MaxLength = 20;
            this.TxBarkod.Name = "TxBarkod";
            this.TxBarkod.Size = new Size(126, 23);
            this.TxBarkod.TabIndex = 198;
            this.TxBarkod.GotFocus += new EventHandler(this.TxBarkod_GotFocus);
            this.TxBarkod.KeyPress += new KeyPressEventHandler(this.TxBarkod_KeyPress);
            this.TxBarkod.LostFocus += new EventHandler(this.TxBarkod_LostFocus);
            // 
            // TxAlan2
            // 
            this.TxAlan2.Location = new Point(110, 31);
            this.TxAlan2.MaxLength = 200;
            this.TxAlan2.Name = "TxAlan2";
            this.TxAlan2.Size = new Size(104, 23);
            this.TxAlan2.TabIndex = 202;
            this.TxAlan2.GotFocus += new EventHandler(this.TxAlan2_GotFocus);
            this.TxAlan2.KeyPress += new KeyPressEventHandler(this.TxAlan2_KeyPress);
            this.TxAlan2.LostFocus += new EventHandler(this.TxAlan2_LostFocus);
            // 
            // TxAlan3
            // 
            this.TxAlan3.Location = new Point(110, 60);
            this.TxAlan3.MaxLength = 200;
            this.TxAlan3.Name = "TxAlan3";
            this.TxAlan3.Size = new Size(104, 23);
            this.TxAlan3.TabIndex = 205;
            this.TxAlan3.GotFocus += new EventHandler(this.TxAlan3_GotFocus);
            this.TxAlan3.KeyPress += new KeyPressEventHandler(this.TxAlan3_KeyPress);
            this.TxAlan3.LostFocus += new EventHandler(this.TxAlan3_LostFocus);
            // 
            // TxAlan4
            // 
            this.TxAlan4.Location = new Point(110, 89);
            this.TxAlan4.MaxLength = 200;
            this.TxAlan4.Name = "TxAlan4";
            this.TxAlan4.Size = new Size(104, 23);
            this.TxAlan4.TabIndex = 208;
            this.TxAlan4.GotFocus += new EventHandler(this.TxAlan4_GotFocus);
            this.TxAlan4.KeyPress += new KeyPressEventHandler(this.TxAlan4_KeyPress);
            this.TxAlan4.LostFocus += new EventHandler(this.TxAlan4_LostFocus);
            // 
            // TxAlan5
            // 
            this.TxAlan5.Location = new Point(110, 118);
            this.TxAlan5.MaxLength = 200;
            this.TxAlan5.Name = "TxAlan5";
            this.TxAlan5.Size = new Size(104, 23);
            this.TxAlan5.TabIndex = 211;
            this.TxAlan5.GotFocus += new EventHandler(this.TxAlan5_GotFocus);
            this.TxAlan5.KeyPress += new KeyPressEventHandler(this.TxAlan5_KeyPress);
            this.TxAlan5.LostFocus += new EventHandler(this.TxAlan5_LostFocus);
            // 
            // TxAlan6
            // 
            this.TxAlan6.Location = new Point(110, 148);
            this.TxAlan6.MaxLength = 200;
            this.TxAlan6.Name = "TxAlan6";
            this.TxAlan6.Size = new Size(104, 23);
            this.TxAlan6.TabIndex = 214;
            this.TxAlan6.GotFocus += new EventHandler(this.TxAlan6_GotFocus);
            this.TxAlan6.KeyPress += new KeyPressEventHandler(this.TxAlan6_KeyPress);
            this.TxAlan6.LostFocus += new EventHandler(this.TxAlan6_LostFocus);
            // 
            // LblStMik
            // 
            this.LblStMik.BackColor = Color.White;
            this.LblStMik.ForeColor = Color.Black;
            this.LblStMik.Location = new Point(1, 179);
            this.LblStMik.Name = "LblStMik";
            this.LblStMik.Size = new Size(105, 18);
            this.LblStMik.Text = "P15,10";
            // 
            // TxStMik
            // 
            this.TxStMik.Location = new Point(110, 177);
            this.TxStMik.MaxLength = 20;
            this.TxStMik.Name = "TxStMik";
            this.TxStMik.Size = new Size(120, 23);
            this.TxStMik.TabIndex = 217;
            this.TxStMik.GotFocus += new EventHandler(this.TxStMik_GotFocus);
            this.TxStMik.KeyPress += new KeyPressEventHandler(this.TxStMik_KeyPress);
            this.TxStMik.LostFocus += new EventHandler(this.TxStMik_LostFocus);
            // 
            // LblSayMik
            // 
            this.LblSayMik.BackColor = Color.White;
            this.LblSayMik.ForeColor = Color.Black;
            this.LblSayMik.Location = new Point(1, 210);
            this.LblSayMik.Name = "LblSayMik";
            this.LblSayMik.Size = new Size(105, 18);
            this.LblSayMik.Text = "P15,11";
            // 
            // TxSayMik
            // 
            this.TxSayMik.Location = new Point(110, 208);
            this.TxSayMik.MaxLength = 20;
            this.TxSayMik.Name = "TxSayMik";
            this.TxSayMik.Size = new Size(120, 23);
            this.TxSayMik.TabIndex = 220;
            this.TxSayMik.GotFocus += new EventHandler(this.TxSayMik_GotFocus);
            this.TxSayMik.KeyPress += new KeyPressEventHandler(this.TxSayMik_KeyPress);
            this.TxSayMik.LostFocus += new EventHandler(this.TxSayMik_LostFocus);
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.Orange;
            this.panel6.Location = new Point(2, 56);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(230, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Orange;
            this.panel1.Location = new Point(2, 86);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(230, 1);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Orange;
            this.panel2.Location = new Point(2, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(230, 1);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Orange;
            this.panel3.Location = new Point(2, 145);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(230, 1);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Orange;
            this.panel4.Location = new Point(2, 174);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(230, 1);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Orange;
            this.panel5.Location = new Point(2, 203);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(230, 1);
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Orange;
            this.panel7.Location = new Point(2, 29);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(230, 1);
            // 
            // B2
            // 
            this.B2.Location = new Point(216, 33);
            this.B2.Name = "B2";
            this.B2.Size = new Size(20, 21);
            this.B2.TabIndex = 228;
            this.B2.Text = "...";
            this.B2.Click += new EventHandler(this.B2_Click);
            // 
            // LblAlan1
            // 
            this.LblAlan1.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.LblAlan1.ForeColor = Color.Navy;
            this.LblAlan1.Location = new Point(1, 6);
            this.LblAlan1.Name = "LblAlan1";
            this.LblAlan1.Size = new Size(105, 18);
            this.LblAlan1.TabIndex = 244;
            this.LblAlan1.Text = "P15,4";
            this.LblAlan1.Click += new EventHandler(this.LblAlan1_Click);
            // 
            // LblAlan2
            // 
            this.LblAlan2.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.LblAlan2.ForeColor = Color.Navy;
            this.LblAlan2.Location = new Point(1, 33);
            this.LblAlan2.Name = "LblAlan2";
            this.LblAlan2.Size = new Size(105, 18);
            this.LblAlan2.TabIndex = 245;
            this.LblAlan2.Text = "P15,5";
            this.LblAlan2.Click += new EventHandler(this.LblAlan2_Click);
            // 
            // LblAlan3
            // 
            this.LblAlan3.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.LblAlan3.ForeColor = Color.Navy;
            this.LblAlan3.Location = new Point(1, 62);
            this.LblAlan3.Name = "LblAlan3";
            this.LblAlan3.Size = new Size(105, 18);
            this.LblAlan3.TabIndex = 246;
            this.LblAlan3.Text = "P15,6";
            this.LblAlan3.Click += new EventHandler(this.LblAlan3_Click);
            // 
            // LblAlan4
            // 
            this.LblAlan4.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.LblAlan4.ForeColor = Color.Navy;
            this.LblAlan4.Location = new Point(1, 91);
            this.LblAlan4.Name = "LblAlan4";
            this.LblAlan4.Size = new Size(105, 18);
            this.LblAlan4.TabIndex = 247;
            this.LblAlan4.Text = "P15,7";
            this.LblAlan4.Click += new EventHandler(this.LblAlan4_Click);
            // 
            // LblAlan5
            // 
            this.LblAlan5.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.LblAlan5.ForeColor = Color.Navy;
            this.LblAlan5.Location = new Point(1, 120);
            this.LblAlan5.Name = "LblAlan5";
            this.LblAlan5.Size = new Size(105, 18);
            this.LblAlan5.TabIndex = 248;
            this.LblAlan5.Text = "P15,8";
            this.LblAlan5.Click += new EventHandler(this.LblAlan5_Click);
            // 
            // LblAlan6
            // 
            this.LblAlan6.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.LblAlan6.ForeColor = Color.Navy;
            this.LblAlan6.Location = new Point(1, 150);
            this.LblAlan6.Name = "LblAlan6";
            this.LblAlan6.Size = new Size(105, 18);
            this.LblAlan6.TabIndex = 249;
            this.LblAlan6.Text = "P15,9";
            this.LblAlan6.Click += new EventHandler(this.LblAlan6_Click);
            // 
            // B3
            // 
            this.B3.Location = new Point(216, 61);
            this.B3.Name = "B3";
            this.B3.Size = new Size(20, 21);
            this.B3.TabIndex = 259;
            this.B3.Text = "...";
            this.B3.Click += new EventHandler(this.B3_Click);
            // 
            // B4
            // 
            this.B4.Location = new Point(216, 90);
            this.B4.Name = "B4";
            this.B4.Size = new Size(20, 21);
            this.B4.TabIndex = 260;
            this.B4.Text = "...";
            this.B4.Click += new EventHandler(this.B4_Click);
            // 
            // B5
            // 
            this.B5.Location = new Point(216, 119);
            this.B5.Name = "B5";
            this.B5.Size = new Size(20, 21);
            this.B5.TabIndex = 261;
            this.B5.Text = "...";
            this.B5.Click += new EventHandler(this.B5_Click);
            // 
            // B6
            // 
            this.B6.Location = new Point(216, 149);
            this.B6.Name = "B6";
            this.B6.Size = new Size(20, 21);
            this.B6.TabIndex = 262;
            this.B6.Text = "...";
            this.B6.Click += new EventHandler(this.B6_Click);
            // 
            // P15_StokKarti
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.B6);
            this.Controls.Add(this.B5);
            this.Controls.Add(this.B4);
            this.Controls.Add(this.B3);
            this.Controls.Add(this.LblAlan6);
            this.Controls.Add(this.LblAlan5);
            this.Controls.Add(this.LblAlan4);
            this.Controls.Add(this.LblAlan3);
            this.Controls.Add(this.LblAlan2);
            this.Controls.Add(this.LblAlan1);
            this.Controls.Add(this.B2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.LblSayMik);
            this.Controls.Add(this.TxSayMik);
            this.Controls.Add(this.LblStMik);
            this.Controls.Add(this.TxStMik);
            this.Controls.Add(this.TxAlan6);
            this.Controls.Add(this.TxAlan5);
            this.Controls.Add(this.TxAlan4);
            this.Controls.Add(this.TxAlan3);
            this.Controls.Add(this.TxAlan2);
            this.Controls.Add(this.TxBarkod);
            this.Controls.Add(this.BtnKaydet);
            this.Controls.Add(this.BtnKapat);
            this.Name = "P15_StokKarti";
            this.Text = "P15,1";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.P15_StokKarti_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
