using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Bk_Mobile;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bk_Mobile.Tests
{
    /// <summary>
    /// Test helpers: a fresh database from the shipped schema, the shipped texts, SQL on the
    /// database, a form's private controls, and answering the dialogs a screen opens.
    /// </summary>
    public static class Yardimci
    {
        public static string Klasor { get { return Global.ApplicationLocation(); } }
        public static string DbYolu { get { return Path.Combine(Klasor, Global.DbName); } }

        /// <summary>A new database made from Schema.sql; with texts, Settings.txt is loaded too.</summary>
        public static void YeniVeritabani(bool metinler = true)
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(DbYolu);
            Sql(File.ReadAllText(Path.Combine(Klasor, "Schema.sql")));
            if (!metinler) return;
            foreach (string satir in File.ReadAllLines(Path.Combine(Klasor, "Settings.txt"), Encoding.GetEncoding(1254)))
            {
                string[] p = satir.Split(';');
                Sql("INSERT INTO MESAJLAR VALUES(@p0,@p1,@p2)", p[0], p[1], p[2]);
            }
        }

        public static int Sql(string komut, params object[] degerler)
        {
            using (var cnn = new SQLiteConnection("Data Source=" + DbYolu))
            using (var cmd = new SQLiteCommand(komut, cnn))
            {
                cnn.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Deger(string komut, params object[] degerler)
        {
            using (var cnn = new SQLiteConnection("Data Source=" + DbYolu))
            using (var cmd = new SQLiteCommand(komut, cnn))
            {
                cnn.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>One AYAR row with every column, as P2_Ayar saves it; "COLUMN=value" overrides.</summary>
        public static Dictionary<string, object> Ayar(params string[] degisen)
        {
            var d = new Dictionary<string, object>();
            foreach (string k in "SILTIPI FORMAT UZANTI DOSYASIRA GRUP ISLTOP FIYATGOR ISLEKALAN ZD ONEK SONEK ISLDETAY BARSONRA KUSURAT GRPALANI".Split(' ')) d[k] = "0";
            d["KONUM"] = ""; d["SIFRE"] = ""; d["SABMIKT"] = "1"; d["BARMIKT"] = "0"; d["CARPAN"] = "1";
            d["BMIN"] = "1"; d["BMAX"] = "20"; d["MAXMIKT"] = "5";
            for (int i = 1; i <= 14; i++) d["S" + i] = "0";
            foreach (string s in degisen) d[s.Split('=')[0]] = s.Split('=')[1];
            Sql("DELETE FROM AYAR");
            Sql("INSERT INTO AYAR (" + string.Join(",", d.Keys) + ") VALUES (" + string.Join(",", d.Keys.Select((k, i) => "@p" + i)) + ")", d.Values.ToArray());
            return d;
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int readlink(string yol, byte[] hedef, int uzunluk);

        /// <summary>How many file handles this process holds on the database file, once the
        /// objects that nothing uses any more are finalized.</summary>
        public static int AcikDbDosyasi()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            var hedef = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(f =>
            {
                int n = readlink(f, hedef, hedef.Length);
                return n > 0 && Encoding.UTF8.GetString(hedef, 0, n) == Path.GetFullPath(DbYolu);
            });
        }

        /// <summary>A private field of a form, usually one of its controls.</summary>
        public static T Alan<T>(object form, string ad)
        {
            return (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Presses a button of a form.</summary>
        public static void Tikla(object form, string dugme)
        {
            Alan<Button>(form, dugme).PerformClick();
        }

        /// <summary>Calls a private method of a form, such as an event handler.</summary>
        public static object Cagir(object form, string ad, params object[] args)
        {
            return form.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }
    
        /// <summary>
        /// Runs <paramref name="islem"/> and answers, in order, each window it opens (P5_Uyari,
        /// a MessageBox, P14_MiktarSor...) once the window shows; a window with no answer left is
        /// closed. Returns a description of each window: its class, title and, for a MessageBox,
        /// its text.
        /// </summary>
        public static List<string> Yanitla(Action islem, params Action<Form>[] cevaplar)
        {
            var gorulen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var pencereler = new List<string>();
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || gorulen.Contains(f)) continue;
                    gorulen.Add(f);
                    FieldInfo metin = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    pencereler.Add(f.GetType().Name + "|" + f.Text + "|" + (metin == null ? Global.Mesaj : metin.GetValue(f)));
                    int sira = pencereler.Count - 1;
                    Action<Form> cevap = sira < cevaplar.Length ? cevaplar[sira] : (Action<Form>)(p => p.Close());
                    f.BeginInvoke(new MethodInvoker(() => cevap(f)));
                }
            };
            zamanlayici.Start();
            try { islem(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            HataVarsaAt();
            return pencereler;
        }

        /// <summary>Answers a MessageBox or dialog with the given result.</summary>
        public static Action<Form> Sonuc(DialogResult sonuc)
        {
            return f => f.DialogResult = sonuc;
        }

        /// <summary>Shows a screen and lets its Load run; an error inside it fails the test.</summary>
        public static T Goster<T>(T ekran) where T : Form
        {
            ekran.Show();
            Application.DoEvents();
            HataVarsaAt();
            return ekran;
        }

        static Exception hata;

        static Yardimci()
        {
            // Mono hands an error in an event handler to ThreadException instead of throwing it.
            Application.ThreadException += (s, e) => hata = e.Exception;
        }

        static void HataVarsaAt()
        {
            Exception h = hata;
            hata = null;
            if (h != null) throw new Exception("Error inside the form", h);
        }
    }
}
