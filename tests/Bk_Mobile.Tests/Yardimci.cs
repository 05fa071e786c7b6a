using System;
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

        /// <summary>A private field of a form, usually one of its controls.</summary>
        public static T Alan<T>(object form, string ad)
        {
            return (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Calls a private method of a form, such as an event handler.</summary>
        public static object Cagir(object form, string ad, params object[] args)
        {
            return form.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }
    }
}
