/*
 * Starts from a database with no texts, so P2 opens with its first page disabled. The test appends
 * an empty line to Settings.txt, presses BtnDil and answers Yes and then OK. It then checks that
 * each of pages 1 to 16 has at least a set number of MESAJLAR rows and that page 1 MNO 1 reads
 * "Stok Sayım". The original file bytes are written back even if the click throws.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bk_Mobile.Tests
{
    public class DilTest
    {
        [Fact]
        public void Ayar_ekraninda_dil_yuklenince_her_sayfanin_metinleri_gelir()
        {
            Yardimci.YeniVeritabani(metinler: false);
            P2_Ayar ayar = Yardimci.Goster(new P2_Ayar());
            Assert.False(Yardimci.Alan<TabPage>(ayar, "tabPage1").Enabled);

            // The file ends in an empty line, as an editor may leave it.
            string dosya = Path.Combine(Yardimci.Klasor, "Settings.txt");
            byte[] asil = File.ReadAllBytes(dosya);
            File.WriteAllBytes(dosya, asil.Concat(new byte[] { 13, 10 }).ToArray());
            List<string> pencereler;
            try
            {
                pencereler = Yardimci.Yanitla(() => Yardimci.Alan<Button>(ayar, "BtnDil").PerformClick(),
                    Yardimci.Sonuc(DialogResult.Yes), Yardimci.Sonuc(DialogResult.OK));
            }
            // Deleted first, so that a stream left open cannot keep the file from being restored.
            finally { File.Delete(dosya); File.WriteAllBytes(dosya, asil); }
            Assert.Equal(2, pencereler.Count);

            // Minimum row counts indexed by page number; index 0 is unused because pages start at
            // 1. For example, page 2 needs at least 54 rows.
            int[] gereken = { 0, 40, 54, 17, 5, 2, 11, 19, 24, 8, 18, 5, 16, 3, 7, 15, 3 };
            for (int pno = 1; pno <= 16; pno++)
                Assert.True((long)Yardimci.Deger("SELECT COUNT(*) FROM MESAJLAR WHERE PNO=@p0", pno.ToString()) >= gereken[pno], "page " + pno);
            Assert.Equal("Stok Sayım", Yardimci.Deger("SELECT MESAJ FROM MESAJLAR WHERE PNO='1' AND MNO=1"));
        }
    }
}
