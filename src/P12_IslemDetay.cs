/*
 * A form that lists the rows of the table "TBL" plus the id passed to the constructor. It lets the
 * user filter the rows by one of three columns, flip the sort order, cap the result at 100 rows,
 * mark rows for deletion and change the MIKTAR of the current row. On load it reads message texts
 * from MESAJLAR, settings from AYAR and column definitions from Fields.txt into hidden combo
 * boxes, and then builds the grid's DataTable and column styles from those boxes. Each database
 * step calls Baglanti_Ac for a fresh connection and command, which are held in shared fields. Much
 * of the state is passed to the other dialogs through Global.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
	public class P12_IslemDetay : System.Windows.Forms.Form
	{
		DataSet ds = null;
		DataTable dt = null;
		DataRow dr = null;
		DataGridTableStyle ts = null;
		/// <summary>
		/// Texts are stored in MNO order and used by position, so the row order in MESAJLAR decides
		/// which text lands on which control or dialog.
		/// </summary>
		ArrayList Mesajlar = new ArrayList();

		/// <summary>
		/// These are replaced on every Baglanti_Ac call, and Kayit_Sil runs on whatever command and
		/// transaction its caller left here.
		/// </summary>
		SQLiteConnection cnn = null;
		SQLiteCommand cmd = null;
		SQLiteDataReader rdr = null;
		SQLiteTransaction trn = null;

		string _IslemId;
		string _IslemAdi;
		double Miktar1;
		double Miktar2;

		private System.Windows.Forms.Label LblGT;
		private System.Windows.Forms.Label LblToplam;
		private System.Windows.Forms.ComboBox CbTip;
		private System.Windows.Forms.TextBox Txt_Aranan;
		private System.Windows.Forms.Button Btn_Bul;
		private System.Windows.Forms.Button Btn_Degistir;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button Btn_Kapat;
		private System.Windows.Forms.Button Btn_Sil;
		private System.Windows.Forms.ComboBox CbLimit;
		private System.Windows.Forms.PictureBox Sort;
		private System.Windows.Forms.ImageList ımageList1;
		private System.Windows.Forms.Label SortL;
		private System.Windows.Forms.ComboBox CbAlan;
		private System.Windows.Forms.ComboBox CbMesaj;
		private System.Windows.Forms.ComboBox CbUz;
		private System.Windows.Forms.PictureBox KbTr;

		private System.ComponentModel.IContainer components = null;

		public P12_IslemDetay(string IslemId, string IslemAdi)
		{
			_IslemId = IslemId;
			_IslemAdi = IslemAdi;
			InitializeComponent();
		}

		/// <summary>
		/// Builds a new connection and a new command that has no parameters. Callers must set
		/// cmd.Connection themselves before running anything.
		/// </summary>
		void Baglanti_Ac()
		{
			cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
			cmd = new SQLiteCommand();
			cnn.Open();
		}

		/// <summary>
		/// Loads the texts for PNO 12. If any row exists, indexes 0 to 7, 14 and 15 are read, so at
		/// least 16 rows are needed.
		/// </summary>
		void Mesajlari_Getir()
		{
			string PId = "12";
			bool KayitVarmi = false;
			Baglanti_Ac();
			cmd.Connection = cnn;
			Global.SQL_Komutu = "SELECT * FROM MESAJLAR WHERE PNO='" + PId + "' ORDER BY MNO";
			cmd.CommandText = Global.SQL_Komutu;
			rdr = cmd.ExecuteReader();

			while (rdr.Read())
			{
				Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
				KayitVarmi = true;
			}
			rdr.Close();
			cnn.Close();

			if (KayitVarmi)
			{
				LblToplam.Text = Mesajlar[0].ToString();
				Btn_Bul.Text = Mesajlar[1].ToString();
				Btn_Degistir.Text = Mesajlar[2].ToString();
				Btn_Sil.Text = Mesajlar[3].ToString();
				Btn_Kapat.Text = Mesajlar[4].ToString();

				// The order must stay as it is, because Sorgula maps index 0, 1 and 2 to the SIRA,
				// BARKOD and ALAN2 filters.
				CbTip.Items.Clear();
				CbTip.Items.Add(Mesajlar[5].ToString());
				CbTip.Items.Add(Mesajlar[6].ToString());
				CbTip.Items.Add(Mesajlar[7].ToString());

				// Index 0 is the entry that Sorgula turns into a 100-row limit.
				CbLimit.Items.Clear();
				CbLimit.Items.Add(Mesajlar[14].ToString());
				CbLimit.Items.Add(Mesajlar[15].ToString());
			}
		}

		private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Sorgula()
		{
			dt.Rows.Clear();
			string Aranan = Txt_Aranan.Text.Trim(),s1 = "",s2 = "";

			if(CbLimit.SelectedIndex == 0)
				s1 = " LIMIT 0,100";
			else
				s1 = "";

			if (SortL.Text == "0")
				s2 = " DESC ";
			else
				s2 = " ASC ";

			if (CbTip.SelectedIndex == 0)
				Global.SQL_Komutu = "SELECT * FROM " + Global.TabloAdi + " WHERE SIRA LIKE @Aranan ORDER BY SIRA" + s2 + s1;

			if (CbTip.SelectedIndex == 1)
				Global.SQL_Komutu = "SELECT * FROM " + Global.TabloAdi + " WHERE BARKOD LIKE @Aranan ORDER BY BARKOD" + s2 + s1;

			if (CbTip.SelectedIndex == 2)
				Global.SQL_Komutu = "SELECT * FROM " + Global.TabloAdi + " WHERE ALAN2 LIKE @Aranan ORDER BY ALAN2" + s2 + s1;

			try
			{
				Baglanti_Ac();
				cmd.Connection = cnn;

				cmd.Parameters.Clear();
				cmd.CommandText = Global.SQL_Komutu;
				// An empty search box gives "%%", which matches every non-null value.
				cmd.Parameters.AddWithValue("@Aranan", "%" + Aranan + "%");

				rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					dr = dt.NewRow();
					// The "SEC" column is the mark column and starts blank. Every other Fields.txt
					// name is copied from the reader column of the same name.
					for (int i = 0 ; i < CbAlan.Items.Count ; i ++)
					{
						if (CbAlan.Items[i].ToString() == "SEC")
							dr[CbAlan.Items[i].ToString()] = "";
						else
							dr[CbAlan.Items[i].ToString()] = rdr[CbAlan.Items[i].ToString()].ToString();
					}
					dt.Rows.Add(dr);
				}
				rdr.Close();
				cnn.Close();
				// Global.IKS is the row count that the mark and delete loops use to walk the grid.
				Global.IKS = dt.Rows.Count;
				if(dt.Rows.Count > 0)
				{
					dataGrid1.Enabled = true;
					Genel_Toplami_Goster();
				}
				else
				{
					dataGrid1.Enabled = false;
					LblGT.Text = "0";
				}
			}
			catch(SQLiteException)
			{
				// On a database error, message 9 is shown as the title and message 13 as the text.
				Global.Baslik = Mesajlar[9].ToString();
				Global.Mesaj = Mesajlar[13].ToString();
				P5_Uyari Frm5 = new P5_Uyari();
				Frm5.ShowDialog();
				Txt_Aranan.Focus();				
			}
			finally
			{
				if (cnn.State != ConnectionState.Closed)
					cnn.Close();
			}
		}

		/// <summary>
		/// Sums MIKTAR over the whole table, not only the filtered rows. An empty table gives NULL,
		/// which is shown as 0. The format uses Kusurat decimals, so 1234.5 with Kusurat 2 prints
		/// as 1,234.50 under a comma-grouping culture.
		/// </summary>
		private void Genel_Toplami_Goster()
		{
			Baglanti_Ac();
			cmd.Connection = cnn;
			Global.SQL_Komutu = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId;
			cmd.CommandText = Global.SQL_Komutu;
			rdr = cmd.ExecuteReader();
			rdr.Read();

			if (rdr.IsDBNull(0))
				Global.Genel_Toplam = 0;
			else
				Global.Genel_Toplam = Convert.ToDouble(rdr[0].ToString());

			rdr.Close();
			cnn.Close();
			LblGT.Text = Global.Genel_Toplam.ToString("N" + Global.Kusurat);
		}

		/// <summary>
		/// Reads every AYAR row, and the last row's values win. Non-numeric BMIN, BMAX, MAXMIKT or
		/// KUSURAT values make Convert.ToInt32 throw.
		/// </summary>
		void Ayarlari_Getir()
		{
			Baglanti_Ac();
			cmd.Connection = cnn;
			cmd.CommandText = "SELECT * FROM AYAR";
			rdr = cmd.ExecuteReader();
			while (rdr.Read())
			{
				Global.Kayitli_Sifre = rdr["SIFRE"].ToString().Trim();
				Global.Kayitli_SilTipi = rdr["SILTIPI"].ToString().Trim();
				Global.MnBarUz = Convert.ToInt32(rdr["BMIN"].ToString().Trim());
				Global.MxBarUz = Convert.ToInt32(rdr["BMAX"].ToString().Trim());
				Global.MxMikUz = Convert.ToInt32(rdr["MAXMIKT"].ToString().Trim());
				Global.Kusurat = Convert.ToInt32(rdr["KUSURAT"].ToString().Trim());
				Global.Ayar_Varmi = true;
			}
			rdr.Close();
			cnn.Close();
		}

		/// <summary>
		/// Fills CbAlan, CbMesaj and CbUz in step, so one index gives the column name, header and
		/// width. Index 0 is always the mark column "SEC" with width 25, and each file line after
		/// that is read as name,header,width.
		/// </summary>
		void Alanlari_Getir()
		{
			string FName = "Fields.txt";
			string _location = Global.ApplicationLocation() + "\\" + FName;

			if(File.Exists(_location) == false)
			{
				// This uses Mesajlar, so Mesajlari_Getir must run first.
				Global.Baslik = Mesajlar[9].ToString();
				Global.Mesaj = Mesajlar[10].ToString();
				P5_Uyari Frm5 = new P5_Uyari();
				Frm5.ShowDialog();
				this.Close();
			}
			else
			{
				using (StreamReader sr = new StreamReader(_location)) 
				{
					string Satir,metin1,metin2,metin3;

					CbAlan.Items.Add("SEC");
					CbMesaj.Items.Add("Seç");
					CbUz.Items.Add("25");

					while ((Satir = sr.ReadLine()) != null)   
					{
						// A line with fewer than two commas makes the Split index throw.
						metin1 = Satir.Split(',')[0];
						metin2 = Satir.Split(',')[1];
						metin3 = Satir.Split(',')[2];

						CbAlan.Items.Add(metin1);
						CbMesaj.Items.Add(metin2);
						CbUz.Items.Add(metin3);
					}
				}
			}
		}

		/// <summary>
		/// The order matters. Messages come first for the alerts, then settings for Kusurat, and
		/// Fields.txt must be read before the columns are built. Global.TabloAdi must be set before
		/// Sorgula runs.
		/// </summary>
		private void IslemDetay_Load(object sender, System.EventArgs e)
		{
			Mesajlari_Getir();
			Ayarlari_Getir();
			Alanlari_Getir();

			this.Text = _IslemAdi;
			Global.TabloAdi = "TBL" + _IslemId;
			CbTip.SelectedIndex = 0;
			CbLimit.SelectedIndex = 0;
			SortL.Text = "0";

			Sort.Image = ımageList1.Images[0];

			Global.SQL_Komutu = "";
			ds = new DataSet();
			dt = new DataTable();
			ts = new DataGridTableStyle();
			dt.TableName = Global.TabloAdi;
 
			// Each CbAlan item becomes a string column, so grid column 0 is always the SEC mark
			// column read by the delete and double-click code.
			for (int i = 0 ; i < CbAlan.Items.Count ; i++)
				dt.Columns.Add(CbAlan.Items[i].ToString(), System.Type.GetType("System.String"));

			dt.AcceptChanges();
			ds.Tables.Add(dt);
			dataGrid1.DataSource = ds.Tables[Global.TabloAdi];

			// Drops any earlier style so that only the new mapping stays.
			if (dataGrid1.TableStyles.Count > 0)
				dataGrid1.TableStyles.RemoveAt(0);
			
			ts.MappingName = Global.TabloAdi;
			DataGridTextBoxColumn[] Tb = new DataGridTextBoxColumn[CbAlan.Items.Count];

			// The loop runs to CbMesaj.Count, which equals CbAlan.Count because the three lists
			// are filled together. It records where SIRA and MIKTAR sit so that later code can
			// read them by column number.
			for (int i = 0 ; i < CbMesaj.Items.Count ; i++)
			{
				if (CbAlan.Items[i].ToString() == "SIRA")
					Global.SiraNo_Sirasi = i;
				if (CbAlan.Items[i].ToString() == "MIKTAR")
					Global.Miktar_Sirasi = i;
				Tb[i] = new DataGridTextBoxColumn();
				Tb[i].MappingName = CbAlan.Items[i].ToString();
				Tb[i].HeaderText = CbMesaj.Items[i].ToString();
				// A non-numeric width in Fields.txt makes this throw.
				Tb[i].Width = Convert.ToInt32(CbUz.Items[i].ToString());
				ts.GridColumnStyles.Add(Tb[i]);
			}

			dataGrid1.TableStyles.Add(ts);
			dataGrid1.Refresh();

			Sorgula();
			Txt_Aranan.Focus();
		}

		private void Txt_Aranan_GotFocus(object sender, System.EventArgs e)
		{
			Txt_Aranan.BackColor = Color.Yellow;
		}

		private void Txt_Aranan_LostFocus(object sender, System.EventArgs e)
		{
			Txt_Aranan.BackColor = Color.White;
		}

		private void Txt_Aranan_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				// Pressing Enter in the box runs the same search as the button.
				Btn_Bul_Click(sender, e);
			}
		}

		/// <summary>
		/// The box is cleared after the query, so the shown rows stay filtered while the next
		/// search starts empty.
		/// </summary>
		private void Btn_Bul_Click(object sender, System.EventArgs e)
		{
			Sorgula();
			Txt_Aranan.Text = "";
			Txt_Aranan.Focus();
		}

		/// <summary>
		/// P14_MiktarSor receives the current value through Global.Metin. It signals acceptance
		/// with Global.Durum == 1 and returns the new value in Global.Yeni_Miktar.
		/// </summary>
		private void Miktar_Degistir()
		{
			Global.Durum = 0;

			Global.Metin = dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.Miktar_Sirasi].ToString().Trim();

			P14_MiktarSor frm14 = new P14_MiktarSor();
			frm14.ShowDialog();

			if (Global.Durum == 1)
			{
				Miktar1 = Convert.ToDouble(dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.Miktar_Sirasi].ToString().Trim());
				Miktar2 = Convert.ToDouble(Global.Yeni_Miktar.Trim());
				// The grid shows the value with '.' turned into ',' (so "2.5" appears as "2,5"),
				// while the database gets Yeni_Miktar unchanged.
				dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.Miktar_Sirasi] = Global.Yeni_Miktar.Replace(".", ",");
				Global.SiraNo = Convert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.SiraNo_Sirasi].ToString().Trim());

				Global.SQL_Komutu = "UPDATE " + Global.TabloAdi + " SET MIKTAR=@Miktar WHERE SIRA='" + Global.SiraNo + "'";
						
				Baglanti_Ac();
				cmd.Connection = cnn;

				trn = cnn.BeginTransaction();
				cmd.Transaction = trn;

				cmd.CommandText = Global.SQL_Komutu;
				// No Parameters.Clear is needed here because Baglanti_Ac has just made a new
				// command.
				cmd.Parameters.AddWithValue("@Miktar", Global.Yeni_Miktar);
				cmd.ExecuteNonQuery();

				trn.Commit();

				cnn.Close();
					
				// Afterwards the total is refreshed and both buttons are disabled until the grid
				// is clicked again.
				Genel_Toplami_Goster();
				
				Btn_Degistir.Enabled = false;
				Btn_Sil.Enabled = false;
			}
		}

		/// <summary>
		/// With no stored password, the change goes ahead directly. Otherwise it goes ahead only if
		/// P13 reports an entry with "1" and the entry matches exactly. A mismatch shows message
		/// 11, and a cancel does nothing.
		/// </summary>
		private void Btn_Degistir_Click(object sender, System.EventArgs e)
		{
			if (Global.Kayitli_Sifre.Trim().Length <= 0)
				Miktar_Degistir();
			else
			{
				Global.Sifre_Girildimi = "0";
				P13_SifreSor frm13 = new P13_SifreSor();
				frm13.ShowDialog();
				if (Global.Sifre_Girildimi == "1")
				{
					if (Global.Kayitli_Sifre == Global.Girilen_Sifre)
					{
						Miktar_Degistir();
					}
					else
					{
						Global.Baslik = Mesajlar[9].ToString();
						Global.Mesaj = Mesajlar[11].ToString();
						P5_Uyari Frm5 = new P5_Uyari();
						Frm5.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// Expects the caller to have already set cmd's connection and transaction. Rows are
		/// matched on the SIRA value.
		/// </summary>
		private void Kayit_Sil(int GSilSatir)
		{
			string SCommand;
			SCommand = "DELETE FROM " + Global.TabloAdi + " WHERE SIRA='" + GSilSatir + "'";
			cmd.Parameters.Clear();
			cmd.CommandText = SCommand;
			cmd.ExecuteNonQuery();
		}

		private void Btn_Sil_Click(object sender, System.EventArgs e)
		{
			if (Global.Kayitli_Sifre.Trim().Length <= 0)
			{
				// The confirmation defaults to No (Button2), and answering No returns before the
				// buttons are disabled.
				if(MessageBox.Show(Mesajlar[12].ToString(), Mesajlar[9].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					Baglanti_Ac();
					cmd.Connection = cnn;

					trn = cnn.BeginTransaction();
					cmd.Transaction = trn;

					// Walks the Global.IKS rows, converting every row's SIRA, and deletes only the
					// rows marked "√". All deletes commit together, and Sorgula then reloads the
					// grid.
					for (int i = 0 ; i < Global.IKS ; i++)
					{
						string GValue = dataGrid1[i,0].ToString();
						int GSilSatir = Convert.ToInt32(dataGrid1[i, Global.SiraNo_Sirasi].ToString());
						if (GValue == "√")
							Kayit_Sil(GSilSatir);
					}

					trn.Commit();
					cnn.Close();
					Sorgula();
				}
				else
					return;
			}
			else
			{
				Global.Sifre_Girildimi = "0";
				P13_SifreSor frm13 = new P13_SifreSor();
				frm13.ShowDialog();
				if (Global.Sifre_Girildimi == "1")
				{
					if (Global.Kayitli_Sifre == Global.Girilen_Sifre)
					{
						Baglanti_Ac();
						cmd.Connection = cnn;

						trn = cnn.BeginTransaction();
						cmd.Transaction = trn;

						for (int i = 0 ; i < Global.IKS ; i++)
						{
							string GValue = dataGrid1[i,0].ToString();
							int GSilSatir = Convert.ToInt32(dataGrid1[i, Global.SiraNo_Sirasi].ToString());
							if (GValue == "√")
								Kayit_Sil(GSilSatir);
						}

						trn.Commit();
						cnn.Close();
						Sorgula();
					}
					else
					{
						Global.Baslik = Mesajlar[9].ToString();
						Global.Mesaj = Mesajlar[11].ToString();
						P5_Uyari Frm5 = new P5_Uyari();
						Frm5.ShowDialog();
					}
				}
			}			
			
			// Both buttons end up disabled after a delete, a wrong password or a cancelled
			// password dialog.
			Btn_Degistir.Enabled = false;
			Btn_Sil.Enabled = false;
		}

		private void Sort_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Sort.BackColor = Color.Black;
		}

		private void Sort_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Sort.BackColor = Color.White;
		}

		/// <summary>
		/// SortL is a hidden label that holds the state. "0" means DESC with image 0, and "1" means
		/// ASC with image 1.
		/// </summary>
		private void Sort_Click(object sender, System.EventArgs e)
		{
			if (SortL.Text == "0")
			{
				Sort.Image = ımageList1.Images[1];
				SortL.Text = "1";
			}
			else
			{
				Sort.Image = ımageList1.Images[0];
				SortL.Text = "0";
			}
			Sorgula();
		}

		private void CbLimit_GotFocus(object sender, System.EventArgs e)
		{
			CbLimit.BackColor = Color.Yellow;
		}

		private void CbTip_GotFocus(object sender, System.EventArgs e)
		{
			CbTip.BackColor = Color.Yellow;
		}

		private void CbLimit_LostFocus(object sender, System.EventArgs e)
		{
			CbLimit.BackColor = Color.White;
		}

		private void CbTip_LostFocus(object sender, System.EventArgs e)
		{
			CbTip.BackColor = Color.White;
		}

		private void dataGrid1_Click(object sender, System.EventArgs e)
		{
			Btn_Degistir.Enabled = true;
		}

		/// <summary>
		/// Toggles the mark in column 0 of the current row, then recounts the marks over Global.IKS
		/// rows into Global.SKS. Sil is enabled only when at least one row is marked.
		/// </summary>
		private void dataGrid1_DoubleClick(object sender, System.EventArgs e)
		{
			Global.SKS = 0;
			string GValue = dataGrid1[dataGrid1.CurrentCell.RowNumber, 0].ToString();

			if (GValue == "")
				dataGrid1[dataGrid1.CurrentCell.RowNumber, 0] ="√";
			else
				dataGrid1[dataGrid1.CurrentCell.RowNumber, 0] ="";

			for (int i = 0 ; i < Global.IKS ; i++)
				if (dataGrid1[i, 0].ToString() == "√")
					Global.SKS = Global.SKS + 1;
				
			if(Global.SKS > 0)
				Btn_Sil.Enabled = true;
			else
				Btn_Sil.Enabled = false;
		}

		/// <summary>
		/// P17_Klavye starts from the current text, and the box is replaced only when it returns
		/// Durum 1.
		/// </summary>
		private void KbTr_Click(object sender, System.EventArgs e)
		{
			Global.Klavye = Txt_Aranan.Text;
			Global.Durum = 0;
			P17_Klavye frm17 = new P17_Klavye();
			frm17.ShowDialog();
			if (Global.Durum == 1)		
				Txt_Aranan.Text = Global.Klavye;
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// CbAlan, CbMesaj, CbUz and SortL are hidden and serve only as storage. The order of the
		/// images in ımageList1 must match Sort_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P12_IslemDetay));
			this.LblGT = new System.Windows.Forms.Label();
			this.LblToplam = new System.Windows.Forms.Label();
			this.CbTip = new System.Windows.Forms.ComboBox();
			this.Txt_Aranan = new System.Windows.Forms.TextBox();
			this.Btn_Bul = new System.Windows.Forms.Button();
			this.Btn_Degistir = new System.Windows.Forms.Button();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.Btn_Kapat = new System.Windows.Forms.Button();
			this.Btn_Sil = new System.Windows.Forms.Button();
			this.CbLimit = new System.Windows.Forms.ComboBox();
			this.Sort = new System.Windows.Forms.PictureBox();
			this.ımageList1 = new System.Windows.Forms.ImageList();
			this.SortL = new System.Windows.Forms.Label();
			this.CbAlan = new System.Windows.Forms.ComboBox();
			this.CbMesaj = new System.Windows.Forms.ComboBox();
			this.CbUz = new System.Windows.Forms.ComboBox();
			this.KbTr = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// LblGT
			// 
			this.LblGT.BackColor = System.Drawing.Color.LightSalmon;
			this.LblGT.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.LblGT.ForeColor = System.Drawing.Color.Navy;
			this.LblGT.Location = new System.Drawing.Point(171, 195);
			this.LblGT.Name = "LblGT";
			this.LblGT.Size = new System.Drawing.Size(65, 16);
			this.LblGT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LblToplam
			// 
			this.LblToplam.BackColor = System.Drawing.Color.Transparent;
			this.LblToplam.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.LblToplam.ForeColor = System.Drawing.Color.Navy;
			this.LblToplam.Location = new System.Drawing.Point(109, 195);
			this.LblToplam.Name = "LblToplam";
			this.LblToplam.Size = new System.Drawing.Size(60, 16);
			this.LblToplam.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CbTip
			// 
			this.CbTip.DisplayMember = "0";
			this.CbTip.Items.Add("Sıra");
			this.CbTip.Items.Add("Barkod");
			this.CbTip.Items.Add("Ürün Adı");
			this.CbTip.Location = new System.Drawing.Point(2, 245);
			this.CbTip.Name = "CbTip";
			this.CbTip.Size = new System.Drawing.Size(80, 23);
			this.CbTip.TabIndex = 17;
			this.CbTip.LostFocus += new System.EventHandler(this.CbTip_LostFocus);
			this.CbTip.GotFocus += new System.EventHandler(this.CbTip_GotFocus);
			// 
			// Txt_Aranan
			// 
			this.Txt_Aranan.Location = new System.Drawing.Point(26, 217);
			this.Txt_Aranan.Name = "Txt_Aranan";
			this.Txt_Aranan.Size = new System.Drawing.Size(160, 23);
			this.Txt_Aranan.TabIndex = 16;
			this.Txt_Aranan.GotFocus += new System.EventHandler(this.Txt_Aranan_GotFocus);
			this.Txt_Aranan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Aranan_KeyPress);
			this.Txt_Aranan.LostFocus += new System.EventHandler(this.Txt_Aranan_LostFocus);
			// 
			// Btn_Bul
			// 
			this.Btn_Bul.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.Btn_Bul.Location = new System.Drawing.Point(190, 217);
			this.Btn_Bul.Name = "Btn_Bul";
			this.Btn_Bul.Size = new System.Drawing.Size(45, 23);
			this.Btn_Bul.TabIndex = 15;
			this.Btn_Bul.Text = "Bul";
			this.Btn_Bul.Click += new System.EventHandler(this.Btn_Bul_Click);
			// 
			// Btn_Degistir
			// 
			this.Btn_Degistir.Enabled = false;
			this.Btn_Degistir.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.Btn_Degistir.Location = new System.Drawing.Point(83, 244);
			this.Btn_Degistir.Name = "Btn_Degistir";
			this.Btn_Degistir.Size = new System.Drawing.Size(57, 24);
			this.Btn_Degistir.TabIndex = 14;
			this.Btn_Degistir.Text = "Değiştir";
			this.Btn_Degistir.Click += new System.EventHandler(this.Btn_Degistir_Click);
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.SelectionBackColor = System.Drawing.Color.Blue;
			this.dataGrid1.Size = new System.Drawing.Size(238, 190);
			this.dataGrid1.TabIndex = 10;
			this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
			this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
			// 
			// Btn_Kapat
			// 
			this.Btn_Kapat.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.Btn_Kapat.Location = new System.Drawing.Point(190, 244);
			this.Btn_Kapat.Name = "Btn_Kapat";
			this.Btn_Kapat.Size = new System.Drawing.Size(46, 24);
			this.Btn_Kapat.TabIndex = 12;
			this.Btn_Kapat.Text = "Kapat";
			this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
			// 
			// Btn_Sil
			// 
			this.Btn_Sil.Enabled = false;
			this.Btn_Sil.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.Btn_Sil.Location = new System.Drawing.Point(143, 244);
			this.Btn_Sil.Name = "Btn_Sil";
			this.Btn_Sil.Size = new System.Drawing.Size(44, 24);
			this.Btn_Sil.TabIndex = 13;
			this.Btn_Sil.Text = "Sil";
			this.Btn_Sil.Click += new System.EventHandler(this.Btn_Sil_Click);
			// 
			// CbLimit
			// 
			this.CbLimit.DisplayMember = "0";
			this.CbLimit.Items.Add("İlk 100");
			this.CbLimit.Items.Add("Tümü");
			this.CbLimit.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.CbLimit.Location = new System.Drawing.Point(3, 193);
			this.CbLimit.Name = "CbLimit";
			this.CbLimit.Size = new System.Drawing.Size(82, 21);
			this.CbLimit.TabIndex = 18;
			this.CbLimit.LostFocus += new System.EventHandler(this.CbLimit_LostFocus);
			this.CbLimit.GotFocus += new System.EventHandler(this.CbLimit_GotFocus);
			// 
			// Sort
			// 
			this.Sort.Image = ((System.Drawing.Image)(resources.GetObject("Sort.Image")));
			this.Sort.Location = new System.Drawing.Point(86, 194);
			this.Sort.Name = "Sort";
			this.Sort.Size = new System.Drawing.Size(20, 20);
			this.Sort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Sort.Click += new System.EventHandler(this.Sort_Click);
			this.Sort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Sort_MouseDown);
			this.Sort.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Sort_MouseUp);
			// 
			// ımageList1
			// 
			this.ımageList1.Images.Clear();
			this.ımageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.ımageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			// 
			// SortL
			// 
			this.SortL.BackColor = System.Drawing.Color.Transparent;
			this.SortL.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.SortL.ForeColor = System.Drawing.Color.Navy;
			this.SortL.Location = new System.Drawing.Point(221, 271);
			this.SortL.Name = "SortL";
			this.SortL.Size = new System.Drawing.Size(14, 16);
			this.SortL.Text = "0";
			this.SortL.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.SortL.Visible = false;
			// 
			// CbAlan
			// 
			this.CbAlan.DisplayMember = "0";
			this.CbAlan.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.CbAlan.Location = new System.Drawing.Point(1, 271);
			this.CbAlan.Name = "CbAlan";
			this.CbAlan.Size = new System.Drawing.Size(77, 21);
			this.CbAlan.TabIndex = 21;
			this.CbAlan.Visible = false;
			// 
			// CbMesaj
			// 
			this.CbMesaj.DisplayMember = "0";
			this.CbMesaj.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.CbMesaj.Location = new System.Drawing.Point(71, 271);
			this.CbMesaj.Name = "CbMesaj";
			this.CbMesaj.Size = new System.Drawing.Size(69, 21);
			this.CbMesaj.TabIndex = 22;
			this.CbMesaj.Visible = false;
			// 
			// CbUz
			// 
			this.CbUz.DisplayMember = "0";
			this.CbUz.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular);
			this.CbUz.Location = new System.Drawing.Point(143, 270);
			this.CbUz.Name = "CbUz";
			this.CbUz.Size = new System.Drawing.Size(79, 21);
			this.CbUz.TabIndex = 27;
			this.CbUz.Visible = false;
			// 
			// KbTr
			// 
			this.KbTr.Image = ((System.Drawing.Image)(resources.GetObject("KbTr.Image")));
			this.KbTr.Location = new System.Drawing.Point(3, 219);
			this.KbTr.Name = "KbTr";
			this.KbTr.Size = new System.Drawing.Size(20, 20);
			this.KbTr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.KbTr.Click += new System.EventHandler(this.KbTr_Click);
			// 
			// P12_IslemDetay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(238, 295);
			this.Controls.Add(this.KbTr);
			this.Controls.Add(this.CbUz);
			this.Controls.Add(this.CbMesaj);
			this.Controls.Add(this.CbAlan);
			this.Controls.Add(this.SortL);
			this.Controls.Add(this.Sort);
			this.Controls.Add(this.CbLimit);
			this.Controls.Add(this.LblGT);
			this.Controls.Add(this.LblToplam);
			this.Controls.Add(this.CbTip);
			this.Controls.Add(this.Txt_Aranan);
			this.Controls.Add(this.Btn_Bul);
			this.Controls.Add(this.Btn_Degistir);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.Btn_Kapat);
			this.Controls.Add(this.Btn_Sil);
			this.Name = "P12_IslemDetay";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.IslemDetay_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
