/*
 * Shows stock records from a SQLite database in a grid, optionally narrowed to names containing
 * the text given to the constructor, and returns the picked row through Global fields. On load it
 * reads this page's captions from MESAJLAR, the S11 setting from AYAR that shows or hides the
 * stock-card buttons, and StokFields.txt, whose lines fill three hidden combo boxes that then
 * define both the grid columns and how query results are copied into them. Each database step
 * opens a new connection through Baglanti_Ac into the shared cnn/cmd/rdr fields and closes it when
 * done. Clicking a row fills the labels and enables the buttons, and Sec copies the row into
 * Global and closes with OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Bk_Mobile
{
	public class P6_StokListesi : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox LbAlan2;
		private System.Windows.Forms.Button Btn_Kapat;
		private System.Windows.Forms.Button Btn_Sec;
		private System.Windows.Forms.Label LblBarkod;
		private System.Windows.Forms.Label LblAlan2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListBox LbBarkod;
		private System.Windows.Forms.Button BtnEkle;
		private System.Windows.Forms.Button BtnDegistir;
		private System.Windows.Forms.Button BtnSil;
		private System.Windows.Forms.Button BtnKopyala;
		private System.Windows.Forms.ListBox LbAlan3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label LblAlan3;
		private System.Windows.Forms.ListBox LbAlan4;
		private System.Windows.Forms.ListBox LbAlan5;
		private System.Windows.Forms.ListBox LbAlan6;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.ComboBox CbAlan;
		private System.Windows.Forms.ComboBox CbUz;
		private System.Windows.Forms.ComboBox CbMesaj;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created in Load; dt holds one string column per line of StokFields.txt and is cleared
		/// and refilled by Sorgula.
		/// </summary>
		DataSet ds = null;
		DataTable dt = null;
		DataRow dr = null;
		DataGridTableStyle ts = null;
		/// <summary>
		/// Shared by every query method; each Baglanti_Ac call replaces cnn and cmd with new
		/// objects.
		/// </summary>
		private SQLiteConnection cnn = null;
		private SQLiteCommand cmd = null;
		private SQLiteDataReader rdr = null;
		private SQLiteTransaction trn = null;

		/// <summary>
		/// Message texts for page 6 in MNO order; this form indexes entries 0 to 10.
		/// </summary>
		private ArrayList Mesajlar = new ArrayList();
		private string _Urun_Adi;

		/// <summary>
		/// An empty name lists every stock row; any other text becomes a LIKE filter in Sorgula.
		/// </summary>
		public P6_StokListesi(string Urun_Adi)
		{
			_Urun_Adi = Urun_Adi;
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void Baglanti_Ac()
		{
			cnn = new SQLiteConnection("Data Source="+Global.ApplicationLocation()+"\\"+Global.DbName);
			cmd = new SQLiteCommand();
			cnn.Open();

		}
		/// <summary>
		/// The captions are set only when at least one row was read, and they then need entries 0
		/// to 2.
		/// </summary>
		private void Mesajlari_Getir()
		{
			string pno = "6";
			bool Sw_Okundu=false;
			this.Baglanti_Ac();
			cmd.Connection = cnn;
			cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='"+pno+"' ORDER BY MNO";
			rdr = cmd.ExecuteReader();
			while(rdr.Read())
			{
				Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
				Sw_Okundu=true;
			}
			rdr.Close();
			cnn.Close();
			if (Sw_Okundu==true)
			{
				// Sayfa Başlığı
				this.Text = Mesajlar[0].ToString();
				Btn_Sec.Text = Mesajlar[1].ToString();
				Btn_Kapat.Text = Mesajlar[2].ToString();
			}
		}
		/// <summary>
		/// Reader column u is written to the dt column named by CbAlan item u, so the first columns
		/// of SELECT * must follow the file's order. With six field lines, rdr[0] to rdr[5] are
		/// copied.
		/// </summary>
		private void Sorgula()
		{
			dt.Rows.Clear();

			if (_Urun_Adi.Length == 0)
				Global.SQL_Komutu = "SELECT * FROM STOK ORDER BY ALAN2";
			else
				Global.SQL_Komutu = "SELECT * FROM STOK WHERE ALAN2 LIKE @UrunAdi ORDER BY ALAN2";
			try
			{
				this.Baglanti_Ac();
				cmd.Connection = cnn;
				cmd.Parameters.Clear();
				if (_Urun_Adi.Length != 0)
					cmd.Parameters.AddWithValue("@UrunAdi", "%"+_Urun_Adi+"%");
				cmd.CommandText = Global.SQL_Komutu;
				rdr = cmd.ExecuteReader();
				while(rdr.Read())
				{

					dr = dt.NewRow();						
					for (int u=0;u<CbAlan.Items.Count;u++)
					{
						dr[CbAlan.Items[u].ToString()] = rdr[u].ToString();
					}
					dt.Rows.Add(dr);
				}			
				rdr.Close();
				cnn.Close();
			}
			catch(SQLiteException)
			{
				// Only SQLite errors are caught here, and they show messages 7 and 9; the finally
				// block closes the connection on either path.
				Global.Mesaj = Mesajlar[7].ToString() + "\n" + Mesajlar[9].ToString();
				P5_Uyari Uyari = new P5_Uyari();
				Uyari.ShowDialog();
			}
			finally
			{
				if (cnn.State != System.Data.ConnectionState.Closed) cnn.Close();
			}		
		}

		/// <summary>
		/// The barcode, name and third field come from the labels, while columns 3 to 5 are read
		/// from the grid's current row, so the field file needs at least six lines.
		/// </summary>
		private void Btn_Sec_Click(object sender, System.EventArgs e)
		{
			Global.Sec_Barkodu = LblBarkod.Text;
			Global.F2 = LblAlan2.Text;
			Global.F3 = LblAlan3.Text;
			Global.F4 = dataGrid1[dataGrid1.CurrentCell.RowNumber,3].ToString();
			Global.F5 = dataGrid1[dataGrid1.CurrentCell.RowNumber,4].ToString();
			Global.F6 = dataGrid1[dataGrid1.CurrentCell.RowNumber,5].ToString();
			DialogResult = DialogResult.OK;
			Close();
		}
		/// <summary>
		/// When it is 1, the add, change, copy and delete buttons are shown.
		/// </summary>
		private int Sc11 = 0;
		/// <summary>
		/// Every AYAR row is read in turn, so the last row's S11 value is the one kept; a
		/// non-numeric value makes Convert.ToInt32 throw.
		/// </summary>
		private void Islem_Ayarlari()
		{
			this.Baglanti_Ac();
			cmd.Connection = cnn;
			cmd.CommandText = "SELECT * FROM AYAR";
			rdr = cmd.ExecuteReader();
			while(rdr.Read())
			{

				// Stok Kartı Değiştirme 
				Sc11 = Convert.ToInt32(rdr["S11"].ToString().Trim());

			}
			rdr.Close();
			cnn.Close();

			if (Sc11 == 1)
			{
				BtnEkle.Visible = true;
				BtnDegistir.Visible = true;
				BtnKopyala.Visible = true;
				BtnSil.Visible = true;
			}
			else
			{
				BtnEkle.Visible = false;
				BtnDegistir.Visible = false;
				BtnKopyala.Visible = false;
				BtnDegistir.Visible = false;
			}
		}
		/// <summary>
		/// Each line is "column,header,width": "BARKOD,Barcode,60" adds BARKOD to CbAlan, Barcode
		/// to CbMesaj and 60 to CbUz, keeping the three lists index-aligned. A line with fewer than
		/// three comma-separated parts throws, and parts after the third are ignored.
		/// </summary>
		private void Alanlari_Getir()
		{
			string Filename = @"StokFields.txt";
			string Path = Global.ApplicationLocation()+"\\"+Filename;
			string Satir = "";
			string sFrom="",sMesaj="",sUz="";
			if (!File.Exists(Path))
			{
				Global.Mesaj = Mesajlar[10].ToString();
				P5_Uyari Uyari = new P5_Uyari();
				Uyari.ShowDialog();
				// Application.Exit returns to the caller, so Load carries on with no field lines
				// loaded.
				System.Windows.Forms.Application.Exit(); 
			}
			else
			{
				using (System.IO.StreamReader Dosya = new System.IO.StreamReader(Path))
				{
					while ((Satir = Dosya.ReadLine ()) != null) 
					{
						sFrom = Satir.Split(',')[0];
						sMesaj = Satir.Split(',')[1];
						sUz = Satir.Split(',')[2];
						CbAlan.Items.Add(sFrom);
						CbMesaj.Items.Add(sMesaj);
						CbUz.Items.Add(sUz);
					}
				}
			}
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.LbAlan2 = new System.Windows.Forms.ListBox();
			this.Btn_Kapat = new System.Windows.Forms.Button();
			this.Btn_Sec = new System.Windows.Forms.Button();
			this.LblBarkod = new System.Windows.Forms.Label();
			this.LblAlan2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LbBarkod = new System.Windows.Forms.ListBox();
			this.BtnEkle = new System.Windows.Forms.Button();
			this.BtnDegistir = new System.Windows.Forms.Button();
			this.BtnSil = new System.Windows.Forms.Button();
			this.BtnKopyala = new System.Windows.Forms.Button();
			this.LbAlan3 = new System.Windows.Forms.ListBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.LblAlan3 = new System.Windows.Forms.Label();
			this.LbAlan4 = new System.Windows.Forms.ListBox();
			this.LbAlan5 = new System.Windows.Forms.ListBox();
			this.LbAlan6 = new System.Windows.Forms.ListBox();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.CbAlan = new System.Windows.Forms.ComboBox();
			this.CbUz = new System.Windows.Forms.ComboBox();
			this.CbMesaj = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// LbAlan2
			// 
			this.LbAlan2.BackColor = System.Drawing.Color.Khaki;
			this.LbAlan2.Location = new System.Drawing.Point(159, 268);
			this.LbAlan2.Name = "LbAlan2";
			this.LbAlan2.Size = new System.Drawing.Size(42, 18);
			this.LbAlan2.TabIndex = 0;
			this.LbAlan2.Visible = false;
			this.LbAlan2.SelectedIndexChanged += new System.EventHandler(this.LbAlan2_SelectedIndexChanged);
			// 
			// Btn_Kapat
			// 
			this.Btn_Kapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Btn_Kapat.Location = new System.Drawing.Point(180, 241);
			this.Btn_Kapat.Name = "Btn_Kapat";
			this.Btn_Kapat.Size = new System.Drawing.Size(53, 25);
			this.Btn_Kapat.TabIndex = 7;
			this.Btn_Kapat.Text = "Close";
			this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
			// 
			// Btn_Sec
			// 
			this.Btn_Sec.Enabled = false;
			this.Btn_Sec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.Btn_Sec.Location = new System.Drawing.Point(123, 241);
			this.Btn_Sec.Name = "Btn_Sec";
			this.Btn_Sec.Size = new System.Drawing.Size(53, 25);
			this.Btn_Sec.TabIndex = 8;
			this.Btn_Sec.Text = "P6,2";
			this.Btn_Sec.Click += new System.EventHandler(this.Btn_Sec_Click);
			// 
			// LblBarkod
			// 
			this.LblBarkod.BackColor = System.Drawing.Color.Transparent;
			this.LblBarkod.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.LblBarkod.ForeColor = System.Drawing.Color.Black;
			this.LblBarkod.Location = new System.Drawing.Point(5, 134);
			this.LblBarkod.Name = "LblBarkod";
			this.LblBarkod.Size = new System.Drawing.Size(228, 19);
			// 
			// LblAlan2
			// 
			this.LblAlan2.BackColor = System.Drawing.Color.Transparent;
			this.LblAlan2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.LblAlan2.ForeColor = System.Drawing.Color.Black;
			this.LblAlan2.Location = new System.Drawing.Point(5, 164);
			this.LblAlan2.Name = "LblAlan2";
			this.LblAlan2.Size = new System.Drawing.Size(228, 44);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Orange;
			this.panel1.Location = new System.Drawing.Point(5, 213);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(228, 1);
			// 
			// LbBarkod
			// 
			this.LbBarkod.BackColor = System.Drawing.Color.Magenta;
			this.LbBarkod.Location = new System.Drawing.Point(6, 268);
			this.LbBarkod.Name = "LbBarkod";
			this.LbBarkod.Size = new System.Drawing.Size(40, 18);
			this.LbBarkod.TabIndex = 15;
			this.LbBarkod.Visible = false;
			// 
			// BtnEkle
			// 
			this.BtnEkle.BackColor = System.Drawing.Color.Blue;
			this.BtnEkle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.BtnEkle.ForeColor = System.Drawing.Color.White;
			this.BtnEkle.Location = new System.Drawing.Point(2, 241);
			this.BtnEkle.Name = "BtnEkle";
			this.BtnEkle.Size = new System.Drawing.Size(27, 25);
			this.BtnEkle.TabIndex = 76;
			this.BtnEkle.Text = "+";
			this.BtnEkle.Visible = false;
			this.BtnEkle.Click += new System.EventHandler(this.BtnYeni_Click);
			// 
			// BtnDegistir
			// 
			this.BtnDegistir.BackColor = System.Drawing.Color.MediumSeaGreen;
			this.BtnDegistir.Enabled = false;
			this.BtnDegistir.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.BtnDegistir.ForeColor = System.Drawing.Color.White;
			this.BtnDegistir.Location = new System.Drawing.Point(33, 241);
			this.BtnDegistir.Name = "BtnDegistir";
			this.BtnDegistir.Size = new System.Drawing.Size(27, 25);
			this.BtnDegistir.TabIndex = 81;
			this.BtnDegistir.Text = "#";
			this.BtnDegistir.Visible = false;
			this.BtnDegistir.Click += new System.EventHandler(this.BtnDegistir_Click);
			// 
			// BtnSil
			// 
			this.BtnSil.BackColor = System.Drawing.Color.Red;
			this.BtnSil.Enabled = false;
			this.BtnSil.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.BtnSil.ForeColor = System.Drawing.Color.White;
			this.BtnSil.Location = new System.Drawing.Point(93, 241);
			this.BtnSil.Name = "BtnSil";
			this.BtnSil.Size = new System.Drawing.Size(27, 25);
			this.BtnSil.TabIndex = 82;
			this.BtnSil.Text = "X";
			this.BtnSil.Visible = false;
			this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
			// 
			// BtnKopyala
			// 
			this.BtnKopyala.BackColor = System.Drawing.Color.Blue;
			this.BtnKopyala.Enabled = false;
			this.BtnKopyala.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.BtnKopyala.ForeColor = System.Drawing.Color.White;
			this.BtnKopyala.Location = new System.Drawing.Point(63, 241);
			this.BtnKopyala.Name = "BtnKopyala";
			this.BtnKopyala.Size = new System.Drawing.Size(27, 25);
			this.BtnKopyala.TabIndex = 86;
			this.BtnKopyala.Text = "@";
			this.BtnKopyala.Visible = false;
			this.BtnKopyala.Click += new System.EventHandler(this.BtnKopyala_Click);
			// 
			// LbAlan3
			// 
			this.LbAlan3.BackColor = System.Drawing.Color.Magenta;
			this.LbAlan3.Location = new System.Drawing.Point(47, 268);
			this.LbAlan3.Name = "LbAlan3";
			this.LbAlan3.Size = new System.Drawing.Size(40, 18);
			this.LbAlan3.TabIndex = 90;
			this.LbAlan3.Visible = false;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Orange;
			this.panel2.Location = new System.Drawing.Point(5, 158);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(228, 1);
			// 
			// LblAlan3
			// 
			this.LblAlan3.BackColor = System.Drawing.Color.Transparent;
			this.LblAlan3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.LblAlan3.ForeColor = System.Drawing.Color.Black;
			this.LblAlan3.Location = new System.Drawing.Point(5, 217);
			this.LblAlan3.Name = "LblAlan3";
			this.LblAlan3.Size = new System.Drawing.Size(228, 19);
			// 
			// LbAlan4
			// 
			this.LbAlan4.BackColor = System.Drawing.Color.Magenta;
			this.LbAlan4.Location = new System.Drawing.Point(93, 268);
			this.LbAlan4.Name = "LbAlan4";
			this.LbAlan4.Size = new System.Drawing.Size(40, 18);
			this.LbAlan4.TabIndex = 94;
			this.LbAlan4.Visible = false;
			// 
			// LbAlan5
			// 
			this.LbAlan5.BackColor = System.Drawing.Color.Magenta;
			this.LbAlan5.Location = new System.Drawing.Point(138, 268);
			this.LbAlan5.Name = "LbAlan5";
			this.LbAlan5.Size = new System.Drawing.Size(40, 18);
			this.LbAlan5.TabIndex = 95;
			this.LbAlan5.Visible = false;
			// 
			// LbAlan6
			// 
			this.LbAlan6.BackColor = System.Drawing.Color.Magenta;
			this.LbAlan6.Location = new System.Drawing.Point(190, 268);
			this.LbAlan6.Name = "LbAlan6";
			this.LbAlan6.Size = new System.Drawing.Size(40, 18);
			this.LbAlan6.TabIndex = 96;
			this.LbAlan6.Visible = false;
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.SelectionBackColor = System.Drawing.Color.Blue;
			this.dataGrid1.Size = new System.Drawing.Size(238, 131);
			this.dataGrid1.TabIndex = 102;
			this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
			this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
			// 
			// CbAlan
			// 
			this.CbAlan.DisplayMember = "0";
			this.CbAlan.Font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Regular);
			this.CbAlan.Location = new System.Drawing.Point(3, 278);
			this.CbAlan.Name = "CbAlan";
			this.CbAlan.Size = new System.Drawing.Size(61, 15);
			this.CbAlan.TabIndex = 103;
			this.CbAlan.Visible = false;
			// 
			// CbUz
			// 
			this.CbUz.DisplayMember = "0";
			this.CbUz.Font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Regular);
			this.CbUz.Location = new System.Drawing.Point(125, 278);
			this.CbUz.Name = "CbUz";
			this.CbUz.Size = new System.Drawing.Size(51, 15);
			this.CbUz.TabIndex = 105;
			this.CbUz.Visible = false;
			// 
			// CbMesaj
			// 
			this.CbMesaj.DisplayMember = "0";
			this.CbMesaj.Font = new System.Drawing.Font("Tahoma", 5F, System.Drawing.FontStyle.Regular);
			this.CbMesaj.Location = new System.Drawing.Point(70, 278);
			this.CbMesaj.Name = "CbMesaj";
			this.CbMesaj.Size = new System.Drawing.Size(50, 15);
			this.CbMesaj.TabIndex = 104;
			this.CbMesaj.Visible = false;
			// 
			// P6_StokListesi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(238, 295);
			this.Controls.Add(this.CbUz);
			this.Controls.Add(this.CbMesaj);
			this.Controls.Add(this.CbAlan);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.LbAlan6);
			this.Controls.Add(this.LbAlan5);
			this.Controls.Add(this.LbAlan4);
			this.Controls.Add(this.LblAlan3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.LbAlan3);
			this.Controls.Add(this.BtnKopyala);
			this.Controls.Add(this.BtnSil);
			this.Controls.Add(this.BtnDegistir);
			this.Controls.Add(this.BtnEkle);
			this.Controls.Add(this.LbBarkod);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.LblAlan2);
			this.Controls.Add(this.LblBarkod);
			this.Controls.Add(this.Btn_Kapat);
			this.Controls.Add(this.Btn_Sec);
			this.Controls.Add(this.LbAlan2);
			this.Name = "P6_StokListesi";
			this.Text = "P6,1";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.StokListesi_Load);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Messages load first because later error paths index Mesajlar, the field file must be
		/// read before the columns are built, and Sorgula runs last because it needs dt.
		/// </summary>
		private void StokListesi_Load(object sender, System.EventArgs e)
		{
			//Başlıkları getir
			Mesajlari_Getir();
			// Program akış şekli
			Islem_Ayarlari();
			Alanlari_Getir();
			//---------------------------------------------
			Global.TabloAdi = "STOK";
			Global.SQL_Komutu = "";
			ds = new DataSet();
			dt = new DataTable();
			ts = new DataGridTableStyle();
			dt.TableName = Global.TabloAdi;
			for (int u=0;u<CbAlan.Items.Count;u++)
			{
				dt.Columns.Add(CbAlan.Items[u].ToString(), System.Type.GetType("System.String"));
			}
			dt.AcceptChanges();
			ds.Tables.Add(dt);
			dataGrid1.DataSource = ds.Tables[Global.TabloAdi];
			// Removes the style left from an earlier load so only the new style maps the table.
			if (dataGrid1.TableStyles.Count > 0) dataGrid1.TableStyles.RemoveAt(0);
			ts.MappingName = Global.TabloAdi;
			//---------------------------------------------
			DataGridTextBoxColumn[] HeaderTanimi = new DataGridTextBoxColumn[CbAlan.Items.Count];
			// CbMesaj and CbAlan have equal counts because each file line adds to both, so the
			// array sized by CbAlan fits.
			for (int u=0;u<CbMesaj.Items.Count;u++)
			{
				HeaderTanimi[u] = new DataGridTextBoxColumn();
				HeaderTanimi[u].MappingName = CbAlan.Items[u].ToString();
				HeaderTanimi[u].HeaderText = CbMesaj.Items[u].ToString();
				// The width comes from the third part of the line and must be a whole number.
				HeaderTanimi[u].Width = Convert.ToInt32(CbUz.Items[u].ToString());
				ts.GridColumnStyles.Add(HeaderTanimi[u]);
			}
			dataGrid1.TableStyles.Add(ts);
			dataGrid1.Refresh();
			//---------------------------------------------
			Sorgula();
		}

		private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Mode 0 with a blank barcode opens an empty card; mode 1 changes and mode 2 copies the
		/// card for the selected barcode.
		/// </summary>
		private void BtnYeni_Click(object sender, System.EventArgs e)
		{
			Global.BarkodNo = "";
			Global.Modu = 0;
			P15_StokKarti Sk = new P15_StokKarti();
			Sk.ShowDialog();
		}

		private void BtnDegistir_Click(object sender, System.EventArgs e)
		{
			Global.BarkodNo = LblBarkod.Text;
			Global.Modu = 1;
			P15_StokKarti Sk = new P15_StokKarti();
			Sk.ShowDialog();

		}

		private void BtnSil_Click(object sender, System.EventArgs e)
		{
			// Button2 makes No the default answer, so pressing Enter does not delete.
			if (MessageBox.Show(Mesajlar[5].ToString(),Mesajlar[4].ToString(),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No)
				return;
			Global.BarkodNo = LblBarkod.Text;
			// The row is deleted by barcode inside a transaction that is committed before the
			// connection closes.
			string _SQuery = "DELETE FROM STOK WHERE BARKOD=@Barkod";
			Baglanti_Ac();
			cmd.Connection = cnn;
			trn = cnn.BeginTransaction();
			cmd.Transaction = trn;
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@Barkod", Global.BarkodNo);
			cmd.CommandText = _SQuery;
			cmd.ExecuteNonQuery();
			trn.Commit();
			cnn.Close();
			BtnSil.Enabled = false;
			BtnDegistir.Enabled = false;

		}

		private void BtnKopyala_Click(object sender, System.EventArgs e)
		{
			Global.BarkodNo = LblBarkod.Text;
			Global.Modu = 2;
			P15_StokKarti Sk = new P15_StokKarti();
			Sk.ShowDialog();
		}

		/// <summary>
		/// The hidden list boxes are parallel, so one selected index picks the same record's
		/// barcode, name and third field.
		/// </summary>
		private void LbAlan2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Global.SiraNo= LbAlan2.SelectedIndex;
			LblBarkod.Text= LbBarkod.Items[Global.SiraNo].ToString();
			LblAlan2.Text= LbAlan2.Items[Global.SiraNo].ToString();
			LblAlan3.Text= LbAlan3.Items[Global.SiraNo].ToString();
			Btn_Sec.Enabled = true;
			BtnDegistir.Enabled = true;
			BtnKopyala.Enabled = true;
			BtnSil.Enabled = true;
		}

		private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Columns 0 to 2 are assumed to be barcode, name and the third field, in the file's
			// order. This handler also runs on grid clicks, where a list with no rows has no
			// current row to read.
			if (dt.Rows.Count == 0) return;
			LblBarkod.Text=dataGrid1[dataGrid1.CurrentCell.RowNumber,0].ToString();
			LblAlan2.Text=dataGrid1[dataGrid1.CurrentCell.RowNumber,1].ToString();
			LblAlan3.Text=dataGrid1[dataGrid1.CurrentCell.RowNumber,2].ToString();
			// Selection, and changing, copying or deleting the card, is allowed only when both the
			// barcode and the name are non-blank.
			if (LblBarkod.Text.Trim().Length > 0 && LblAlan2.Text.Trim().Length > 0) 
			{
				Btn_Sec.Enabled = true;
				BtnDegistir.Enabled = true;
				BtnKopyala.Enabled = true;
				BtnSil.Enabled = true;
			}
			else
			{
				Btn_Sec.Enabled = false;
			}
		}
	}
}
