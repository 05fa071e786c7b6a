/*
 * Runs the start form from nothing, with the database and Serino.txt deleted. Showing P1_Giris
 * must build the five tables, open SNUyari with the machine name as the device number, and disable
 * the menu. Pressing the warning's BtnKapat must then write that number to Serino.txt and leave no
 * form open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bk_Mobile.Tests
{
    public class GirisTest
    {
        [Fact]
        public void Lisans_reddedilince_cihaz_no_Serino_dosyasina_yazilir_ve_veritabani_kurulur()
        {
            string serino = Path.Combine(Yardimci.Klasor, "Serino.txt");
            // Pooled connections are cleared first so that the database file can be deleted.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(Yardimci.DbYolu);
            File.Delete(serino);

            P1_Giris giris = new P1_Giris();
            giris.Show();
            Application.DoEvents();
            SNUyari uyari = Application.OpenForms.OfType<SNUyari>().Single();
            Assert.Equal(Environment.MachineName, Yardimci.Alan<TextBox>(uyari, "TxtSn").Text);
            Assert.False(giris.Enabled);

            Yardimci.Alan<Button>(uyari, "BtnKapat").PerformClick();
            Assert.Equal(Environment.MachineName, File.ReadAllText(serino).Trim());
            Assert.Empty(Application.OpenForms.Cast<Form>());
            // Under Mono, Application.Exit leaves a quit message queued that would end the next
            // test's first modal loop at once.
            Application.DoEvents();
            Assert.Equal(5L, Yardimci.Deger("SELECT COUNT(*) FROM sqlite_master WHERE name IN ('AYAR','MESAJLAR','STOK','DETAY','ISLEMLER')"));
        }
    }
}
