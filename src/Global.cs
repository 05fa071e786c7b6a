using System;
using System.IO;

namespace Bk_Mobile
{
    /// <summary>
    /// Values the screens hand to each other: the current SQL text, dialog inputs and results, and
    /// the settings read from AYAR.
    /// </summary>
    public static class Global
    {
        public static string SQL_Komutu = "", Baslik = "", Mesaj = "", Klavye = "", TabloAdi = "";
        public static string DbName = "Bk_Mobile.db";
        public static string AlanVerisi = "", Kayitli_Sifre = "", Sifre_Girildimi = "", Girilen_Sifre = "";
        public static string F2 = "", F3 = "", F4 = "", F5 = "", F6 = "";
        public static string BarkodNo = "", Yeni_Miktar = "", Metin = "", Konum = "", GrpAlani = "";
        public static string Uzanti = "", EkAlan1 = "", EkAlan2 = "", Sec_Barkodu = "", Kayitli_SilTipi = "";
        public static string A1 = "", A2 = "", A3 = "", A4 = "", A5 = "", A6 = "", A7 = "", A8 = "";
        public static string Tarih = "", Saat = "", EvrakNo = "", path = "", DvcNo = "";
        // Page 1 texts by MNO, set by the start form.
        public static string M5 = "", M6 = "", M7 = "", M8 = "", M9 = "", M22 = "", M39 = "";

        public static int Durum, SiraNo, Format, Modu, MesajSayisi, Miktar_Sirasi, SiraNo_Sirasi, Sayac;
        public static int IKS, SKS, Kusurat, AlanNo, IT_Goster, IslEkAlan, Gruplama_Yontemi, ZD;
        public static int Dosyalama_Sirasi, Barkod_Sirasi, Yer, MxMikUz, MxBarUz, MnBarUz;

        public static double Genel_Toplam;
        public static bool OkSonraTemizle, UrSecTipi, Ayar_Varmi;

        /// <summary>
        /// The folder of the running exe, where the database and the data files are.
        /// </summary>
        public static string ApplicationLocation()
        {
            return Path.GetDirectoryName(typeof(Global).Assembly.Location);
        }
    }
}
