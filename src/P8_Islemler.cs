/*
 * Lists the records of the ISLEMLER table of a SQLite database in a grid and lets the user tick
 * rows to open, delete or export them. Loading reads the AYAR settings and then the message
 * strings for form 8, because the grid layout, button labels and export formats depend on both.
 * After that, Sorgula fills the grid. Each record's items live in a table named TBL plus its
 * number, and the delete and export handlers loop over the ticked grid rows and act on those
 * tables. Export turns every item row into one text line through Cikis_Satiri_Olustur, which
 * writes the shared Cikis_Satiri field that the caller writes out right after.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Bk_Mobile
{
    public class P8_Islemler : System.Windows.Forms.Form
    {
        #region Veritabani Degiskenleri

        /// <summary>
        /// Rebuilt from scratch by every Sorgula call. The grid is bound to dt, so grid row i is dt
        /// row i. dr is only a scratch row used while filling the table.
        /// </summary>
        DataSet ds = null;
        DataTable dt = null;
        DataRow dr = null;

        /// <summary>
        /// Recreated on every Sorgula call. The previous table style is removed before this one is
        /// added, so only one style maps the ISLEMLER table at a time.
        /// </summary>
        DataGridTableStyle ts = null;
        DataGridColumnStyle csSayimID = null;
        DataGridColumnStyle csSecim = null;
        DataGridColumnStyle csSayimAdi = null;
        DataGridColumnStyle csEkAlan1 = null;
        DataGridColumnStyle csEkAlan2 = null;
        DataGridColumnStyle csSayimToplami = null;
        #endregion

        #region Degiskenler

        /// <summary>
        /// Number and name of the row being acted on, passed to the dialogs. Cikis_Satiri_Olustur
        /// reads IslemAdi directly for formats 4, 15, 20, 37, 52, 55 and 59, so export sets it
        /// before each call.
        /// </summary>
        string IslemNo;
        string IslemAdi;

        /// <summary>
        /// Extra-field values of a row, read back from grid columns 3 and 4. Format 60 prints them
        /// in its header.
        /// </summary>
        string IslEkAlan1;
        string IslEkAlan2;

        /// <summary>
        /// Row count set by Sorgula. Every loop over grid rows uses it as its bound, so it must
        /// match the currently bound table.
        /// </summary>
        int Kayit_Sayisi = 0;
        int Sira = 0;

        
        /// <summary>
        /// DosyaAdi is the item table name (TBL plus number). The extension comes from
        /// Ayarlari_Getir, and Cikis_Dosya_Adi is the full output path built during export.
        /// </summary>
        string DosyaAdi;
        string Cikis_Dosya_Uzantisi;
        string Cikis_Dosya_Adi;

        int sil_tipi = 0;

        /// <summary>
        /// Set only by format 41, from the two space-separated parts of the barcode.
        /// </summary>
        string ModelNo;
        string RenKodu;        
        string Serino;       
        /// <summary>
        /// Result slot of Cikis_Satiri_Olustur; the export loop writes it to the file right after
        /// each call.
        /// </summary>
        string Cikis_Satiri;
           
        /// <summary>
        /// Current item row values during export. They are fields, not locals, so any value the
        /// current query does not set keeps the previous row's value. The grouped format 63 query,
        /// for example, never sets Barkod, EkAlan1, Tarih or Saat.
        /// </summary>
        string SiraNo;
        string Barkod;
        string Alan2;
        string Alan3;
        string Alan4;
        string Alan5;
        string Alan6;
        string EkAlan1;
        string EkAlan2;
        string Miktar;
        string Tarih;
        string Saat;

        double Birim_Miktar;
        #endregion

        #region Sqlite

        /// <summary>
        /// Shared by several methods. Every Baglanti_Ac call replaces cnn and cmd with new objects,
        /// and Dosya_Sil reopens whichever connection was assigned last.
        /// </summary>
        SQLiteConnection cnn = null;
        SQLiteCommand cmd = null;
        SQLiteDataReader rdr = null;
        SQLiteTransaction trn = null;

        /// <summary>
        /// Second connection for Sorgula's per-row totals, so that query runs on its own connection
        /// while the ISLEMLER reader on cnn is still open.
        /// </summary>
        SQLiteConnection cnn2 = null;
        SQLiteCommand cmd2 = null;
        SQLiteDataReader rdr2 = null;
        #endregion

        #region ArrayList

        /// <summary>
        /// Message texts for form 8 in MNO order. Code throughout the form reads them by fixed
        /// position, up to index 23.
        /// </summary>
        ArrayList Mesajlar = new ArrayList();
        #endregion

        #region PreProsedurler


        private void Baglanti_Ac()
        {
            // The database path is the application folder, a backslash, then Global.DbName. The
            // connection is open when this returns.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + @"\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
        }

        private void Baglanti_Ac2()
        {
            cnn2 = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + @"\" + Global.DbName);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
        }

        /// <summary>
        /// Appends every MESAJLAR row whose PNO is '8' to Mesajlar and counts them in
        /// Global.MesajSayisi. It relabels the form only when at least 24 messages exist, because
        /// the form reads indexes up to 23. It is called once, from Islemler_Load; a second call
        /// would append the rows again after the first set.
        /// </summary>
        private void Mesajlari_Getir()
        {
            string formsNumarasi = "8";
            bool Mesaj_Var_Mi = false;
            Global.MesajSayisi = 0;
            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + formsNumarasi + "' ORDER BY MNO";
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                Mesaj_Var_Mi = true;
                Global.MesajSayisi += 1;
            }
            rdr.Close();
            cnn.Close();
            // With fewer than 24 messages the designer labels stay in place. Later lookups such as
            // Mesajlar[13] still need the list to be long enough.
            if ((Mesaj_Var_Mi) && Global.MesajSayisi >= 24)
            {
                this.Text = Mesajlar[6].ToString();
                Cb1.Text = Mesajlar[7].ToString();
                Cb2.Text = Mesajlar[8].ToString();

                Btn_Sec.Text = Mesajlar[9].ToString();
                Btn_Yeni.Text = Mesajlar[10].ToString();
                // SILTIPI "0" picks message 11 and any other value picks message 12, matching the
                // two branches of Dosya_Sil: empty the item table, or drop it and its ISLEMLER
                // row.
                if (Global.Kayitli_SilTipi == "0")
                    Btn_Sil.Text = Mesajlar[11].ToString();
                else
                    Btn_Sil.Text = Mesajlar[12].ToString();

                Btn_Detay.Text = Mesajlar[13].ToString();
                Btn_Dosyala.Text = Mesajlar[14].ToString();
                Btn_Kapat.Text = Mesajlar[15].ToString();
            }
        }
        /// <summary>
        /// Reloads the grid. It reads every ISLEMLER row, newest number first, into a new
        /// DataTable. When IT_Goster is 0 it also runs SUM(MIKTAR) on each row's TBL table to fill
        /// a TOPLAM column. It then rebinds the grid, rebuilds the column styles and enables or
        /// disables the action buttons by row count. Any exception shows a warning and ends the
        /// application.
        /// </summary>
        private void Sorgula()
        {
            double Toplam_Miktar = 0;
            ds = new DataSet();
            dt = new DataTable();

            ts = new System.Windows.Forms.DataGridTableStyle();
            csSayimID = new System.Windows.Forms.DataGridTextBoxColumn();
            csSecim = new System.Windows.Forms.DataGridTextBoxColumn();
            csSayimAdi = new System.Windows.Forms.DataGridTextBoxColumn();
            csEkAlan1 = new System.Windows.Forms.DataGridTextBoxColumn();
            csEkAlan2 = new System.Windows.Forms.DataGridTextBoxColumn();
            csSayimToplami = new System.Windows.Forms.DataGridTextBoxColumn();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + @"\" + Global.DbName);
                cmd = new SQLiteCommand();
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SELECT * FROM ISLEMLER ORDER BY ISLEMNO DESC";
                rdr = cmd.ExecuteReader();
                dt.TableName = "ISLEMLER";
                // Column order sets the grid indexes used everywhere else: 0 number, 1 tick, 2
                // name, 3 and 4 extra fields, and 5 total when present.
                dt.Columns.Add("ISLEMNO", System.Type.GetType("System.Int32"));
                dt.Columns.Add("SECIM", System.Type.GetType("System.String"));
                dt.Columns.Add("ISLEMADI", System.Type.GetType("System.String"));
                dt.Columns.Add("EKALAN1", System.Type.GetType("System.String"));
                dt.Columns.Add("EKALAN2", System.Type.GetType("System.String"));
                // TOPLAM exists only when IT_Goster is 0. Btn_Detay checks the same flag before
                // reading column 5.
                if (Global.IT_Goster == 0)
                    dt.Columns.Add("TOPLAM", System.Type.GetType("System.String"));
                dt.AcceptChanges();

                Kayit_Sayisi = 0;
                while (rdr.Read())
                {

                    Kayit_Sayisi++;
                    dr = dt.NewRow();
                    // A non-numeric ISLEMNO throws here and lands in the catch below, which exits
                    // the application.
                    dr["ISLEMNO"] = Convert.ToInt32(rdr["ISLEMNO"].ToString());
                    dr["ISLEMADI"] = rdr["ISLEMADI"].ToString();
                    dr["EKALAN1"] = rdr["EKALAN1"].ToString();
                    dr["EKALAN2"] = rdr["EKALAN2"].ToString();

                    if (Global.IT_Goster == 0)
                    {
                        cnn2 = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + @"\" + Global.DbName);
                        cmd2 = new SQLiteCommand();
                        cnn2.Open();
                        cmd2.Connection = cnn2;
                        cmd2.Parameters.Clear();


                        // The table name is built from the number; for example, ISLEMNO 12 gives
                        // "SELECT SUM(MIKTAR) FROM TBL12". If that table is missing, the command
                        // throws.
                        cmd2.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + rdr["ISLEMNO"].ToString();
                        rdr2 = cmd2.ExecuteReader();
                        rdr2.Read();
                        // SUM over a table with no rows returns NULL, which is shown as 0.
                        if (rdr2.IsDBNull(0))
                            Toplam_Miktar = 0;
                        else
                            Toplam_Miktar = Convert.ToDouble(rdr2[0].ToString());




                        rdr2.Close();
                        cnn2.Close();


                        // The number of decimals comes from the KUSURAT setting. With Kusurat 2, a
                        // sum of 1234.5 becomes "1,234.50" under a culture that groups with
                        // commas.
                        dr["TOPLAM"] = Toplam_Miktar.ToString("N" + Global.Kusurat);
                    }

                    dt.Rows.Add(dr);
                }
                ds.Tables.Add(dt);
                rdr.Close();
                rdr.Dispose();


                cnn.Close();

                // With no rows every action needing a selection is disabled and both boxes are
                // unticked, so the grid loops never run on an empty list.
                if (Kayit_Sayisi > 0)
                {
                    Btn_Sil.Enabled = true;
                    Btn_Dosyala.Enabled = true;
                    Btn_Detay.Enabled = true;
                    Btn_Sec.Enabled = true;

                    Cb1.Enabled = true;
                    Cb2.Enabled = true;
                    grdListe.Enabled = true;
                }
                else
                {
                    Btn_Sil.Enabled = false;
                    Btn_Dosyala.Enabled = false;
                    Btn_Detay.Enabled = false;
                    Btn_Sec.Enabled = false;

                    Cb1.Checked = false;
                    Cb2.Checked = false;
                    grdListe.Enabled = false;
                }

                // Binding happens before the style is swapped. The style's MappingName "ISLEMLER"
                // matches dt.TableName, which is how the grid applies it.
                grdListe.DataSource = ds.Tables["ISLEMLER"];

                // Without removing the old style, a second Sorgula call would add another style
                // with the same mapping name.
                if (grdListe.TableStyles.Count > 0)
                    grdListe.TableStyles.RemoveAt(0);
                ts.MappingName = "ISLEMLER";

                csSayimID.MappingName = "ISLEMNO";
                csSayimID.HeaderText = "Islem No";
                // Width 0 keeps the number out of view but still in the grid, where handlers read
                // it from column 0.
                csSayimID.Width = 0;
                csSayimID.NullText = ""; 
                ts.GridColumnStyles.Add(csSayimID);

                csSecim.MappingName = "SECIM";
                csSecim.HeaderText = Mesajlar[1].ToString();
                // The tick column holds "√" or nothing. Ticks live only in the grid, so every
                // Sorgula call clears them.
                csSecim.Width = 25;
                csSecim.NullText = "";
                ts.GridColumnStyles.Add(csSecim);

                csSayimAdi.MappingName = "ISLEMADI";
                csSayimAdi.HeaderText = Mesajlar[2].ToString();
                // When TOPLAM is hidden, the name column takes its 50 pixels: 115 + 50 = 165.
                if (Global.IT_Goster == 0)
                    csSayimAdi.Width = 115;
                else
                    csSayimAdi.Width = 165;

                csSayimAdi.NullText = "";
                ts.GridColumnStyles.Add(csSayimAdi);

                csEkAlan1.MappingName = "EKALAN1";
                csEkAlan1.HeaderText = Mesajlar[3].ToString();
                // A width of 0 hides the extra-field columns when ISLEKALAN is 0.
                if (Global.IslEkAlan == 0)
                    csEkAlan1.Width = 0;
                else
                    csEkAlan1.Width = 100;


                csEkAlan1.NullText = ""; 
                ts.GridColumnStyles.Add(csEkAlan1);

                csEkAlan2.MappingName = "EKALAN2";
                csEkAlan2.HeaderText = Mesajlar[4].ToString();
                if (Global.IslEkAlan == 0)
                    csEkAlan2.Width = 0;
                else
                    csEkAlan2.Width = 100;

                csEkAlan2.NullText = ""; 
                ts.GridColumnStyles.Add(csEkAlan2);

                if (Global.IT_Goster == 0)
                {
                    csSayimToplami.MappingName = "TOPLAM";
                    csSayimToplami.HeaderText = Mesajlar[5].ToString();
                    csSayimToplami.Width = 50;       
                    csSayimToplami.NullText = "";
                    ts.GridColumnStyles.Add(csSayimToplami);
                }
                grdListe.TableStyles.Add(ts);

                grdListe.Refresh();
            }
            catch (SQLiteException exs)
            {
                // A database error is shown with message 14 as title and message 13 plus the
                // exception text, and the application then exits. The finally block still runs
                // first.
                Global.Baslik = Mesajlar[14].ToString();                
                Global.Mesaj = Mesajlar[13].ToString() + "\n" + exs.ToString();
                P5_Uyari F = new P5_Uyari();
                F.ShowDialog();
                Application.Exit();
            }
            catch (Exception ex)
            {

                Global.Baslik = Mesajlar[14].ToString();
                Global.Mesaj = Mesajlar[13].ToString() + "\n" + ex.ToString();
                P5_Uyari F = new P5_Uyari();
                F.ShowDialog();
                Application.Exit();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Closes cnn when the catch path leaves it open. On the normal path it is already
                // closed.
                if (cnn.State != ConnectionState.Closed)
                    cnn.Close();
            }
        }

        #endregion

        #region Ayar İşlemler

        /// <summary>
        /// Copies each AYAR row into Global settings. With several rows, the last one wins; with
        /// none, Ayar_Varmi is left as it was and nothing else changes. Load relies on this running
        /// before Mesajlari_Getir and Sorgula, which read SILTIPI, ISLTOP, ISLEKALAN and KUSURAT.
        /// </summary>
        private void Ayarlari_Getir()
        {



            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM AYAR";

            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Global.Kayitli_Sifre = rdr["SIFRE"].ToString().Trim();
                Global.Kayitli_SilTipi = rdr["SILTIPI"].ToString().Trim();
                Global.Konum = rdr["KONUM"].ToString().Trim();
                Global.Uzanti = rdr["UZANTI"].ToString().Trim();
                // Each numeric setting is parsed from text, so an empty or non-numeric value
                // throws. Nothing catches it in this method.
                Global.Format = Convert.ToInt16(rdr["FORMAT"].ToString().Trim());
                Global.Dosyalama_Sirasi = Convert.ToInt32(rdr["DOSYASIRA"].ToString().Trim());
                Global.Gruplama_Yontemi = Convert.ToInt32(rdr["GRUP"].ToString().Trim());
                Global.IT_Goster = Convert.ToInt32(rdr["ISLTOP"].ToString().Trim());
                Global.IslEkAlan = Convert.ToInt32(rdr["ISLEKALAN"].ToString().Trim());
                Global.ZD = Convert.ToInt32(rdr["ZD"].ToString().Trim());
                Global.Kusurat = Convert.ToInt32(rdr["KUSURAT"].ToString().Trim());
                // The hidden combo box turns the stored index into a column name; for example,
                // GRPALANI 2 selects "ALAN3", which becomes GrpAlani.
                CbGrpAlani.SelectedIndex = Convert.ToInt32(rdr["GRPALANI"].ToString().Trim());
                Global.GrpAlani = CbGrpAlani.Text.Trim();

                // UZANTI "0" gives ".txt"; any other value gives ".csv".
                if (Global.Uzanti == "0")
                    Cikis_Dosya_Uzantisi = ".txt";
                else
                    Cikis_Dosya_Uzantisi = ".csv";

                // Marks that at least one settings row was read. Islemler_Load refuses to list
                // anything without it.
                Global.Ayar_Varmi = true;
            }
            rdr.Close();
            cnn.Close();
        }
        #endregion

        #region Form Yukleme
        /// <summary>
        /// The order matters. Settings come first, because the messages choose the delete label
        /// from SILTIPI, and the listing needs both. Without settings the form warns using messages
        /// 15 and 0 and closes.
        /// </summary>
        private void Islemler_Load(object sender, EventArgs e)
        {
            Ayarlari_Getir();
            Mesajlari_Getir();
            if (!Global.Ayar_Varmi)
            {
                Global.Baslik = Mesajlar[15].ToString();
                Global.Mesaj = Mesajlar[0].ToString();
                P5_Uyari FAyarUyari = new P5_Uyari();
                FAyarUyari.ShowDialog();
                this.Close();
            }
            else
                Sorgula();
        }
        #endregion

        #region Butonlar

        /// <summary>
        /// Returns Cancel to whoever opened this form with ShowDialog.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion        

        #region grdListe İşlemleri
        /// <summary>
        /// Opens P10_Islem for the row under the cursor and reloads the grid afterwards, so any
        /// totals it changed show up. The reload also clears all ticks.
        /// </summary>
        private void grdListe_DoubleClick(object sender, EventArgs e)
        {

            // Column 0 is the hidden number column and column 2 is the name.
            IslemNo = grdListe[grdListe.CurrentCell.RowNumber, 0].ToString().Trim();
            IslemAdi = grdListe[grdListe.CurrentCell.RowNumber, 2].ToString().Trim();

            P10_Islem F2 = new P10_Islem(IslemNo, IslemAdi);
            F2.ShowDialog();

            Sorgula();

        }
        /// <summary>
        /// Sets or clears the tick on every row to match Cb1. The loop bound is Kayit_Sayisi, the
        /// row count from the last Sorgula.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            int i;

            if (Cb1.Checked == true)
            {
                for (i = 0; i < Kayit_Sayisi; i++)
                {
                    grdListe[i, 1] = "√";
                }
            }
            else
            {
                for (i = 0; i < Kayit_Sayisi; i++)
                {
                    grdListe[i, 1] = "";
                }
            }
        }
        #endregion

        #region Yardımcı Yordamlar
        /// <summary>
        /// Opens P9_IslemKarti with number "0" and an empty name, then reloads the grid. These
        /// locals shadow the fields of the same names.
        /// </summary>
        private void Btn_Yeni_Click(object sender, EventArgs e)
        {
            string IslemNo = "0";
            string IslemAdi = "";
            P9_IslemKarti F2 = new P9_IslemKarti(IslemNo, IslemAdi);
            F2.ShowDialog();
            Sorgula();
        }
        private void Btn_Degistir_Click(object sender, EventArgs e)
        {
            IslemNo = grdListe[grdListe.CurrentCell.RowNumber, 0].ToString().Trim();
            IslemAdi = grdListe[grdListe.CurrentCell.RowNumber, 2].ToString().Trim();

            P9_IslemKarti F2 = new P9_IslemKarti(IslemNo, IslemAdi);
            F2.ShowDialog();
            Sorgula();
        }

        /// <summary>
        /// Asks for confirmation, then handles every ticked row. With SILTIPI "0" it deletes all
        /// rows of the row's TBL table and keeps the table and its ISLEMLER entry. With any other
        /// value it drops the TBL table and then deletes the ISLEMLER row. Each statement commits
        /// in its own transaction before the next starts. It reopens cnn and cmd as left by the
        /// last Sorgula or Baglanti_Ac call.
        /// </summary>
        private void Dosya_Sil()
        {
            int i;
            int j;
            int k;

            // Button2, that is No, is the default, so pressing Enter cancels.
            if (MessageBox.Show(Mesajlar[18].ToString(), Mesajlar[17].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            i = 0;
            j = 0;
            k = 0;
            // First pass only counts the ticked rows, so an empty selection can be reported before
            // anything runs.
            while (i < Kayit_Sayisi)
            {
                if (grdListe[i, 1].ToString() == "√")
                    k++;

                i++;
            }
            if (k == 0)
            {
                Global.Baslik = Mesajlar[17].ToString();
                Global.Mesaj = Btn_Sil.Text + " " + Mesajlar[19].ToString();
                P5_Uyari FTekrar = new P5_Uyari();
                FTekrar.ShowDialog();
            }
            else
            {
                while (j < Kayit_Sayisi)
                {
                    if (grdListe[j, 1].ToString() == "√")
                    {
                        IslemNo = grdListe[j, 0].ToString().Trim();
                        // Kayitli_SilTipi is the SILTIPI setting read by Ayarlari_Getir.
                        if (Global.Kayitli_SilTipi == "0")
                        {
                            Global.SQL_Komutu = "DELETE FROM TBL" + IslemNo;
                            cnn.Open();
                            cmd.Connection = cnn;
                            trn = cnn.BeginTransaction();
                            cmd.Transaction = trn;
                            cmd.CommandText = Global.SQL_Komutu;
                            cmd.ExecuteNonQuery();
                            trn.Commit();
                            cnn.Close();

                            grdListe[grdListe.CurrentCell.RowNumber, 3] = "0";

                        }
                        else
                        {
                            // The table name comes from the grid number; for example, row number 7
                            // drops TBL7. The ISLEMLER delete below uses a parameter instead.
                            Global.SQL_Komutu = "DROP TABLE TBL" + IslemNo;
                            cnn.Open();
                            cmd.Connection = cnn;
                            trn = cnn.BeginTransaction();
                            cmd.Transaction = trn;
                            cmd.CommandText = Global.SQL_Komutu;
                            cmd.ExecuteNonQuery();
                            trn.Commit();
                            cnn.Close();

                            // SQLite komutu
                            Global.SQL_Komutu = "DELETE FROM ISLEMLER WHERE ISLEMNO=@ISLEMNO";
                            cnn.Open();
                            cmd.Connection = cnn;
                            trn = cnn.BeginTransaction();
                            cmd.Transaction = trn;
                            cmd.CommandText = Global.SQL_Komutu;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ISLEMNO", IslemNo);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            trn.Commit();
                            cnn.Close();
                        }
                    }

                    j++;
                }

            }
        }
        /// <summary>
        /// When a password is stored, deletion runs only if the dialog reports an entry and that
        /// entry equals the stored password. With no stored password, deletion runs directly.
        /// Either way the grid is reloaded after a deletion.
        /// </summary>
        private void Btn_Sil_Click(object sender, EventArgs e)
        {
            //Şifre kullanili ise...
            if (Global.Kayitli_Sifre.Trim().Length > 0)
            {
                // Reset before showing the dialog, so a "1" left from an earlier prompt cannot
                // pass; the dialog sets "1" when a password is entered.
                Global.Sifre_Girildimi = "0";
                P13_SifreSor F2 = new P13_SifreSor();
                F2.ShowDialog();
                if (Global.Sifre_Girildimi == "1")
                {
                    // An exact, case-sensitive string comparison with the stored value.
                    if (Global.Kayitli_Sifre == Global.Girilen_Sifre)
                    {
                        Dosya_Sil();
                        Sorgula();
                    }
                    else
                    {
                        Global.Baslik = Mesajlar[17].ToString();
                        Global.Mesaj = Mesajlar[20].ToString();
                        P5_Uyari F_Uyari = new P5_Uyari();
                        F_Uyari.ShowDialog();
                    }
                }
            }
            else//Şifre kullanilmamis ise...
            {
                Dosya_Sil();
                Sorgula();
            }
        }

        /// <summary>
        /// Does the same as a double-click on the grid, but also stores the row's extra fields.
        /// </summary>
        private void Btn_Sec_Click(object sender, EventArgs e)
        {

            IslemNo = grdListe[grdListe.CurrentCell.RowNumber, 0].ToString().Trim();
            IslemAdi = grdListe[grdListe.CurrentCell.RowNumber, 2].ToString().Trim();
            // Columns 3 and 4 are EKALAN1 and EKALAN2, hidden with width 0 when ISLEKALAN is 0 but
            // still readable.
            IslEkAlan1 = grdListe[grdListe.CurrentCell.RowNumber, 3].ToString().Trim();
            IslEkAlan2 = grdListe[grdListe.CurrentCell.RowNumber, 4].ToString().Trim();

            P10_Islem F2 = new P10_Islem(IslemNo, IslemAdi);
            F2.ShowDialog();

            Sorgula();
        }

        /// <summary>
        /// Hands the row's total to P12_IslemDetay through Global.Genel_Toplam, then writes back
        /// whatever the dialog left there. The value written back uses plain ToString, so 1234.5
        /// shows as "1234.5" until the next Sorgula formats it with "N" again.
        /// </summary>
        private void Btn_Detay_Click(object sender, EventArgs e)
        {


            IslemNo = grdListe[grdListe.CurrentCell.RowNumber, 0].ToString().Trim();
            IslemAdi = grdListe[grdListe.CurrentCell.RowNumber, 2].ToString().Trim();
            // Column 5 is TOPLAM, which exists only when session totals are shown (ISLTOP 0). The
            // total is parsed with the current culture, the same culture that formatted it.
            if (Global.IT_Goster == 0) Global.Genel_Toplam = Convert.ToDouble(grdListe[grdListe.CurrentCell.RowNumber, 5].ToString().Trim());

            P12_IslemDetay F2 = new P12_IslemDetay(IslemNo, IslemAdi);
            F2.ShowDialog();

            if (Global.IT_Goster == 0) grdListe[grdListe.CurrentCell.RowNumber, 5] = Global.Genel_Toplam.ToString();
        }

        /// <summary>
        /// Builds one export line in Cikis_Satiri from the row values, using the layout chosen by
        /// Global.Format. P1 is the running counter, P2 the barcode, P3 to P7 ALAN2 to ALAN6, P8
        /// and P9 the extra fields, P10 the quantity, P11 and P12 date and time, and P13 the record
        /// name. Several formats read the IslemAdi field instead of P13.
        /// </summary>
        private void Cikis_Satiri_Olustur(string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, string P10, string P11, string P12, string P13)
        {
            string[] words;
            string delimStr = " ";
            char[] delimiter = delimStr.ToCharArray();
            //Çıkıştaki ilk alan numarası...
            // 0 :       Sayac
            // 1 :       Barkod
            // 2 :       Stok Kodu
            // 3 :       Alan3
            // 4 :       Alan4
            // 5 :       Alan5
            // 6 :       Alan6
            // 7, 8 :    Ek Alanlar
            // 9 :       Miktar
            // 10 :      Tarih
            // 11 :      Saat
            // 12 :      İşlem Adı

            switch (Global.Format)
            {
                // For example, barcode "ABC" and quantity "7" give "ABC" padded to 20 characters
                // followed by "00007". Values longer than the width are not cut by PadRight or
                // PadLeft.
                case 0:
                    Cikis_Satiri = P2.PadRight(20, ' ') + P10.PadLeft(5, '0');
                    break;

                case 1:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 2:
                    // The two middle fields are always the literal "0;0;", whatever the row holds.
                    Cikis_Satiri = P2 + ";" + P3 + ";" + P4 + ";" + "0;0;" + P10;
                    break;

                case 3:
                    // A fixed "1;" prefix and a literal "YOK" third field surround barcode and
                    // quantity.
                    Cikis_Satiri = "1;" + P2 + ";" + "YOK" + ";" + "0;" + P10;
                    break;

                case 4:
                    // Today's short date and the record name run together with no separator,
                    // followed by the barcode right-aligned in 35 characters and the quantity in
                    // 5.
                    Cikis_Satiri = System.DateTime.Today.ToShortDateString().Trim() + IslemAdi.Trim() + P2.Trim().PadLeft(35, ' ') + P10.PadLeft(5, ' ');
                    break;

                case 5:
                    Cikis_Satiri = P2.PadRight(15, ' ') + " " + P10.PadLeft(10, ' ');
                    break;

                case 6:
                    // Global.Sayac is incremented before each call, so the first line of a file
                    // starts "1=".
                    Cikis_Satiri = Global.Sayac + "=" + P2.PadRight(15, ' ') + P10.PadLeft(10, ' ');
                    break;

                case 7:
                    Cikis_Satiri = P2;
                    break;

                case 8:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 9:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 10:
                    Cikis_Satiri = P3 + ";" + P2 + ";" + P10;
                    break;

                case 11:
                    Cikis_Satiri = P3 + ";" + P10 + ";" + P8;
                    break;

                case 12:
                    Cikis_Satiri = P2.PadRight(15, ' ') + P10.PadLeft(5, '0');
                    break;

                case 13:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 14:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 15:
                    Cikis_Satiri = IslemAdi.Trim() + ";" + P2 + ";" + P10 + ";B;";
                    break;

                case 16:
                    Cikis_Satiri = P2.PadRight(17, ' ') + P10.PadLeft(3, ' ');
                    break;

                case 17:
                    Cikis_Satiri = P2.PadRight(17, ' ') + P10.PadLeft(3, ' ');
                    break;

                case 18:
                    Cikis_Satiri = P2.PadRight(17, ' ') + P10.PadLeft(3, ' ');
                    break;

                case 19:
                    // Barcode padded to 20 characters, a comma, the quantity right-aligned in 14,
                    // then ",0", then fixed blank-filled fields of 13, 18, 20, 20 and 4 characters
                    // separated by commas.
                    Cikis_Satiri = P2.PadRight(20, ' ') + "," + P10.PadLeft(14, ' ') + ",0" + "".PadRight(13, ' ') + "," + "".PadRight(18, ' ') + "," + "".PadRight(20, ' ') + "," + "".PadRight(20, ' ') + "," + "".PadRight(4, ' ');
                    break;

                case 20:
                    Cikis_Satiri = Global.Sayac + ";" + IslemAdi + ";" + P2 + ";" + P8 + ";" + P9 + ";" + P11 + ";" + P12 + ";" + P4 + ";" + P10 + ";" + P3;
                    break;

                case 21:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 22:
                    Cikis_Satiri = P4 + ";" + P3 + ";" + P10;
                    break;

                case 23:
                    Cikis_Satiri = P2.PadRight(20, ' ') + P10;
                    break;

                case 24:
                    Cikis_Satiri = P2.PadRight(28, ' ') + P10.PadLeft(5, ' ');
                    break;

                case 25:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 26:
                    Cikis_Satiri = P2 + " " + P10;
                    break;

                case 27:
                    Cikis_Satiri = P2 + "," + P10;
                    break;

                case 28:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 29:
                    Cikis_Satiri = P2 + ";" + P3 + ";" + P4 + ";" + P5 + ";" + P6 + ";" + P7 + ";" + P8;
                    break;

                case 30:
                    Cikis_Satiri = P2.PadRight(13, ' ') + ";" + P10.PadLeft(4, ' ');
                    break;

                case 31:
                    Cikis_Satiri = P2.PadRight(13, ' ') + ";" + P10.PadLeft(6, ' ');
                    break;

                case 32:
                    Cikis_Satiri = P2;
                    break;

                case 33:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 34:
                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 35:
                    // Counter, barcode, quantity, first extra field, and then the quantity again
                    // as the last field.
                    Cikis_Satiri = Global.Sayac + ";" + P2 + ";" + P10 + ";" + P8 + ";" + P10;
                    break;

                case 36:
                    Cikis_Satiri = P2 + ";" + P3 + ";" + P4 + ";" + P4 + ";" + P10;
                    break;

                case 37:
                    Cikis_Satiri = IslemAdi.Trim() + ";" + P2 + ";" + P10;
                    break;

                case 38:
                    Cikis_Satiri = P2 + ";" + P3 + ";" + P4 + ";" + P5 + ";" + P6 + ";" + P7 + ";" + P8 + ";" + P9 + ";" + P10;
                    break;

                case 39:
                    Cikis_Satiri = P2 + ";" + P10 + ";" + P3;
                    break;

                case 40:
                    Cikis_Satiri = "S;" + P2 + ";;;" + P10 + ";;;;;;;;;";
                    break;

                case 41:
                    // This expects at least two space-separated words in the barcode (P2); a value
                    // with no space makes words[1] throw.
                    words = P2.Split(delimiter);
                    ModelNo = words[0];
                    RenKodu = words[1];
                    Cikis_Satiri = ModelNo + " " + RenKodu;
                    break;

                case 42:
                    Cikis_Satiri = "1=" + P2.PadRight(15, ' ') + P10.PadLeft(10, ' ');
                    break;

                case 43:
                    // "S" followed directly by the current date as dd.MM.yyyy, three empty comma
                    // fields, then barcode and quantity.
                    Cikis_Satiri = "S" + System.DateTime.Now.ToString("dd.MM.yyyy") + ",,," + P2 + "," + P10;
                    break;

                case 44:
                    Cikis_Satiri = P2 + ";" + P3 + ";" + P4 + ";" + P5 + ";" + P6 + ";" + P7 + ";" + P8 + ";" + P9 + ";" + P10;
                    break;

                case 45:
                    Cikis_Satiri = P2 + ";" + P3 + ";" + P4 + ";" + P5 + ";" + P6 + ";" + P7 + ";" + P10 + ";" + P8 + ";" + P9;
                    break;

                case 46:
                    Cikis_Satiri = P2;
                    break;

                case 47:
                    Cikis_Satiri = P4 + ";" + P2 + ";" + P3 + ";" + P5 + ";" + P10;
                    break;

                case 48:
                    // Cuts P2 to exactly 17 characters, or pads it to 17, so the separator always
                    // lands in the same column.
                    if (P2.Length >= 17)
                        P2 = P2.Substring(0, 17);
                    else
                        P2 = P2.PadRight(17, ' ');

                    Cikis_Satiri = P2 + ";" + P10;
                    break;

                case 49:
                    Cikis_Satiri = P2 + ";" + P5 + ";" + P10;
                    break;

                case 50:
                    // Wraps both fields in double quotes; barcode A and quantity 3 give "A","3",
                    // quotes included.
                    Cikis_Satiri = '"' + P2 + '"' + "," + '"' + P10 + '"';
                    break;

                case 51:
                    // This expects a '#' in the barcode (P2); without one, index 1 does not exist and
                    // the line throws.
                    Barkod = P2.Split('#')[0];
                    Miktar = P2.Split('#')[1];
                    Cikis_Satiri = Barkod + ";" + Miktar;
                    break;
                case 52:
                    // Four left-aligned fixed-width fields, with quantity padded on the right
                    // rather than the left.
                    Cikis_Satiri = P8.PadRight(10, ' ') + IslemAdi.PadRight(10, ' ') + P2.PadRight(20, ' ') + P10.PadRight(10, ' ') ;
                    break;

                case 53:
                    Cikis_Satiri = P4 + ";" + P10;
                    break;

                case 54:
                    Cikis_Satiri = P2 + ";" + P4 + ";0,01;" + P10;
                    break;

                case 55:
                    Cikis_Satiri = IslemAdi + ";" + P2 + ";" + P3 + ";" + P4 + ";" + P11 + ";" + P12 + ";" + P10;
                    break;

                case 56:
                    Cikis_Satiri = P4 + ";" + P3 + ";" + P10 + ";" + P2;
                    break;

                case 57:
                    // Takes the first 12 characters of the barcode, so a barcode shorter than 12
                    // throws here. It then adds the fixed text "0" plus seven spaces and the
                    // quantity zero-padded to 6.
                    Cikis_Satiri = P2.Substring(0, 12) + "0       " + P10.PadLeft(6, '0');
                    break;

                case 58:
                    Cikis_Satiri = P11 + ";" + P2 + ";" + P13 + ";" + P8 + ";" + P9 + ";" + P10;
                    break;

                case 59:
                    Cikis_Satiri = IslemAdi + ";" + P2 + ";" + P10;
                    break;

                case 60:
                    Cikis_Satiri = P2;
                    break;

                case 61:
                    Cikis_Satiri = P2.Trim() + "," + P10.PadLeft(4, ' ');
                    break;

                case 62:
                    Cikis_Satiri = P2.Trim().Replace(".", ",");
                    break;

                case 63:
                    // With grouping 0, the format 63 query returns only ALAN2, ALAN3 and the sum,
                    // so P4 (ALAN3) is the key. Ungrouped rows use the barcode instead.
                    if (Global.Gruplama_Yontemi == 0)
                        Cikis_Satiri = P4.Trim() + ";" + P10.Trim();
                    else
                        Cikis_Satiri = P2.Trim() + ";" + P10.Trim();
                    break;

                case 64:
                    Cikis_Satiri = P4 + ";" + P10 + ";;;;" + P2;
                    break;

                case 65:
                    // The only layout that prints the counter followed by all twelve row fields in
                    // call order.
                    Cikis_Satiri = P1 + ";" + P2 + ";" + P3 + ";" + P4 + ";" + P5 + ";" + P6 + ";" + P7 + ";" + P8 + ";" + P9 + ";" + P10 + ";" + P11 + ";" + P12;
                    break;

                default:
                    // A format number outside 0 to 65 ends the application, and no line is built.
                    Application.Exit();
                    break;
            }
        }


        /// <summary>
        /// Exports every ticked row's items to text. With Cb2 ticked, all rows go into one HAREKET
        /// file; otherwise each row gets a file named after it. Each item row becomes one line from
        /// Cikis_Satiri_Olustur, either summed per barcode (GRUP 0) or as stored (GRUP 1). The
        /// files are written in code page 1254 under the KONUM folder. A final message reports
        /// completion.
        /// </summary>
        private void Btn_Dosyala_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            int k;

            StreamWriter Output2 = null;
            // Button2 (No) is the default here, as in Dosya_Sil.
            if (MessageBox.Show(Mesajlar[21].ToString(), Mesajlar[17].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            i = 0;
            j = 0;
            k = 0;

            // Counts the ticked rows first, so an empty selection shows a warning and no file is
            // created.
            while (i < Kayit_Sayisi)
            {
                if (grdListe[i, 1].ToString() == "√")
                {
                    // The first ticked session names the single-file header of formats 24 and 60.
                    if (k == 0) { IslemAdi = grdListe[i, 2].ToString().Trim(); IslEkAlan1 = grdListe[i, 3].ToString().Trim(); IslEkAlan2 = grdListe[i, 4].ToString().Trim(); }
                    k++;
                }

                i++;
            }
            if (k == 0)
            {
                Global.Baslik = Mesajlar[17].ToString();
                Global.Mesaj = Mesajlar[14].ToString() + " " + Mesajlar[19].ToString();
                P5_Uyari FTekrar = new P5_Uyari();
                FTekrar.ShowDialog();
            }
            else
            {
                // Single-file mode opens its file once, before the loop, and closes it after the
                // loop. Per-file mode opens and closes one file for each ticked row inside the
                // loop.
                if (Cb2.Checked == true)
                {
                    if (Global.ZD == 1)
                    {
                        string sTarih = DateTime.Now.ToString("ddMMMyyyy");
                        string sZaman = DateTime.Now.ToString("HHmmss");
                        // Konum is joined without a separator, so it has to end with one for the
                        // file to land inside that folder. ZD 1 adds a date with an abbreviated
                        // month name and the time as HHmmss in front of the name.
                        Cikis_Dosya_Adi = Global.Konum + sTarih + @"_" + sZaman + @"_HAREKET" + Cikis_Dosya_Uzantisi;
                    }
                    else
                        Cikis_Dosya_Adi = Global.Konum + "HAREKET" + Cikis_Dosya_Uzantisi;

                    //Eğer aynı dosya varsa önce dosyayı sil...
                    if (File.Exists(Cikis_Dosya_Adi))
                        File.Delete(Cikis_Dosya_Adi);

                    // The existing file was removed above, and append false would overwrite it
                    // anyway. The encoding is code page 1254.
                    Output2 =  new StreamWriter(Cikis_Dosya_Adi, false, System.Text.Encoding.GetEncoding(1254));
                    // These header lines must match the per-session header block below, because
                    // each export mode writes the header once for its file. In single-file mode,
                    // format 24 and format 60 read IslemAdi and the extra fields of the first
                    // ticked session, set by the count above.
                    if (Global.Format == 6)
                        Output2.WriteLine("[DETAY]");

                    if (Global.Format == 24)
                        Output2.WriteLine(IslemAdi.Trim().PadRight(28, ' ') + Global.EvrakNo.PadLeft(5, ' '));

                    if (Global.Format == 54)
                        Output2.WriteLine("BARKOD NO;STOK KODU;BİRİM FİYAT;MİKTAR");

                    if (Global.Format == 55)
                        Output2.WriteLine("ODA NO;DEMİRBAŞ NO;DEMİRBAŞ ADI;ODA NO;TARİH;SAAT;MİKTAR");

                    if (Global.Format == 56)
                        Output2.WriteLine("STOK KODU;STOK ADI;MİKTARI;BARKOD NO");
                    if (Global.Format == 60)
                        Output2.WriteLine(IslemAdi.Trim() + "\r\n" + IslEkAlan1.Trim() + "\r\n" + IslEkAlan2.Trim());
                }

                // Second pass does the actual export for every ticked row, in grid order: newest
                // number first.
                while (j < Kayit_Sayisi)
                {
                    if (grdListe[j, 1].ToString() == "√")
                    {
                        IslemNo = grdListe[j, 0].ToString().Trim();
                        IslemAdi = grdListe[j, 2].ToString().Trim();
                        IslEkAlan1 = grdListe[j, 3].ToString().Trim();
                        IslEkAlan2 = grdListe[j, 4].ToString().Trim();
                        DosyaAdi = "TBL" + IslemNo;
                        // The line counter restarts for each record, in both modes, so
                        // counter-based formats number each record's lines from 1.
                        Global.Sayac = 0;

                        // Per-file names use numeric day and month, unlike the month-name stamp of
                        // the single HAREKET file. The record name goes into the file name
                        // unchanged.
                        if (Cb2.Checked == false)
                        {
                            if (Global.ZD == 1)
                            {
                                string sTarih = DateTime.Now.ToString("ddMMyyyy");
                                string sZaman = DateTime.Now.ToString("HHmmss");
                                Cikis_Dosya_Adi = Global.Konum + sTarih + @"_" + sZaman + @"_" + IslemAdi + Cikis_Dosya_Uzantisi;
                            }
                            else
                                Cikis_Dosya_Adi = Global.Konum + IslemAdi + Cikis_Dosya_Uzantisi;


                            //Eğer aynı dosya varsa önce dosyayı sil...
                            if (File.Exists(Cikis_Dosya_Adi))
                                File.Delete(Cikis_Dosya_Adi);

                            Output2 = new StreamWriter(Cikis_Dosya_Adi, false, System.Text.Encoding.GetEncoding(1254));
                            if (Global.Format == 6)
                                Output2.WriteLine("[DETAY]");

                            if (Global.Format == 24)
                                Output2.WriteLine(IslemAdi.Trim().PadRight(28, ' ') + Global.EvrakNo.PadLeft(5, ' '));

                            if (Global.Format == 54)
                                Output2.WriteLine("BARKOD NO;STOK KODU;BİRİM FİYAT;MİKTAR");

                            if (Global.Format == 55)
                                Output2.WriteLine("ODA NO;DEMİRBAŞ NO;DEMİRBAŞ ADI;ODA NO;TARİH;SAAT;MİKTAR");

                            if (Global.Format == 56)
                                Output2.WriteLine("STOK KODU;STOK ADI;MİKTARI;BARKOD NO");
                            if (Global.Format == 60)
                                Output2.WriteLine(IslemAdi.Trim() + "\r\n" + IslEkAlan1.Trim() + "\r\n" + IslEkAlan2.Trim());
                        }

                        // GRUP 0 sums MIKTAR per barcode, or per ALAN2 and ALAN3 pair for format
                        // 63. The ORDER BY column is the DOSYASIRA index looked up in the hidden
                        // combo box; for example, 1 gives "BARKOD". Format 63 ignores the sort
                        // order.
                        if (Global.Gruplama_Yontemi == 0)
                        {
                            if (Global.Format == 63)
                                Global.SQL_Komutu = "SELECT DISTINCT ALAN2,ALAN3,SUM(MIKTAR) AS SAYIM_MIKTARI FROM " + DosyaAdi + " GROUP BY ALAN2,ALAN3";
                            else
                                Global.SQL_Komutu = "SELECT DISTINCT BARKOD,ALAN2,ALAN3,ALAN4,ALAN5,ALAN6,EKALAN1,EKALAN2,TARIH,SAAT,SUM(MIKTAR) AS SAYIM_MIKTARI FROM " + DosyaAdi + " GROUP BY BARKOD ORDER BY " + Cmb_DosyaSirasi.Items[Global.Dosyalama_Sirasi];

                            Baglanti_Ac();
                            cmd.Connection = cnn;
                            cmd.Parameters.Clear();
                            cmd.CommandText = Global.SQL_Komutu;
                            rdr = cmd.ExecuteReader();
                            // Every result row goes through the same line builder and writes one
                            // line, whatever the format.
                            while (rdr.Read())
                            {
                                if (Global.Format == 63)
                                {
                                    Alan2 = rdr["ALAN2"].ToString().Trim();
                                    Alan3 = rdr["ALAN3"].ToString().Trim();

                                    Miktar = rdr["SAYIM_MIKTARI"].ToString().Trim();
                                }
                                else
                                {
                                    Barkod = rdr["BARKOD"].ToString().Trim();
                                    Alan2 = rdr["ALAN2"].ToString().Trim();
                                    Alan3 = rdr["ALAN3"].ToString().Trim();
                                    Alan4 = rdr["ALAN4"].ToString().Trim();
                                    Alan5 = rdr["ALAN5"].ToString().Trim();
                                    Alan6 = rdr["ALAN6"].ToString().Trim();
                                    EkAlan1 = rdr["EKALAN1"].ToString().Trim();
                                    EkAlan2 = rdr["EKALAN2"].ToString().Trim();
                                    Miktar = rdr["SAYIM_MIKTARI"].ToString().Trim();
                                    Tarih = rdr["TARIH"].ToString().Trim();
                                    Saat = rdr["SAAT"].ToString().Trim();
                                }

                                // The counter is the shared Global.Sayac, so the line builder sees
                                // the same value it receives as P1.
                                Global.Sayac = Global.Sayac + 1;
                                Cikis_Satiri_Olustur(Global.Sayac.ToString(), Barkod, Alan2, Alan3, Alan4, Alan5, Alan6, EkAlan1, EkAlan2, Miktar, Tarih, Saat, IslemAdi);
                                Output2.WriteLine(Cikis_Satiri);
                            }

                            rdr.Close();
                            cnn.Close();
                        }

                        // GRUP 1 writes each stored row with its own MIKTAR and no summing. Any
                        // GRUP value other than 0 or 1 writes only the header lines.
                        if (Global.Gruplama_Yontemi == 1)
                        {
                            // Sorted by the same DOSYASIRA column as the grouped query.
                            Global.SQL_Komutu = "SELECT * FROM " + DosyaAdi + " ORDER BY " + Cmb_DosyaSirasi.Items[Global.Dosyalama_Sirasi];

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
                                EkAlan1 = rdr["EKALAN1"].ToString().Trim();
                                EkAlan2 = rdr["EKALAN2"].ToString().Trim();
                                Miktar = rdr["MIKTAR"].ToString().Trim();
                                Tarih = rdr["TARIH"].ToString().Trim();
                                Saat = rdr["SAAT"].ToString().Trim();

                                Global.Sayac = Global.Sayac + 1;
                                Cikis_Satiri_Olustur(Global.Sayac.ToString(), Barkod, Alan2, Alan3, Alan4, Alan5, Alan6, EkAlan1, EkAlan2, Miktar, Tarih, Saat, IslemAdi);
                                Output2.WriteLine(Cikis_Satiri);
                            }
                            rdr.Close();
                            cnn.Close();
                        }

                        // In per-file mode each record's file is flushed and closed here, before
                        // the next record opens a new one.
                        if (Cb2.Checked == false)
                        {
                            Output2.Flush();
                            Output2.Close();
                        }
                    }
                    j++;
                }

                // In single-file mode the one shared writer is closed only after all ticked
                // records have been written.
                if (Cb2.Checked == true)
                {
                    Output2.Flush();
                    Output2.Close();
                }

                // Messages 22 and 23 are shown as the completion notice.
                Global.Baslik = Mesajlar[22].ToString();
                Global.Mesaj = Mesajlar[23].ToString();
                P5_Uyari Ftest3 = new P5_Uyari();
                Ftest3.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles the tick on the clicked row. Clearing a tick also clears Cb1, so the select-all
        /// box never stays ticked while a row is unticked.
        /// </summary>
        private void grdListe_Click(object sender, EventArgs e)
        {
            if (grdListe[grdListe.CurrentCell.RowNumber, 1].ToString() == "")
            {
                grdListe[grdListe.CurrentCell.RowNumber, 1] = "√";
            }
            else
            {
                grdListe[grdListe.CurrentCell.RowNumber, 1] = "";
                if (Cb1.Checked == true)
                    Cb1.Checked = false;
            }
            // A click means a row exists, so the actions that need a selection are enabled again.
            Btn_Sec.Enabled = true;
            Btn_Sil.Enabled = true;
            Btn_Detay.Enabled = true;
            Btn_Dosyala.Enabled = true;
        }
        #endregion

        #region INITIALIZE
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Button Btn_Detay;
        private System.Windows.Forms.Button Btn_Yeni;
        private System.Windows.Forms.Button Btn_Sec;
        private System.Windows.Forms.Button Btn_Sil;
        private System.Windows.Forms.Button Btn_Dosyala;
        private System.Windows.Forms.Button Btn_Kapat;
        /// <summary>
        /// Cb1 ticks or unticks every row; Cb2 selects single-file export in Btn_Dosyala_Click.
        /// </summary>
        private System.Windows.Forms.CheckBox Cb1;
        private System.Windows.Forms.CheckBox Cb2;
        /// <summary>
        /// Bound to the ISLEMLER table by Sorgula. Handlers read and write cells by row and column
        /// index.
        /// </summary>
        private System.Windows.Forms.DataGrid grdListe;
        /// <summary>
        /// Hidden. Its item list serves as the ORDER BY column names, indexed by the DOSYASIRA
        /// setting during export.
        /// </summary>
        private System.Windows.Forms.ComboBox Cmb_DosyaSirasi;
        /// <summary>
        /// Hidden. It turns the stored GRPALANI index into a column name for Global.GrpAlani.
        /// </summary>
        private ComboBox CbGrpAlani;
        private System.ComponentModel.IContainer components = null;

        public P8_Islemler()
        {

            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The connections and commands held in fields are
            // not part of it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Btn_Detay = new System.Windows.Forms.Button();
            this.Btn_Yeni = new System.Windows.Forms.Button();
            this.Btn_Sec = new System.Windows.Forms.Button();
            this.Btn_Sil = new System.Windows.Forms.Button();
            this.Btn_Dosyala = new System.Windows.Forms.Button();
            this.Btn_Kapat = new System.Windows.Forms.Button();
            this.Cb1 = new System.Windows.Forms.CheckBox();
            this.Cb2 = new System.Windows.Forms.CheckBox();
            this.grdListe = new System.Windows.Forms.DataGrid();
            this.Cmb_DosyaSirasi = new System.Windows.Forms.ComboBox();
            this.CbGrpAlani = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // Btn_Detay
            // 
            this.Btn_Detay.Enabled = false;
            this.Btn_Detay.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Detay.Location = new System.Drawing.Point(5, 243);
            this.Btn_Detay.Name = "Btn_Detay";
            this.Btn_Detay.Size = new System.Drawing.Size(71, 24);
            this.Btn_Detay.TabIndex = 7;
            this.Btn_Detay.Text = "8,7";
            this.Btn_Detay.Click += new System.EventHandler(this.Btn_Detay_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Yeni.Location = new System.Drawing.Point(83, 215);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(71, 24);
            this.Btn_Yeni.TabIndex = 8;
            this.Btn_Yeni.Text = "8,5";
            this.Btn_Yeni.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_Sec
            // 
            this.Btn_Sec.Enabled = false;
            this.Btn_Sec.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Sec.ForeColor = System.Drawing.Color.Blue;
            this.Btn_Sec.Location = new System.Drawing.Point(6, 215);
            this.Btn_Sec.Name = "Btn_Sec";
            this.Btn_Sec.Size = new System.Drawing.Size(71, 24);
            this.Btn_Sec.TabIndex = 9;
            this.Btn_Sec.Text = "8,4";
            this.Btn_Sec.Click += new System.EventHandler(this.Btn_Sec_Click);
            // 
            // Btn_Sil
            // 
            this.Btn_Sil.Enabled = false;
            this.Btn_Sil.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Sil.Location = new System.Drawing.Point(162, 215);
            this.Btn_Sil.Name = "Btn_Sil";
            this.Btn_Sil.Size = new System.Drawing.Size(71, 24);
            this.Btn_Sil.TabIndex = 10;
            this.Btn_Sil.Text = "8,6";
            this.Btn_Sil.Click += new System.EventHandler(this.Btn_Sil_Click);
            // 
            // Btn_Dosyala
            // 
            this.Btn_Dosyala.Enabled = false;
            this.Btn_Dosyala.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Dosyala.Location = new System.Drawing.Point(84, 243);
            this.Btn_Dosyala.Name = "Btn_Dosyala";
            this.Btn_Dosyala.Size = new System.Drawing.Size(71, 24);
            this.Btn_Dosyala.TabIndex = 11;
            this.Btn_Dosyala.Text = "8,8";
            this.Btn_Dosyala.Click += new System.EventHandler(this.Btn_Dosyala_Click);
            // 
            // Btn_Kapat
            // 
            this.Btn_Kapat.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.Btn_Kapat.ForeColor = System.Drawing.Color.Red;
            this.Btn_Kapat.Location = new System.Drawing.Point(162, 243);
            this.Btn_Kapat.Name = "Btn_Kapat";
            this.Btn_Kapat.Size = new System.Drawing.Size(71, 24);
            this.Btn_Kapat.TabIndex = 12;
            this.Btn_Kapat.Text = "8,9";
            this.Btn_Kapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // Cb1
            // 
            this.Cb1.Location = new System.Drawing.Point(3, 192);
            this.Cb1.Name = "Cb1";
            this.Cb1.Size = new System.Drawing.Size(105, 20);
            this.Cb1.TabIndex = 15;
            this.Cb1.Text = "8,2";
            this.Cb1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // Cb2
            // 
            this.Cb2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.Cb2.Location = new System.Drawing.Point(109, 192);
            this.Cb2.Name = "Cb2";
            this.Cb2.Size = new System.Drawing.Size(127, 20);
            this.Cb2.TabIndex = 16;
            this.Cb2.Text = "8,3";
            // 
            // grdListe
            // 
            this.grdListe.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.grdListe.Location = new System.Drawing.Point(0, 0);
            this.grdListe.Name = "grdListe";
            this.grdListe.Size = new System.Drawing.Size(238, 187);
            this.grdListe.TabIndex = 17;
            this.grdListe.DoubleClick += new System.EventHandler(this.grdListe_DoubleClick);
            this.grdListe.Click += new System.EventHandler(this.grdListe_Click);
            // 
            // Cmb_DosyaSirasi
            // 
            this.Cmb_DosyaSirasi.Items.Add("SIRA");
            this.Cmb_DosyaSirasi.Items.Add("BARKOD");
            this.Cmb_DosyaSirasi.Items.Add("ALAN2");
            this.Cmb_DosyaSirasi.Items.Add("ALAN3");
            this.Cmb_DosyaSirasi.Items.Add("ALAN4");
            this.Cmb_DosyaSirasi.Items.Add("ALAN5");
            this.Cmb_DosyaSirasi.Items.Add("ALAN6");
            this.Cmb_DosyaSirasi.Items.Add("EKALAN1");
            this.Cmb_DosyaSirasi.Items.Add("EKALAN2");
            this.Cmb_DosyaSirasi.Location = new System.Drawing.Point(84, 269);
            this.Cmb_DosyaSirasi.Name = "Cmb_DosyaSirasi";
            this.Cmb_DosyaSirasi.Size = new System.Drawing.Size(71, 23);
            this.Cmb_DosyaSirasi.TabIndex = 220;
            this.Cmb_DosyaSirasi.Visible = false;
            // 
            // CbGrpAlani
            // 
            this.CbGrpAlani.DisplayMember = "0";
            this.CbGrpAlani.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.CbGrpAlani.Items.Add("BARKOD");
            this.CbGrpAlani.Items.Add("ALAN2");
            this.CbGrpAlani.Items.Add("ALAN3");
            this.CbGrpAlani.Items.Add("ALAN4");
            this.CbGrpAlani.Items.Add("ALAN5");
            this.CbGrpAlani.Items.Add("ALAN6");
            this.CbGrpAlani.Location = new System.Drawing.Point(161, 269);
            this.CbGrpAlani.Name = "CbGrpAlani";
            this.CbGrpAlani.Size = new System.Drawing.Size(41, 18);
            this.CbGrpAlani.TabIndex = 297;
            this.CbGrpAlani.Visible = false;
            // 
            // P8_Islemler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.CbGrpAlani);
            this.Controls.Add(this.Cmb_DosyaSirasi);
            this.Controls.Add(this.grdListe);
            this.Controls.Add(this.Cb2);
            this.Controls.Add(this.Cb1);
            this.Controls.Add(this.Btn_Detay);
            this.Controls.Add(this.Btn_Yeni);
            this.Controls.Add(this.Btn_Sec);
            this.Controls.Add(this.Btn_Sil);
            this.Controls.Add(this.Btn_Dosyala);
            this.Controls.Add(this.Btn_Kapat);
            this.Name = "P8_Islemler";
            this.Text = "8,1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Islemler_Load);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
