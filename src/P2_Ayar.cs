/*
 * Loads this settings form's own captions and settings from the application's SQLite database and
 * writes the settings back. On load, Ayarlar_Load calls Mesajlari_Getir first, which reads the
 * MESAJLAR rows with PNO '2' into Mesajlar by list position. Only when at least 54 texts exist
 * does it call Ayarlari_Getir, which copies the AYAR row into the controls. Saving deletes every
 * AYAR row and inserts one new row in a single transaction. The language button rebuilds MESAJLAR
 * from Settings.txt, and the checkbox handlers keep dependent controls enabled, visible or
 * mutually exclusive.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Bk_Mobile
{
	public class P2_Ayar : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button Btn_Kapat;
		private System.Windows.Forms.Button Btn_Kaydet;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.CheckBox Cb10;
		private System.Windows.Forms.CheckBox Cb11;
		private System.Windows.Forms.CheckBox Cb12;
		private System.Windows.Forms.TextBox TxtMin;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox Cb15;
		private System.Windows.Forms.TextBox TxtMax;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox Cb16;
		private System.Windows.Forms.CheckBox Cb17;
		private System.Windows.Forms.CheckBox Cb18;
		private System.Windows.Forms.CheckBox Cb19;
		private System.Windows.Forms.TextBox TxtMaxMikt;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TxtBaslangic;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TxtBitis;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox Txt_Sifre;
		private System.Windows.Forms.Label Lbl_Sifre;
		private System.Windows.Forms.TextBox Txt_Konum;
		private System.Windows.Forms.Label Lbl_Yol;
		private System.Windows.Forms.Label Lbl_Sil_Tip;
		private System.Windows.Forms.Label Lbl_Uzanti;
		private System.Windows.Forms.ComboBox Cmb_Uzanti;
		private System.Windows.Forms.Label LBl_Formati;
		private System.Windows.Forms.ComboBox Cmb_Format;
		private System.Windows.Forms.ComboBox Cmb_Siltip;
		private System.Windows.Forms.TextBox Txt_SabMik;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox Cb13;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label Lbl_DosyalaSirasi;
		private System.Windows.Forms.ComboBox Cmb_DosyaSirasi;
		private System.Windows.Forms.Label Lbl_Gruplama;
		private System.Windows.Forms.ComboBox Cmb_Grup;
		private System.Windows.Forms.Label Lbl_Islem_Toplami;
		private System.Windows.Forms.ComboBox Cmb_Isl_Top;
		private System.Windows.Forms.Label Lbl_Kay_Sayisi;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button Btn_Sor;
		private System.Windows.Forms.CheckBox Cb21;
		private System.Windows.Forms.CheckBox CbFiyatGor;
		private System.Windows.Forms.CheckBox CbBarSonra;
		private System.Windows.Forms.CheckBox Cb22;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown KusDegeri;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox CbGrpAlani;
		private System.Windows.Forms.CheckBox Cb23;
		private System.Windows.Forms.CheckBox Cb24;
		private System.Windows.Forms.TextBox TxtBarMikt;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox cBDosyaZD;
		private System.Windows.Forms.Button BtnDil;
		private System.Windows.Forms.CheckBox Cb20;
		private System.Windows.Forms.CheckBox CbEkAlan;
		private System.Windows.Forms.TextBox TxtCarpan;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox CbDetayGoster;
		/// <summary>
		/// Set to true by Ayarlari_Getir once at least one AYAR row has been read; Ayarlar_Load
		/// shows the missing-settings warning while it is still false.
		/// </summary>
		bool Ayar_Varmi = false;
		/// <summary>
		/// Main connection set, reopened by Baglanti_Ac for each read or write; each call replaces
		/// the previous objects.
		/// </summary>
		SQLiteConnection cnn = null;
		SQLiteCommand cmd = null;
		SQLiteDataReader rdr = null;
		SQLiteTransaction trn = null;
		/// <summary>
		/// Second connection set, opened through Baglanti_Ac2 and used only by the record-count
		/// button.
		/// </summary>
		SQLiteConnection cnn2 = null;
		SQLiteCommand cmd2 = null;
		SQLiteDataReader rdr2 = null;
		SQLiteTransaction trn2 = null;
		/// <summary>
		/// Captions in MNO order; code reads them by list position, not by MNO value, so a missing
		/// MNO row shifts every later caption by one.
		/// </summary>
		ArrayList Mesajlar = new ArrayList();

		public P2_Ayar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens a new connection to the database file in the application folder; callers must set
		/// cmd.Connection and close cnn themselves.
		/// </summary>
		void Baglanti_Ac()
		{
			cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
			cmd = new SQLiteCommand();
			cnn.Open();
		}

		void Baglanti_Ac2()
		{
			cnn2 = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
			cmd2 = new SQLiteCommand();
			cnn2.Open();
		}

		/// <summary>
		/// Counts the texts into Global.MesajSayisi while reading them, so the count also reflects
		/// how many positions exist in Mesajlar.
		/// </summary>
		void Mesajlari_Getir()
		{
			string sPNo = "2";
			// Reset before counting so the threshold tests here and in Ayarlar_Load see only this
			// read.
			Global.MesajSayisi = 0;
			bool kayvar = false;
			Baglanti_Ac();
			cmd.Connection = cnn;
			cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + sPNo + "' ORDER BY MNO";
			rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
				kayvar = true;
				Global.MesajSayisi += 1;
			}
			rdr.Close();
			cnn.Close();
			// The highest position read below is 53, so 54 texts is the least that keeps every
			// index in range; with, say, 40 texts nothing is assigned and the designer captions
			// remain.
			if ((kayvar) && (Global.MesajSayisi >= 54))
			{
				this.Text = Mesajlar[0].ToString();
				tabPage1.Text = Mesajlar[1].ToString();
				tabPage2.Text = Mesajlar[2].ToString();
				tabPage3.Text = Mesajlar[3].ToString();
				tabPage4.Text = Mesajlar[45].ToString();
				Lbl_Sil_Tip.Text = Mesajlar[4].ToString();
				// Cmb_Siltip, Cmb_Grup and Cmb_Isl_Top get their items only here, so
				// Ayarlari_Getir must run after this method or setting their SelectedIndex would
				// fail on an empty list.
				Cmb_Siltip.Items.Add(Mesajlar[5].ToString());
				Cmb_Siltip.Items.Add(Mesajlar[6].ToString());
				LBl_Formati.Text = Mesajlar[7].ToString();
				Lbl_Uzanti.Text = Mesajlar[8].ToString();
				Lbl_DosyalaSirasi.Text = Mesajlar[9].ToString();
				Lbl_Gruplama.Text = Mesajlar[10].ToString();
				Cmb_Grup.Items.Add(Mesajlar[11].ToString());
				Cmb_Grup.Items.Add(Mesajlar[12].ToString());
				Lbl_Islem_Toplami.Text = Mesajlar[13].ToString();
				Cmb_Isl_Top.Items.Add(Mesajlar[14].ToString());
				Cmb_Isl_Top.Items.Add(Mesajlar[15].ToString());
				CbEkAlan.Text = Mesajlar[16].ToString();
				CbDetayGoster.Text = Mesajlar[38].ToString();
				Lbl_Yol.Text = Mesajlar[19].ToString();
				cBDosyaZD.Text = Mesajlar[20].ToString();
				Lbl_Sifre.Text = Mesajlar[21].ToString();
				Cb10.Text = Mesajlar[22].ToString();
				Cb11.Text = Mesajlar[23].ToString();
				Cb12.Text = Mesajlar[24].ToString();
				Cb13.Text = Mesajlar[25].ToString();
				label4.Text = Mesajlar[26].ToString();
				Cb15.Text = Mesajlar[27].ToString();
				Cb16.Text = Mesajlar[28].ToString();
				Cb17.Text = Mesajlar[29].ToString();
				Cb18.Text = Mesajlar[30].ToString();
				Cb19.Text = Mesajlar[31].ToString();
				label1.Text = Mesajlar[32].ToString();
				label2.Text = Mesajlar[33].ToString();
				label3.Text = Mesajlar[34].ToString();
				label5.Text = Mesajlar[35].ToString();
				label6.Text = Mesajlar[36].ToString();
				label7.Text = Mesajlar[37].ToString();
				Cb20.Text = Mesajlar[43].ToString();
				label9.Text = Mesajlar[44].ToString();
				// 41 and 42 are the title and body of the warning shown when AYAR has no row.
				Btn_Kaydet.Text = Mesajlar[39].ToString();
				Btn_Kapat.Text = Mesajlar[40].ToString();
				Cb21.Text = Mesajlar[46].ToString();
				CbFiyatGor.Text = Mesajlar[47].ToString();
				CbBarSonra.Text = Mesajlar[48].ToString();
				Cb22.Text = Mesajlar[49].ToString();
				label8.Text = Mesajlar[50].ToString();
				label11.Text = Mesajlar[51].ToString();
				Cb23.Text = Mesajlar[52].ToString();
				Cb24.Text = Mesajlar[53].ToString();
			}
		}

		/// <summary>
		/// Each row read overwrites the controls, so with several rows the last one wins; a save
		/// always leaves exactly one row.
		/// </summary>
		void Ayarlari_Getir()
		{
			Baglanti_Ac();
			cmd.Connection = cnn;
			cmd.CommandText = "SELECT * FROM AYAR";
			rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				// Stored values are list indexes; a saved -1 (nothing selected) clears the
				// selection again, while an index past the item count throws.
				Cmb_Siltip.SelectedIndex = Convert.ToInt32(rdr["SILTIPI"].ToString().Trim());
				Cmb_Format.SelectedIndex = Convert.ToInt32(rdr["FORMAT"].ToString().Trim());
				Cmb_Uzanti.SelectedIndex = Convert.ToInt32(rdr["UZANTI"].ToString().Trim());
				Cmb_DosyaSirasi.SelectedIndex = Convert.ToInt32(rdr["DOSYASIRA"].ToString().Trim());
				Cmb_Grup.SelectedIndex = Convert.ToInt32(rdr["GRUP"].ToString().Trim());
				Cmb_Isl_Top.SelectedIndex = Convert.ToInt32(rdr["ISLTOP"].ToString().Trim());
				// Checkboxes are only ever set to checked here, never cleared, so a 0 flag relies
				// on the designer leaving the box unchecked.
				Sc7 = Convert.ToInt32(rdr["FIYATGOR"].ToString().Trim());
				if (Sc7 == 1)
					CbFiyatGor.Checked = true;
				Sc23 = Convert.ToInt32(rdr["ISLEKALAN"].ToString().Trim());
				if (Sc23 == 1)
					CbEkAlan.Checked = true;
				Txt_Konum.Text = rdr["KONUM"].ToString().Trim();
				Sc9 = Convert.ToInt32(rdr["ZD"].ToString().Trim());
				if (Sc9 == 1)
					cBDosyaZD.Checked = true;
				Txt_Sifre.Text = rdr["SIFRE"].ToString().Trim();
				// Checking Cb10 fires Cb10_CheckStateChanged, which enables the three dependent
				// boxes. A 0 raises no event because the box is already unchecked, so the lines
				// below disable them directly.
				Sc10 = Convert.ToInt32(rdr["S1"].ToString().Trim());
				if (Sc10 == 1)
					Cb10.Checked = true;
				if (Sc10 == 0) Cb11.Enabled = false;
				if (Sc10 == 0) Cb21.Enabled = false;
				if (Sc10 == 0) Cb22.Enabled = false;
				Sc11 = Convert.ToInt32(rdr["S2"].ToString().Trim());
				if (Sc11 == 1)
					Cb11.Checked = true;
				Sc12 = Convert.ToInt32(rdr["S3"].ToString().Trim());
				if (Sc12 == 1)
					Cb12.Checked = true;
				Sc13 = Convert.ToInt32(rdr["S4"].ToString().Trim());
				if (Sc13 == 1)
					Cb13.Checked = true;
				Txt_SabMik.Text = rdr["SABMIKT"].ToString().Trim();
				Sc15 = Convert.ToInt32(rdr["S5"].ToString().Trim());
				if (Sc15 == 1)
					Cb15.Checked = true;
				Sc16 = Convert.ToInt32(rdr["S6"].ToString().Trim());
				if (Sc16 == 1)
					Cb16.Checked = true;
				Sc17 = Convert.ToInt32(rdr["S7"].ToString().Trim());
				if (Sc17 == 1)
					Cb17.Checked = true;
				Sc18 = Convert.ToInt32(rdr["S8"].ToString().Trim());
				if (Sc18 == 1)
					Cb18.Checked = true;
				Sc19 = Convert.ToInt32(rdr["S9"].ToString().Trim());
				if (Sc19 == 1)
					Cb19.Checked = true;
				Sc20 = Convert.ToInt32(rdr["S10"].ToString().Trim());
				// Checking Cb20 fires its handler, which swaps the fixed-quantity fields for
				// TxtBarMikt and TxtCarpan and moves focus to TxtBarMikt.
				if (Sc20 == 1)
					Cb20.Checked = true;
				TxtBarMikt.Text = rdr["BARMIKT"].ToString().Trim();
				TxtCarpan.Text = rdr["CARPAN"].ToString().Trim();
				TxtMin.Text = rdr["BMIN"].ToString().Trim();
				TxtMax.Text = rdr["BMAX"].ToString().Trim();
				TxtMaxMikt.Text = rdr["MAXMIKT"].ToString().Trim();
				TxtBaslangic.Text = rdr["ONEK"].ToString().Trim();
				TxtBitis.Text = rdr["SONEK"].ToString().Trim();
				Sc21 = Convert.ToInt32(rdr["ISLDETAY"].ToString().Trim());
				if (Sc21 == 1)
					CbDetayGoster.Checked = true;
				Sc22 = Convert.ToInt32(rdr["S11"].ToString().Trim());
				// Cb21 is set before Cb22, so if both S11 and S12 are 1, checking Cb22 clears Cb21
				// through Cb22_CheckStateChanged and only Cb22 stays checked.
				if (Sc22 == 1)
					Cb21.Checked = true;
				Sc24 = Convert.ToInt32(rdr["BARSONRA"].ToString().Trim());
				if (Sc24 == 1)
					CbBarSonra.Checked = true;
				Sc25 = Convert.ToInt32(rdr["S12"].ToString().Trim());
				if (Sc25 == 1)
					Cb22.Checked = true;
				// Converted to int and assigned to Value, so the stored text must be a whole
				// number within the control's range or the assignment throws.
				KusDegeri.Value = Convert.ToInt32(rdr["KUSURAT"].ToString().Trim());
				CbGrpAlani.SelectedIndex = Convert.ToInt32(rdr["GRPALANI"].ToString().Trim());
				Sc26 = Convert.ToInt32(rdr["S13"].ToString().Trim());
				if (Sc26 == 1)
					Cb23.Checked = true;
				Sc27 = Convert.ToInt32(rdr["S14"].ToString().Trim());
				if (Sc27 == 1)
					Cb24.Checked = true;
				Ayar_Varmi = true;
			}
			rdr.Close();
			cnn.Close();
		}

		private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Captions must be loaded before settings because three combo boxes get their items from
		/// the captions.
		/// </summary>
		void Ayarlar_Load(object sender, System.EventArgs e)
		{
			Mesajlari_Getir();
			if (Global.MesajSayisi >= 54)
			{
				Ayarlari_Getir();
				if (!Ayar_Varmi)
				{
					// Positions 41 and 42 supply the warning title and body passed to P5_Uyari
					// through Global.
					Global.Baslik = Mesajlar[41].ToString();
					Global.Mesaj = Mesajlar[42].ToString();
					P5_Uyari ekran_p5_uyari = new P5_Uyari();
					ekran_p5_uyari.ShowDialog();
					// Focus is set last because loading flags such as Cb20 can move focus to
					// another field.
					Cmb_Siltip.Focus();
				}
				else
				{
					Cmb_Siltip.Focus();
				}
			}
			else
			{
				// With no texts at all, every tab is disabled. With 1 to 53 texts, the tabs stay
				// usable but settings are not loaded, so saving is off to keep the stored row; the
				// language load still works.
				if (Global.MesajSayisi == 0)
					tabControl1.Enabled = false;
				Btn_Kaydet.Enabled = false;
			}
		}

		/// <summary>
		/// The GotFocus/LostFocus pairs below all paint the focused field yellow and restore white
		/// when focus leaves.
		/// </summary>
		private void Cmb_Siltip_GotFocus(object sender, System.EventArgs e)
		{
			Cmb_Siltip.BackColor = System.Drawing.Color.Yellow;
		}

		private void Cmb_Siltip_LostFocus(object sender, System.EventArgs e)
		{
			Cmb_Siltip.BackColor = System.Drawing.Color.White;
		}

		private void Txt_Sifre_GotFocus(object sender, System.EventArgs e)
		{
			Txt_Sifre.BackColor = System.Drawing.Color.Yellow;
		}

		private void Txt_Sifre_LostFocus(object sender, System.EventArgs e)
		{
			Txt_Sifre.BackColor = System.Drawing.Color.White;
		}

		private void Cmb_Uzanti_GotFocus(object sender, System.EventArgs e)
		{
			Cmb_Uzanti.BackColor = System.Drawing.Color.Yellow;
		}

		private void Cmb_Uzanti_LostFocus(object sender, System.EventArgs e)
		{
			Cmb_Uzanti.BackColor = System.Drawing.Color.White;
		}

		private void Cmb_Format_GotFocus(object sender, System.EventArgs e)
		{
			Cmb_Format.BackColor = System.Drawing.Color.Yellow;
		}

		private void Cmb_Format_LostFocus(object sender, System.EventArgs e)
		{
			Cmb_Format.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Turns the state of every control into strings and replaces the AYAR row with them.
		/// </summary>
		private void Btn_Kaydet_Click(object sender, System.EventArgs e)
		{
			string sFiyatGor, sZD, sS1, sS2, sS3, sS4, sS5, sS6, sS7, sS8, sS9, sS10, sS11, sS12, sS13, sS14, sIslDetay, sIslEkAlan, sBarSonra;
			// An empty Txt_SabMik stops the save even when that box is hidden. It is refilled with
			// "1" after the message so the next save passes.
			if (Txt_SabMik.Text.Length == 0)
			{
				MessageBox.Show(Global.M39 + " " + Global.M8, Global.M7);
				Txt_SabMik.Focus();
				Txt_SabMik.Text = "1";
				return;
			}

			// SelectedIndex becomes the stored text, so an unselected combo saves "-1".
			string sSilTipi = Cmb_Siltip.SelectedIndex.ToString();
			string sFormat = Cmb_Format.SelectedIndex.ToString();
			string sUzanti = Cmb_Uzanti.SelectedIndex.ToString();
			string sDosyaSirasi = Cmb_DosyaSirasi.SelectedIndex.ToString();
			string sGrup = Cmb_Grup.SelectedIndex.ToString();
			string sIslTop = Cmb_Isl_Top.SelectedIndex.ToString();
			if (CbFiyatGor.Checked)
				sFiyatGor = "1";
			else
				sFiyatGor = "0";

			string sKonum = Txt_Konum.Text.Trim();
			if (cBDosyaZD.Checked)
				sZD = "1";
			else
				sZD = "0";
			string sSifre = Txt_Sifre.Text.Trim();
			if (Cb10.Checked)
				sS1 = "1";
			else
				sS1 = "0";
			if (Cb11.Checked)
				sS2 = "1";
			else
				sS2 = "0";
			if (Cb12.Checked)
				sS3 = "1";
			else
				sS3 = "0";
			if (Cb13.Checked)
				sS4 = "1";
			else
				sS4 = "0";
			string sSabmikt = Txt_SabMik.Text.Trim();
			if (Cb15.Checked)
				sS5 = "1";
			else
				sS5 = "0";
			if (Cb16.Checked)
				sS6 = "1";
			else
				sS6 = "0";
			if (Cb17.Checked)
				sS7 = "1";
			else
				sS7 = "0";
			if (Cb18.Checked)
				sS8 = "1";
			else
				sS8 = "0";
			if (Cb19.Checked)
				sS9 = "1";
			else
				sS9 = "0";
			if (Cb20.Checked)
				sS10 = "1";
			else
				sS10 = "0";
			string sBarMikti = TxtBarMikt.Text.Trim();
			string sCarpan = TxtCarpan.Text.Trim();
			string sBarMin = TxtMin.Text.Trim();
			string sBarMax = TxtMax.Text.Trim();
			string sMaxMikt = TxtMaxMikt.Text.Trim();
			string sOnek = TxtBaslangic.Text.Trim();
			string sSonek = TxtBitis.Text.Trim();
			if (CbDetayGoster.Checked)
				sIslDetay = "1";
			else
				sIslDetay = "0";
			if (Cb21.Checked)
				sS11 = "1";
			else
				sS11 = "0";
			if (CbEkAlan.Checked)
				sIslEkAlan = "1";
			else
				sIslEkAlan = "0";
			if (CbBarSonra.Checked)
				sBarSonra = "1";
			else
				sBarSonra = "0";
			if (Cb22.Checked)
				sS12 = "1";
			else
				sS12 = "0";
			// Takes the numeric box's displayed text rather than Value; Ayarlari_Getir later
			// parses it back with Convert.ToInt32.
			string sKusur = KusDegeri.Text.Trim();
			string sGrpAlani = CbGrpAlani.SelectedIndex.ToString();
			if (Cb23.Checked)
				sS13 = "1";
			else
				sS13 = "0";
			if (Cb24.Checked)
				sS14 = "1";
			else
				sS14 = "0";

			// The DELETE and INSERT share one transaction, so the new row replaces the old only
			// when Commit runs.
			Baglanti_Ac();
			cmd.Connection = cnn;
			trn = cnn.BeginTransaction();
			cmd.Transaction = trn;
			Global.SQL_Komutu = "DELETE FROM AYAR";
			cmd.Parameters.Clear();
			cmd.CommandText = Global.SQL_Komutu;
			cmd.ExecuteNonQuery();
			// 23 named columns plus S1 to S14 make 37 columns, matching 37 parameters by name. S1
			// to S4 come from Cb10 to Cb13, S5 to S10 from Cb15 to Cb20, and S11 to S14 from Cb21
			// to Cb24.
			Global.SQL_Komutu = "INSERT INTO AYAR (SILTIPI,FORMAT,UZANTI,DOSYASIRA,GRUP,ISLTOP,FIYATGOR,";
			Global.SQL_Komutu = Global.SQL_Komutu + "ISLEKALAN,KONUM,ZD,SIFRE,SABMIKT,BARMIKT,CARPAN,BMIN,BMAX,MAXMIKT,ONEK,SONEK,ISLDETAY,BARSONRA,KUSURAT,GRPALANI,";
			Global.SQL_Komutu = Global.SQL_Komutu + "S1,S2,S3,S4,S5,S6,S7,S8,S9,S10,S11,S12,S13,S14) VALUES(";
			Global.SQL_Komutu = Global.SQL_Komutu + "@SILTIPI,@FORMAT,@UZANTI,@DOSYASIRA,";
			Global.SQL_Komutu = Global.SQL_Komutu + "@GRUP,@ISLTOP,@FIYATGOR,@ISLEKALAN,@KONUM,";
			Global.SQL_Komutu = Global.SQL_Komutu + "@ZD,@SIFRE,@SABMIKT,@BARMIKT,@CARPAN,@BMIN,@BMAX,";
			Global.SQL_Komutu = Global.SQL_Komutu + "@MAXMIKT,@ONEK,@SONEK,@ISLDETAY,@BARSONRA,@KUSURAT,@GRPALANI,";
			Global.SQL_Komutu = Global.SQL_Komutu + "@S1,@S2,@S3,@S4,@S5,@S6,@S7,@S8,@S9,";
			Global.SQL_Komutu = Global.SQL_Komutu + "@S10,@S11,@S12,@S13,@S14)";
			cmd.Parameters.Clear();
			cmd.CommandText = Global.SQL_Komutu;
			cmd.Parameters.AddWithValue("@SILTIPI", sSilTipi);
			cmd.Parameters.AddWithValue("@FORMAT", sFormat);
			cmd.Parameters.AddWithValue("@UZANTI", sUzanti);
			cmd.Parameters.AddWithValue("@DOSYASIRA", sDosyaSirasi);
			cmd.Parameters.AddWithValue("@GRUP", sGrup);
			cmd.Parameters.AddWithValue("@ISLTOP", sIslTop);
			cmd.Parameters.AddWithValue("@FIYATGOR", sFiyatGor);
			cmd.Parameters.AddWithValue("@ISLEKALAN", sIslEkAlan);
			cmd.Parameters.AddWithValue("@KONUM", sKonum);
			cmd.Parameters.AddWithValue("@ZD", sZD);
			cmd.Parameters.AddWithValue("@SIFRE", sSifre);
			cmd.Parameters.AddWithValue("@SABMIKT", sSabmikt);
			cmd.Parameters.AddWithValue("@BARMIKT", sBarMikti);
			cmd.Parameters.AddWithValue("@CARPAN", sCarpan);
			cmd.Parameters.AddWithValue("@BMIN", sBarMin);
			cmd.Parameters.AddWithValue("@BMAX", sBarMax);
			cmd.Parameters.AddWithValue("@MAXMIKT", sMaxMikt);
			cmd.Parameters.AddWithValue("@ONEK", sOnek);
			cmd.Parameters.AddWithValue("@SONEK", sSonek);
			cmd.Parameters.AddWithValue("@ISLDETAY", sIslDetay);
			cmd.Parameters.AddWithValue("@BARSONRA", sBarSonra);
			cmd.Parameters.AddWithValue("@KUSURAT", sKusur);
			cmd.Parameters.AddWithValue("@GRPALANI", sGrpAlani);
			cmd.Parameters.AddWithValue("@S1", sS1);
			cmd.Parameters.AddWithValue("@S2", sS2);
			cmd.Parameters.AddWithValue("@S3", sS3);
			cmd.Parameters.AddWithValue("@S4", sS4);
			cmd.Parameters.AddWithValue("@S5", sS5);
			cmd.Parameters.AddWithValue("@S6", sS6);
			cmd.Parameters.AddWithValue("@S7", sS7);
			cmd.Parameters.AddWithValue("@S8", sS8);
			cmd.Parameters.AddWithValue("@S9", sS9);
			cmd.Parameters.AddWithValue("@S10", sS10);
			cmd.Parameters.AddWithValue("@S11", sS11);
			cmd.Parameters.AddWithValue("@S12", sS12);
			cmd.Parameters.AddWithValue("@S13", sS13);
			cmd.Parameters.AddWithValue("@S14", sS14);
			cmd.ExecuteNonQuery();
			trn.Commit();
			cnn.Close();
			// Disabled before closing so a second click cannot start another save while the form
			// is closing.
			Btn_Kaydet.Enabled = false;
			this.Close();
		}

		private void Txt_Konum_GotFocus(object sender, System.EventArgs e)
		{
			Txt_Konum.BackColor = System.Drawing.Color.Yellow;
		}

		private void Txt_Konum_LostFocus(object sender, System.EventArgs e)
		{
			Txt_Konum.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Counts STOK rows and shows the figure with "N0", for example 12345 as "12,345" under a
		/// culture that groups digits with commas.
		/// </summary>
		private void Btn_Sor_Click(object sender, System.EventArgs e)
		{
			int Top_Kay = 0;
			Baglanti_Ac2();
			cmd2.Connection = cnn2;
			cmd2.CommandText = "SELECT COUNT(*) FROM STOK";
			rdr2 = cmd2.ExecuteReader();
			rdr2.Read();
			// COUNT(*) always returns one row, so the single Read needs no check.
			Top_Kay = Convert.ToInt32(rdr2[0].ToString());
			Lbl_Kay_Sayisi.Text = Top_Kay.ToString("N0");
			rdr2.Close();
			cnn2.Close();
		}

		private void Cmb_DosyaSirasi_GotFocus(object sender, System.EventArgs e)
		{
			Cmb_DosyaSirasi.BackColor = System.Drawing.Color.Yellow;
		}

		private void Cmb_DosyaSirasi_LostFocus(object sender, System.EventArgs e)
		{
			Cmb_DosyaSirasi.BackColor = System.Drawing.Color.White;
		}

		private void Cmb_Grup_GotFocus(object sender, System.EventArgs e)
		{
			Cmb_Grup.BackColor = System.Drawing.Color.Yellow;
		}

		private void Cmb_Grup_LostFocus(object sender, System.EventArgs e)
		{
			Cmb_Grup.BackColor = System.Drawing.Color.White;
		}

		private void Cb4_CheckStateChanged(object sender, System.EventArgs e)
		{
		}

		private void Cmb_Isl_Top_GotFocus(object sender, System.EventArgs e)
		{
			Cmb_Isl_Top.BackColor = System.Drawing.Color.Yellow;
		}

		private void Cmb_Isl_Top_LostFocus(object sender, System.EventArgs e)
		{
			Cmb_Isl_Top.BackColor = System.Drawing.Color.White;
		}

		private void TxtMin_GotFocus(object sender, System.EventArgs e)
		{
			TxtMin.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtMax_GotFocus(object sender, System.EventArgs e)
		{
			TxtMax.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtMin_LostFocus(object sender, System.EventArgs e)
		{
			TxtMin.BackColor = System.Drawing.Color.White;
		}

		private void TxtMax_LostFocus(object sender, System.EventArgs e)
		{
			TxtMax.BackColor = System.Drawing.Color.White;
		}

		private void TxtMaxMikt_GotFocus(object sender, System.EventArgs e)
		{
			TxtMaxMikt.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtMaxMikt_LostFocus(object sender, System.EventArgs e)
		{
			TxtMaxMikt.BackColor = System.Drawing.Color.White;
		}

		private void TxtBaslangic_GotFocus(object sender, System.EventArgs e)
		{
			TxtBaslangic.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtBaslangic_LostFocus(object sender, System.EventArgs e)
		{
			TxtBaslangic.BackColor = System.Drawing.Color.White;
		}

		private void TxtBitis_GotFocus(object sender, System.EventArgs e)
		{
			TxtBitis.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtBitis_LostFocus(object sender, System.EventArgs e)
		{
			TxtBitis.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// The dialog defaults to No (Button2), and any answer other than No runs the update.
		/// </summary>
		private void BtnDil_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("TR: Dil Güncellensin mi?\r\nEN: Update Language?",
										"UYARI / WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
										MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				// Settings.txt must sit in the application folder; if it is missing, the whole
				// application exits after the warning, not just this form.
				string sDilDosyasi = Global.ApplicationLocation() + "\\Settings.txt";
				if (!File.Exists(sDilDosyasi))
				{
					Global.Baslik = "UYARI / WARNING";
					Global.Mesaj = "\r\n" + "TR: Ayar Dosyası Bulunamadı.\r\n\r\n" + " EN: Setting File Not Found.";
					Global.M6 = "Kapat / Close";
					P5_Uyari ekran_p5_uyari = new P5_Uyari();
					ekran_p5_uyari.ShowDialog();
					Application.Exit();
					return;
				}
				Baglanti_Ac();
				cmd.Connection = cnn;
				trn = cnn.BeginTransaction();
				cmd.Transaction = trn;
				// Every MESAJLAR row is removed, for all PNO values, before the file is loaded, so
				// the file must hold the texts of every screen.
				Global.SQL_Komutu = "DELETE FROM MESAJLAR";
				cmd.Parameters.Clear();
				cmd.CommandText = Global.SQL_Komutu;
				cmd.ExecuteNonQuery();
				Stream inStream = null;
				StreamReader reader = null;
				inStream = File.OpenRead(sDilDosyasi);
				// Reads the file with Windows code page 1254 (Turkish), so the file must be saved
				// in that encoding for Turkish letters to survive.
				reader = new StreamReader(inStream, System.Text.Encoding.GetEncoding(1254));
				reader.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);

				while (reader.Peek() > -1)
				{
					string inputline = reader.ReadLine();
					// A line with fewer than three ';' fields, such as a blank one, is skipped.
					// Anything after the third ';' is dropped.
					if (inputline.Split(';').Length < 3)
						continue;
					// Fields are PNO;MNO;MESAJ, for example "2;5;Text" gives PNO "2", MNO "5" and
					// MESAJ "Text". A caption that contains a ';' is cut at that point.
					string sPNo = inputline.Split(';')[0];
					string sMNo = inputline.Split(';')[1];
					string sMesaj = inputline.Split(';')[2];
					Global.SQL_Komutu = "INSERT INTO MESAJLAR(PNO,MNO,MESAJ) VALUES(";
					Global.SQL_Komutu = Global.SQL_Komutu + "@PNO,@MNO,@MESAJ)";
					cmd.Parameters.Clear();
					cmd.CommandText = Global.SQL_Komutu;
					cmd.Parameters.AddWithValue("@PNO", sPNo);
					cmd.Parameters.AddWithValue("@MNO", sMNo);
					cmd.Parameters.AddWithValue("@MESAJ", sMesaj);
					cmd.ExecuteNonQuery();
				}
				reader.Close();
				inStream.Close();
				// Texts are committed as one unit, and the form then closes; the new captions take
				// effect the next time Ayarlar_Load runs.
				trn.Commit();
				cnn.Close();
				MessageBox.Show("TR: Dil Güncellendi.\r EN: Language Updated.");
				Btn_Kapat_Click(sender, e);
			}
		}

		/// <summary>
		/// Wired to both CheckStateChanged and Click, so one mouse click can run it twice. It reads
		/// the current Checked state and sets visibility from it, so the second run changes
		/// nothing.
		/// </summary>
		private void Cb13_Click(object sender, System.EventArgs e)
		{
			if (!Cb13.Checked)
			{
				label4.Visible = true;
				Txt_SabMik.Visible = true;
				Txt_SabMik.Focus();
			}
			else
			{
				label4.Visible = false;
				Txt_SabMik.Visible = false;
			}
		}

		private void Txt_SabMik_GotFocus(object sender, System.EventArgs e)
		{
			Txt_SabMik.BackColor = System.Drawing.Color.Yellow;
		}

		private void Txt_SabMik_LostFocus(object sender, System.EventArgs e)
		{
			Txt_SabMik.BackColor = System.Drawing.Color.White;
		}

		private void TxtBarMikt_GotFocus(object sender, System.EventArgs e)
		{
			TxtBarMikt.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtBarMikt_LostFocus(object sender, System.EventArgs e)
		{
			TxtBarMikt.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Runs on Click alongside Cb20_CheckStateChanged. It sets the shared fields the same way,
		/// and leaves label10 and TxtCarpan to the state-change handler.
		/// </summary>
		private void Cb20_Click(object sender, System.EventArgs e)
		{
			if (Cb20.Checked)
			{
				Cb13.Visible = false;
				label4.Visible = false;
				Txt_SabMik.Visible = false;
				label9.Visible = true;
				TxtBarMikt.Visible = true;
				TxtBarMikt.Focus();
			}
			else
			{
				label9.Visible = false;
				TxtBarMikt.Visible = false;
				Cb13.Visible = true;
				Txt_SabMik.Visible = true;
				label4.Visible = true;
				Txt_SabMik.Focus();
			}
		}

		/// <summary>
		/// Checked shows the barcode-quantity and multiplier fields in place of Cb13 and the fixed
		/// quantity, and unchecked reverses the swap. It also runs when Ayarlari_Getir checks Cb20.
		/// </summary>
		private void Cb20_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (Cb20.Checked)
			{
				Cb13.Visible = false;
				label4.Visible = false;
				Txt_SabMik.Visible = false;
				label9.Visible = true;
				label10.Visible = true;
				TxtBarMikt.Visible = true;
				TxtCarpan.Visible = true;
				TxtBarMikt.Focus();
			}
			else
			{
				label9.Visible = false;
				label10.Visible = false;
				TxtBarMikt.Visible = false;
				TxtCarpan.Visible = false;
				Cb13.Visible = true;
				Txt_SabMik.Visible = true;
				label4.Visible = true;
				Txt_SabMik.Focus();
			}
		}

		private void TxtCarpan_GotFocus(object sender, System.EventArgs e)
		{
			TxtCarpan.BackColor = System.Drawing.Color.Yellow;
		}

		private void TxtCarpan_LostFocus(object sender, System.EventArgs e)
		{
			TxtCarpan.BackColor = System.Drawing.Color.White;
		}

		/// <summary>
		/// Unchecking Cb10 clears Cb11, Cb21 and Cb22 before disabling them, so a later save writes
		/// 0 for S2, S11 and S12.
		/// </summary>
		private void Cb10_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (Cb10.Checked)
			{
				Cb11.Enabled = true;
				Cb21.Enabled = true;
				Cb22.Enabled = true;
			}
			else
			{
				Cb11.Checked = false;
				Cb21.Checked = false;
				Cb22.Checked = false;
				Cb11.Enabled = false;
				Cb21.Enabled = false;
				Cb22.Enabled = false;
			}
		}

		/// <summary>
		/// Cb21 and Cb22 exclude each other. Clearing the other box fires its handler, which does
		/// nothing when unchecked, so the two cannot loop.
		/// </summary>
		private void Cb22_CheckStateChanged(object sender, EventArgs e)
		{
			if (Cb22.Checked)
				Cb21.Checked = false;
		}

		private void Cb21_CheckStateChanged(object sender, EventArgs e)
		{
			if (Cb21.Checked)
				Cb22.Checked = false;
		}

		private void KusDegeri_GotFocus(object sender, System.EventArgs e)
		{
			KusDegeri.BackColor = System.Drawing.Color.Yellow;
		}

		private void KusDegeri_LostFocus(object sender, System.EventArgs e)
		{
			KusDegeri.BackColor = System.Drawing.Color.White;
		}

		private void CbGrpAlani_GotFocus(object sender, System.EventArgs e)
		{
			CbGrpAlani.BackColor = System.Drawing.Color.Yellow;
		}

		private void CbGrpAlani_LostFocus(object sender, System.EventArgs e)
		{
			CbGrpAlani.BackColor = System.Drawing.Color.White;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Designer
		/// <summary>
		/// Cmb_DosyaSirasi, Cmb_Uzanti, Cmb_Format and CbGrpAlani get fixed item lists here, and
		/// AYAR stores positions in these lists. Inserting or reordering an item changes what
		/// existing rows select. Default texts such as TxtMin "1" and TxtMax "32" remain when no
		/// AYAR row exists.
		/// </summary>
		private void InitializeComponent()
		{
			this.Btn_Kapat = new System.Windows.Forms.Button();
			this.Btn_Kaydet = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.CbEkAlan = new System.Windows.Forms.CheckBox();
			this.Lbl_Islem_Toplami = new System.Windows.Forms.Label();
			this.Cmb_Isl_Top = new System.Windows.Forms.ComboBox();
			this.Lbl_Gruplama = new System.Windows.Forms.Label();
			this.Cmb_Grup = new System.Windows.Forms.ComboBox();
			this.Lbl_DosyalaSirasi = new System.Windows.Forms.Label();
			this.Cmb_DosyaSirasi = new System.Windows.Forms.ComboBox();
			this.Txt_Sifre = new System.Windows.Forms.TextBox();
			this.Lbl_Sifre = new System.Windows.Forms.Label();
			this.Txt_Konum = new System.Windows.Forms.TextBox();
			this.Lbl_Yol = new System.Windows.Forms.Label();
			this.Lbl_Uzanti = new System.Windows.Forms.Label();
			this.Cmb_Uzanti = new System.Windows.Forms.ComboBox();
			this.LBl_Formati = new System.Windows.Forms.Label();
			this.Cmb_Format = new System.Windows.Forms.ComboBox();
			this.Cmb_Siltip = new System.Windows.Forms.ComboBox();
			this.Lbl_Sil_Tip = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.CbDetayGoster = new System.Windows.Forms.CheckBox();
			this.cBDosyaZD = new System.Windows.Forms.CheckBox();
			this.Cb19 = new System.Windows.Forms.CheckBox();
			this.Cb18 = new System.Windows.Forms.CheckBox();
			this.Cb17 = new System.Windows.Forms.CheckBox();
			this.Cb16 = new System.Windows.Forms.CheckBox();
			this.Cb15 = new System.Windows.Forms.CheckBox();
			this.Cb11 = new System.Windows.Forms.CheckBox();
			this.Cb12 = new System.Windows.Forms.CheckBox();
			this.Cb10 = new System.Windows.Forms.CheckBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.TxtCarpan = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.TxtBarMikt = new System.Windows.Forms.TextBox();
			this.Cb20 = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Txt_SabMik = new System.Windows.Forms.TextBox();
			this.Cb13 = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TxtBitis = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TxtBaslangic = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TxtMaxMikt = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.TxtMax = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TxtMin = new System.Windows.Forms.TextBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.Cb24 = new System.Windows.Forms.CheckBox();
			this.Cb23 = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.CbGrpAlani = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.KusDegeri = new System.Windows.Forms.NumericUpDown();
			this.Cb22 = new System.Windows.Forms.CheckBox();
			this.CbBarSonra = new System.Windows.Forms.CheckBox();
			this.CbFiyatGor = new System.Windows.Forms.CheckBox();
			this.Cb21 = new System.Windows.Forms.CheckBox();
			this.Lbl_Kay_Sayisi = new System.Windows.Forms.Label();
			this.Btn_Sor = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.BtnDil = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// Btn_Kapat
			// 
			this.Btn_Kapat.Location = new System.Drawing.Point(150, 248);
			this.Btn_Kapat.Name = "Btn_Kapat";
			this.Btn_Kapat.Size = new System.Drawing.Size(77, 22);
			this.Btn_Kapat.TabIndex = 8;
			this.Btn_Kapat.Text = "2,38";
			this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
			// 
			// Btn_Kaydet
			// 
			this.Btn_Kaydet.Location = new System.Drawing.Point(5, 248);
			this.Btn_Kaydet.Name = "Btn_Kaydet";
			this.Btn_Kaydet.Size = new System.Drawing.Size(77, 22);
			this.Btn_Kaydet.TabIndex = 193;
			this.Btn_Kaydet.Text = "2,37";
			this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(237, 245);
			this.tabControl1.TabIndex = 217;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.CbEkAlan);
			this.tabPage1.Controls.Add(this.Lbl_Islem_Toplami);
			this.tabPage1.Controls.Add(this.Cmb_Isl_Top);
			this.tabPage1.Controls.Add(this.Lbl_Gruplama);
			this.tabPage1.Controls.Add(this.Cmb_Grup);
			this.tabPage1.Controls.Add(this.Lbl_DosyalaSirasi);
			this.tabPage1.Controls.Add(this.Cmb_DosyaSirasi);
			this.tabPage1.Controls.Add(this.Txt_Sifre);
			this.tabPage1.Controls.Add(this.Lbl_Sifre);
			this.tabPage1.Controls.Add(this.Txt_Konum);
			this.tabPage1.Controls.Add(this.Lbl_Yol);
			this.tabPage1.Controls.Add(this.Lbl_Uzanti);
			this.tabPage1.Controls.Add(this.Cmb_Uzanti);
			this.tabPage1.Controls.Add(this.LBl_Formati);
			this.tabPage1.Controls.Add(this.Cmb_Format);
			this.tabPage1.Controls.Add(this.Cmb_Siltip);
			this.tabPage1.Controls.Add(this.Lbl_Sil_Tip);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(229, 216);
			this.tabPage1.Text = "2,1";
			// 
			// CbEkAlan
			// 
			this.CbEkAlan.BackColor = System.Drawing.Color.White;
			this.CbEkAlan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.CbEkAlan.Location = new System.Drawing.Point(1, 129);
			this.CbEkAlan.Name = "CbEkAlan";
			this.CbEkAlan.Size = new System.Drawing.Size(225, 18);
			this.CbEkAlan.TabIndex = 258;
			this.CbEkAlan.Text = "2,16";
			// 
			// Lbl_Islem_Toplami
			// 
			this.Lbl_Islem_Toplami.BackColor = System.Drawing.Color.White;
			this.Lbl_Islem_Toplami.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Islem_Toplami.Location = new System.Drawing.Point(1, 108);
			this.Lbl_Islem_Toplami.Name = "Lbl_Islem_Toplami";
			this.Lbl_Islem_Toplami.Size = new System.Drawing.Size(148, 18);
			this.Lbl_Islem_Toplami.Text = "2,13";
			// 
			// Cmb_Isl_Top
			// 
			this.Cmb_Isl_Top.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Cmb_Isl_Top.Location = new System.Drawing.Point(150, 105);
			this.Cmb_Isl_Top.Name = "Cmb_Isl_Top";
			this.Cmb_Isl_Top.Size = new System.Drawing.Size(80, 19);
			this.Cmb_Isl_Top.TabIndex = 237;
			this.Cmb_Isl_Top.LostFocus += new System.EventHandler(this.Cmb_Isl_Top_LostFocus);
			this.Cmb_Isl_Top.GotFocus += new System.EventHandler(this.Cmb_Isl_Top_GotFocus);
			// 
			// Lbl_Gruplama
			// 
			this.Lbl_Gruplama.BackColor = System.Drawing.Color.White;
			this.Lbl_Gruplama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Gruplama.Location = new System.Drawing.Point(1, 86);
			this.Lbl_Gruplama.Name = "Lbl_Gruplama";
			this.Lbl_Gruplama.Size = new System.Drawing.Size(148, 18);
			this.Lbl_Gruplama.Text = "2,10";
			// 
			// Cmb_Grup
			// 
			this.Cmb_Grup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Cmb_Grup.Location = new System.Drawing.Point(150, 84);
			this.Cmb_Grup.Name = "Cmb_Grup";
			this.Cmb_Grup.Size = new System.Drawing.Size(80, 19);
			this.Cmb_Grup.TabIndex = 227;
			this.Cmb_Grup.LostFocus += new System.EventHandler(this.Cmb_Grup_LostFocus);
			this.Cmb_Grup.GotFocus += new System.EventHandler(this.Cmb_Grup_GotFocus);
			// 
			// Lbl_DosyalaSirasi
			// 
			this.Lbl_DosyalaSirasi.BackColor = System.Drawing.Color.White;
			this.Lbl_DosyalaSirasi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_DosyalaSirasi.Location = new System.Drawing.Point(1, 65);
			this.Lbl_DosyalaSirasi.Name = "Lbl_DosyalaSirasi";
			this.Lbl_DosyalaSirasi.Size = new System.Drawing.Size(148, 18);
			this.Lbl_DosyalaSirasi.Text = "2,9";
			// 
			// Cmb_DosyaSirasi
			// 
			this.Cmb_DosyaSirasi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Cmb_DosyaSirasi.Items.Add("SIRA");
			this.Cmb_DosyaSirasi.Items.Add("BARKOD");
			this.Cmb_DosyaSirasi.Items.Add("ALAN2");
			this.Cmb_DosyaSirasi.Items.Add("ALAN3");
			this.Cmb_DosyaSirasi.Items.Add("ALAN4");
			this.Cmb_DosyaSirasi.Items.Add("ALAN5");
			this.Cmb_DosyaSirasi.Items.Add("ALAN6");
			this.Cmb_DosyaSirasi.Items.Add("EKALAN1");
			this.Cmb_DosyaSirasi.Items.Add("EKALAN2");
			this.Cmb_DosyaSirasi.Location = new System.Drawing.Point(150, 63);
			this.Cmb_DosyaSirasi.Name = "Cmb_DosyaSirasi";
			this.Cmb_DosyaSirasi.Size = new System.Drawing.Size(80, 19);
			this.Cmb_DosyaSirasi.TabIndex = 219;
			this.Cmb_DosyaSirasi.LostFocus += new System.EventHandler(this.Cmb_DosyaSirasi_LostFocus);
			this.Cmb_DosyaSirasi.GotFocus += new System.EventHandler(this.Cmb_DosyaSirasi_GotFocus);
			// 
			// Txt_Sifre
			// 
			this.Txt_Sifre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Txt_Sifre.Location = new System.Drawing.Point(141, 193);
			this.Txt_Sifre.Name = "Txt_Sifre";
			this.Txt_Sifre.Size = new System.Drawing.Size(85, 21);
			this.Txt_Sifre.TabIndex = 204;
			this.Txt_Sifre.GotFocus += new System.EventHandler(this.Txt_Sifre_GotFocus);
			this.Txt_Sifre.LostFocus += new System.EventHandler(this.Txt_Sifre_LostFocus);
			// 
			// Lbl_Sifre
			// 
			this.Lbl_Sifre.BackColor = System.Drawing.Color.White;
			this.Lbl_Sifre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Sifre.Location = new System.Drawing.Point(1, 194);
			this.Lbl_Sifre.Name = "Lbl_Sifre";
			this.Lbl_Sifre.Size = new System.Drawing.Size(138, 18);
			this.Lbl_Sifre.Text = "2,19";
			// 
			// Txt_Konum
			// 
			this.Txt_Konum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Txt_Konum.Location = new System.Drawing.Point(1, 170);
			this.Txt_Konum.Name = "Txt_Konum";
			this.Txt_Konum.Size = new System.Drawing.Size(225, 21);
			this.Txt_Konum.TabIndex = 201;
			this.Txt_Konum.GotFocus += new System.EventHandler(this.Txt_Konum_GotFocus);
			this.Txt_Konum.LostFocus += new System.EventHandler(this.Txt_Konum_LostFocus);
			// 
			// Lbl_Yol
			// 
			this.Lbl_Yol.BackColor = System.Drawing.Color.White;
			this.Lbl_Yol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Yol.Location = new System.Drawing.Point(1, 151);
			this.Lbl_Yol.Name = "Lbl_Yol";
			this.Lbl_Yol.Size = new System.Drawing.Size(225, 16);
			this.Lbl_Yol.Text = "2,17";
			// 
			// Lbl_Uzanti
			// 
			this.Lbl_Uzanti.BackColor = System.Drawing.Color.White;
			this.Lbl_Uzanti.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Uzanti.Location = new System.Drawing.Point(1, 44);
			this.Lbl_Uzanti.Name = "Lbl_Uzanti";
			this.Lbl_Uzanti.Size = new System.Drawing.Size(148, 18);
			this.Lbl_Uzanti.Text = "2,8";
			// 
			// Cmb_Uzanti
			// 
			this.Cmb_Uzanti.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Cmb_Uzanti.Items.Add("TXT");
			this.Cmb_Uzanti.Items.Add("CSV");
			this.Cmb_Uzanti.Location = new System.Drawing.Point(150, 42);
			this.Cmb_Uzanti.Name = "Cmb_Uzanti";
			this.Cmb_Uzanti.Size = new System.Drawing.Size(80, 19);
			this.Cmb_Uzanti.TabIndex = 193;
			this.Cmb_Uzanti.LostFocus += new System.EventHandler(this.Cmb_Uzanti_LostFocus);
			this.Cmb_Uzanti.GotFocus += new System.EventHandler(this.Cmb_Uzanti_GotFocus);
			// 
			// LBl_Formati
			// 
			this.LBl_Formati.BackColor = System.Drawing.Color.White;
			this.LBl_Formati.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.LBl_Formati.Location = new System.Drawing.Point(1, 23);
			this.LBl_Formati.Name = "LBl_Formati";
			this.LBl_Formati.Size = new System.Drawing.Size(148, 18);
			this.LBl_Formati.Text = "2,7";
			// 
			// Cmb_Format
			// 
			this.Cmb_Format.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Cmb_Format.Items.Add("AKARIA");
			this.Cmb_Format.Items.Add("AKINSOFT");
			this.Cmb_Format.Items.Add("BİMED");
			this.Cmb_Format.Items.Add("BİTAKEP");
			this.Cmb_Format.Items.Add("EFES");
			this.Cmb_Format.Items.Add("ETA-DOS");
			this.Cmb_Format.Items.Add("ETA-SQL");
			this.Cmb_Format.Items.Add("FREKANSTAN");
			this.Cmb_Format.Items.Add("KORGUN");
			this.Cmb_Format.Items.Add("MAKROCELL");
			this.Cmb_Format.Items.Add("MAKROCELL4");
			this.Cmb_Format.Items.Add("MEGA-LIBERO");
			this.Cmb_Format.Items.Add("MEKSİS");
			this.Cmb_Format.Items.Add("MİDASOFT");
			this.Cmb_Format.Items.Add("MİKRO");
			this.Cmb_Format.Items.Add("MİNERVA");
			this.Cmb_Format.Items.Add("MİRON");
			this.Cmb_Format.Items.Add("MYASOFT");
			this.Cmb_Format.Items.Add("NEBİM-SAYIM");
			this.Cmb_Format.Items.Add("NEBİM-V3");
			this.Cmb_Format.Items.Add("NETSİS");
			this.Cmb_Format.Items.Add("OKYANUS");
			this.Cmb_Format.Items.Add("ORKA");
			this.Cmb_Format.Items.Add("PETKOM");
			this.Cmb_Format.Items.Add("PROMAX");
			this.Cmb_Format.Items.Add("ROP");
			this.Cmb_Format.Items.Add("SENTEZ");
			this.Cmb_Format.Items.Add("SİBERCOM");
			this.Cmb_Format.Items.Add("TEKNOPOS");
			this.Cmb_Format.Items.Add("UYUMSOFT");
			this.Cmb_Format.Items.Add("VEGA");
			this.Cmb_Format.Items.Add("VEMAR");
			this.Cmb_Format.Items.Add("YORDAM");
			this.Cmb_Format.Items.Add("ZENTEK");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-01)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-02)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-03)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-04)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-05)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-06)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-07)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-08)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-09)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-10)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-11)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-12)");
			this.Cmb_Format.Items.Add("ÖZEL(MÜŞTERİ-13)");
			this.Cmb_Format.Items.Add("ÖZEL (LOGO)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-14)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-15)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-16)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-17)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-18)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-19)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-20)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-21)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-22)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-23)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-24)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-25)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-26)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-27)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-28)");
			this.Cmb_Format.Items.Add("ÖZEL (MÜŞTERİ-29)");
			this.Cmb_Format.Items.Add("ÖZEL (MİKRO SERINO)");
			this.Cmb_Format.Items.Add("TÜM ALANLAR");
			this.Cmb_Format.Location = new System.Drawing.Point(150, 21);
			this.Cmb_Format.Name = "Cmb_Format";
			this.Cmb_Format.Size = new System.Drawing.Size(80, 19);
			this.Cmb_Format.TabIndex = 191;
			this.Cmb_Format.LostFocus += new System.EventHandler(this.Cmb_Format_LostFocus);
			this.Cmb_Format.GotFocus += new System.EventHandler(this.Cmb_Format_GotFocus);
			// 
			// Cmb_Siltip
			// 
			this.Cmb_Siltip.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Cmb_Siltip.Location = new System.Drawing.Point(150, 0);
			this.Cmb_Siltip.Name = "Cmb_Siltip";
			this.Cmb_Siltip.Size = new System.Drawing.Size(80, 19);
			this.Cmb_Siltip.TabIndex = 185;
			this.Cmb_Siltip.LostFocus += new System.EventHandler(this.Cmb_Siltip_LostFocus);
			this.Cmb_Siltip.GotFocus += new System.EventHandler(this.Cmb_Siltip_GotFocus);
			// 
			// Lbl_Sil_Tip
			// 
			this.Lbl_Sil_Tip.BackColor = System.Drawing.Color.White;
			this.Lbl_Sil_Tip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Sil_Tip.Location = new System.Drawing.Point(1, 2);
			this.Lbl_Sil_Tip.Name = "Lbl_Sil_Tip";
			this.Lbl_Sil_Tip.Size = new System.Drawing.Size(148, 18);
			this.Lbl_Sil_Tip.Text = "2,4";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.CbDetayGoster);
			this.tabPage2.Controls.Add(this.cBDosyaZD);
			this.tabPage2.Controls.Add(this.Cb19);
			this.tabPage2.Controls.Add(this.Cb18);
			this.tabPage2.Controls.Add(this.Cb17);
			this.tabPage2.Controls.Add(this.Cb16);
			this.tabPage2.Controls.Add(this.Cb15);
			this.tabPage2.Controls.Add(this.Cb11);
			this.tabPage2.Controls.Add(this.Cb12);
			this.tabPage2.Controls.Add(this.Cb10);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(229, 216);
			this.tabPage2.Text = "2,2";
			// 
			// CbDetayGoster
			// 
			this.CbDetayGoster.BackColor = System.Drawing.Color.White;
			this.CbDetayGoster.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.CbDetayGoster.Location = new System.Drawing.Point(1, 194);
			this.CbDetayGoster.Name = "CbDetayGoster";
			this.CbDetayGoster.Size = new System.Drawing.Size(221, 18);
			this.CbDetayGoster.TabIndex = 292;
			this.CbDetayGoster.Text = "2,39";
			// 
			// cBDosyaZD
			// 
			this.cBDosyaZD.BackColor = System.Drawing.Color.White;
			this.cBDosyaZD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.cBDosyaZD.Location = new System.Drawing.Point(1, 171);
			this.cBDosyaZD.Name = "cBDosyaZD";
			this.cBDosyaZD.Size = new System.Drawing.Size(221, 18);
			this.cBDosyaZD.TabIndex = 248;
			this.cBDosyaZD.Text = "2,18";
			// 
			// Cb19
			// 
			this.Cb19.BackColor = System.Drawing.Color.White;
			this.Cb19.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.Cb19.Location = new System.Drawing.Point(1, 151);
			this.Cb19.Name = "Cb19";
			this.Cb19.Size = new System.Drawing.Size(224, 17);
			this.Cb19.TabIndex = 74;
			this.Cb19.Text = "2,29";
			// 
			// Cb18
			// 
			this.Cb18.BackColor = System.Drawing.Color.White;
			this.Cb18.Location = new System.Drawing.Point(1, 130);
			this.Cb18.Name = "Cb18";
			this.Cb18.Size = new System.Drawing.Size(224, 18);
			this.Cb18.TabIndex = 71;
			this.Cb18.Text = "2,28";
			// 
			// Cb17
			// 
			this.Cb17.BackColor = System.Drawing.Color.White;
			this.Cb17.Location = new System.Drawing.Point(1, 109);
			this.Cb17.Name = "Cb17";
			this.Cb17.Size = new System.Drawing.Size(224, 18);
			this.Cb17.TabIndex = 70;
			this.Cb17.Text = "2,27";
			// 
			// Cb16
			// 
			this.Cb16.BackColor = System.Drawing.Color.White;
			this.Cb16.Location = new System.Drawing.Point(1, 88);
			this.Cb16.Name = "Cb16";
			this.Cb16.Size = new System.Drawing.Size(224, 18);
			this.Cb16.TabIndex = 69;
			this.Cb16.Text = "2,26";
			// 
			// Cb15
			// 
			this.Cb15.BackColor = System.Drawing.Color.White;
			this.Cb15.Location = new System.Drawing.Point(1, 67);
			this.Cb15.Name = "Cb15";
			this.Cb15.Size = new System.Drawing.Size(224, 18);
			this.Cb15.TabIndex = 68;
			this.Cb15.Text = "2,25";
			// 
			// Cb11
			// 
			this.Cb11.BackColor = System.Drawing.Color.White;
			this.Cb11.Location = new System.Drawing.Point(0, 25);
			this.Cb11.Name = "Cb11";
			this.Cb11.Size = new System.Drawing.Size(224, 18);
			this.Cb11.TabIndex = 64;
			this.Cb11.Text = "2,21";
			// 
			// Cb12
			// 
			this.Cb12.BackColor = System.Drawing.Color.White;
			this.Cb12.Location = new System.Drawing.Point(0, 46);
			this.Cb12.Name = "Cb12";
			this.Cb12.Size = new System.Drawing.Size(224, 18);
			this.Cb12.TabIndex = 63;
			this.Cb12.Text = "2,22";
			// 
			// Cb10
			// 
			this.Cb10.BackColor = System.Drawing.Color.White;
			this.Cb10.Location = new System.Drawing.Point(0, 4);
			this.Cb10.Name = "Cb10";
			this.Cb10.Size = new System.Drawing.Size(224, 18);
			this.Cb10.TabIndex = 61;
			this.Cb10.Text = "2,20";
			this.Cb10.CheckStateChanged += new System.EventHandler(this.Cb10_CheckStateChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Controls.Add(this.label10);
			this.tabPage3.Controls.Add(this.TxtCarpan);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.TxtBarMikt);
			this.tabPage3.Controls.Add(this.Cb20);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.Txt_SabMik);
			this.tabPage3.Controls.Add(this.Cb13);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Controls.Add(this.TxtBitis);
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.TxtBaslangic);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.TxtMaxMikt);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.TxtMax);
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Controls.Add(this.TxtMin);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(229, 216);
			this.tabPage3.Text = "2,3";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(162, 141);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(12, 19);
			this.label10.Text = "-";
			this.label10.Visible = false;
			// 
			// TxtCarpan
			// 
			this.TxtCarpan.BackColor = System.Drawing.Color.White;
			this.TxtCarpan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtCarpan.Location = new System.Drawing.Point(180, 140);
			this.TxtCarpan.MaxLength = 5;
			this.TxtCarpan.Name = "TxtCarpan";
			this.TxtCarpan.Size = new System.Drawing.Size(42, 21);
			this.TxtCarpan.TabIndex = 270;
			this.TxtCarpan.Text = "1";
			this.TxtCarpan.Visible = false;
			this.TxtCarpan.GotFocus += new System.EventHandler(this.TxtCarpan_GotFocus);
			this.TxtCarpan.LostFocus += new System.EventHandler(this.TxtCarpan_LostFocus);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(2, 140);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(127, 19);
			this.label9.Text = "2,43";
			this.label9.Visible = false;
			// 
			// TxtBarMikt
			// 
			this.TxtBarMikt.BackColor = System.Drawing.Color.White;
			this.TxtBarMikt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtBarMikt.Location = new System.Drawing.Point(133, 140);
			this.TxtBarMikt.MaxLength = 5;
			this.TxtBarMikt.Name = "TxtBarMikt";
			this.TxtBarMikt.Size = new System.Drawing.Size(26, 21);
			this.TxtBarMikt.TabIndex = 263;
			this.TxtBarMikt.Text = "1";
			this.TxtBarMikt.Visible = false;
			this.TxtBarMikt.GotFocus += new System.EventHandler(this.TxtBarMikt_GotFocus);
			this.TxtBarMikt.LostFocus += new System.EventHandler(this.TxtBarMikt_LostFocus);
			// 
			// Cb20
			// 
			this.Cb20.BackColor = System.Drawing.Color.White;
			this.Cb20.Location = new System.Drawing.Point(2, 118);
			this.Cb20.Name = "Cb20";
			this.Cb20.Size = new System.Drawing.Size(223, 18);
			this.Cb20.TabIndex = 261;
			this.Cb20.Text = "2,42";
			this.Cb20.CheckStateChanged += new System.EventHandler(this.Cb20_CheckStateChanged);
			this.Cb20.Click += new System.EventHandler(this.Cb20_Click);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(47, 188);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(109, 19);
			this.label4.Text = "2,24";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Txt_SabMik
			// 
			this.Txt_SabMik.BackColor = System.Drawing.Color.White;
			this.Txt_SabMik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Txt_SabMik.Location = new System.Drawing.Point(160, 188);
			this.Txt_SabMik.MaxLength = 5;
			this.Txt_SabMik.Name = "Txt_SabMik";
			this.Txt_SabMik.Size = new System.Drawing.Size(65, 21);
			this.Txt_SabMik.TabIndex = 260;
			this.Txt_SabMik.Text = "1";
			this.Txt_SabMik.GotFocus += new System.EventHandler(this.Txt_SabMik_GotFocus);
			this.Txt_SabMik.LostFocus += new System.EventHandler(this.Txt_SabMik_LostFocus);
			// 
			// Cb13
			// 
			this.Cb13.BackColor = System.Drawing.Color.White;
			this.Cb13.Location = new System.Drawing.Point(2, 165);
			this.Cb13.Name = "Cb13";
			this.Cb13.Size = new System.Drawing.Size(222, 18);
			this.Cb13.TabIndex = 259;
			this.Cb13.Text = "2,23";
			this.Cb13.CheckStateChanged += new System.EventHandler(this.Cb13_Click);
			this.Cb13.Click += new System.EventHandler(this.Cb13_Click);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(2, 93);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(152, 19);
			this.label6.Text = "2,34";
			// 
			// TxtBitis
			// 
			this.TxtBitis.BackColor = System.Drawing.Color.White;
			this.TxtBitis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtBitis.Location = new System.Drawing.Point(160, 94);
			this.TxtBitis.MaxLength = 5;
			this.TxtBitis.Name = "TxtBitis";
			this.TxtBitis.Size = new System.Drawing.Size(65, 21);
			this.TxtBitis.TabIndex = 82;
			this.TxtBitis.Text = "0";
			this.TxtBitis.GotFocus += new System.EventHandler(this.TxtBitis_GotFocus);
			this.TxtBitis.LostFocus += new System.EventHandler(this.TxtBitis_LostFocus);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(2, 71);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(152, 19);
			this.label5.Text = "2,33";
			// 
			// TxtBaslangic
			// 
			this.TxtBaslangic.BackColor = System.Drawing.Color.White;
			this.TxtBaslangic.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtBaslangic.Location = new System.Drawing.Point(160, 70);
			this.TxtBaslangic.MaxLength = 5;
			this.TxtBaslangic.Name = "TxtBaslangic";
			this.TxtBaslangic.Size = new System.Drawing.Size(65, 21);
			this.TxtBaslangic.TabIndex = 79;
			this.TxtBaslangic.Text = "0";
			this.TxtBaslangic.GotFocus += new System.EventHandler(this.TxtBaslangic_GotFocus);
			this.TxtBaslangic.LostFocus += new System.EventHandler(this.TxtBaslangic_LostFocus);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(2, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 19);
			this.label3.Text = "2,32";
			// 
			// TxtMaxMikt
			// 
			this.TxtMaxMikt.BackColor = System.Drawing.Color.White;
			this.TxtMaxMikt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtMaxMikt.Location = new System.Drawing.Point(160, 47);
			this.TxtMaxMikt.MaxLength = 5;
			this.TxtMaxMikt.Name = "TxtMaxMikt";
			this.TxtMaxMikt.Size = new System.Drawing.Size(65, 21);
			this.TxtMaxMikt.TabIndex = 75;
			this.TxtMaxMikt.Text = "5";
			this.TxtMaxMikt.GotFocus += new System.EventHandler(this.TxtMaxMikt_GotFocus);
			this.TxtMaxMikt.LostFocus += new System.EventHandler(this.TxtMaxMikt_LostFocus);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(2, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(152, 19);
			this.label2.Text = "2,31";
			// 
			// TxtMax
			// 
			this.TxtMax.BackColor = System.Drawing.Color.White;
			this.TxtMax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtMax.Location = new System.Drawing.Point(160, 24);
			this.TxtMax.MaxLength = 5;
			this.TxtMax.Name = "TxtMax";
			this.TxtMax.Size = new System.Drawing.Size(65, 21);
			this.TxtMax.TabIndex = 70;
			this.TxtMax.Text = "32";
			this.TxtMax.GotFocus += new System.EventHandler(this.TxtMax_GotFocus);
			this.TxtMax.LostFocus += new System.EventHandler(this.TxtMax_LostFocus);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(2, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 19);
			this.label1.Text = "2,30";
			// 
			// TxtMin
			// 
			this.TxtMin.BackColor = System.Drawing.Color.White;
			this.TxtMin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.TxtMin.Location = new System.Drawing.Point(160, 1);
			this.TxtMin.MaxLength = 5;
			this.TxtMin.Name = "TxtMin";
			this.TxtMin.Size = new System.Drawing.Size(65, 21);
			this.TxtMin.TabIndex = 68;
			this.TxtMin.Text = "1";
			this.TxtMin.GotFocus += new System.EventHandler(this.TxtMin_GotFocus);
			this.TxtMin.LostFocus += new System.EventHandler(this.TxtMin_LostFocus);
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.White;
			this.tabPage4.Controls.Add(this.Cb24);
			this.tabPage4.Controls.Add(this.Cb23);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.CbGrpAlani);
			this.tabPage4.Controls.Add(this.label8);
			this.tabPage4.Controls.Add(this.KusDegeri);
			this.tabPage4.Controls.Add(this.Cb22);
			this.tabPage4.Controls.Add(this.CbBarSonra);
			this.tabPage4.Controls.Add(this.CbFiyatGor);
			this.tabPage4.Controls.Add(this.Cb21);
			this.tabPage4.Controls.Add(this.Lbl_Kay_Sayisi);
			this.tabPage4.Controls.Add(this.Btn_Sor);
			this.tabPage4.Controls.Add(this.label7);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(229, 216);
			this.tabPage4.Text = "2,44";
			// 
			// Cb24
			// 
			this.Cb24.BackColor = System.Drawing.Color.White;
			this.Cb24.Location = new System.Drawing.Point(2, 107);
			this.Cb24.Name = "Cb24";
			this.Cb24.Size = new System.Drawing.Size(224, 18);
			this.Cb24.TabIndex = 322;
			this.Cb24.Text = "2,54";
			// 
			// Cb23
			// 
			this.Cb23.BackColor = System.Drawing.Color.White;
			this.Cb23.Location = new System.Drawing.Point(2, 86);
			this.Cb23.Name = "Cb23";
			this.Cb23.Size = new System.Drawing.Size(224, 18);
			this.Cb23.TabIndex = 317;
			this.Cb23.Text = "2,53";
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.White;
			this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label11.Location = new System.Drawing.Point(3, 129);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(118, 18);
			this.label11.Text = "2,52";
			// 
			// CbGrpAlani
			// 
			this.CbGrpAlani.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.CbGrpAlani.Items.Add("BARKOD");
			this.CbGrpAlani.Items.Add("ALAN2");
			this.CbGrpAlani.Items.Add("ALAN3");
			this.CbGrpAlani.Items.Add("ALAN4");
			this.CbGrpAlani.Items.Add("ALAN5");
			this.CbGrpAlani.Items.Add("ALAN6");
			this.CbGrpAlani.Location = new System.Drawing.Point(123, 127);
			this.CbGrpAlani.Name = "CbGrpAlani";
			this.CbGrpAlani.Size = new System.Drawing.Size(105, 21);
			this.CbGrpAlani.TabIndex = 313;
			this.CbGrpAlani.LostFocus += new System.EventHandler(this.CbGrpAlani_LostFocus);
			this.CbGrpAlani.GotFocus += new System.EventHandler(this.CbGrpAlani_GotFocus);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(5, 178);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(109, 19);
			this.label8.Text = "2,51";
			// 
			// KusDegeri
			// 
			this.KusDegeri.Location = new System.Drawing.Point(124, 176);
			this.KusDegeri.Name = "KusDegeri";
			this.KusDegeri.Size = new System.Drawing.Size(62, 24);
			this.KusDegeri.TabIndex = 309;
			this.KusDegeri.GotFocus += new System.EventHandler(this.KusDegeri_GotFocus);
			this.KusDegeri.LostFocus += new System.EventHandler(this.KusDegeri_LostFocus);
			// 
			// Cb22
			// 
			this.Cb22.BackColor = System.Drawing.Color.White;
			this.Cb22.Location = new System.Drawing.Point(2, 23);
			this.Cb22.Name = "Cb22";
			this.Cb22.Size = new System.Drawing.Size(224, 18);
			this.Cb22.TabIndex = 306;
			this.Cb22.Text = "2,50";
			this.Cb22.CheckStateChanged += new System.EventHandler(this.Cb22_CheckStateChanged);
			// 
			// CbBarSonra
			// 
			this.CbBarSonra.BackColor = System.Drawing.Color.White;
			this.CbBarSonra.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.CbBarSonra.Location = new System.Drawing.Point(3, 65);
			this.CbBarSonra.Name = "CbBarSonra";
			this.CbBarSonra.Size = new System.Drawing.Size(222, 18);
			this.CbBarSonra.TabIndex = 303;
			this.CbBarSonra.Text = "2,49";
			// 
			// CbFiyatGor
			// 
			this.CbFiyatGor.BackColor = System.Drawing.Color.White;
			this.CbFiyatGor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular);
			this.CbFiyatGor.Location = new System.Drawing.Point(2, 44);
			this.CbFiyatGor.Name = "CbFiyatGor";
			this.CbFiyatGor.Size = new System.Drawing.Size(222, 18);
			this.CbFiyatGor.TabIndex = 300;
			this.CbFiyatGor.Text = "2,48";
			// 
			// Cb21
			// 
			this.Cb21.BackColor = System.Drawing.Color.White;
			this.Cb21.Location = new System.Drawing.Point(2, 2);
			this.Cb21.Name = "Cb21";
			this.Cb21.Size = new System.Drawing.Size(224, 18);
			this.Cb21.TabIndex = 297;
			this.Cb21.Text = "2,47";
			this.Cb21.CheckStateChanged += new System.EventHandler(this.Cb21_CheckStateChanged);
			// 
			// Lbl_Kay_Sayisi
			// 
			this.Lbl_Kay_Sayisi.BackColor = System.Drawing.Color.Khaki;
			this.Lbl_Kay_Sayisi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Lbl_Kay_Sayisi.ForeColor = System.Drawing.Color.Blue;
			this.Lbl_Kay_Sayisi.Location = new System.Drawing.Point(124, 153);
			this.Lbl_Kay_Sayisi.Name = "Lbl_Kay_Sayisi";
			this.Lbl_Kay_Sayisi.Size = new System.Drawing.Size(100, 18);
			this.Lbl_Kay_Sayisi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Btn_Sor
			// 
			this.Btn_Sor.BackColor = System.Drawing.Color.LightSalmon;
			this.Btn_Sor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Btn_Sor.Location = new System.Drawing.Point(94, 152);
			this.Btn_Sor.Name = "Btn_Sor";
			this.Btn_Sor.Size = new System.Drawing.Size(27, 24);
			this.Btn_Sor.TabIndex = 294;
			this.Btn_Sor.Text = "?";
			this.Btn_Sor.Click += new System.EventHandler(this.Btn_Sor_Click);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.White;
			this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label7.Location = new System.Drawing.Point(3, 153);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 17);
			this.label7.Text = "2,35";
			// 
			// BtnDil
			// 
			this.BtnDil.BackColor = System.Drawing.Color.LightSalmon;
			this.BtnDil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.BtnDil.ForeColor = System.Drawing.Color.Black;
			this.BtnDil.Location = new System.Drawing.Point(94, 248);
			this.BtnDil.Name = "BtnDil";
			this.BtnDil.Size = new System.Drawing.Size(37, 26);
			this.BtnDil.TabIndex = 282;
			this.BtnDil.Text = "√";
			this.BtnDil.Click += new System.EventHandler(this.BtnDil_Click);
			// 
			// P2_Ayar
			// 
			this.AutoScroll = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(238, 295);
			this.Controls.Add(this.BtnDil);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.Btn_Kaydet);
			this.Controls.Add(this.Btn_Kapat);
			this.Name = "P2_Ayar";
			this.Text = "2,0";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Ayarlar_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
		/// <summary>
		/// Scratch holders for flag columns parsed in Ayarlari_Getir, where each assigned one is
		/// compared to 1 right after it is set.
		/// </summary>
		private int Sc1;
		private int Sc2;
		private int Sc3;
		private int Sc4;
		private int Sc5;
		private int Sc6;
		private int Sc7;
		private int Sc8;
		private int Sc9;
		private int Sc10;
		private int Sc11;
		private int Sc12;
		private int Sc13;
		private int Sc14;
		private int Sc15;
		private int Sc16;
		private int Sc17;
		private int Sc18;
		private int Sc19;
		private int Sc20;
		private int Sc21;
		private int Sc22;
		private int Sc23;
		private int Sc24;
		private int Sc25;
		private int Sc26;
		private int Sc27;
	}
}
