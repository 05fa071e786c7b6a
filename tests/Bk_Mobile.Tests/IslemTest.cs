/*
 * Exercises the operation screens end to end on a fresh database. Each test writes one AYAR row
 * and adds operations to ISLEMLER, each with its own TBLn line table, plus rows in STOK. It then
 * drives P8, P9, P10 and P12 and their dialogs through Yardimci, and checks the tables, grid
 * cells, labels and exported files. The constructor runs before every test, so each test gets a
 * new database and an empty export folder, Klasor, which the default KONUM points to. The windows
 * a click opens are answered by actions in the order they appear and captured as
 * "Type|caption|text" strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Bk_Mobile.Tests
{
    /// <summary>Operations: P8 list, P9 new operation, P10 scanning, P12 lines, delete and export.</summary>
    public class IslemTest
    {
        /// <summary>
        /// Ends with a separator because KONUM is joined directly to file names, as in Klasor +
        /// "Sayim.txt".
        /// </summary>
        static readonly string Klasor = Path.Combine(Yardimci.Klasor, "bk_islem") + Path.DirectorySeparatorChar;

        public IslemTest()
        {
            Yardimci.YeniVeritabani();
            // Removed and recreated so that an export test finds only its own file, which
            // Directory.GetFiles(...).Single() depends on.
            if (Directory.Exists(Klasor)) Directory.Delete(Klasor, true);
            Directory.CreateDirectory(Klasor);
        }

        /// <summary>One AYAR row as P2 saves it, with this class's defaults; "KEY=VALUE" pairs change them.</summary>
        static void Ayar(string degisenler = "")
        {
            // The changes come after the defaults, so a repeated key takes the later value, as
            // FORMAT=60 in the export test relies on. Splitting on spaces means KONUM and every
            // value must contain no space.
            var d = Yardimci.Ayar(("FORMAT=1 KONUM=" + Klasor + " BARMIKT=3 S1=1 BARSONRA=1 " + degisenler).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            // SIFRE and KUSURAT from the returned row are mirrored into Global for the screens
            // under test.
            Global.Kayitli_Sifre = d["SIFRE"].ToString();
            Global.Kusurat = Convert.ToInt32(d["KUSURAT"]);
        }

        static void Islem(int no, string ad, string ek1 = "", string ek2 = "")
        {
            // Columns are: number, name, and the two extra field values.
            Yardimci.Sql("INSERT INTO ISLEMLER VALUES(@p0,@p1,@p2,@p3)", no, ad, ek1, ek2);
            // Each operation keeps its lines in its own table named TBL plus its number, so
            // operation 1 uses TBL1.
            Yardimci.Sql("CREATE TABLE TBL" + no + "(SIRA INTEGER,BARKOD TEXT,ALAN2 TEXT,ALAN3 TEXT,ALAN4 TEXT,ALAN5 TEXT,ALAN6 TEXT,EKALAN1 TEXT,EKALAN2 TEXT,TARIH TEXT,SAAT TEXT,MIKTAR REAL)");
        }

        static void Satir(int no, int sira, string barkod, string alan2, double miktar, string alan3 = "")
        {
            // Only SIRA, BARKOD, ALAN2, ALAN3 and MIKTAR are set; the other columns stay NULL.
            Yardimci.Sql("INSERT INTO TBL" + no + " (SIRA,BARKOD,ALAN2,ALAN3,MIKTAR) VALUES(@p0,@p1,@p2,@p3,@p4)", sira, barkod, alan2, alan3, miktar);
        }

        static void Stok(string barkod, string alan2, string alan3 = "")
        {
            // Barcode, ALAN2 and ALAN3 are given; the remaining STOK columns are empty text or 0.
            Yardimci.Sql("INSERT INTO STOK VALUES(@p0,@p1,@p2,'','','',0,0)", barkod, alan2, alan3);
        }

        static string Hucre(Form f, string grid, int satir, int sutun)
        {
            // The DataGrid indexer takes the row first, then the column.
            return Yardimci.Alan<DataGrid>(f, grid)[satir, sutun].ToString();
        }

        /// <summary>Scans a code into P10 (Enter in the barcode box), answering the windows it opens.</summary>
        static List<string> Okut(P10_Islem f, string barkod, params Action<Form>[] cevaplar)
        {
            TextBox txt = Yardimci.Alan<TextBox>(f, "Txt_Barkod");
            txt.Text = barkod;
            // Char 13 is Enter. The handler is private, so it is called by name through Cagir
            // instead of by a real key press.
            return Yardimci.Yanitla(() => Yardimci.Cagir(f, "Txt_Barkod_KeyPress", txt, new KeyPressEventArgs((char)13)), cevaplar);
        }

        static List<string> MiktarYaz(P10_Islem f, string miktar)
        {
            TextBox txt = Yardimci.Alan<TextBox>(f, "Txt_Miktar");
            txt.Text = miktar;
            return Yardimci.Yanitla(() => Yardimci.Cagir(f, "Txt_Miktar_KeyPress", txt, new KeyPressEventArgs((char)13)));
        }

        static P10_Islem P10Ac()
        {
            // Opens operation 1 with the name Sayim, matching Islem(1, "Sayim") in the tests.
            return Yardimci.Goster(new P10_Islem("1", "Sayim"));
        }

        static Action<Form> Yaz(string kutu, string metin, string dugme)
        {
            // Builds an answer that types into one text box and presses one button, used for
            // prompts such as the password, quantity and name dialogs.
            return f => { Yardimci.Alan<TextBox>(f, kutu).Text = metin; Yardimci.Alan<Button>(f, dugme).PerformClick(); };
        }

        [Fact]
        public void P8_islemleri_yeniden_eskiye_toplam_ve_ek_alanlarla_listeler_ve_hepsini_isaretler()
        {
            // ISLEKALAN=1 adds the extra field columns, and KUSURAT=2 makes totals show with N2.
            Ayar("ISLEKALAN=1 KUSURAT=2");
            Islem(1, "Depo", "Raf A", "Ali");
            Islem(2, "Magaza");
            Satir(1, 1, "111", "Elma", 1.5);
            Satir(1, 2, "111", "Elma", 2);

            P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
            Assert.Equal("İşlemler", p8.Text);
            // The list is newest first: operation 2 is row 0 with a 0 total, and row 1 shows
            // operation 1 with 1.5 + 2 = 3.5.
            Assert.Equal(new[] { "2", "Magaza", 0.0.ToString("N2") }, new[] { Hucre(p8, "grdListe", 0, 0), Hucre(p8, "grdListe", 0, 2), Hucre(p8, "grdListe", 0, 5) });
            Assert.Equal(new[] { "Depo", "Raf A", "Ali", 3.5.ToString("N2") }, new[] { 2, 3, 4, 5 }.Select(i => Hucre(p8, "grdListe", 1, i)));

            CheckBox hepsi = Yardimci.Alan<CheckBox>(p8, "Cb1");
            hepsi.Checked = true;
            // Setting Checked alone does not mark the rows; the click handler puts √ in column 1
            // of every row.
            Yardimci.Cagir(p8, "checkBox1_Click", hepsi, EventArgs.Empty);
            Assert.Equal("√√", Hucre(p8, "grdListe", 0, 1) + Hucre(p8, "grdListe", 1, 1));
            p8.Close();
        }

        [Fact]
        public void P9_yeni_islem_satiri_ve_tablosunu_yapar_bos_ve_kayitli_adi_reddeder()
        {
            Ayar("ISLEKALAN=1");
            P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
            // The name is typed with spaces around it, and the saved ISLEMADI is "Depo", so the
            // name is trimmed.
            Action<Form> yeni = f => { Yardimci.Alan<TextBox>(f, "TxtEkAlan1").Text = "Raf A"; Yaz("Txt_IslemAdi", " Depo ", "Btn_Kaydet")(f); };
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Yeni"), yeni);
            Assert.StartsWith("P9_IslemKarti|Yeni İşlem|", pencereler.Single());
            Assert.Equal("1|Depo|Raf A|", Yardimci.Deger("SELECT ISLEMNO||'|'||ISLEMADI||'|'||EKALAN1||'|'||EKALAN2 FROM ISLEMLER"));
            // The new operation gets number 1 and an empty TBL1.
            Assert.Equal(0L, Yardimci.Deger("SELECT COUNT(*) FROM TBL1"));
            Assert.Equal("Depo", Hucre(p8, "grdListe", 0, 2));

            foreach (string ad in new[] { "  ", "Depo" })
            {
                // Index 1 is the warning raised from inside P9; P9 is closed after it.
                pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Yeni"), f => { Yaz("Txt_IslemAdi", ad, "Btn_Kaydet")(f); f.Close(); });
                // A blank name and a name already in use raise differently worded warnings.
                Assert.Equal(ad == "Depo" ? "P5_Uyari|Kaydet|İşlem Adı Boş ya da Kayıtlı!" : "P5_Uyari|İşlem Adı Boş ya da Kayıtlı!|İşlem Adı Boş Olamaz!", pencereler[1]);
            }
            // Neither refused attempt added a row.
            Assert.Equal(1L, Yardimci.Deger("SELECT COUNT(*) FROM ISLEMLER"));
            p8.Close();
        }

        [Fact]
        public void P10_P8den_secilince_okutulan_barkod_sabit_miktarla_kaydedilir_ve_son_10_listesinde_gorunur()
        {
            // With this row the scan is saved at once with quantity 1, and no quantity prompt
            // appears.
            Ayar("S8=1");
            Islem(1, "Sayim");
            Stok("111", "Elma", "E1");
            P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
            string liste = null, toplam = null;
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Sec"), f =>
            {
                // P10 is driven inside the answer because Btn_Sec shows it modally, so the click
                // returns only after it closes.
                Okut((P10_Islem)f, "111");
                liste = Hucre(f, "dataGrid1", 0, 1) + "|" + Hucre(f, "dataGrid1", 0, 2) + "|" + Hucre(f, "dataGrid1", 0, 4);
                toplam = Yardimci.Alan<Label>(f, "Lbl_GT").Text;
                f.Close();
            });
            Assert.StartsWith("P10_Islem|Sayim|", pencereler.Single());
            // Line SIRA 1 takes ALAN2 and ALAN3 from the STOK row.
            Assert.Equal("1|111|Elma|1.0", Yardimci.Deger("SELECT SIRA||'|'||BARKOD||'|'||ALAN2||'|'||MIKTAR FROM TBL1"));
            Assert.Equal("E1", Yardimci.Deger("SELECT ALAN3 FROM TBL1"));
            Assert.Equal("1|111|Elma", liste);
            Assert.Equal("1", toplam);
            // Back on P8, the operation's total column reads 1.
            Assert.Equal("1", Hucre(p8, "grdListe", 0, 5));
            p8.Close();
        }

        [Fact]
        public void P10_panel_kipinde_barkoddaki_miktarla_ve_tarih_saat_damgasiyla_kaydeder()
        {
            // X111025Y must yield barcode 111 and quantity 2.5. Dropping one character at each end
            // leaves 111025; with BARMIKT=3 the last three digits, 025, divided by CARPAN 10 give
            // 2.5, and the first three digits form the barcode.
            Ayar("ISLDETAY=1 S10=1 S9=1 BARMIKT=3 CARPAN=10 ONEK=1 SONEK=1");
            Islem(1, "Sayim");
            Stok("111", "Elma", "E1");
            P10_Islem f = new P10_Islem("1", "Sayim");
            // The answer does nothing; the second capture is the date and time window that opening
            // raises.
            var pencereler = Yardimci.Yanitla(() => Yardimci.Goster(f), p10 => { });
            Assert.Equal("P4_TSDegistir|Tarih / Saat|", pencereler[1].Substring(0, 27));

            Assert.Empty(Okut(f, "X111025Y"));
            Assert.Equal("111|Elma|2.5", Yardimci.Deger("SELECT BARKOD||'|'||ALAN2||'|'||MIKTAR FROM TBL1"));
            // TARIH holds today's short date string.
            Assert.Equal(DateTime.Now.ToShortDateString(), Yardimci.Deger("SELECT TARIH FROM TBL1"));
            // LblAlan3 shows the ALAN3 value from the STOK row.
            Assert.Equal("E1", Yardimci.Alan<Label>(f, "LblAlan3").Text);
            f.Close();
        }

        [Fact]
        public void P10_bilinmeyen_barkod_reddedilir_bos_kaydedilir_yeni_kartla_ya_da_son_urunle_kaydedilir()
        {
            Islem(1, "Sayim");
            Ayar();
            P10_Islem f = P10Ac();
            // With default settings, a barcode missing from STOK is refused.
            Assert.Equal("P5_Uyari|Uyarı|Barkod Bulunamadı!", Okut(f, "999").Single());
            f.Close();

            Ayar("S2=1");
            f = P10Ac();
            // With S2=1 the unknown barcode is saved anyway, with an empty ALAN2.
            Assert.Empty(Okut(f, "999"));
            f.Close();
            Assert.Equal("999|", Yardimci.Deger("SELECT BARKOD||'|'||ALAN2 FROM TBL1 WHERE SIRA=1"));

            Ayar("S11=1");
            Global.Modu = 1;
            f = P10Ac();
            Assert.StartsWith("P15_StokKarti|", Okut(f, "888", Yaz("TxAlan2", "Armut", "BtnKaydet")).Single());
            f.Close();
            Assert.Equal("Armut", Yardimci.Deger("SELECT ALAN2 FROM STOK WHERE BARKOD='888'"));
            Assert.Equal("888|Armut", Yardimci.Deger("SELECT BARKOD||'|'||ALAN2 FROM TBL1 WHERE SIRA=2"));

            // With S13=1 an unknown code takes the previous product's ALAN2. On the emptied table
            // there is none yet, and 777 scanned after 888 is saved as Armut.
            Ayar("S13=1 S8=1");
            Yardimci.Sql("DELETE FROM TBL1");
            f = P10Ac();
            Assert.Equal("P5_Uyari|Uyarı|Önceki Ürün Yok!", Okut(f, "777").Single());
            Assert.Empty(Okut(f, "888"));
            Assert.Empty(Okut(f, "777"));
            f.Close();
            Assert.Equal("777|Armut", Yardimci.Deger("SELECT BARKOD||'|'||ALAN2 FROM TBL1 WHERE SIRA=2"));
        }

        [Fact]
        public void P10_zorunlu_ek_alan_P11_ile_girilir_ve_ayni_barkod_ikinci_kez_reddedilir()
        {
            Ayar("S5=1 S3=1");
            Islem(1, "Sayim");
            Stok("111", "Elma");
            P10_Islem f = P10Ac();
            // The extra field is required, so the scan is refused until P11 fills it.
            Assert.Equal("P5_Uyari|Uyarı|Ek Alan 1\nBoş ya da Hatalı!", Okut(f, "111").Single());
            // Counts open database handles before P11 opens; P11 must leave none open once it
            // closes.
            int acik = Yardimci.AcikDbDosyasi();
            Form p11 = null;
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(f, "Btn_EkAlan"), e => { p11 = e; Yaz("EkAlan1", "Raf A", "Btn_Kaydet")(e); });
            Assert.StartsWith("P11_EkAlan|Ek Alanlar|", pencereler.Single());
            Assert.Equal(acik, Yardimci.AcikDbDosyasi());
            // Keeps P11 reachable until after the count is compared, so no finalizer run on it can
            // release a handle first.
            GC.KeepAlive(p11);
            Assert.Empty(Okut(f, "111"));
            // The same barcode is refused a second time.
            Assert.Equal("P5_Uyari|Uyarı|Bu Barkod Zaten Okutuldu!", Okut(f, "111").Single());
            f.Close();
            Assert.Equal("111|Raf A", Yardimci.Deger("SELECT group_concat(BARKOD||'|'||EKALAN1) FROM TBL1"));
        }

        [Fact]
        public void P10_urun_toplami_gruplama_alanina_gore_genel_toplam_kusuratla_gosterilir()
        {
            Ayar("S4=1 S7=1 S8=1 GRPALANI=1 KUSURAT=2");
            Islem(1, "Sayim");
            Satir(1, 1, "222", "Elma", 3);
            Satir(1, 2, "999", "", 7);
            Stok("111", "Elma");
            P10_Islem f = P10Ac();
            Assert.Empty(Okut(f, "111"));
            Assert.Equal(3.0.ToString("N2"), Yardimci.Alan<Label>(f, "Lbl_UT").Text);
            // Entering 2 makes the Elma total 3 + 2 = 5 and the grand total 3 + 7 + 2 = 12, both
            // with two decimals.
            Assert.Empty(MiktarYaz(f, "2"));
            Assert.Equal(5.0.ToString("N2") + "|" + 12.0.ToString("N2"), Yardimci.Alan<Label>(f, "Lbl_UT").Text + "|" + Yardimci.Alan<Label>(f, "Lbl_GT").Text);
            f.Close();
        }

        [Fact]
        public void P10_son_10_listesinde_sifreyle_miktar_degisir_sonraki_sira_yeni_kalir_isaretliler_silinir()
        {
            Ayar("SIFRE=12");
            Islem(1, "Sayim");
            for (int i = 1; i <= 3; i++) Satir(1, i, "111", "Elma", 1);
            Stok("111", "Elma");
            P10_Islem f = P10Ac();
            DataGrid grid = Yardimci.Alan<DataGrid>(f, "dataGrid1");
            // The list is newest first, so row 2 is SIRA 1.
            grid.CurrentCell = new DataGridCell(2, 1);
            Yardimci.Cagir(f, "dataGrid1_Click", grid, EventArgs.Empty);
            // Two dialogs open in order: the password, then the new quantity.
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(f, "BtnDegistir"), Yaz("Txt_Sifre", "12", "Btn_Tamam"), Yaz("Txt_Miktar", "4", "Btn_Tamam"));
            Assert.Equal(new[] { "P13_SifreSor", "P14_MiktarSor" }, pencereler.Select(p => p.Split('|')[0]));
            Assert.Equal(4.0, Yardimci.Deger("SELECT MIKTAR FROM TBL1 WHERE SIRA=1"));
            grid.CurrentCell = new DataGridCell(0, 1); // Mono's DataGrid sticks when its rows are reloaded under a later current row

            Assert.Empty(Okut(f, "111"));
            // The new scan takes SIRA 4, one past the highest, and SIRA 1 keeps its changed
            // quantity 4.
            Assert.Equal("1,2,3,4", Yardimci.Deger("SELECT group_concat(SIRA) FROM (SELECT SIRA FROM TBL1 ORDER BY SIRA)"));

            grid.CurrentCell = new DataGridCell(1, 1);
            // After the new scan, row 1 holds SIRA 3; the double-click marks it for deletion.
            Yardimci.Cagir(f, "dataGrid1_DoubleClick", grid, EventArgs.Empty);
            // A wrong password brings the check warning as the second window, and nothing is
            // deleted.
            Assert.Equal("P5_Uyari|Kontrol Ediniz!|Boş ya da Hatalı!", Yardimci.Yanitla(() => Yardimci.Tikla(f, "BtnSil"), Yaz("Txt_Sifre", "1", "Btn_Tamam"))[1]);
            Yardimci.Cagir(f, "dataGrid1_Click", grid, EventArgs.Empty);
            Yardimci.Yanitla(() => Yardimci.Tikla(f, "BtnSil"), Yaz("Txt_Sifre", "12", "Btn_Tamam"));
            Assert.Equal("1,2,4", Yardimci.Deger("SELECT group_concat(SIRA) FROM (SELECT SIRA FROM TBL1 ORDER BY SIRA)"));
            // The reloaded list reads newest first: 4, 2, 1.
            Assert.Equal("4|2|1", Hucre(f, "dataGrid1", 0, 1) + "|" + Hucre(f, "dataGrid1", 1, 1) + "|" + Hucre(f, "dataGrid1", 2, 1));
            f.Close();
        }

        [Fact]
        public void P10_detaydan_donunce_son_10_listesi_P12nin_degisikligiyle_yeniden_listelenir()
        {
            Ayar();
            Islem(1, "Sayim");
            // Twelve lines, so the list of the last 10 is full and the oldest two are not shown.
            for (int i = 1; i <= 12; i++) Satir(1, i, "111", "Elma", 1);
            P10_Islem f = P10Ac();
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(f, "Btn_Detay"), p12 =>
            {
                DataGrid g = Yardimci.Alan<DataGrid>(p12, "dataGrid1");
                g.CurrentCell = new DataGridCell(0, 1);
                // Marks the newest line, SIRA 12; Btn_Sil then asks for confirmation, answered
                // Yes.
                Yardimci.Cagir(p12, "dataGrid1_DoubleClick", g, EventArgs.Empty);
                Yardimci.Tikla(p12, "Btn_Sil");
                p12.Close();
            }, Yardimci.Sonuc(DialogResult.Yes));
            Assert.Equal("P12_IslemDetay|Sayim", pencereler[0].Substring(0, 20));
            Assert.Contains("|Uyarı|İşaretli satırlar silinsin mi?", pencereler[1]);
            Assert.Equal(11L, Yardimci.Deger("SELECT COUNT(*) FROM TBL1"));
            // After P12 closes the list is reloaded: its top line is now SIRA 11, and Global.IKS
            // reads 10.
            Assert.Equal("11|10", Hucre(f, "dataGrid1", 0, 1) + "|" + Global.IKS);
            f.Close();
        }

        [Fact]
        public void P12_P8_detaydan_acilir_arar_siralar_miktar_degistirir_isaretlileri_siler()
        {
            Ayar("ISLTOP=1");
            Islem(1, "Sayim");
            Satir(1, 1, "111", "Elma", 1);
            Satir(1, 2, "222", "Armut", 2);
            Satir(1, 3, "333", "Elma", 3);
            P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
            var gorulen = new List<string>();
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Detay"), f =>
            {
                DataGrid g = Yardimci.Alan<DataGrid>(f, "dataGrid1");
                // Joins the SIRA values of the first Global.IKS rows with the total label so each
                // state is compared as one string.
                Func<string> liste = () => string.Join(",", Enumerable.Range(0, Global.IKS).Select(i => g[i, 1].ToString())) + "|" + Yardimci.Alan<Label>(f, "LblGT").Text;
                gorulen.Add(liste());
                Yardimci.Cagir(f, "Sort_Click", null, EventArgs.Empty);
                gorulen.Add(liste());
                Yardimci.Alan<ComboBox>(f, "CbTip").SelectedIndex = 2;
                Yaz("Txt_Aranan", "Elma", "Btn_Bul")(f);
                gorulen.Add(liste());
                g.CurrentCell = new DataGridCell(0, 1);
                Yardimci.Cagir(f, "dataGrid1_Click", g, EventArgs.Empty);
                // On the first row, Btn_Degistir asks for a quantity, answered 5.
                Yardimci.Tikla(f, "Btn_Degistir");
                g.CurrentCell = new DataGridCell(1, 1);
                Yardimci.Cagir(f, "dataGrid1_DoubleClick", g, EventArgs.Empty);
                Yardimci.Tikla(f, "Btn_Sil");
                gorulen.Add(liste());
                f.Close();
            }, Yaz("Txt_Miktar", "5", "Btn_Tamam"), Yardimci.Sonuc(DialogResult.Yes));
            Assert.Equal(new[] { "P12_IslemDetay", "P14_MiktarSor", "MessageBoxForm" }, pencereler.Select(p => p.Split('|')[0]));
            // The total is 1 + 2 + 3 = 6 and stays 6 after the search. After SIRA 1 changes to 5
            // and SIRA 3 is deleted, the list shows 2,1 with total 5 + 2 = 7.
            Assert.Equal(new[] { "3,2,1|6", "1,2,3|6", "1,3|6", "2,1|7" }, gorulen);
            Assert.Equal("1:5.0,2:2.0", Yardimci.Deger("SELECT group_concat(SIRA||':'||MIKTAR) FROM TBL1"));
            p8.Close();

            // Without the page 12 texts the screen still opens, lists newest first and keeps
            // designer captions such as Bul.
            Yardimci.Sql("DELETE FROM MESAJLAR WHERE PNO='12'");
            P12_IslemDetay p12 = Yardimci.Goster(new P12_IslemDetay("1", "Sayim"));
            Assert.Equal("2,1|Bul", Hucre(p12, "dataGrid1", 0, 1) + "," + Hucre(p12, "dataGrid1", 1, 1) + "|" + Yardimci.Alan<Button>(p12, "Btn_Bul").Text);
            p12.Close();
        }

        [Fact]
        public void P8_sil_SILTIPI_0_tabloyu_bosaltir_digeri_sifre_sorup_islemi_kaldirir()
        {
            Ayar("SILTIPI=0");
            Islem(1, "A");
            Islem(2, "B");
            Satir(1, 1, "111", "Elma", 1);
            Satir(2, 1, "111", "Elma", 1);
            P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
            // With nothing marked, the second window is the warning that no operation is marked.
            Assert.Equal("P5_Uyari|Uyarı|Boşalt : İşaretli işlem yok!", Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Sil"), Yardimci.Sonuc(DialogResult.Yes))[1]);
            DataGrid g = Yardimci.Alan<DataGrid>(p8, "grdListe");
            // A click on row 1 marks operation A, which is listed second because the list is
            // newest first.
            g.CurrentCell = new DataGridCell(1, 2);
            Yardimci.Cagir(p8, "grdListe_Click", g, EventArgs.Empty);
            Assert.Contains("|Uyarı|İşaretli işlemlerin kayıtları silinsin mi?", Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Sil"), Yardimci.Sonuc(DialogResult.Yes)).Single());
            // SILTIPI=0 empties TBL1 but keeps both operations and TBL2's line.
            Assert.Equal("0|1|2", Yardimci.Deger("SELECT (SELECT COUNT(*) FROM TBL1)||'|'||(SELECT COUNT(*) FROM TBL2)||'|'||(SELECT COUNT(*) FROM ISLEMLER)"));
            p8.Close();

            Ayar("SILTIPI=1 SIFRE=12");
            p8 = Yardimci.Goster(new P8_Islemler());
            g = Yardimci.Alan<DataGrid>(p8, "grdListe");
            Yardimci.Cagir(p8, "grdListe_Click", g, EventArgs.Empty);
            // A wrong password stops the delete.
            Assert.Equal("P5_Uyari|Uyarı|Şifre Hatalı!", Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Sil"), Yaz("Txt_Sifre", "1", "Btn_Tamam"))[1]);
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Sil"), Yaz("Txt_Sifre", "12", "Btn_Tamam"), Yardimci.Sonuc(DialogResult.Yes));
            Assert.Equal(2, pencereler.Count);
            // The click marked row 0, operation B; with SILTIPI=1 its ISLEMLER row is removed and
            // TBL2 is dropped.
            Assert.Equal("A|0", Yardimci.Deger("SELECT group_concat(ISLEMADI)||'|'||(SELECT COUNT(*) FROM sqlite_master WHERE name='TBL2') FROM ISLEMLER"));
            Assert.Equal("Sil", Yardimci.Alan<Button>(p8, "Btn_Sil").Text);
            p8.Close();
        }

        /// <summary>
        /// Sets the one-file box, marks every operation through the click handler, and exports with
        /// Yes as the confirmation answer.
        /// </summary>
        static List<string> Aktar(P8_Islemler p8, bool tekDosya)
        {
            Yardimci.Alan<CheckBox>(p8, "Cb2").Checked = tekDosya;
            CheckBox hepsi = Yardimci.Alan<CheckBox>(p8, "Cb1");
            hepsi.Checked = true;
            Yardimci.Cagir(p8, "checkBox1_Click", hepsi, EventArgs.Empty);
            return Yardimci.Yanitla(() => Yardimci.Tikla(p8, "Btn_Dosyala"), Yardimci.Sonuc(DialogResult.Yes));
        }

        [Fact]
        public void P8_aktar_tek_HAREKET_dosyasina_tarihli_adla_her_satiri_barkod_sirasiyla_yazar()
        {
            // UZANTI=1 gives a .csv name and ZD=1 a name stamped with date and time. The lines
            // come out operation B first, then A's lines by barcode, with the two 222 lines kept
            // separate.
            Ayar("UZANTI=1 ZD=1 GRUP=1 DOSYASIRA=1");
            Islem(1, "A");
            Islem(2, "B");
            Satir(1, 1, "222", "Elma", 1);
            Satir(1, 2, "111", "Armut", 2);
            Satir(1, 3, "222", "Elma", 3);
            Satir(2, 1, "333", "Kiraz", 4);
            P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
            var pencereler = Aktar(p8, true);
            Assert.Contains("|Uyarı|İşaretli işlemler dosyaya aktarılsın mı?", pencereler[0]);
            Assert.Equal("P5_Uyari|Bilgi|Aktarım tamamlandı.", pencereler[1]);
            string dosya = Directory.GetFiles(Klasor).Single();
            Assert.Matches(@"^\d{2}\w+\d{4}_\d{6}_HAREKET\.csv$", Path.GetFileName(dosya));
            Assert.Equal(new[] { "333;4", "111;2", "222;1", "222;3" }, File.ReadAllLines(dosya, Encoding.GetEncoding(1254)));
            p8.Close();

            Ayar("FORMAT=60 GRUP=1 DOSYASIRA=1");
            p8 = Yardimci.Goster(new P8_Islemler());
            Aktar(p8, true);
            p8.Close();
            // Format 60 writes HAREKET.txt: it starts with B and two empty lines, then the four
            // barcodes in the same order.
            Assert.Equal(new[] { "B", "", "", "333", "111", "222", "222" }, File.ReadAllLines(Klasor + "HAREKET.txt", Encoding.GetEncoding(1254)));
        }

        [Fact]
        public void P8_aktar_islem_basina_dosyaya_secilen_bicimde_baslik_ve_satir_yazar()
        {
            Islem(1, "Sayim");
            Satir(1, 1, "AB 12", "Elma", 2, "E1");
            Satir(1, 2, "AB 12", "Elma", 3, "E1");
            Satir(1, 3, "CD 34", "Armut", 1, "A1");
            // Maps each format number to the expected lines of Sayim.txt. AB 12 sums 2 + 3 = 5 in
            // every format, and format 24 pads the name to 33 characters and the barcode to 32.
            var beklenen = new Dictionary<int, string[]>
            {
                { 1, new[] { "AB 12;5", "CD 34;1" } },
                { 6, new[] { "[DETAY]", "1=AB 12                   5", "2=CD 34                   1" } },
                { 24, new[] { "Sayim".PadRight(33), "AB 12".PadRight(32) + "5", "CD 34".PadRight(32) + "1" } },
                { 37, new[] { "Sayim;AB 12;5", "Sayim;CD 34;1" } },
                { 41, new[] { "AB 12", "CD 34" } },
                { 54, new[] { "BARKOD NO;STOK KODU;BİRİM FİYAT;MİKTAR", "AB 12;E1;0,01;5", "CD 34;A1;0,01;1" } },
            };
            // Each pass saves a new format and exports again to the same Sayim.txt, which must
            // then hold only that format's lines.
            foreach (var b in beklenen)
            {
                Ayar("DOSYASIRA=1 FORMAT=" + b.Key);
                P8_Islemler p8 = Yardimci.Goster(new P8_Islemler());
                Aktar(p8, false);
                p8.Close();
                Assert.Equal(b.Value, File.ReadAllLines(Klasor + "Sayim.txt", Encoding.GetEncoding(1254)));
            }
        }
    }
}
