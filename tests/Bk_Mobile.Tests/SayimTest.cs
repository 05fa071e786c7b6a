/*
 * Tests drive the stock-count screen P3_Sorgula through its event handlers and check the effects
 * in the DETAY and STOK tables, on its labels and in written files. Each test starts from a fresh
 * database with its own settings, seeded by Stok. Okut types a code into the barcode box and
 * presses Enter. Yardimci.Yanitla answers, in order, the windows an action opens with a list of
 * Action<Form> callbacks, and returns one "Class|Title|Text" record per window, as the assertions
 * read them. Static Global fields are shared between tests, so tests that change them set or reset
 * them explicitly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Bk_Mobile.Tests
{
    /// <summary>Stock count: P3_Sorgula and the screens it opens (P6, P7, P15, P16, P17).</summary>
    public class SayimTest
    {
        /// <summary>
        /// Positional insert of eight values: barcode, name, third field, three empty strings,
        /// stock quantity, then counted quantity.
        /// </summary>
        static void Stok(string barkod, string ad, string alan3, double stok, double sayim)
        {
            Yardimci.Sql("INSERT INTO STOK VALUES(@p0,@p1,@p2,'','','',@p3,@p4)", barkod, ad, alan3, stok, sayim);
        }

        /// <summary>
        /// Joins every row of a query whose single column is aliased s into one space-separated
        /// string through SQLite group_concat. An empty table therefore compares as an empty
        /// string, which the price-look test relies on.
        /// </summary>
        static string Satirlar(string sql)
        {
            return Convert.ToString(Yardimci.Deger("SELECT group_concat(s, ' ') FROM (" + sql + ")"));
        }

        /// <summary>
        /// Gives rows such as "1:12345:2.0". Quantities are stored as REAL, so even whole counts
        /// print with ".0".
        /// </summary>
        static string Detay() { return Satirlar("SELECT SIRA||':'||BARKOD||':'||SAYIM_MIKTARI AS s FROM DETAY ORDER BY SIRA"); }

        /// <summary>
        /// Gives one "barcode|name|field3|stock|counted" group per product, ordered by barcode.
        /// </summary>
        static string StokSatirlari() { return Satirlar("SELECT BARKOD||'|'||ALAN2||'|'||ALAN3||'|'||STOK_MIKTARI||'|'||SAYIM_MIKTARI AS s FROM STOK ORDER BY BARKOD"); }

        /// <summary>
        /// Creates a unique folder per test from a GUID in "N" form. The trailing separator is kept
        /// because tests append file names such as "STOK.TXT" by plain concatenation and pass the
        /// folder as the KONUM setting.
        /// </summary>
        static string Klasor()
        {
            string k = Path.Combine(Path.GetTempPath(), "sayim" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(k);
            return k + Path.DirectorySeparatorChar;
        }

        /// <summary>Runs an answer and closes the window even when the answer fails.</summary>
        static Action<Form> Is(Action<Form> islem)
        {
            // The window is closed only if it is still visible, so an answer that already closed
            // it, for example through a save button, does not close it twice.
            return f => { try { islem(f); } finally { if (f.Visible) f.Close(); } };
        }

        /// <summary>
        /// Builds the answer for a prompt window: fill one text box, then click one button. It
        /// serves the password, quantity and keyboard prompts alike.
        /// </summary>
        static Action<Form> Yaz(string kutu, string metin, string dugme)
        {
            return Is(f => { Yardimci.Alan<TextBox>(f, kutu).Text = metin; Yardimci.Tikla(f, dugme); });
        }

        /// <summary>
        /// Answer for a yes/no question: the window ends with DialogResult.Yes.
        /// </summary>
        static Action<Form> Evet { get { return Yardimci.Sonuc(DialogResult.Yes); } }

        /// <summary>
        /// Settings are "KEY=value" strings applied after the database is recreated, so nothing
        /// carries over from an earlier test.
        /// </summary>
        static void Hazirla(params string[] ayar)
        {
            Yardimci.YeniVeritabani();
            Yardimci.Ayar(ayar);
        }

        static P3_Sorgula Ac() { return Yardimci.Goster(new P3_Sorgula()); }

        /// <summary>
        /// Keeps the part of each window record before the first '|', which is the window's class
        /// name.
        /// </summary>
        static IEnumerable<string> Siniflar(IEnumerable<string> pencereler) { return pencereler.Select(p => p.Split('|')[0]); }

        /// <summary>
        /// Invokes the private KeyPress handler with char 13 (Enter) directly. The returned list
        /// holds the windows opened during that call, so an empty list means the scan raised no
        /// window.
        /// </summary>
        static List<string> Okut(P3_Sorgula p3, string kod, params Action<Form>[] cevaplar)
        {
            Yardimci.Alan<TextBox>(p3, "TxtBarkod").Text = kod;
            return Yardimci.Yanitla(() => Yardimci.Cagir(p3, "txtBarkod_KeyPress", p3, new KeyPressEventArgs((char)13)), cevaplar);
        }

        [Fact]
        public void P3_sabit_ve_girilen_miktarla_sayar_uzunluk_ve_bilinmeyen_barkodu_reddeder()
        {
            // Fixed quantity 2, allowed length 4 to 12. The assertions show the scanned XX12345Y
            // stored as 12345, with two leading characters and one trailing character dropped.
            Hazirla("SABMIKT=2", "BMIN=4", "BMAX=12", "ONEK=2", "SONEK=1");
            Stok("12345", "Elma", "KG", 10, 0);
            P3_Sorgula p3 = Ac();
            Assert.Empty(Okut(p3, "XX12345Y"));
            // With a fixed quantity set, a scan counts at once as detail row 1.
            Assert.Equal("1:12345:2.0", Detay());
            Assert.Equal("12345|Elma|KG", Yardimci.Alan<TextBox>(p3, "TxtBarkod").Text + "|" + Yardimci.Alan<Label>(p3, "LblAlan2").Text + "|" + Yardimci.Alan<Label>(p3, "LblAlan3").Text);
            Assert.Equal("10/2", Yardimci.Alan<Label>(p3, "LblStMiktar").Text + "/" + Yardimci.Alan<Label>(p3, "LblSayMiktar").Text);

            // "123" has 3 characters, below the minimum of 4, so the warning quotes the 4 - 12
            // range and nothing is counted.
            Assert.Equal("P5_Uyari|Uyarı|Barkod Uzunluğu\n4 - 12\nKarakter Olmalı!", Okut(p3, "123").Single());

            Yardimci.Alan<CheckBox>(p3, "Cb1").Checked = true;
            // Setting Checked does not raise Click, so the handler is called by hand to enable the
            // quantity box.
            Yardimci.Cagir(p3, "Cb1_Click", p3, EventArgs.Empty);
            TextBox miktar = Yardimci.Alan<TextBox>(p3, "Txt_Miktar");
            Assert.True(miktar.Enabled);
            // With manual quantity on, the scan only finds the product and waits. The detail list
            // still has one row.
            Assert.Empty(Okut(p3, "XX12345Y"));
            Assert.Equal("1:12345:2.0", Detay());
            miktar.Text = "3";
            // Enter in the quantity box saves 3 as row 2, and the counted total becomes 2 + 3 = 5.
            Yardimci.Cagir(p3, "Txt_Miktar_KeyPress", miktar, new KeyPressEventArgs((char)13));
            Assert.Equal("1:12345:2.0 2:12345:3.0", Detay());
            Assert.Equal(5.0, Yardimci.Deger("SELECT SAYIM_MIKTARI FROM STOK"));
            Assert.Equal("5", Yardimci.Alan<Label>(p3, "LblSayMiktar").Text);

            // An unknown barcode warns and adds no row, so the count stays at 2.
            Assert.Equal("P5_Uyari|Uyarı|Barkod Bulunamadı!", Okut(p3, "XX99999Y").Single());
            Assert.Equal(2L, Yardimci.Deger("SELECT COUNT(*) FROM DETAY"));

            // A lone minus sign is no quantity: nothing is saved and the box waits for a number.
            Okut(p3, "XX12345Y");
            miktar.Text = "-";
            Yardimci.Cagir(p3, "Txt_Miktar_KeyPress", miktar, new KeyPressEventArgs((char)13));
            Assert.Equal("1:12345:2.0 2:12345:3.0", Detay());
            // A decimal comma on a device with a comma-decimal culture.
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            // tr-TR uses a comma as the decimal separator, so "1,5" is read as 1.5 and the total
            // becomes 5 + 1.5 = 6.5. The old culture is restored in finally so later tests are
            // unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                miktar.Text = "1,5";
                Yardimci.Cagir(p3, "Txt_Miktar_KeyPress", miktar, new KeyPressEventArgs((char)13));
            }
            finally { Thread.CurrentThread.CurrentCulture = kultur; }
            Assert.Equal("1:12345:2.0 2:12345:3.0 3:12345:1.5", Detay());
            Assert.Equal(6.5, Yardimci.Deger("SELECT SAYIM_MIKTARI FROM STOK"));
        }

        [Fact]
        public void P3_bilinmeyen_barkodda_S11_ile_yeni_kart_acilir_ve_sayilir()
        {
            // With S11=1, an unknown barcode opens the stock card P15 instead of a "not found"
            // warning.
            Hazirla("S11=1");
            // Page 15 without its last text: a save with no name still warns.
            Yardimci.Sql("DELETE FROM MESAJLAR WHERE PNO='15' AND MNO=14");
            // The expected empty-name warning is the field label followed by M8, so both texts are
            // set here.
            Global.M7 = "Uyarı"; Global.M8 = "Boş Olamaz!";
            P3_Sorgula p3 = Ac();
            Global.Modu = 1; // left by an earlier card edit
            string kart = "";
            // Even with Modu left at 1, the card must open as a new card: button "Kaydet", barcode
            // filled in, stock quantity editable.
            var pencereler = Okut(p3, "555", Is(f =>
            {
                kart = Yardimci.Alan<Button>(f, "BtnKaydet").Text + "|" + Yardimci.Alan<TextBox>(f, "TxBarkod").Text + "|" + Yardimci.Alan<TextBox>(f, "TxStMik").Enabled;
                // The first save with an empty name raises the warning recorded as window 1. The
                // second save, with a name, stores the card and closes it.
                Yardimci.Tikla(f, "BtnKaydet");
                Yardimci.Alan<TextBox>(f, "TxAlan2").Text = "Armut";
                Yardimci.Tikla(f, "BtnKaydet");
            }));
            Assert.StartsWith("P15_StokKarti|Stok Kartı|", pencereler[0]);
            Assert.Equal("P5_Uyari|Uyarı|Ürün Adı\rBoş Olamaz!", pencereler[1]);
            Assert.Equal("Kaydet|555|True", kart);
            // The new card has stock 0 and counted 1, because the scan that opened it counts one.
            Assert.Equal("555|Armut||0.0|1.0", StokSatirlari());
            Assert.Equal("Armut", Yardimci.Alan<Label>(p3, "LblAlan2").Text);
            // The card was saved with blank quantities: the next scan of it still counts.
            Assert.Empty(Okut(p3, "555"));
            // Each scan adds a row of 1.0, so the counted total becomes 2.0.
            Assert.Equal("1:555:1.0 2:555:1.0", Detay());
            Assert.Equal("555|Armut||0.0|2.0", StokSatirlari());
        }

        [Fact]
        public void P3_ayni_kod_kontrolu_sayilmis_kodu_her_miktarda_engeller()
        {
            // With S3=1, a barcode already in DETAY is refused on the second scan, even though the
            // fixed quantity is 2. Only the first row remains.
            Hazirla("S3=1", "SABMIKT=2");
            Stok("12345", "Elma", "KG", 10, 0);
            P3_Sorgula p3 = Ac();
            Assert.Empty(Okut(p3, "12345"));
            Assert.Equal("P5_Uyari|Uyarı|Bu Barkod Daha Önce Sayıldı!", Okut(p3, "12345").Single());
            Assert.Equal("1:12345:2.0", Detay());
        }

        [Fact]
        public void P3_fiyat_gor_modunda_yalniz_sorgular_ve_degistir_karti_duzenler()
        {
            // Price-look mode hides the counting controls. The Change button is shown but stays
            // disabled until a scan finds a product.
            Hazirla("FIYATGOR=1", "S14=1");
            Stok("12345", "Elma", "KG", 10, 0);
            P3_Sorgula p3 = Ac();
            Assert.False(Yardimci.Alan<CheckBox>(p3, "Cb1").Visible || Yardimci.Alan<TextBox>(p3, "Txt_Miktar").Visible || Yardimci.Alan<Button>(p3, "BtnDetay").Visible || Yardimci.Alan<Button>(p3, "BtnDosyala").Visible);
            Button degistir = Yardimci.Alan<Button>(p3, "BtnDegistir");
            Assert.True(degistir.Visible && !degistir.Enabled);
            Assert.Empty(Okut(p3, "12345"));
            Assert.Equal("Elma", Yardimci.Alan<Label>(p3, "LblAlan2").Text);
            // A lookup in this mode writes no detail row.
            Assert.Equal("", Detay());
            Assert.True(degistir.Enabled);
            string kart = "";
            // Change opens the card in update mode: the button reads "Güncelle", and barcode and
            // stock quantity are locked, so only the name is changed.
            Yardimci.Yanitla(() => degistir.PerformClick(), Is(f =>
            {
                kart = Yardimci.Alan<Button>(f, "BtnKaydet").Text + "|" + Yardimci.Alan<TextBox>(f, "TxAlan2").Text + "|" + Yardimci.Alan<TextBox>(f, "TxBarkod").Enabled + "|" + Yardimci.Alan<TextBox>(f, "TxStMik").Enabled;
                Yardimci.Alan<TextBox>(f, "TxAlan2").Text = "Yeşil Elma";
                Yardimci.Tikla(f, "BtnKaydet");
            }));
            Assert.Equal("Güncelle|Elma|False|False", kart);
            Assert.Equal("12345|Yeşil Elma|KG|10.0|0.0", StokSatirlari());
            Assert.Equal("Yeşil Elma", Yardimci.Alan<Label>(p3, "LblAlan2").Text);
        }

        [Fact]
        public void P3_dosyala_her_stok_satirini_stok_dosyasina_yazar()
        {
            string klasor = Klasor();
            // KONUM sends the output files into the temporary folder.
            Hazirla("KONUM=" + klasor);
            Stok("12345", "Elma", "KG", 10, 2);
            Stok("678", "Şeker", "", 3.5, 0);
            P3_Sorgula p3 = Ac();
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p3, "BtnDosyala"), Evet);
            Assert.Contains("|Uyarı|Stok Dosyası Oluşturulsun mu?", pencereler[0]);
            Assert.Equal("P5_Uyari|Bilgi|Stok Dosyası Oluşturuldu.", pencereler[1]);
            // Each STOK row becomes one semicolon-separated line in code page 1254. 10.0 is
            // written as 10, 3.5 keeps its point, and the empty third field stays empty.
            Assert.Equal(new[] { "12345;Elma;KG;;;;10;2", "678;Şeker;;;;;3.5;0" },
                File.ReadAllLines(klasor + "STOK.TXT", Encoding.GetEncoding(1254)));
        }

        [Fact]
        public void P7_detay_arar_siralar_sinirlar_miktar_degistirir_siler_dosyalar()
        {
            string klasor = Klasor();
            // The password prompts accept 12.
            Hazirla("SIFRE=12", "KONUM=" + klasor);
            Stok("222", "Armut", "AD", 0, 2);
            Stok("111", "Elma", "KG", 0, 101);
            Yardimci.Sql("INSERT INTO DETAY VALUES(1,'222','','',2)");
            // Row 1 is product 222 with quantity 2. Rows 2 to 102 are 101 rows of product 111 with
            // quantity 1 each, matching its counted 101.
            Yardimci.Sql("WITH RECURSIVE n(i) AS (SELECT 2 UNION ALL SELECT i+1 FROM n WHERE i<102) INSERT INTO DETAY SELECT i,'111','','',1 FROM n");
            Global.M7 = "Uyarı"; Global.M22 = "Şifre Hatalı!";
            P3_Sorgula p3 = Ac();
            var gorulen = new List<string>();
            // Answers in window order: the P7 body, password 12 and quantity 2,5 for Change,
            // password 99 for the first delete, closing its warning, password 12 and Yes for the
            // second delete, then password 12 and Yes for the file. The final information window
            // takes no answer.
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p3, "BtnDetay"), Is(f =>
            {
                DataGrid grid = Yardimci.Alan<DataGrid>(f, "dataGrid1");
                DataTable dt = (DataTable)grid.DataSource;
                Action<int, int, string> ara = (tip, limit, metin) =>
                {
                    Yardimci.Alan<ComboBox>(f, "CbTip").SelectedIndex = tip; Yardimci.Alan<ComboBox>(f, "CbLimit").SelectedIndex = limit;
                    Yardimci.Alan<TextBox>(f, "Txt_Aranan").Text = metin; Yardimci.Tikla(f, "Btn_Bul");
                };
                // Gives row count, the first row's sequence and barcode, and the total label.
                // Columns are keyed by table-qualified names such as "DETAY.SIRA".
                Func<string> ilk = () => dt.Rows.Count + ":" + dt.Rows[0]["DETAY.SIRA"] + ":" + dt.Rows[0]["DETAY.BARKOD"] + ":" + Yardimci.Alan<Label>(f, "LblGT").Text;
                gorulen.Add(ilk());
                // The first view shows 100 rows totalling 2 + 99 = 101. All 102 rows total 2 + 101
                // = 103, and after sorting, row index 101 holds sequence 102.
                ara(1, 1, "");
                gorulen.Add(ilk());
                ara(0, 1, "");
                Yardimci.Cagir(f, "Sort_Click", f, EventArgs.Empty);
                gorulen.Add(ilk() + ":" + dt.Rows[101]["DETAY.SIRA"]);
                // Only product 222 matches "Arm", so one row with total 2 remains.
                ara(2, 0, "Arm");
                gorulen.Add(ilk() + ":" + dt.Rows[0]["STOK.ALAN2"]);
                // Change and delete act on the current cell, so row 0 is selected first.
                grid.CurrentCell = new DataGridCell(0, 0);
                // Changed and deleted on a device with a comma-decimal culture.
                CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
                try
                {
                    Yardimci.Tikla(f, "Btn_Degistir");
                    ara(2, 0, "Arm");
                    // The first nine characters of Detay() cover row 1 only. Both DETAY and STOK
                    // hold 2.5, and the label shows "2,5" under tr-TR.
                    gorulen.Add(Detay().Substring(0, 9) + ":" + Yardimci.Deger("SELECT SAYIM_MIKTARI FROM STOK WHERE BARKOD='222'") + ":" + Yardimci.Alan<Label>(f, "LblGT").Text);
                    // The first delete gets the wrong password, so its warning is closed and
                    // nothing is removed. The second is confirmed, which removes row 1 and
                    // subtracts 2.5 from product 222.
                    Yardimci.Tikla(f, "Btn_Sil");
                    Yardimci.Tikla(f, "Btn_Sil");
                }
                finally { Thread.CurrentThread.CurrentCulture = kultur; }
                gorulen.Add(dt.Rows.Count + ":" + Yardimci.Deger("SELECT COUNT(*) FROM DETAY") + ":" + Yardimci.Deger("SELECT SAYIM_MIKTARI FROM STOK WHERE BARKOD='222'"));
                Yardimci.Tikla(f, "Btn_Sil"); // no row left: nothing to confirm
                // The file is written only after the password and Yes. Its 101 lines are the
                // remaining rows, and each line holds only the barcode.
                Yardimci.Tikla(f, "BtnDosyala");
                Yardimci.Tikla(f, "Btn_Kapat");
            }), Yaz("Txt_Sifre", "12", "Btn_Tamam"), Yaz("Txt_Miktar", "2,5", "Btn_Tamam"),
                Yaz("Txt_Sifre", "99", "Btn_Tamam"), f => f.Close(), Yaz("Txt_Sifre", "12", "Btn_Tamam"), Evet, Yaz("Txt_Sifre", "12", "Btn_Tamam"), Evet);
            Assert.Equal(new[] {
                "100:1:222:101", // barcode search, descending, first 100 rows
                "102:1:222:103", // all rows
                "102:1:222:103:102", // by sequence, ascending after the sort arrow
                "1:1:222:2:Armut", // by name
                "1:222:2.5:2,5:2,5", // quantity changed to 2,5 in DETAY and STOK (shown as on the device), found again
                "0:101:0" }, gorulen);
            Assert.Equal(new[] { "P7_StokDetay", "P13_SifreSor", "P14_MiktarSor", "P13_SifreSor", "P5_Uyari", "P13_SifreSor" }, Siniflar(pencereler.Take(6)));
            Assert.StartsWith("P7_StokDetay|Sayım Detayı|", pencereler[0]);
            Assert.Equal("P5_Uyari|Uyarı|Şifre Hatalı!", pencereler[4]);
            Assert.EndsWith("|Uyarı|Satır Silinsin mi?", pencereler[6]);
            Assert.StartsWith("P13_SifreSor|", pencereler[7]);
            Assert.EndsWith("|Uyarı|Detay Dosyası Oluşturulsun mu?", pencereler[8]);
            Assert.Equal("P5_Uyari|Bilgi|Detay Dosyası Oluşturuldu.", pencereler[9]);
            string[] dosya = File.ReadAllLines(klasor + "STOKDETAY.TXT", Encoding.GetEncoding(1254));
            Assert.Equal(101, dosya.Length);
            Assert.All(dosya, s => Assert.Equal("111", s));
            // Back on P3, the next scan takes the next free sequence number.
            Assert.Empty(Okut(p3, "111"));
            // A maximum of 103 shows the new row took the next number after 102, not the freed 1.
            // SUM(SIRA=2) equal to 1 shows no sequence number was duplicated.
            Assert.Equal("103:1", Satirlar("SELECT MAX(SIRA)||':'||SUM(SIRA=2) AS s FROM DETAY"));
        }

        [Fact]
        public void P6_stok_listesi_suzer_kart_ekler_degistirir_kopyalar_siler_ve_secilen_barkodu_dondurur()
        {
            Hazirla("S11=1");
            Stok("111", "Elma", "KG", 10, 0);
            Stok("222", "Armut", "AD", 5, 0);
            Stok("333", "Elma Kırmızı", "KG", 3, 3);
            Yardimci.Sql("INSERT INTO DETAY VALUES(1,'333','','',3)");
            P3_Sorgula p3 = Ac();
            // Text in the barcode box filters the list by name, so "Elma" lists 111 and 333.
            Yardimci.Alan<TextBox>(p3, "TxtBarkod").Text = "Elma";
            var gorulen = new List<string>();
            // Clicking the barcode label opens the keyboard. The next queued answer types the
            // barcode, then the card is saved.
            Action<Form> kartKlavyeyle = Is(f => { Yardimci.Cagir(f, "LblAlan1_Click", f, EventArgs.Empty); Yardimci.Tikla(f, "BtnKaydet"); });
            var pencereler = Yardimci.Yanitla(() => Yardimci.Tikla(p3, "Barkod_Getir"), Is(f =>
            {
                DataGrid grid = Yardimci.Alan<DataGrid>(f, "dataGrid1");
                DataTable dt = (DataTable)grid.DataSource;
                gorulen.Add(string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["BARKOD"])));
                // Column 1 of row 0 selects 333, which enables Change, Copy and Delete.
                grid.CurrentCell = new DataGridCell(1, 0);
                gorulen.Add(Yardimci.Alan<Label>(f, "LblBarkod").Text + ":" + Yardimci.Alan<Button>(f, "BtnDegistir").Enabled + Yardimci.Alan<Button>(f, "BtnKopyala").Enabled + Yardimci.Alan<Button>(f, "BtnSil").Enabled);
                // Change sets the third field of 333 to GR. Copy saves 444 from 333's fields. Add
                // saves 555 named Kiraz. Row 0 (111) is deleted after Yes, and the chosen barcode
                // 333 is returned to P3.
                Yardimci.Tikla(f, "BtnDegistir");
                Yardimci.Tikla(f, "BtnKopyala");
                Yardimci.Tikla(f, "BtnEkle");
                grid.CurrentCell = new DataGridCell(0, 0);
                Yardimci.Tikla(f, "BtnSil");
                grid.CurrentCell = new DataGridCell(1, 0);
                Yardimci.Tikla(f, "Btn_Sec");
            }),
                Is(f => { Yardimci.Alan<TextBox>(f, "TxAlan3").Text = "GR"; Yardimci.Tikla(f, "BtnKaydet"); }),
                kartKlavyeyle, Yaz("textBox1", "444", "btn_tamam"),
                Is(f => { Yardimci.Alan<TextBox>(f, "TxAlan2").Text = "Kiraz"; Yardimci.Cagir(f, "LblAlan1_Click", f, EventArgs.Empty); Yardimci.Tikla(f, "BtnKaydet"); }),
                Yaz("textBox1", "555", "btn_tamam"), Evet);
            Assert.Equal(new[] { "P6_StokListesi", "P15_StokKarti", "P15_StokKarti", "P17_Klavye", "P15_StokKarti", "P17_Klavye" }, Siniflar(pencereler.Take(6)));
            Assert.StartsWith("P6_StokListesi|Stok Listesi|", pencereler[0]);
            Assert.EndsWith("|Uyarı|Stok Kartı Silinsin mi?", pencereler[6]);
            Assert.Equal(new[] { "111,333", "333:TrueTrueTrue" }, gorulen);
            // The copy 444 also carries 333's stock and counted quantities, 3.0 each.
            Assert.Equal("222|Armut|AD|5.0|0.0 333|Elma Kırmızı|GR|3.0|3.0 444|Elma Kırmızı|GR|3.0|3.0 555|Kiraz||0.0|0.0", StokSatirlari());
            Assert.Equal("333", Yardimci.Alan<TextBox>(p3, "TxtBarkod").Text);
            // Without a fixed quantity, the scan adds row 2 with quantity 1.
            Assert.Empty(Okut(p3, "333"));
            Assert.Equal("1:333:3.0 2:333:1.0", Detay());
        }

        [Fact]
        public void P15_alan_secicileri_alan_listesini_ya_da_S12_ile_stok_listesini_acar_etiketler_klavyeyi_acar()
        {
            Hazirla("S11=1");
            Stok("111", "Elma", "KG", 10, 0);
            Stok("222", "Armut", "KG", 5, 0);
            Stok("333", "Kiraz", "AD", 3, 0);
            P3_Sorgula p3 = Ac();
            string liste = "";
            int acik = -1, kalan = -1;
            var pencereler = Okut(p3, "777", Is(f =>
            {
                // The count reported before and after the field list must match, meaning the list
                // leaves no extra database file open.
                acik = Yardimci.AcikDbDosyasi();
                Yardimci.Tikla(f, "B3");
                kalan = Yardimci.AcikDbDosyasi();
                Yardimci.Cagir(f, "LblAlan2_Click", f, EventArgs.Empty);
                Yardimci.Tikla(f, "BtnKaydet");
            }), Is(f =>
            {
                ListBox lb = Yardimci.Alan<ListBox>(f, "LbAlan");
                liste = f.Text + ":" + string.Join(",", lb.Items.Cast<string>());
                // Index 1 of the list, shown as AD,KG, is KG. The name is then typed through the
                // keyboard.
                lb.SelectedIndex = 1;
                Yardimci.Tikla(f, "BtnSec");
            }), Yaz("textBox1", "Erik", "btn_tamam"));
            Assert.Equal(new[] { "P15_StokKarti", "P16_AlanListesi", "P17_Klavye" }, Siniflar(pencereler));
            Assert.Equal("Alan 3 Listesi:AD,KG", liste);
            Assert.Equal(acik, kalan);
            Assert.Equal("777|Erik|KG|0.0|1.0", Satirlar("SELECT BARKOD||'|'||ALAN2||'|'||ALAN3||'|'||STOK_MIKTARI||'|'||SAYIM_MIKTARI AS s FROM STOK WHERE BARKOD='777'"));

            // With S12=1, the name picker opens the stock list instead. The selected row's name
            // and third field fill the card.
            Yardimci.Sql("UPDATE AYAR SET S12='1'");
            string alanlar = "";
            pencereler = Okut(p3, "888", Is(f =>
            {
                Yardimci.Tikla(f, "B2");
                alanlar = Yardimci.Alan<TextBox>(f, "TxAlan2").Text + "|" + Yardimci.Alan<TextBox>(f, "TxAlan3").Text;
            }), Is(f =>
            {
                Yardimci.Alan<DataGrid>(f, "dataGrid1").CurrentCell = new DataGridCell(3, 0);
                Yardimci.Tikla(f, "Btn_Sec");
            }));
            Assert.Equal(new[] { "P15_StokKarti", "P6_StokListesi" }, Siniflar(pencereler));
            Assert.Equal("Kiraz|AD", alanlar);
            // The card is closed without saving, so barcode 888 never reaches STOK.
            Assert.Null(Yardimci.Deger("SELECT BARKOD FROM STOK WHERE BARKOD='888'"));
            // This static flag is reset to false so later tests start from it.
            Global.UrSecTipi = false;
        }
    }
}
