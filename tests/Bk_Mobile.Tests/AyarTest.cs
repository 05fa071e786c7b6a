/*
 * Drives the settings screen P2_Ayar, plus P4_TSDegistir, P14_MiktarSor and the P5 and P13
 * windows, through the Yardimci helpers against a fresh database. The tests set controls, press
 * buttons and read the AYAR row back with SQL, so they check both what a save writes and what a
 * reopened screen loads. Yardimci.Yanitla runs an action and returns one "Type|caption|text"
 * string for each window that appears. The actions passed after it answer those windows in the
 * order they open. Ac opens P2 this way and drops P2's own capture, so the list holds only the
 * windows its Load raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bk_Mobile.Tests
{
    public class AyarTest
    {
        /// <summary>
        /// The same answer is passed twice, so the first two windows that open, P2 and its warning,
        /// each get it. ayar is set inside the lambda because Yanitla returns only the captures.
        /// </summary>
        static P2_Ayar Ac(out List<string> pencereler)
        {
            P2_Ayar ayar = null;
            // The screen itself shows while its Load waits on the warning: leave it open, close the rest.
            Action<Form> cevap = f => { if (!(f is P2_Ayar)) f.Close(); };
            pencereler = Yardimci.Yanitla(() => ayar = Yardimci.Goster(new P2_Ayar()), cevap, cevap)
                .Where(p => !p.StartsWith("P2_Ayar|")).ToList();
            return ayar;
        }

        // A click, as the user gives it (Mono raises CheckStateChanged on a click, not on Checked).
        static void KutuTikla(P2_Ayar ayar, params string[] adlar)
        {
            // OnClick is protected, so Cagir reaches it by name. Each call toggles a box once,
            // which is how the later Cb10 click turns S1 off again.
            foreach (string ad in adlar) Yardimci.Cagir(Yardimci.Alan<CheckBox>(ayar, ad), "OnClick", EventArgs.Empty);
        }

        static string Ayar(string alanlar)
        {
            // Joins the listed columns into one text in SQL. For example, "SILTIPI,FORMAT" becomes
            // SELECT SILTIPI||','||FORMAT FROM AYAR and yields something like "1,5", which one
            // assertion can compare.
            return (string)Yardimci.Deger("SELECT " + alanlar.Replace(",", "||','||") + " FROM AYAR");
        }

        [Fact]
        public void Ayarlar_kaydedilince_yeniden_acilista_geri_gelir_ve_ikinci_kayit_satiri_degistirir()
        {
            Yardimci.YeniVeritabani();
            // Three STOK rows give Btn_Sor a known count, checked as "3" further down.
            for (int i = 0; i < 3; i++) Yardimci.Sql("INSERT INTO STOK (BARKOD) VALUES(@p0)", "86900" + i);
            List<string> pencereler;
            P2_Ayar ayar = Ac(out pencereler);
            // No AYAR row: the warning takes its own texts (MNO 41/42), not the button captions.
            Assert.Equal(new[] { "P5_Uyari|Uyarı|Ayarlar Kaydedilmemiş! Ayarları Kaydediniz." }, pencereler);

            var tab = Yardimci.Alan<TabControl>(ayar, "tabControl1");
            Yardimci.Alan<ComboBox>(ayar, "Cmb_Siltip").SelectedIndex = 1;
            Yardimci.Alan<ComboBox>(ayar, "Cmb_Format").SelectedIndex = 5;
            Yardimci.Alan<ComboBox>(ayar, "Cmb_Uzanti").SelectedIndex = 1;
            Yardimci.Alan<ComboBox>(ayar, "Cmb_DosyaSirasi").SelectedIndex = 3;
            Yardimci.Alan<ComboBox>(ayar, "Cmb_Grup").SelectedIndex = 1;
            Yardimci.Alan<ComboBox>(ayar, "Cmb_Isl_Top").SelectedIndex = 1;
            Yardimci.Alan<TextBox>(ayar, "Txt_Konum").Text = "\\Temp\\";
            Yardimci.Alan<TextBox>(ayar, "Txt_Sifre").Text = "1234";
            tab.SelectedIndex = 1;
            // Cb13 is left out on purpose; after the reopen it must read unchecked while all the
            // clicked boxes read checked.
            KutuTikla(ayar, "CbEkAlan", "Cb10", "Cb11", "Cb12", "Cb15", "Cb16", "Cb17", "Cb18", "Cb19", "cBDosyaZD", "CbDetayGoster");
            tab.SelectedIndex = 2;
            Yardimci.Alan<TextBox>(ayar, "TxtMin").Text = "8";
            Yardimci.Alan<TextBox>(ayar, "TxtMax").Text = "13";
            Yardimci.Alan<TextBox>(ayar, "TxtMaxMikt").Text = "4";
            Yardimci.Alan<TextBox>(ayar, "TxtBaslangic").Text = "1";
            Yardimci.Alan<TextBox>(ayar, "TxtBitis").Text = "2";
            Yardimci.Alan<TextBox>(ayar, "Txt_SabMik").Text = "3";
            // Cb20 is clicked and Cb21 is not; the reopened screen must show the same split.
            KutuTikla(ayar, "Cb20");
            Yardimci.Alan<TextBox>(ayar, "TxtBarMikt").Text = "5";
            Yardimci.Alan<TextBox>(ayar, "TxtCarpan").Text = "1000";
            tab.SelectedIndex = 3;
            KutuTikla(ayar, "Cb22", "CbFiyatGor", "CbBarSonra", "Cb23", "Cb24");
            Yardimci.Alan<NumericUpDown>(ayar, "KusDegeri").Value = 2;
            Yardimci.Alan<ComboBox>(ayar, "CbGrpAlani").SelectedIndex = 3;
            Yardimci.Alan<Button>(ayar, "Btn_Sor").PerformClick();
            Assert.Equal("3", Yardimci.Alan<Label>(ayar, "Lbl_Kay_Sayisi").Text);
            // A good save hides the screen, so Visible becomes false.
            Yardimci.Alan<Button>(ayar, "Btn_Kaydet").PerformClick();
            Assert.False(ayar.Visible);

            // The first save writes exactly one AYAR row.
            Assert.Equal(1L, Yardimci.Deger("SELECT COUNT(*) FROM AYAR"));
            // Values follow the column list. SILTIPI 1 and FORMAT 5 come from the combo indexes 1
            // and 5, KONUM keeps the typed \Temp\ text, SIFRE is 1234, KUSURAT is the spinner's 2
            // and GRPALANI is index 3.
            Assert.Equal("1,5,1,3,1,1,1,1,\\Temp\\,1,1234,3,5,1000,8,13,4,1,2,1,1,2,3",
                Ayar("SILTIPI,FORMAT,UZANTI,DOSYASIRA,GRUP,ISLTOP,FIYATGOR,ISLEKALAN,KONUM,ZD,SIFRE,SABMIKT,BARMIKT,CARPAN,BMIN,BMAX,MAXMIKT,ONEK,SONEK,ISLDETAY,BARSONRA,KUSURAT,GRPALANI"));
            // Two switches stay 0, matching the boxes left unclicked; the other twelve read 1.
            Assert.Equal("1,1,1,0,1,1,1,1,1,1,0,1,1,1", Ayar("S1,S2,S3,S4,S5,S6,S7,S8,S9,S10,S11,S12,S13,S14"));

            // With an AYAR row present the reopen raises no window, and each combo shows the saved
            // item as its text.
            ayar = Ac(out pencereler);
            Assert.Empty(pencereler);
            Assert.Equal("İşlemi Sil", Yardimci.Alan<ComboBox>(ayar, "Cmb_Siltip").Text);
            Assert.Equal("ETA-DOS", Yardimci.Alan<ComboBox>(ayar, "Cmb_Format").Text);
            Assert.Equal("CSV", Yardimci.Alan<ComboBox>(ayar, "Cmb_Uzanti").Text);
            Assert.Equal("ALAN3", Yardimci.Alan<ComboBox>(ayar, "Cmb_DosyaSirasi").Text);
            Assert.Equal("Satır Satır", Yardimci.Alan<ComboBox>(ayar, "Cmb_Grup").Text);
            Assert.Equal("Gösterme", Yardimci.Alan<ComboBox>(ayar, "Cmb_Isl_Top").Text);
            Assert.Equal("ALAN4", Yardimci.Alan<ComboBox>(ayar, "CbGrpAlani").Text);
            // NumericUpDown.Value is a decimal, hence 2m.
            Assert.Equal(2m, Yardimci.Alan<NumericUpDown>(ayar, "KusDegeri").Value);
            Assert.Equal("8 13 4 1 2 3 5 1000 \\Temp\\ 1234", string.Join(" ", new[] { "TxtMin", "TxtMax", "TxtMaxMikt", "TxtBaslangic", "TxtBitis", "Txt_SabMik", "TxtBarMikt", "TxtCarpan", "Txt_Konum", "Txt_Sifre" }
                .Select(ad => Yardimci.Alan<TextBox>(ayar, ad).Text)));
            foreach (string ad in new[] { "CbEkAlan", "Cb10", "Cb11", "Cb12", "Cb15", "Cb16", "Cb17", "Cb18", "Cb19", "cBDosyaZD", "CbDetayGoster", "Cb20", "Cb22", "CbFiyatGor", "CbBarSonra", "Cb23", "Cb24" })
                Assert.True(Yardimci.Alan<CheckBox>(ayar, ad).Checked, ad);
            Assert.False(Yardimci.Alan<CheckBox>(ayar, "Cb13").Checked);
            Assert.False(Yardimci.Alan<CheckBox>(ayar, "Cb21").Checked);

            // A second save replaces the row; turning off S1 clears the switches that hang on it.
            Yardimci.Alan<ComboBox>(ayar, "Cmb_Siltip").SelectedIndex = 0;
            KutuTikla(ayar, "Cb10");
            Yardimci.Alan<Button>(ayar, "Btn_Kaydet").PerformClick();
            // The second save replaces the row instead of adding another one.
            Assert.Equal(1L, Yardimci.Deger("SELECT COUNT(*) FROM AYAR"));
            Assert.Equal("0,0,0,0", Ayar("SILTIPI,S1,S2,S12"));

            // With a text of page 2 missing the settings are not shown, so saving must not replace them.
            Yardimci.Sql("DELETE FROM MESAJLAR WHERE PNO='2' AND MNO=53");
            ayar = Ac(out pencereler);
            Yardimci.Alan<Button>(ayar, "Btn_Kaydet").PerformClick();
            // SILTIPI is still 0 from the second save and the rest is from the first, so this save
            // left the row as it was.
            Assert.Equal("0,5,1,3", Ayar("SILTIPI,FORMAT,UZANTI,DOSYASIRA"));
            ayar.Close();
        }

        [Fact]
        public void Bos_sabit_miktar_kaydi_reddeder_ve_1_geri_yazilir()
        {
            Yardimci.YeniVeritabani();
            // As the start form sets them from page 1.
            Global.M7 = (string)Yardimci.Deger("SELECT MESAJ FROM MESAJLAR WHERE PNO='1' AND MNO=7");
            Global.M8 = (string)Yardimci.Deger("SELECT MESAJ FROM MESAJLAR WHERE PNO='1' AND MNO=8");
            Global.M39 = (string)Yardimci.Deger("SELECT MESAJ FROM MESAJLAR WHERE PNO='1' AND MNO=39");
            List<string> pencereler;
            P2_Ayar ayar = Ac(out pencereler);
            TextBox sabMik = Yardimci.Alan<TextBox>(ayar, "Txt_SabMik");
            Yardimci.Alan<TabControl>(ayar, "tabControl1").SelectedIndex = 2;
            // An empty fixed quantity is the case under test.
            sabMik.Text = "";

            // No answers are passed, so the single warning that appears is only captured.
            pencereler = Yardimci.Yanitla(() => Yardimci.Alan<Button>(ayar, "Btn_Kaydet").PerformClick());
            Assert.Single(pencereler);
            Assert.EndsWith("|Uyarı|Sabit Miktar Boş Olamaz!", pencereler[0]);
            // The refused save writes 1 back into the box, keeps the screen open and writes no
            // AYAR row.
            Assert.Equal("1", sabMik.Text);
            Assert.True(ayar.Visible);
            Assert.Equal(0L, Yardimci.Deger("SELECT COUNT(*) FROM AYAR"));

            // The next press succeeds with the restored value 1.
            Yardimci.Alan<Button>(ayar, "Btn_Kaydet").PerformClick();
            Assert.Equal("1", Yardimci.Deger("SELECT SABMIKT FROM AYAR"));
        }

        [Fact]
        public void Tarih_saat_uyarisi_sayfa_metinleri_yokken_de_tarih_ve_saati_gosterir()
        {
            Yardimci.YeniVeritabani();
            // With the page 4 texts gone, the labels must still show the date and time taken from
            // Global.Tarih and Global.Saat.
            Yardimci.Sql("DELETE FROM MESAJLAR WHERE PNO='4'");
            Global.Tarih = "01.02.2026";
            Global.Saat = "10:20";
            P4_TSDegistir ts = Yardimci.Goster(new P4_TSDegistir());
            Assert.Equal("01.02.2026 10:20", Yardimci.Alan<Label>(ts, "Lbl_Tarih").Text + " " + Yardimci.Alan<Label>(ts, "Lbl_Saat").Text);
            ts.Close();
        }

        [Fact]
        public void Miktar_sorusu_sayi_olmayan_miktari_uyariyla_reddeder_virgullu_sayiyi_alir()
        {
            Yardimci.YeniVeritabani();
            Yardimci.Ayar();
            // With Metin "-" set before the window opens, the first OK brings the length warning
            // for 1 to 5 characters and leaves Durum at 0.
            Global.Metin = "-";
            Global.Durum = 0;
            P14_MiktarSor miktar = Yardimci.Goster(new P14_MiktarSor());
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(miktar, "Btn_Tamam"));
            Assert.Equal("P5_Uyari|Uyarı|Miktar Uzunluğu\n1 - 5\nKarakter Olmalı!|0", pencereler.Single() + "|" + Global.Durum);
            // A comma decimal is accepted: "2,5" sets Durum to 1 and stores 2.5 in
            // Global.Yeni_Miktar.
            Yardimci.Alan<TextBox>(miktar, "Txt_Miktar").Text = "2,5";
            Yardimci.Tikla(miktar, "Btn_Tamam");
            Assert.Equal("1|2.5", Global.Durum + "|" + Global.Yeni_Miktar);
        }

        [Fact]
        public void Tarih_saat_uyari_ve_sifre_pencereleri_kapaninca_veritabani_dosyasini_birakir()
        {
            Yardimci.YeniVeritabani();
            Yardimci.Ayar();
            foreach (Form f in new Form[] { new P4_TSDegistir(), new P5_Uyari(), new P13_SifreSor() })
            {
                // Counts open handles on the database file before each window opens; after Show
                // and Close the count must match. The form name is on both sides so a failure
                // names the window.
                int acik = Yardimci.AcikDbDosyasi();
                Yardimci.Goster(f).Close();
                Assert.Equal(f.GetType().Name + acik, f.GetType().Name + Yardimci.AcikDbDosyasi());
            }
        }
    }
}
