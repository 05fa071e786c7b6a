/*
 * Runs a stock lookup and counting screen over a local SQLite database. An entered code is checked
 * for length and stripped of configured prefix characters, then looked up in STOK; the row is
 * shown, created through a stock-card dialog, or counted. On load the screen first reads its
 * captions and warning texts from MESAJLAR, then the settings from AYAR and the last DETAY
 * sequence number, so the message list and the flags are in place before any key press is handled.
 * Each count adds the entered quantity to SAYIM_MIKTARI and appends a DETAY line in one
 * transaction. The other dialogs exchange values with this form only through static Global fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Collections;

namespace Bk_Mobile
{
    /// <summary>
    /// The class keeps all of its state in instance fields that its methods share, rather than
    /// passing values between them. Urun_Sorgula fills BarkodNo, SayMik and Urun_Varmi, and Kaydet
    /// then reads them, so a count is only correct after a lookup for the same code.
    /// </summary>
    public class P3_Sorgula : Form
    {
        //-------------------------------
        SQLiteConnection cnn = null;
        /// <summary>
        /// Baglanti_Ac replaces this command with a new one each time, so parameters added before
        /// an earlier connection do not carry over to the next query.
        /// </summary>
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        SQLiteTransaction trn = null;
        //-------------------------------
        SQLiteConnection cnn2 = null;
        /// <summary>
        /// These second connection objects are used only by the duplicate check in Kaydet, which
        /// keeps that check apart from the cmd and rdr used by the update.
        /// </summary>
        SQLiteCommand cmd2 = null;
        SQLiteDataReader rdr2 = null;
        //-------------------------------
        string Cikis_Dosya_Adi = "";
        string Cikis_Dosya_Uzantisi = "";
        StreamWriter Sw = null;
        /// <summary>
        /// Message texts in MNO order. Indexes 0–8 are captions, 9–10 the length warning, 11 the
        /// not-found warning, 12 the already-counted warning, 13 the warning title, 14 the export
        /// question, and 15–16 the export-done title and text.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();
        //-------------------------------
        bool Onceden_Varmi;
        bool Benzer_Kod;
        bool Miktar_Sor;
        bool Urun_Varmi;
        bool Kayit_Edilsinmi;
        bool Kayit_Varmi;
        bool TS_Damgasi_Olsun;
        bool FG_Modu;
        bool YeniSKAc;
        //-------------------------------
        int Sc3;
        int Sc4;
        int Sc9;
        int Sc11;
        int Sc14;
        /// <summary>
        /// SabMik is the fixed quantity put into Txt_Miktar when the quantity is not asked for.
        /// OnEk and SonEk are character counts cut from the front and back of an entered code.
        /// </summary>
        int SabMik;
        int FG;
        int OnEk;
        int SonEk;
        //-------------------------------
        int MinBarUz;
        int MaxBarUz;
        int BarSonra;
        //-------------------------------
        double StMik;
        double SayMik;
        double GirMik;
        double Urun_Toplami;
        //-------------------------------
        string BarkodNo;
        string BarkodVerisi;
        string Giden;
        string Cikis_Satiri; 
        //-------------------------------
        string Barkod;
        string Alan2;
        string Alan3;
        string Alan4;
        string Alan5;
        string Alan6;
        string EkAlan1;
        string EkAlan2;
        string Stok_Miktari;
        string Sayim_Miktari;
        //-------------------------------
        private System.Windows.Forms.Button Btn_Kapat;
        private System.Windows.Forms.Button Barkod_Getir;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox TxtBarkod;
        private System.Windows.Forms.Label LblAlan5;
        private System.Windows.Forms.Label LblAlan4;
        private System.Windows.Forms.Label LblAlan3;
        private System.Windows.Forms.Label LblAlan2;
        private System.Windows.Forms.Label LblAlan6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label LblStMiktar;
        private System.Windows.Forms.CheckBox Cb1;
        private System.Windows.Forms.TextBox Txt_Miktar;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label LblSayMiktar;
        private System.Windows.Forms.Label LblMiktar1;
        private System.Windows.Forms.Label LblMiktar2;
        private System.Windows.Forms.Button BtnDosyala;
        private System.Windows.Forms.Button BtnDetay;
        private System.Windows.Forms.Label LblSaat;
        private System.Windows.Forms.Label LblTarih;
        private System.Windows.Forms.Button BtnDegistir;
        private System.ComponentModel.IContainer components = null;
        //-------------------------------
        private void Baglanti_Ac()
        {
            // The database file sits in the application folder, named by Global.DbName. Each call
            // opens a fresh connection, and every caller closes it after its query.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
        }
        //-------------------------------
        private void Baglanti_Ac2()
        {
            cnn2 = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }
        //-------------------------------
        public P3_Sorgula()
        {
            InitializeComponent();
        }
        //-------------------------------
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-------------------------------
        private void Barkod_Getir_Click(object sender, EventArgs e)
        {
            // The list dialog receives the current text as its starting filter. Only an OK result
            // copies the chosen code back through Global.Sec_Barkodu.
            P6_StokListesi Fm = new P6_StokListesi(TxtBarkod.Text);
            if (Fm.ShowDialog() == DialogResult.OK)
            {
                TxtBarkod.Text = Global.Sec_Barkodu;
            }
            TxtBarkod.SelectAll();
            TxtBarkod.Focus();
        }
        //-------------------------------
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // The on-screen keyboard reads and writes Global.Klavye. Global.Durum starts at 0, and
            // the edited text is taken only when the keyboard leaves it at 1.
            Global.Klavye = TxtBarkod.Text;
            Global.Yer = 0; Global.Durum = 0;
            P17_Klavye klv = new P17_Klavye();
            klv.ShowDialog();
            if (Global.Durum == 1) TxtBarkod.Text = Global.Klavye;
        }
        //-------------------------------
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            TxtBarkod.BackColor = Color.Yellow;
        }
        //-------------------------------
        private void Ekrani_Temizle()
        {
            LblAlan2.Text = "";
            LblAlan3.Text = "";
            LblAlan4.Text = "";
            LblAlan5.Text = "";
            LblAlan6.Text = "";
            LblStMiktar.Text = "";
            LblSayMiktar.Text = "";
        }
        //-------------------------------
        private void Mesajlari_Getir()
        {
            // Messages are stored per screen; "3" selects this screen's rows.
            string Pnum = "3";
            bool Kayit_Var = false;

            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + Pnum + "' ORDER BY MNO";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                Kayit_Var = true;
            }
            rdr.Close();
            cnn.Close();
            // Captions change only when at least one row came back. Otherwise the designer texts
            // stay, but later Mesajlar[n] lookups in warnings and the export still assume at least
            // 17 rows.
            if (Kayit_Var)
            {          
                this.Text = Mesajlar[0].ToString();
                linkLabel1.Text = Mesajlar[1].ToString();
                BtnDegistir.Text = Mesajlar[2].ToString();
                Cb1.Text = Mesajlar[3].ToString();
                LblMiktar1.Text = Mesajlar[4].ToString();
                LblMiktar2.Text = Mesajlar[5].ToString();
                BtnDetay.Text = Mesajlar[6].ToString();
                BtnDosyala.Text = Mesajlar[7].ToString();
                Btn_Kapat.Text = Mesajlar[8].ToString();
            }
        }
        //-------------------------------
        private void Islem_Ayarlari()
        {
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM AYAR";
            rdr = cmd.ExecuteReader();
            // Every AYAR row is applied in turn, so with several rows the last one decides the
            // settings. Each column must hold an integer string, or Convert.ToInt32 throws.
            while (rdr.Read())
            {
                FG = Convert.ToInt32(rdr["FIYATGOR"].ToString().Trim());
                SabMik = Convert.ToInt32(rdr["SABMIKT"].ToString().Trim());
                Sc3 = Convert.ToInt32(rdr["S3"].ToString().Trim());
                Sc4 = Convert.ToInt32(rdr["S4"].ToString().Trim());
                Sc9 = Convert.ToInt32(rdr["S9"].ToString().Trim());
                Sc11 = Convert.ToInt32(rdr["S11"].ToString().Trim());
                Sc14 = Convert.ToInt32(rdr["S14"].ToString().Trim());
                Global.Konum = rdr["KONUM"].ToString().Trim();
                Global.Uzanti = rdr["UZANTI"].ToString().Trim();
                // Only the extension changes with UZANTI: "0" gives .TXT and any other value .CSV,
                // and the file content is the same in both cases.
                if (Global.Uzanti == "0") Cikis_Dosya_Uzantisi = ".TXT"; else Cikis_Dosya_Uzantisi = ".CSV";
                MinBarUz = Convert.ToInt32(rdr["BMIN"].ToString().Trim());
                MaxBarUz = Convert.ToInt32(rdr["BMAX"].ToString().Trim());
                OnEk = Convert.ToInt32(rdr["ONEK"].ToString().Trim());
                SonEk = Convert.ToInt32(rdr["SONEK"].ToString().Trim());
                BarSonra = Convert.ToInt32(rdr["BARSONRA"].ToString().Trim());
                if (FG == 1) FG_Modu = true; else FG_Modu = false;
                if (Sc3 == 1) Benzer_Kod = true; else Benzer_Kod = false;
                if (Sc4 == 1) Miktar_Sor = true; else Miktar_Sor = false;
                if (Sc9 == 1) TS_Damgasi_Olsun = true; else TS_Damgasi_Olsun = false;
                // The quantity box follows S4. When asked, it starts empty and editable; when not
                // asked, it is locked to SabMik, so each Enter on a found code counts SabMik at
                // once.
                if (Miktar_Sor)
                {
                    Txt_Miktar.Text = "";
                    Txt_Miktar.Enabled = true;
                    Cb1.Checked = true;
                }
                else
                {
                    Txt_Miktar.Text = SabMik.ToString();
                    Txt_Miktar.Enabled = false;
                    Cb1.Checked = false;
                }
                if (Sc11 == 1) YeniSKAc = true; else YeniSKAc = false;
                if (Sc14 == 1) BtnDegistir.Visible = true; else BtnDegistir.Visible = false;
                if (BarSonra == 1) Global.OkSonraTemizle = true; else Global.OkSonraTemizle = false;
            }
            cnn.Close();
            // The next DETAY sequence number is derived here. For example, if MAX(SIRA) is 41,
            // Global.SiraNo becomes 41 and Kaydet writes 42. An empty table gives 0, so the first
            // line written is 1.
            Kayit_Varmi = false;
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM DETAY";
            rdr = cmd.ExecuteReader();
            while (rdr.Read()) { Kayit_Varmi = true; break; }
            rdr.Close();
            if (Kayit_Varmi)
            {
                cmd.CommandText = "SELECT MAX(SIRA) FROM DETAY";
                rdr = cmd.ExecuteReader();
                rdr.Read();
                Global.SiraNo = Convert.ToInt32(rdr[0].ToString());
                rdr.Close();
            }
            else Global.SiraNo = 0;

            cnn.Close();
        }
        //-------------------------------
        private void Urun_Toplami_Goster()
        {
            Baglanti_Ac();
            cmd.Connection = cnn;
            // Sums the counted quantity over every STOK row with this code. With no matching row
            // SUM returns NULL, which the IsDBNull check turns into 0.
            cmd.CommandText = "SELECT SUM(SAYIM_MIKTARI) FROM STOK WHERE BARKOD=@BARKOD";
            cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
            rdr = cmd.ExecuteReader();
            rdr.Read();
            if (rdr.IsDBNull(0)) Urun_Toplami = 0; else Urun_Toplami = Convert.ToDouble(rdr[0].ToString());
            rdr.Close();
            cnn.Close();
            // This overwrites the N0-formatted value that Urun_Sorgula showed with the plain sum,
            // so a fractional count such as 7.5 now appears with its decimals.
            LblSayMiktar.Text = Urun_Toplami.ToString();
        }
        //-------------------------------
        private void Urun_Sorgula()
        {
            // Urun_Varmi is only ever set to true here. Callers reset it to false first, so it
            // tells whether this lookup found at least one row.
            BarkodNo = TxtBarkod.Text.Trim();
            StMik = 0;
            SayMik = 0;
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM STOK WHERE BARKOD=@BARKOD";
            cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
            rdr = cmd.ExecuteReader();
            // If several rows share the code, each one overwrites the labels, and the last row
            // read is what is shown and what SayMik holds.
            while (rdr.Read())
            {
                LblAlan2.Text = rdr["ALAN2"].ToString().Trim();
                LblAlan3.Text = rdr["ALAN3"].ToString().Trim();
                LblAlan4.Text = rdr["ALAN4"].ToString().Trim();
                LblAlan5.Text = rdr["ALAN5"].ToString().Trim();
                LblAlan6.Text = rdr["ALAN6"].ToString().Trim();
                // In price-view mode the quantities are not read, so StMik and SayMik stay 0 and
                // the quantity labels stay empty.
                if (!FG_Modu)
                {
                    StMik = Convert.ToDouble(rdr["STOK_MIKTARI"].ToString());
                    SayMik = Convert.ToDouble(rdr["SAYIM_MIKTARI"].ToString());
                    LblStMiktar.Text = StMik.ToString("N0");
                    LblSayMiktar.Text = SayMik.ToString("N0");
                }
                Urun_Varmi = true;
            }
            rdr.Close();
            cnn.Close();            
        }
        //-------------------------------
        private void Kaydet()
        {
            DateTime T1; DateTime T2; string Mevcut;
            // The date and time labels are set only when stamping is on. Otherwise they keep their
            // earlier text, empty until a stamp is taken, and that text is what goes into the
            // DETAY row.
            if (TS_Damgasi_Olsun)
            {
                T1 = DateTime.Now;
                T2 = DateTime.Now;
                LblTarih.Text = T1.ToShortDateString();
                LblSaat.Text = T2.ToShortTimeString();
            }
            if (Benzer_Kod)
            {
                Onceden_Varmi = false;
                Mevcut = "0";
                Baglanti_Ac2();
                cmd2.Connection = cnn2;
                // When the S3 setting is on, a stock row for this code that is already counted
                // (counted quantity above 0) blocks the new entry, whatever its quantity.
                cmd2.CommandText = "SELECT * FROM STOK WHERE BARKOD=@BARKOD" + " AND SAYIM_MIKTARI>@MEVCUT";
                cmd2.Parameters.AddWithValue("@BARKOD", BarkodNo);
                cmd2.Parameters.AddWithValue("@MEVCUT", Mevcut);
                rdr2 = cmd2.ExecuteReader();
                while (rdr2.Read()) { Onceden_Varmi = true; }
                rdr2.Close();
                cnn2.Close();
                // When blocked, the method returns before anything is written, so neither STOK nor
                // DETAY changes.
                if (Onceden_Varmi)
                {
                    Global.Baslik = Mesajlar[13].ToString();
                    Global.Mesaj = Mesajlar[12].ToString();
                    P5_Uyari Fm0 = new P5_Uyari();
                    Fm0.ShowDialog();

                    Kayit_Edilsinmi = false;
                    TxtBarkod.SelectAll();
                    if (Global.OkSonraTemizle) TxtBarkod.Text = "";
                    TxtBarkod.Focus();
                    return;
                }
            }

            // ------------ Duzenle -----------
            // The box holds a decimal point (a typed comma becomes one), whatever the culture.
            GirMik = Convert.ToDouble(Txt_Miktar.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
            // The new total is the looked-up count plus the typed amount. For example, SayMik 5
            // and an input of 2.5 store 7.5 in every STOK row with this code.
            SayMik = SayMik + GirMik;
            Global.SQL_Komutu = "UPDATE STOK SET SAYIM_MIKTARI=@SAYIM_MIKTARI WHERE BARKOD=@BARKOD";
            Baglanti_Ac();
            cmd.Connection = cnn;
            // The STOK update and the DETAY insert share one transaction, so the total and its
            // detail line are committed together.
            trn = cnn.BeginTransaction();
            cmd.Transaction = trn;
            cmd.CommandText = Global.SQL_Komutu;
            cmd.Parameters.AddWithValue("@SAYIM_MIKTARI", SayMik);
            cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
            cmd.ExecuteNonQuery();
            //----------------------------------------------
            Global.SiraNo++;
            Global.SQL_Komutu = "INSERT INTO DETAY (SIRA,BARKOD,TARIH,SAAT,SAYIM_MIKTARI) VALUES(@SIRA,@BARKOD,@TARIH,@SAAT,@SAYIM_MIKTARI)";
            cmd.CommandText = Global.SQL_Komutu;
            // The clear is needed because this command still holds the two update parameters.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@SIRA", Global.SiraNo.ToString());
            cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
            cmd.Parameters.AddWithValue("@TARIH", LblTarih.Text);
            cmd.Parameters.AddWithValue("@SAAT", LblSaat.Text);
            // DETAY stores only this entry's amount, not the new running total.
            cmd.Parameters.AddWithValue("@SAYIM_MIKTARI", GirMik);
            cmd.ExecuteNonQuery();
            trn.Commit();
            //-----------------------------------------------
            cnn.Close();
            // Runs after cnn is closed, since Urun_Toplami_Goster opens its own connection.
            Urun_Toplami_Goster();
            if (Miktar_Sor) Txt_Miktar.Text = "";
            if (Global.OkSonraTemizle) TxtBarkod.Text = "";
            TxtBarkod.SelectAll();
            TxtBarkod.Focus();
        }
        //-------------------------------
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i; P5_Uyari Fm;
            // Only Enter (character 13) starts processing; other keys are typed normally.
            if (e.KeyChar == 13)
            {
                BarkodVerisi = TxtBarkod.Text.Trim();
                i = BarkodVerisi.Length;
                // A code whose length falls outside MinBarUz..MaxBarUz shows a warning that
                // includes the limits, and no lookup is made.
                if (i < MinBarUz || i > MaxBarUz)
                {
                    Global.Baslik = Mesajlar[13].ToString();
                    Global.Mesaj = Mesajlar[9].ToString() + "\n" + MinBarUz.ToString() + " - " + MaxBarUz.ToString() + "\n" + Mesajlar[10].ToString();
                    Fm = new P5_Uyari();
                    Fm.ShowDialog();
                    TxtBarkod.SelectAll();
                    TxtBarkod.Focus();
                    return;
                }
                // Worked example: "AB12345XY" has length 9. With OnEk 2 and SonEk 2, BarkodNo
                // becomes "12345XY" (Substring(2, 7)), and the box shows "12345" (Substring(0,
                // 5)). BarkodNo is the value used for the lookup and the save.
                BarkodNo = BarkodVerisi.Substring(OnEk, i - OnEk);
                TxtBarkod.Text = BarkodNo.Substring(0, i - OnEk - SonEk);
                Ekrani_Temizle();

                Urun_Varmi = false;
                Kayit_Edilsinmi = false;
                Urun_Sorgula();
                if (!Urun_Varmi)
                {
                    // An unknown code opens a new stock card in mode 0 with the code prefilled
                    // when S11 is on. If the card is saved, its fields are shown and the entry is
                    // counted straight away unless a quantity is asked for.
                    if (YeniSKAc)
                    {
                        Global.BarkodNo = BarkodNo;
                        Global.Modu = 0;
                        P15_StokKarti SKFm = new P15_StokKarti();
                        if (SKFm.ShowDialog() == DialogResult.OK)
                        {
                            TxtBarkod.Text = Global.BarkodNo;
                            LblAlan2.Text = Global.A2;
                            LblAlan3.Text = Global.A3;
                            LblAlan4.Text = Global.A4;
                            LblAlan5.Text = Global.A5;
                            LblAlan6.Text = Global.A6;
                            if (Miktar_Sor) Txt_Miktar.Focus(); else { Kayit_Edilsinmi = true; Kaydet(); }
                        }
                        else { TxtBarkod.SelectAll(); TxtBarkod.Focus(); }
                    }
                    else
                    {
                        Global.Baslik = Mesajlar[13].ToString();
                        Global.Mesaj = Mesajlar[11].ToString();
                        Fm = new P5_Uyari();
                        Fm.ShowDialog();
                        TxtBarkod.SelectAll();
                        TxtBarkod.Focus();
                    }
                }
                else
                {
                    // A found code is either counted at once with the fixed quantity or waits for
                    // Enter in Txt_Miktar. In price-view mode nothing is counted, and only the
                    // change button is enabled.
                    if (!FG_Modu)
                    {
                        if (Miktar_Sor) Txt_Miktar.Focus();
                        else
                        {
                            Kayit_Edilsinmi = true;
                            Kaydet();
                        }
                    }
                    else
                    {
                        if (BtnDegistir.Visible) BtnDegistir.Enabled = true;
                        TxtBarkod.SelectAll();                        
                        if(Global.OkSonraTemizle) TxtBarkod.Text = "";                        
                        TxtBarkod.Focus();
                    }
                }
            }
        }
        //-------------------------------
        private void txtBarkod_LostFocus(object sender, EventArgs e)
        {
            TxtBarkod.BackColor = Color.White;
        }
        //-------------------------------
        private void Btn_Kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-------------------------------
        private void P3_Sorgula_Load(object sender, EventArgs e)
        {
            // Messages must be loaded before the settings and before any warning, because every
            // warning reads Mesajlar by index.
            Mesajlari_Getir();
            Islem_Ayarlari();

            // Price-view mode hides everything tied to counting and exporting, so the screen only
            // shows the item fields.
            if (FG_Modu)
            {
                Cb1.Visible = false;
                Txt_Miktar.Visible = false;
                LblMiktar1.Visible = false;
                LblMiktar2.Visible = false;
                LblStMiktar.Visible = false;
                LblSayMiktar.Visible = false;
                BtnDetay.Visible = false;
                BtnDosyala.Visible = false;
                TxtBarkod.Focus();
            }
            else
            {
                if (TS_Damgasi_Olsun)
                {
                    // The stamp dialog starts from the current date and time in fixed dd.MM.yyyy
                    // and HH:mm:ss formats, passed through Global.Tarih and Global.Saat.
                    Global.Tarih = System.DateTime.Now.ToString("dd.MM.yyyy");
                    Global.Saat = System.DateTime.Now.ToString("HH:mm:ss");
                    P4_TSDegistir TSFm = new P4_TSDegistir();
                    TSFm.ShowDialog();
                    TxtBarkod.Focus();
                }
                else
                {
                    TxtBarkod.Focus();
                }
            }
        }
        //-------------------------------
        private void Txt_Miktar_GotFocus(object sender, EventArgs e)
        {
            Txt_Miktar.BackColor = Color.Yellow;
        }
        //-------------------------------
        private void Txt_Miktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            int Uz = 0; double Sayi;
            // Accepts digits, backspace, comma, minus and dot as typed characters. Any other key
            // is swallowed by the final else.
            if (e.KeyChar >= '0' && e.KeyChar <= '9') { e.Handled = false; }
            else
            if(e.KeyChar==8) { e.Handled = false; }
            else
            if (e.KeyChar == ',') { e.Handled = false; }
            else
            if (e.KeyChar == '-') { e.Handled = false; }
            else
            if (e.KeyChar == '.') { e.Handled = false; }
            else
            if (e.KeyChar == 13)
            { 
                // Example: "12,5" becomes "12.5", which has length 4, parses, and is saved.
                // "123456" has length 6 and is rejected without a message.
                Txt_Miktar.Text=Txt_Miktar.Text.Replace(",", ".");
                Uz = Txt_Miktar.Text.Length;
                // A number of one to five characters is accepted, including a decimal point or
                // minus sign; anything else keeps the focus here and saves nothing.
                if (Uz < 1 || Uz > 5 || !double.TryParse(Txt_Miktar.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Sayi)) { return;  }
                Kayit_Edilsinmi = true;
                Kaydet();
            }
            else e.Handled = true;
        }
        //-------------------------------
        private void Txt_Miktar_LostFocus(object sender, EventArgs e)
        {
            Txt_Miktar.BackColor = Color.White;
        }
        //----------------------------------
        private void button2_Click(object sender, EventArgs e)
        {
        }
        //-------------------------------
        private void BtnGenelDetay_Click(object sender, EventArgs e)
        {
            // The empty string is passed to the detail dialog as its starting value.
            Giden = "";
            P7_StokDetay Fm= new P7_StokDetay(Giden);
            Fm.ShowDialog();
            // P7 leaves Global.SiraNo at the line it changed or deleted: read it again.
            Islem_Ayarlari();
        }
        //-------------------------------
        private void BtnDosyala_Click(object sender, EventArgs e)
        {
            P5_Uyari Fm1;
            // The export only runs after a Yes answer, and the default button is No.
            if (DialogResult.No == MessageBox.Show(Mesajlar[14].ToString(), Mesajlar[13].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) return;
            // Global.Konum is joined directly to "STOK", so it must already end with a path
            // separator.
            Cikis_Dosya_Adi = Global.Konum + "STOK" + Cikis_Dosya_Uzantisi;
            if (File.Exists(Cikis_Dosya_Adi)) File.Delete(Cikis_Dosya_Adi);
            // Any earlier export is replaced. The text is written in code page 1254, one line per
            // STOK row, with no header.
            Sw = new StreamWriter(Cikis_Dosya_Adi, false, Encoding.GetEncoding(1254));
            Global.SQL_Komutu = "SELECT BARKOD,ALAN2,ALAN3,ALAN4,ALAN5,ALAN6,STOK_MIKTARI,SAYIM_MIKTARI FROM STOK";
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.Parameters.Clear();
            cmd.CommandText = Global.SQL_Komutu;
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Barkod = rdr["BARKOD"].ToString().Trim();
                Alan2 = rdr["ALAN2"].ToString().Trim();
                Alan3 = rdr["ALAN3"].ToString().Trim();
                Alan4 = rdr["ALAN4"].ToString().Trim();
                Alan5 = rdr["ALAN5"].ToString().Trim();
                Alan6 = rdr["ALAN6"].ToString().Trim();
                Stok_Miktari = rdr["STOK_MIKTARI"].ToString().Trim();
                Sayim_Miktari = rdr["SAYIM_MIKTARI"].ToString().Trim();
                // Fields are joined with ";" without quoting, so a semicolon inside a field adds
                // an extra column in that line.
                Cikis_Satiri = Barkod + ";" + Alan2 + ";" + Alan3 + ";" + Alan4 + ";" + Alan5 + ";" + Alan6 + ";" + Stok_Miktari + ";" + Sayim_Miktari;
                Sw.WriteLine(Cikis_Satiri);
            }
            rdr.Close();
            cnn.Close();
            Sw.Flush();
            Sw.Close();
            Global.Baslik = Mesajlar[15].ToString();
            Global.Mesaj = Mesajlar[16].ToString();
            Fm1 = new P5_Uyari();
            Fm1.ShowDialog();
        }
        //-------------------------------
        private void Cb1_Click(object sender, EventArgs e)
        {
            // Ticking the box switches to asking for a quantity; clearing it locks in SabMik. The
            // choice lasts until Islem_Ayarlari runs again and resets it from S4, for example
            // after the detail dialog closes.
            if (Cb1.Checked == false)
            {
                Miktar_Sor = false;
                Txt_Miktar.Text = SabMik.ToString();
                Txt_Miktar.Enabled = false;
            }
            else
            {
                Miktar_Sor = true;
                Txt_Miktar.Text = "";
                Txt_Miktar.Enabled = true;
            }
        }
        //-------------------------------
        private void BtnDegistir_Click(object sender, EventArgs e)
        {
            // Mode 1 opens the card of the code currently in the box, while the new-code path uses
            // mode 0. After OK, the lookup runs again so the labels show the edited values.
            Global.Modu = 1;
            Global.BarkodNo = TxtBarkod.Text.Trim();
            P15_StokKarti SKFm = new P15_StokKarti();
            if (SKFm.ShowDialog() == DialogResult.OK)
            {
                Urun_Sorgula();
            }
        }
        //-------------------------------
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and the base form
            // then releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-------------------------------
        private void InitializeComponent()
        {
            this.Btn_Kapat = new System.Windows.Forms.Button();
            this.Barkod_Getir = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.TxtBarkod = new System.Windows.Forms.TextBox();
            this.LblAlan5 = new System.Windows.Forms.Label();
            this.LblAlan4 = new System.Windows.Forms.Label();
            this.LblAlan3 = new System.Windows.Forms.Label();
            this.LblAlan2 = new System.Windows.Forms.Label();
            this.LblAlan6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LblStMiktar = new System.Windows.Forms.Label();
            this.Cb1 = new System.Windows.Forms.CheckBox();
            this.Txt_Miktar = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LblSayMiktar = new System.Windows.Forms.Label();
            this.LblMiktar1 = new System.Windows.Forms.Label();
            this.LblMiktar2 = new System.Windows.Forms.Label();
            this.BtnDosyala = new System.Windows.Forms.Button();
            this.BtnDetay = new System.Windows.Forms.Button();
            this.LblSaat = new System.Windows.Forms.Label();
            this.LblTarih = new System.Windows.Forms.Label();
            this.BtnDegistir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Btn_Kapat
            // 
            this.Btn_Kapat.Location = new System.Drawing.Point(165, 240);
            this.Btn_Kapat.Name = "Btn_Kapat";
            this.Btn_Kapat.Size = new System.Drawing.Size(70, 26);
            this.Btn_Kapat.TabIndex = 7;
            this.Btn_Kapat.Text = "Kapat";
            this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
            // 
            // Barkod_Getir
            // 
            this.Barkod_Getir.Location = new System.Drawing.Point(216, 2);
            this.Barkod_Getir.Name = "Barkod_Getir";
            this.Barkod_Getir.Size = new System.Drawing.Size(20, 22);
            this.Barkod_Getir.TabIndex = 75;
            this.Barkod_Getir.Text = "...";
            this.Barkod_Getir.Click += new System.EventHandler(this.Barkod_Getir_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.linkLabel1.ForeColor = System.Drawing.Color.Navy;
            this.linkLabel1.Location = new System.Drawing.Point(2, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(56, 18);
            this.linkLabel1.TabIndex = 74;
            this.linkLabel1.Text = "Barkod";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // TxtBarkod
            // 
            this.TxtBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.TxtBarkod.Location = new System.Drawing.Point(72, 2);
            this.TxtBarkod.Name = "TxtBarkod";
            this.TxtBarkod.Size = new System.Drawing.Size(142, 21);
            this.TxtBarkod.TabIndex = 73;
            this.TxtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.TxtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.TxtBarkod.LostFocus += new System.EventHandler(this.txtBarkod_LostFocus);
            // 
            // LblAlan5
            // 
            this.LblAlan5.BackColor = System.Drawing.Color.White;
            this.LblAlan5.ForeColor = System.Drawing.Color.Black;
            this.LblAlan5.Location = new System.Drawing.Point(3, 167);
            this.LblAlan5.Name = "LblAlan5";
            this.LblAlan5.Size = new System.Drawing.Size(231, 20);
            // 
            // LblAlan4
            // 
            this.LblAlan4.BackColor = System.Drawing.Color.White;
            this.LblAlan4.ForeColor = System.Drawing.Color.Black;
            this.LblAlan4.Location = new System.Drawing.Point(3, 139);
            this.LblAlan4.Name = "LblAlan4";
            this.LblAlan4.Size = new System.Drawing.Size(231, 20);
            // 
            // LblAlan3
            // 
            this.LblAlan3.BackColor = System.Drawing.Color.White;
            this.LblAlan3.ForeColor = System.Drawing.Color.Black;
            this.LblAlan3.Location = new System.Drawing.Point(3, 113);
            this.LblAlan3.Name = "LblAlan3";
            this.LblAlan3.Size = new System.Drawing.Size(231, 20);
            // 
            // LblAlan2
            // 
            this.LblAlan2.BackColor = System.Drawing.Color.White;
            this.LblAlan2.ForeColor = System.Drawing.Color.Black;
            this.LblAlan2.Location = new System.Drawing.Point(3, 52);
            this.LblAlan2.Name = "LblAlan2";
            this.LblAlan2.Size = new System.Drawing.Size(231, 55);
            // 
            // LblAlan6
            // 
            this.LblAlan6.BackColor = System.Drawing.Color.White;
            this.LblAlan6.ForeColor = System.Drawing.Color.Black;
            this.LblAlan6.Location = new System.Drawing.Point(3, 195);
            this.LblAlan6.Name = "LblAlan6";
            this.LblAlan6.Size = new System.Drawing.Size(231, 20);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Orange;
            this.panel2.Location = new System.Drawing.Point(3, 110);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(231, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.Location = new System.Drawing.Point(3, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 1);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Orange;
            this.panel3.Location = new System.Drawing.Point(3, 163);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(231, 1);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Orange;
            this.panel4.Location = new System.Drawing.Point(3, 191);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(231, 1);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Orange;
            this.panel5.Location = new System.Drawing.Point(3, 218);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(231, 1);
            // 
            // LblStMiktar
            // 
            this.LblStMiktar.BackColor = System.Drawing.Color.LightSalmon;
            this.LblStMiktar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.LblStMiktar.ForeColor = System.Drawing.Color.Black;
            this.LblStMiktar.Location = new System.Drawing.Point(59, 222);
            this.LblStMiktar.Name = "LblStMiktar";
            this.LblStMiktar.Size = new System.Drawing.Size(58, 15);
            this.LblStMiktar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cb1
            // 
            this.Cb1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Cb1.ForeColor = System.Drawing.Color.Navy;
            this.Cb1.Location = new System.Drawing.Point(81, 27);
            this.Cb1.Name = "Cb1";
            this.Cb1.Size = new System.Drawing.Size(100, 18);
            this.Cb1.TabIndex = 98;
            this.Cb1.Text = "Quantity";
            this.Cb1.Click += new System.EventHandler(this.Cb1_Click);
            // 
            // Txt_Miktar
            // 
            this.Txt_Miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.Txt_Miktar.Location = new System.Drawing.Point(186, 26);
            this.Txt_Miktar.Name = "Txt_Miktar";
            this.Txt_Miktar.Size = new System.Drawing.Size(50, 21);
            this.Txt_Miktar.TabIndex = 97;
            this.Txt_Miktar.GotFocus += new System.EventHandler(this.Txt_Miktar_GotFocus);
            this.Txt_Miktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Miktar_KeyPress);
            this.Txt_Miktar.LostFocus += new System.EventHandler(this.Txt_Miktar_LostFocus);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Orange;
            this.panel6.Location = new System.Drawing.Point(3, 49);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(231, 1);
            // 
            // LblSayMiktar
            // 
            this.LblSayMiktar.BackColor = System.Drawing.Color.LightSalmon;
            this.LblSayMiktar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
            this.LblSayMiktar.ForeColor = System.Drawing.Color.Black;
            this.LblSayMiktar.Location = new System.Drawing.Point(177, 222);
            this.LblSayMiktar.Name = "LblSayMiktar";
            this.LblSayMiktar.Size = new System.Drawing.Size(58, 15);
            this.LblSayMiktar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LblMiktar1
            // 
            this.LblMiktar1.BackColor = System.Drawing.Color.Khaki;
            this.LblMiktar1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.LblMiktar1.ForeColor = System.Drawing.Color.Navy;
            this.LblMiktar1.Location = new System.Drawing.Point(3, 222);
            this.LblMiktar1.Name = "LblMiktar1";
            this.LblMiktar1.Size = new System.Drawing.Size(55, 15);
            this.LblMiktar1.Text = "Stok M:";
            // 
            // LblMiktar2
            // 
            this.LblMiktar2.BackColor = System.Drawing.Color.Khaki;
            this.LblMiktar2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.LblMiktar2.ForeColor = System.Drawing.Color.Navy;
            this.LblMiktar2.Location = new System.Drawing.Point(118, 222);
            this.LblMiktar2.Name = "LblMiktar2";
            this.LblMiktar2.Size = new System.Drawing.Size(58, 15);
            this.LblMiktar2.Text = "Sayım M:";
            // 
            // BtnDosyala
            // 
            this.BtnDosyala.Location = new System.Drawing.Point(82, 240);
            this.BtnDosyala.Name = "BtnDosyala";
            this.BtnDosyala.Size = new System.Drawing.Size(70, 26);
            this.BtnDosyala.TabIndex = 112;
            this.BtnDosyala.Text = "Dosyala";
            this.BtnDosyala.Click += new System.EventHandler(this.BtnDosyala_Click);
            // 
            // BtnDetay
            // 
            this.BtnDetay.Location = new System.Drawing.Point(2, 240);
            this.BtnDetay.Name = "BtnDetay";
            this.BtnDetay.Size = new System.Drawing.Size(70, 26);
            this.BtnDetay.TabIndex = 113;
            this.BtnDetay.Text = "Detay";
            this.BtnDetay.Click += new System.EventHandler(this.BtnGenelDetay_Click);
            // 
            // LblSaat
            // 
            this.LblSaat.BackColor = System.Drawing.Color.LightSalmon;
            this.LblSaat.ForeColor = System.Drawing.Color.Black;
            this.LblSaat.Location = new System.Drawing.Point(118, 270);
            this.LblSaat.Name = "LblSaat";
            this.LblSaat.Size = new System.Drawing.Size(117, 18);
            this.LblSaat.Visible = false;
            // 
            // LblTarih
            // 
            this.LblTarih.BackColor = System.Drawing.Color.Khaki;
            this.LblTarih.ForeColor = System.Drawing.Color.Black;
            this.LblTarih.Location = new System.Drawing.Point(1, 270);
            this.LblTarih.Name = "LblTarih";
            this.LblTarih.Size = new System.Drawing.Size(117, 18);
            this.LblTarih.Visible = false;
            // 
            // BtnDegistir
            // 
            this.BtnDegistir.Enabled = false;
            this.BtnDegistir.Location = new System.Drawing.Point(2, 24);
            this.BtnDegistir.Name = "BtnDegistir";
            this.BtnDegistir.Size = new System.Drawing.Size(70, 22);
            this.BtnDegistir.TabIndex = 129;
            this.BtnDegistir.Text = "Değiştir";
            this.BtnDegistir.Visible = false;
            this.BtnDegistir.Click += new System.EventHandler(this.BtnDegistir_Click);
            // 
            // P3_Sorgula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.BtnDegistir);
            this.Controls.Add(this.LblSaat);
            this.Controls.Add(this.LblTarih);
            this.Controls.Add(this.BtnDetay);
            this.Controls.Add(this.BtnDosyala);
            this.Controls.Add(this.LblMiktar2);
            this.Controls.Add(this.LblSayMiktar);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Cb1);
            this.Controls.Add(this.Txt_Miktar);
            this.Controls.Add(this.LblMiktar1);
            this.Controls.Add(this.LblStMiktar);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.LblAlan6);
            this.Controls.Add(this.LblAlan5);
            this.Controls.Add(this.LblAlan4);
            this.Controls.Add(this.LblAlan3);
            this.Controls.Add(this.LblAlan2);
            this.Controls.Add(this.Barkod_Getir);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.TxtBarkod);
            this.Controls.Add(this.Btn_Kapat);
            this.Name = "P3_Sorgula";
            this.Text = "3,1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.P3_Sorgula_Load);
            this.ResumeLayout(false);
        }
        //---------------------
    }
}
