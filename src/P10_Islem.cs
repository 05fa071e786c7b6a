/*
 * Records barcode scans into a per-operation SQLite table named "TBL" plus the operation id, and
 * shows running totals. On load it reads screen texts from MESAJLAR and switches from AYAR, and
 * finds the highest SIRA. Unless detail mode is set, it also builds a grid from the column list in
 * Fields.txt and fills it with the newest ten rows. A barcode entered with Enter is length-checked
 * and stripped of its prefix and suffix, may be split into code and quantity, and may be looked up
 * in STOK before Kaydet validates it and Kayit_Ekle inserts it. All methods share the
 * cnn/cmd/rdr/trn fields and the static Global members, so most of them call Baglanti_Ac first;
 * Kayit_Sil is the exception and relies on the caller's open connection and transaction. Grid rows
 * can be ticked by double-click, then deleted or have their quantity changed, behind a password
 * when one is stored.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

using System.Data.SQLite;    

namespace Bk_Mobile
{
	public class P10_Islem: System.Windows.Forms.Form
	{
		/// <summary>
		/// Operation id; Islem_Load and several queries build the table name "TBL" + this value
		/// from it, and it is passed on to the detail form.
		/// </summary>
		String _IslemId;
		String _IslemAdi;

		/// <summary>
		/// Only created in grid mode. dt holds one string column per name from Fields.txt, and
		/// Sorgula clears and refills it on each reload.
		/// </summary>
		DataSet ds = null;
		DataTable dt = null;
		DataRow dr = null;
		DataGridTableStyle ts = null;

		/// <summary>
		/// Shared by nearly every method. Baglanti_Ac replaces cnn and cmd with new objects, so
		/// each caller must set cmd.Connection again and close cnn itself.
		/// </summary>
		SQLiteConnection cnn = null;
		SQLiteCommand cmd = null;
		SQLiteDataReader rdr = null;
		SQLiteTransaction trn = null;

		SQLiteConnection cnn2 = null;
		SQLiteCommand cmd2 = null;
		SQLiteDataReader rdr2 = null;
		SQLiteTransaction trn2 = null;

		/// <summary>
		/// Screen texts for page 10 in MNO order, read by position: entries 0 to 6 label controls
		/// and later ones are warning titles and messages. Mesajlar2 holds page 12 texts and
		/// supplies the delete confirmation.
		/// </summary>
		ArrayList Mesajlar = new ArrayList();
        ArrayList Mesajlar2 = new ArrayList();

        /// <summary>
        /// Raw values of AYAR columns S1 to S13; Islem_Ayarlari turns each into a bool switch that
        /// is true only for the value 1.
        /// </summary>
        int Sc1;
        int Sc2;
        int Sc3;
        int Sc4;
        int Sc5;
        int Sc6;
        int Sc7;
        int Sc8;
        int Sc9;
        int Sc10;
        int Sc11;
        int Sc12;
        int Sc13;
        int Sc14;

        /// <summary>
        /// MinBarUz and MaxBarUz bound the trimmed barcode length; MaxMikUz bounds the quantity
        /// text length. OnEk and SonEk are the character counts cut from the front and end of a
        /// barcode, and BarMikt is the count of trailing digits that carry a quantity.
        /// </summary>
        int MinBarUz;
        int MaxBarUz;
        int MaxMikUz;
        int SabMikt;
        int BarMikt;
        int OnEk;
        int SonEk;
        int AyiracTipi;
        int DetayTipi;
        int BarSonra;
                
        bool Kayit_Varmi;
        /// <summary>
        /// Gate for Kaydet: callers set it true just before calling, Kaydet inserts only while it
        /// is true, and Kayit_Ekle and the rejection paths set it back to false.
        /// </summary>
        bool Kayit_Edilsinmi;
        bool Onceden_Varmi;
        bool Vt_Kontrol;
        bool Yoksa_Kaydet;
        bool OtoSonUrunSec;
        bool Benzer_Kod;
        bool Miktar_Sor;
        bool Ek_Alan1_Sor;
        bool Ek_Alan2_Sor;
        bool Miktar_Goster;
        bool Toplam_Goster;
        bool TS_Damgasi_Olsun;
        bool Barkodda_MiktarVar;        
        bool Detay_Tablodami;
        
        
        bool YeniSKAc;
        bool YeniSKSec;
        
        double Urun_Toplami;
        /// <summary>
        /// Divisor applied to a quantity taken from the barcode. It is loaded through
        /// Convert.ToInt32, so it is always a whole number.
        /// </summary>
        double MiktarCarpani;
        double Miktar1;
		double Miktar2;

        /// <summary>
        /// Parameter values for the INSERT in Kayit_Ekle, in column order SIRA, BARKOD, ALAN2 to
        /// ALAN6, EKALAN1, EKALAN2, TARIH, SAAT, MIKTAR.
        /// </summary>
        string VT1;
        string VT2;
        string VT3;
        string VT4;
        string VT5;
        string VT6;
        string VT7;
        string VT8;
        string VT9;
        string VT10;
        string VT11;
        string VT12;

        /// <summary>
        /// BarkodNo is the code left after prefix, suffix and quantity digits are removed;
        /// BarkodVerisi is the trimmed raw input; MiksizBarkod is the code without its quantity
        /// digits.
        /// </summary>
        string BarkodNo;
        string BarkodVerisi;
        string MiksizBarkod;

		/// <summary>
		/// Gerekli tasarımcı değişkeni.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region Designer generated
		private System.Windows.Forms.Button Barkod_Getir;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.TextBox Txt_Barkod;
		private System.Windows.Forms.Button Btn_Kapat;
		private System.Windows.Forms.Button Btn_Detay;
		private System.Windows.Forms.Button Btn_EkAlan;
		private System.Windows.Forms.CheckBox Chb3;
		private System.Windows.Forms.TextBox Txt_Miktar;
		private System.Windows.Forms.Label Lbl_Ek1;
		private System.Windows.Forms.Label Lbl_Ek2;
		private System.Windows.Forms.Label Lbl_UT;
		private System.Windows.Forms.Label Lbl_GT;
		private System.Windows.Forms.Label Lbl_Toplam;
		private System.Windows.Forms.Label Lbl_Miktar;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label LblSaat;
		private System.Windows.Forms.Label LblTarih;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel PnlDetay;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label LblAlan4;
		private System.Windows.Forms.Label LblAlan6;
		private System.Windows.Forms.Label LblAlan5;
		private System.Windows.Forms.Label LblAlan3;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.ComboBox CbUz;
		private System.Windows.Forms.ComboBox CbMesaj;
		private System.Windows.Forms.ComboBox CbAlan;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem MnDegistir;
		private System.Windows.Forms.MenuItem MnSil;
		private System.Windows.Forms.Button BtnSil;
		private System.Windows.Forms.Button BtnDegistir;
		private System.Windows.Forms.Label LblAlan2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox CbGrpAlani;
		private System.Windows.Forms.CheckBox Chb1;
		#endregion
		
		public P10_Islem(String IslemId,String IslemAdi)
		{
			//
			// Windows Form Designer desteği için gerekli
			//

			_IslemId = IslemId;
			// Both values are stored before InitializeComponent, and Islem_Load reads them for the
			// title and the table name.
			_IslemAdi = IslemAdi;
			InitializeComponent();

		}

		private void Baglanti_Ac()
		{
            // The database path is the application folder joined with Global.DbName. The
            // connection is left open for the caller to close.
            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
		}

		private void Baglanti_Ac2()
		{
            cnn2 = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd2 = new SQLiteCommand();
            cnn2.Open();
		}

        private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
				this.Close();
		}
        /// <summary>
        /// Appends to Mesajlar without clearing it. When any rows exist, at least seven are needed,
        /// because positions 0 to 6 are read straight away.
        /// </summary>
        private void Mesajlari_Getir()
        {
            String PNo = "10";
            bool KayitVarmi = false;

            Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + PNo + "' ORDER BY MNO";

            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                KayitVarmi = true;
            }
            rdr.Close();
            cnn.Close();
            if (KayitVarmi == true)
            {
                linkLabel1.Text = Mesajlar[0].ToString();
                Chb3.Text = Mesajlar[1].ToString();
                Btn_Detay.Text = Mesajlar[2].ToString();
                Btn_EkAlan.Text = Mesajlar[3].ToString();
                Btn_Kapat.Text = Mesajlar[4].ToString();
                Lbl_Miktar.Text = Mesajlar[5].ToString();
                Lbl_Toplam.Text = Mesajlar[6].ToString();
            }
        }
		/// <summary>
		/// Also records its query in Global.SQL_Komutu; Mesajlar2 is only read later, by the delete
		/// confirmation.
		/// </summary>
		private void Detay_Mesajlari_Getir()
		{
			String PNo = "12";

				Baglanti_Ac();
				cmd.Connection = cnn;
                Global.SQL_Komutu = "SELECT * FROM MESAJLAR WHERE PNO='" + PNo + "' ORDER BY MNO";
                cmd.CommandText = Global.SQL_Komutu;
				
				rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					Mesajlar2.Add(rdr["MESAJ"].ToString().Trim());
				}
				rdr.Close();
				cnn.Close();
		}
		/// <summary>
		/// Loads the AYAR switches and limits, sets the quantity controls to match, then finds the
		/// current highest SIRA. Every AYAR row is read, so when there are several the last one
		/// wins. A non-numeric value makes Convert.ToInt32 throw FormatException.
		/// </summary>
		private void Islem_Ayarlari()
		{
				Baglanti_Ac();
				cmd.Connection = cnn;
				cmd.CommandText = "SELECT * FROM AYAR";
				
				rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					Sc1 = Convert.ToInt32(rdr["S1"].ToString().Trim());
					Sc2 = Convert.ToInt32(rdr["S2"].ToString().Trim());
					Sc3 = Convert.ToInt32(rdr["S3"].ToString().Trim());
					Sc4 = Convert.ToInt32(rdr["S4"].ToString().Trim());
					Sc5 = Convert.ToInt32(rdr["S5"].ToString().Trim());
					Sc6 = Convert.ToInt32(rdr["S6"].ToString().Trim());
					Sc7 = Convert.ToInt32(rdr["S7"].ToString().Trim());
					Sc8 = Convert.ToInt32(rdr["S8"].ToString().Trim());
					Sc9 = Convert.ToInt32(rdr["S9"].ToString().Trim());
					Sc10 = Convert.ToInt32(rdr["S10"].ToString().Trim());
					Sc11 = Convert.ToInt32(rdr["S11"].ToString().Trim());
					Sc12 = Convert.ToInt32(rdr["S12"].ToString().Trim());
					Sc13 = Convert.ToInt32(rdr["S13"].ToString().Trim());										
					SabMikt = Convert.ToInt32(rdr["SABMIKT"].ToString().Trim());										
					BarMikt = Convert.ToInt32(rdr["BARMIKT"].ToString().Trim());										
					MiktarCarpani = Convert.ToInt32(rdr["CARPAN"].ToString().Trim());										
					MinBarUz = Convert.ToInt32(rdr["BMIN"].ToString().Trim());
					MaxBarUz = Convert.ToInt32(rdr["BMAX"].ToString().Trim());										
					MaxMikUz = Convert.ToInt32(rdr["MAXMIKT"].ToString().Trim());										
					OnEk = Convert.ToInt32(rdr["ONEK"].ToString().Trim());										
					SonEk = Convert.ToInt32(rdr["SONEK"].ToString().Trim());										
					DetayTipi = Convert.ToInt32(rdr["ISLDETAY"].ToString().Trim());										
					BarSonra = Convert.ToInt32(rdr["BARSONRA"].ToString().Trim());										
                    // GRPALANI is an index into the fixed items BARKOD, ALAN2 to ALAN6; for
                    // example 0 selects BARKOD. Its text goes to Global.GrpAlani, which picks the
                    // grouping column in Urun_Toplami_Goster.
                    CbGrpAlani.SelectedIndex = Convert.ToInt32(rdr["GRPALANI"].ToString().Trim());
                    Global.GrpAlani = CbGrpAlani.Text.Trim();

                    // Each switch is true only when the stored value is exactly 1; 0, 2 or any
                    // other value gives false.
                    if (Sc1 == 1) Vt_Kontrol = true; else Vt_Kontrol = false;
                    if (Sc2 == 1) Yoksa_Kaydet = true; else Yoksa_Kaydet = false;
                    if (Sc3 == 1) Benzer_Kod = true; else Benzer_Kod = false;
                    if (Sc4 == 1) Miktar_Sor = true; else Miktar_Sor = false;
                    if (Sc5 == 1) Ek_Alan1_Sor = true; else Ek_Alan1_Sor = false;
                    if (Sc6 == 1) Ek_Alan2_Sor = true; else Ek_Alan2_Sor = false;
                    if (Sc7 == 1) Miktar_Goster = true; else Miktar_Goster = false;
                    if (Sc8 == 1) Toplam_Goster = true; else Toplam_Goster = false;
                    if (Sc9 == 1) TS_Damgasi_Olsun = true; else TS_Damgasi_Olsun = false;
                    if (Sc10 == 1) Barkodda_MiktarVar = true; else Barkodda_MiktarVar = false;
                    if (Sc11 == 1) YeniSKAc = true; else YeniSKAc = false;
                    if (Sc12 == 1) Global.UrSecTipi = true; else Global.UrSecTipi = false;
                    if (Sc13== 1) OtoSonUrunSec = true; else OtoSonUrunSec = false;
                    if (DetayTipi == 1) Detay_Tablodami = true; else Detay_Tablodami = false;
                    if (BarSonra == 1) Global.OkSonraTemizle = true; else Global.OkSonraTemizle = false;

                    // Turning automatic last-product selection off here also blanks the product
                    // labels, so no earlier product is shown.
                    if (OtoSonUrunSec == true)
                    {
                        Chb1.Checked = true;
                    }
                    else
                    {
                        Chb1.Checked = false;
                        LblAlan2.Text = "";
                        LblAlan3.Text = "";
                        LblAlan4.Text = "";
                        LblAlan5.Text = "";
                        LblAlan6.Text = "";
                    }

                    // When the quantity comes from the barcode, the quantity box is hidden.
                    // Txt_Barkod_KeyPress shows it again, read-only, filled with the parsed value.
                    if (Barkodda_MiktarVar == true)
                    {
                        Chb3.Visible = false;                    
                        Chb3.Visible = false;
                        Txt_Miktar.Visible = false;
                    }
                    else
                    {
                        // Asking for a quantity leaves an empty, editable box; otherwise the fixed
                        // SabMikt is shown and cannot be edited.
                        if (Miktar_Sor == true)
                        {
                            Txt_Miktar.Text = "";
                            Txt_Miktar.Enabled = true;
                            Chb3.Checked = true;
                        }
                        else
                        {
                            Txt_Miktar.Text = SabMikt.ToString();
                            Txt_Miktar.Enabled = false;
                            Chb3.Checked = false;
                        }
                    }
                }
                
                cnn.Close();

                // A first read only tests whether the table has any row; MAX(SIRA) is read only
                // when it does.
                Kayit_Varmi = false;

                Baglanti_Ac();
                cmd.Connection = cnn;

                cmd.CommandText = "SELECT * FROM " + Global.TabloAdi;
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Kayit_Varmi = true;
                    break;
                }
                rdr.Close();

                if (Kayit_Varmi == true)
                {
                    cmd.CommandText = "SELECT MAX(SIRA) FROM " + Global.TabloAdi;
                    rdr = cmd.ExecuteReader();
                    rdr.Read();
                    // Global.SiraNo holds the last used SIRA, and Kayit_Ekle adds one before each
                    // insert. For example, a maximum of 41 makes the next row 42, and an empty
                    // table (0) makes it 1.
                    Global.SiraNo = Convert.ToInt32(rdr[0].ToString());
                    rdr.Close();
                }
                else Global.SiraNo = 0;

                cnn.Close();

                if (Toplam_Goster == true) Genel_Toplami_Goster();   
		}
		/// <summary>
		/// Fields.txt holds one "field,header,width" line per grid column. The three hidden combo
		/// boxes act as parallel lists, so position i in each describes the same column.
		/// </summary>
		private void Alanlari_Getir()
		{
				String FileName = "Fields.txt";							
				String FilePath = Global.ApplicationLocation() + "\\" + FileName;

                // With no Fields.txt the user is warned and the form closes.
                if (System.IO.File.Exists(FilePath) == false)
				{				
                    Global.Baslik = Mesajlar[9].ToString();
                    Global.Mesaj = Mesajlar[10].ToString();	
                    P5_Uyari frm999 = new P5_Uyari();		
                    frm999.ShowDialog();		
					this.Close();
				}
				else
					{													
						using (System.IO.StreamReader sr = new System.IO.StreamReader(FilePath))
						{
                            // Position 0 of each list is a tick column named "SEC" with header
                            // "Seç" and width 25. It comes before the file's columns, which is why
                            // the grid code treats column 0 as the selection mark.
                            CbAlan.Items.Add("SEC");
                            CbMesaj.Items.Add("Seç");
                            CbUz.Items.Add("25");
                            
                            String line;
						    String SatirVerisi = "";
                            String S1 = "";
                            String S2 = "";
                            String S3 = "";
                                                                                    
						    while ((line = sr.ReadLine()) != null)
							{
                                SatirVerisi = line;
                                // Each line needs at least two commas; fewer make the index access
                                // throw IndexOutOfRangeException.
                                S1 = SatirVerisi.Split(',')[0];
                                S2 = SatirVerisi.Split(',')[1];
                                S3 = SatirVerisi.Split(',')[2];

                                CbAlan.Items.Add(S1);
                                CbMesaj.Items.Add(S2);
                                CbUz.Items.Add(S3);
							}
						}
					}				
		}
		/// <summary>
		/// Reloads the newest ten rows: LIMIT 0,10 means skip none, take ten, and ORDER BY SIRA
		/// DESC puts the newest first.
		/// </summary>
		private void Sorgula()
		{
				dt.Rows.Clear();

                Global.SQL_Komutu = "SELECT * FROM " + Global.TabloAdi + " ORDER BY SIRA DESC" + " LIMIT 0,10";
            try
            {
                Baglanti_Ac();

                cmd.Connection = cnn;
                cmd.Parameters.Clear();
                cmd.CommandText = Global.SQL_Komutu;
                rdr = cmd.ExecuteReader();	
                while (rdr.Read())
				{
						dr = dt.NewRow();						
						
                        // Each grid column is filled from the table column of the same name. The
                        // SEC column is always blank, so every reload starts with no row ticked.
                        for (int i = 0; i < CbAlan.Items.Count; i++)
						{                            
                            if (CbAlan.Items[i].ToString() == "SEC")
                            {
                                dr[CbAlan.Items[i].ToString()] = "";
                            }
                            else dr[CbAlan.Items[i].ToString()] = rdr[CbAlan.Items[i].ToString()].ToString();
						}
						dt.Rows.Add(dr);
				}
				rdr.Close();	
	
				cnn.Close();

                // Global.IKS is the number of rows shown, and it bounds the loops in the
                // double-click and delete handlers.
                Global.IKS = dt.Rows.Count;

                // The grand total is refreshed here only when rows were loaded; an empty result
                // just disables the grid.
                if (dt.Rows.Count > 0)
                {
                    dataGrid1.Enabled = true;
                    Genel_Toplami_Goster();
                }
                else
                {
                    dataGrid1.Enabled = false;
                }
                
            }
            catch (SQLiteException)
            {
                // Any SQLite error shows a warning instead of being thrown; finally still closes
                // the connection.
                Global.Baslik = Mesajlar[9].ToString();
                Global.Mesaj = Mesajlar[13].ToString();
                P5_Uyari frm345 = new P5_Uyari();				
                frm345.ShowDialog();
                return;
            }
            finally
            {
                if (cnn.State != System.Data.ConnectionState.Closed)
                    cnn.Close();
            }
		}
		private void Islem_Load(object sender, System.EventArgs e)
		{
				// Messages are loaded first because later steps read Mesajlar to build warnings.
				// The table name must be set before Islem_Ayarlari, which queries Global.TabloAdi.
				Mesajlari_Getir();
				Detay_Mesajlari_Getir();
				
				this.Text = _IslemAdi;							
				Global.TabloAdi = "TBL" + _IslemId;

				Islem_Ayarlari();				
                
				// Grid mode: the columns come from Fields.txt and the newest rows are shown.
				// Detail mode shows the product panel and hides the grid and its buttons.
				if (Detay_Tablodami == false)
				{
					PnlDetay.Visible = false;
							
					dataGrid1.Visible = true;
					BtnDegistir.Visible = true;
					BtnSil.Visible = true;
					Alanlari_Getir();
							
					ds = new DataSet();
					dt = new DataTable();
					ts = new DataGridTableStyle();

					dt.TableName = Global.TabloAdi;
							
						for (int i = 0; i < CbAlan.Items.Count; i++)
                        {							
							// Every column is a string, so Sorgula can copy any table value in as
							// text.
							dt.Columns.Add(CbAlan.Items[i].ToString(), Type.GetType("System.String"));
						}
							
					dt.AcceptChanges();
					ds.Tables.Add(dt);

					dataGrid1.DataSource = ds.Tables[Global.TabloAdi];                    
					
					// Any earlier style is removed so the single new style, mapped to this table
					// name, applies.
					if (dataGrid1.TableStyles.Count > 0)
						dataGrid1.TableStyles.RemoveAt(0);
						
					ts.MappingName = Global.TabloAdi;
					// The array is sized from CbAlan and the loop runs over CbMesaj. The two
					// counts match because Alanlari_Getir adds to all three lists together.
					DataGridTextBoxColumn[] aColWidth = new DataGridTextBoxColumn[CbAlan.Items.Count];

                    for (int i = 0; i < CbMesaj.Items.Count; i++)
					{
                        // The positions of SIRA and MIKTAR are recorded so the delete and
                        // quantity-change code can read those cells by column index.
                        if (CbAlan.Items[i].ToString() == "SIRA") Global.SiraNo_Sirasi = i;
                        if (CbAlan.Items[i].ToString() == "MIKTAR") Global.Miktar_Sirasi = i;

						aColWidth[i] = new DataGridTextBoxColumn();
						aColWidth[i].MappingName = CbAlan.Items[i].ToString();
						aColWidth[i].HeaderText = CbMesaj.Items[i].ToString();						
                        // The width comes from the third field of the Fields.txt line; a
                        // non-numeric width throws FormatException.
                        aColWidth[i].Width = Convert.ToInt32(CbUz.Items[i].ToString());
						ts.GridColumnStyles.Add(aColWidth[i]);
					}
							
					dataGrid1.TableStyles.Add(ts); 							

					dataGrid1.Refresh();																	

					Sorgula();	
				}
				else
				{
					dataGrid1.Visible = false;
					PnlDetay.Visible = true;
					BtnDegistir.Visible = false;
					BtnSil.Visible = false;
				}

				if (TS_Damgasi_Olsun == true)
				{
					LblTarih.Visible = true;
					LblSaat.Visible = true;
			
					// The current date (dd.MM.yyyy) and time (HH:mm:ss) are passed to
					// P4_TSDegistir through Global.Tarih and Global.Saat before it opens.
					Global.Tarih = System.DateTime.Now.ToString("dd.MM.yyyy");
					Global.Saat = System.DateTime.Now.ToString("HH:mm:ss");

					P4_TSDegistir frm4 = new P4_TSDegistir();
					frm4.ShowDialog();			
					
					Txt_Barkod.Focus();
				}
				else Txt_Barkod.Focus();
		}
        private void Txt_Barkod_GotFocus(object sender, EventArgs e)
        {
            // The barcode box turns yellow while focused and white when focus leaves.
            this.Txt_Barkod.BackColor = Color.Yellow;
        }
        private void Txt_Barkod_LostFocus(object sender, EventArgs e)
        {
            this.Txt_Barkod.BackColor = Color.White;
        }
		/// <summary>
		/// The table comes from _IslemId directly, not from Global.TabloAdi. SUM gives NULL when no
		/// row matches, and that case is shown as 0.
		/// </summary>
		private void Urun_Toplami_Goster()
		{
				Baglanti_Ac();
				cmd.Connection = cnn;

                // The product total is summed over rows that share the value of the configured
                // grouping field. BARKOD uses BarkodNo, and ALAN2 to ALAN6 use the product labels,
                // which hold the looked-up values.
                if (Global.GrpAlani == "BARKOD") { cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId + " WHERE BARKOD=@DEGER"; cmd.Parameters.AddWithValue("@DEGER", BarkodNo); }
                if (Global.GrpAlani == "ALAN2") { cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId + " WHERE ALAN2=@DEGER"; cmd.Parameters.AddWithValue("@DEGER", LblAlan2.Text); }
                if (Global.GrpAlani == "ALAN3") { cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId + " WHERE ALAN3=@DEGER"; cmd.Parameters.AddWithValue("@DEGER", LblAlan3.Text); }
                if (Global.GrpAlani == "ALAN4") { cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId + " WHERE ALAN4=@DEGER"; cmd.Parameters.AddWithValue("@DEGER", LblAlan4.Text); }
                if (Global.GrpAlani == "ALAN5") { cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId + " WHERE ALAN5=@DEGER"; cmd.Parameters.AddWithValue("@DEGER", LblAlan5.Text); }
                if (Global.GrpAlani == "ALAN6") { cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId + " WHERE ALAN6=@DEGER"; cmd.Parameters.AddWithValue("@DEGER", LblAlan6.Text); }
                
                rdr = cmd.ExecuteReader();
				
				rdr.Read();
				if (rdr.IsDBNull(0)==true) Urun_Toplami = 0 ; else Urun_Toplami = Convert.ToDouble(rdr[0].ToString());

				rdr.Close();

				cnn.Close();

				// "N" plus Global.Kusurat sets the decimal places; for example "N2" shows 1234.5
				// as 1,234.50, with separators from the current culture.
				Lbl_UT.Text = Urun_Toplami.ToString("N" + Global.Kusurat);
		}
		/// <summary>
		/// Sums MIKTAR over the whole table into Global.Genel_Toplam, which Txt_Barkod_KeyPress
		/// also reads to tell whether any row exists; NULL from an empty table becomes 0.
		/// </summary>
		private void Genel_Toplami_Goster()
		{
				Baglanti_Ac();
				cmd.Connection = cnn;

				cmd.CommandText = "SELECT SUM(MIKTAR) FROM TBL" + _IslemId;
				rdr = cmd.ExecuteReader();
                rdr.Read();

				if (rdr.IsDBNull(0)==true) Global.Genel_Toplam = 0 ; else Global.Genel_Toplam = Convert.ToDouble(rdr[0].ToString());

				rdr.Close();

				cnn.Close();

				Lbl_GT.Text = Global.Genel_Toplam.ToString("N" + Global.Kusurat);
		}
		/// <summary>
		/// Builds the INSERT values from the labels and boxes, writes one row inside a transaction,
		/// then reloads the grid.
		/// </summary>
		private void Kayit_Ekle()
		{
			// With the stamp on, the date and time labels are overwritten with the current short
			// date and time just before saving.
			if (TS_Damgasi_Olsun == true)
			{
                LblTarih.Text = DateTime.Now.ToShortDateString();
                LblSaat.Text = DateTime.Now.ToShortTimeString();    
			}
			
			Global.TabloAdi = "TBL" + _IslemId;

			// SIRA is assigned in memory from the counter read by Islem_Ayarlari, so it stays
			// correct only while this form is the only writer.
			Global.SiraNo = Global.SiraNo + 1;					
			VT1 = Global.SiraNo.ToString();
			VT2 = Txt_Barkod.Text;
            VT3 = LblAlan2.Text;
            VT4 = LblAlan3.Text;
            VT5 = LblAlan4.Text;
            VT6 = LblAlan5.Text;
            VT7 = LblAlan6.Text;
            VT8 = Lbl_Ek1.Text;
			VT9 = Lbl_Ek2.Text;
            VT10 = LblTarih.Text;
            VT11 = LblSaat.Text;
			// For a quantity taken from the barcode, the digits are divided by the multiplier:
			// "01250" with MiktarCarpani 100 stores 12.5. A typed or fixed quantity is parsed with
			// the current culture.
			if (Barkodda_MiktarVar == true) VT12 = (Convert.ToDouble(Txt_Miktar.Text.Trim()) / MiktarCarpani).ToString(); 
			else VT12 = Convert.ToDouble(Txt_Miktar.Text.Trim()).ToString();

            // Commas become dots so the stored text always uses a dot decimal; "12,5" is stored as
            // "12.5".
            VT12 = VT12.Replace(",",".");

            Global.SQL_Komutu = "INSERT INTO " + Global.TabloAdi + " (SIRA,BARKOD,ALAN2,ALAN3,ALAN4,ALAN5,ALAN6,EKALAN1,EKALAN2,TARIH,SAAT,MIKTAR) VALUES(@VT1,@VT2,@VT3,@VT4,@VT5,@VT6,@VT7,@VT8,@VT9,@VT10,@VT11,@VT12)";
			
			Baglanti_Ac();
				
			cmd.Connection = cnn;
			trn = cnn.BeginTransaction();
			cmd.Transaction = trn;
            cmd.CommandText = Global.SQL_Komutu;
            cmd.Parameters.AddWithValue("@VT1", VT1);
            cmd.Parameters.AddWithValue("@VT2", VT2);
            cmd.Parameters.AddWithValue("@VT3", VT3);
            cmd.Parameters.AddWithValue("@VT4", VT4);
            cmd.Parameters.AddWithValue("@VT5", VT5);
            cmd.Parameters.AddWithValue("@VT6", VT6);
            cmd.Parameters.AddWithValue("@VT7", VT7);
            cmd.Parameters.AddWithValue("@VT8", VT8);
            cmd.Parameters.AddWithValue("@VT9", VT9);
            cmd.Parameters.AddWithValue("@VT10", VT10);
            cmd.Parameters.AddWithValue("@VT11", VT11);
            cmd.Parameters.AddWithValue("@VT12", VT12);
				
			cmd.ExecuteNonQuery();
			trn.Commit();	
				
			cnn.Close();

			Kayit_Edilsinmi = false;

			// Only grid mode reloads the newest rows after saving.
			if (Detay_Tablodami == false) Sorgula();
		}				
        /// <summary>
        /// Copies ALAN2 to ALAN6 from the row with the highest SIRA into Global.F2 to F6 and the
        /// labels. If the table is empty the loop never runs and the labels keep their text.
        /// </summary>
        private void Son_Kaydi_Getir()
        {
                Baglanti_Ac();
                cmd.Connection = cnn;
                cmd.CommandText = "SELECT * FROM " + Global.TabloAdi + " ORDER BY SIRA DESC LIMIT 0,1";
				
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
				{					
                    Global.F2 = rdr["ALAN2"].ToString().Trim();
                    Global.F3 = rdr["ALAN3"].ToString().Trim();
                    Global.F4 = rdr["ALAN4"].ToString().Trim();
                    Global.F5 = rdr["ALAN5"].ToString().Trim();
                    Global.F6 = rdr["ALAN6"].ToString().Trim();

                    LblAlan2.Text = Global.F2;
                    LblAlan3.Text = Global.F3;
                    LblAlan4.Text = Global.F4;
                    LblAlan5.Text = Global.F5;
                    LblAlan6.Text = Global.F6;                        
				}
				rdr.Close();	
	
				cnn.Close();
        }
		/// <summary>
		/// Checks run in order: quantity length, then required extra fields, then duplicate
		/// barcode. Any failure shows a warning, refocuses and returns without inserting. After a
		/// save it refreshes the totals and resets the input boxes.
		/// </summary>
		private void Kaydet()
		{
                int MKLen = 0;

				MKLen = Txt_Miktar.Text.Length;
				// Only the text length is checked: with MaxMikUz 4, "12.5" passes while "12345"
				// and an empty box fail.
				if (MKLen <= 0 || MKLen > MaxMikUz)
				{
                    Global.Baslik = Mesajlar[7].ToString();					
                    Global.Mesaj = Mesajlar[12].ToString() + "\n" + "1 - " + MaxMikUz.ToString() + "\n" + Mesajlar[9].ToString();
                    P5_Uyari frm5 = new P5_Uyari();                    
					frm5.ShowDialog();
					
					// Focus goes back to whichever box the user would correct: the quantity box
					// when it is editable, otherwise the barcode box.
					if (Miktar_Sor == true)
					{
						Txt_Miktar.SelectAll();
						Txt_Miktar.Focus();	
					}
					else
					{
						Txt_Barkod.SelectAll();
						Txt_Barkod.Focus();
					}
					return;
				}
                else
                {
                    // The single '&' evaluates both sides, but the result is the same as with
                    // '&&'.
                    if (Ek_Alan1_Sor == true & Lbl_Ek1.Text.Length == 0)
                    {
                        Global.Baslik = Mesajlar[7].ToString();
                        Global.Mesaj = Mesajlar[14].ToString() + "\n" + Mesajlar[11].ToString();
                        P5_Uyari frm56 = new P5_Uyari();                        
                        frm56.ShowDialog();
                        Kayit_Edilsinmi = false;

                        Txt_Barkod.SelectAll();
                        Txt_Barkod.Focus();
                        return;
                    }

                    if (Ek_Alan2_Sor == true & Lbl_Ek2.Text.Length == 0)
                    {
                        Global.Baslik = Mesajlar[7].ToString();
                        Global.Mesaj = Mesajlar[15].ToString() + "\n" + Mesajlar[11].ToString();
                        P5_Uyari frm57 = new P5_Uyari();                        
                        frm57.ShowDialog();
                        Kayit_Edilsinmi = false;

                        Txt_Barkod.SelectAll();
                        Txt_Barkod.Focus();
                        return;
                    }

                    // When enabled, a barcode that already has any row in this operation's table
                    // is rejected. The connection is opened inline in the same way as Baglanti_Ac.
                    if (Benzer_Kod == true)
                    {
                        Onceden_Varmi = false;

                        cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
                        cmd = new SQLiteCommand();
                        cnn.Open();
                        cmd.Connection = cnn;

                        cmd.CommandText = "SELECT * FROM TBL" + _IslemId + " WHERE BARKOD=@BARKOD";
                        cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
                        rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            Onceden_Varmi = true;
                        }
                        rdr.Close();
                                                
                        cnn.Close();

                        if (Onceden_Varmi == true)
                        {
                            Global.Baslik = Mesajlar[7].ToString();
                            Global.Mesaj = Mesajlar[16].ToString();
                            P5_Uyari frm54 = new P5_Uyari();                            
                            frm54.ShowDialog();
                            Kayit_Edilsinmi = false;

                            Txt_Barkod.SelectAll();
                            Txt_Barkod.Focus();
                            return;
                        }
                    }

                    if (Kayit_Edilsinmi == true)
                    {
                        Kayit_Ekle();
                    }

                    if (Miktar_Goster == true)
                    {
                        Urun_Toplami_Goster();
                    }

                    if (Toplam_Goster == true)
                    {
                        Genel_Toplami_Goster();
                    }

                    if (Miktar_Sor == true)
                    {
                        Txt_Miktar.Text = "";
                    }

                    // Without the stock check nothing fills the product labels, so the barcode
                    // itself is shown in the first one.
                    if (Vt_Kontrol == false)
                    {
                        LblAlan2.Text = Txt_Barkod.Text;
                    }

                    
					Txt_Barkod.SelectAll();
					// When Global.OkSonraTemizle is set, the barcode box is emptied for the next
					// scan instead of keeping the selected text.
					if (Global.OkSonraTemizle == true) Txt_Barkod.Text = "";		

					Txt_Barkod.Focus();
				}          
		}
		/// <summary>
		/// Only Enter (character 13) starts processing: check the length, strip the barcode, split
		/// off any quantity, look it up, then save or wait for a quantity. Other keys pass through
		/// unchanged.
		/// </summary>
		private void Txt_Barkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int BarUz = 0;
			
			if(e.KeyChar == 13)
			{
                // Labels, VT1 to VT10 and Global.F2 to F6 are cleared first so nothing from the
                // previous scan can be saved with this one.
                LblAlan2.Text = "";
                LblAlan3.Text = "";
                LblAlan4.Text = "";
                LblAlan5.Text = "";
                LblAlan6.Text = "";
				
                VT1 = "";
                VT2 = "";
                VT3 = "";
                VT4 = "";
                VT5 = "";
                VT6 = "";
                VT7 = "";
                VT8 = "";
                VT9 = "";
                VT10 = "";

                Global.F2 = "";
                Global.F3 = "";
                Global.F4 = "";
                Global.F5 = "";
                Global.F6 = "";

                BarUz = 0;
								
				BarkodVerisi = Txt_Barkod.Text.Trim();
				BarUz = BarkodVerisi.Length;

				// The length is checked on the trimmed input before any cutting.
				if (BarUz < MinBarUz || BarUz > MaxBarUz)
				{
					Global.Baslik = Mesajlar[7].ToString();
                    Global.Mesaj = Mesajlar[8].ToString() + "\n" + MinBarUz.ToString() + " - " + MaxBarUz.ToString() + "\n" + Mesajlar[9].ToString();
                    P5_Uyari frm3 = new P5_Uyari();					
					frm3.ShowDialog();
					Txt_Barkod.SelectAll();
					Txt_Barkod.Focus();
					return;
				}

				// Removes OnEk leading and SonEk trailing characters. For example, with OnEk 2 and
				// SonEk 1, "AB1234567X" (length 10) becomes "1234567X" and then "1234567"; OnEk +
				// SonEk must not exceed the length.
				BarkodNo = BarkodVerisi.Substring(OnEk,BarUz-OnEk);
				BarkodNo = BarkodNo.Substring(0,BarUz-OnEk-SonEk);
				
				if (Barkodda_MiktarVar == true)
				{					
					// The last BarMikt characters are the quantity; with BarMikt 3, "1234567"
					// gives code "1234" and quantity "567".
					MiksizBarkod = BarkodNo.Substring(0,BarkodNo.Length - BarMikt);
					Txt_Barkod.Text = MiksizBarkod;
					Txt_Miktar.Text = BarkodNo.Substring(BarkodNo.Length - BarMikt,BarMikt);
					Txt_Miktar.Visible = true;
					Txt_Miktar.Enabled = false;
										
					BarkodNo = MiksizBarkod;					
				}
				else
				{
					Txt_Barkod.Text = BarkodNo;
				}
				
				// Looks the code up in STOK and fills the product labels and Global.F2 to F6; if
				// several rows match, the last one read wins.
				if (Vt_Kontrol==true)
				{
					bool BarkodVarMi = false;
					
					Baglanti_Ac();
					cmd.Connection = cnn;
					cmd.CommandText = "SELECT * FROM STOK WHERE BARKOD=@BARKOD";
					cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
				
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{
                        Global.BarkodNo = BarkodNo;

						Global.F2 = rdr["ALAN2"].ToString().Trim();
                        Global.F3 = rdr["ALAN3"].ToString().Trim();
                        Global.F4 = rdr["ALAN4"].ToString().Trim();
                        Global.F5 = rdr["ALAN5"].ToString().Trim();
                        Global.F6 = rdr["ALAN6"].ToString().Trim();

                        LblAlan2.Text = Global.F2;
                        LblAlan3.Text = Global.F3;
                        LblAlan4.Text = Global.F4;
                        LblAlan5.Text = Global.F5;
                        LblAlan6.Text = Global.F6;
                        
						BarkodVarMi = true;
					}
					rdr.Close();
					cnn.Close();

                    // For an unknown code there are three outcomes: reuse the last saved product,
                    // open a new stock card, or reject the code unless unknown codes may be saved.
                    if (BarkodVarMi == false)
                    {
                        if (OtoSonUrunSec == true)
                        {
                            if (Global.F2.Trim().Length == 0)
                            {
                                // The grand total is read afresh from the table; 0 is taken to mean
                                // that there is no earlier row to copy.
                                Genel_Toplami_Goster();
                                if (Global.Genel_Toplam == 0)
                                {
                                    Global.Baslik = Mesajlar[7].ToString();
                                    Global.Mesaj = Mesajlar[17].ToString();
                                    P5_Uyari frm12 = new P5_Uyari();                                    
                                    frm12.ShowDialog();

                                    Txt_Barkod.SelectAll();
                                    Txt_Barkod.Focus();
                                    return;
                                }

                                // Copies the product fields of the newest saved row onto the
                                // screen for this scan.
                                Son_Kaydi_Getir();
                            }
                            else
                            {
                                LblAlan2.Text = Global.F2;
                                LblAlan3.Text = Global.F3;
                                LblAlan4.Text = Global.F4;
                                LblAlan5.Text = Global.F5;
                                LblAlan6.Text = Global.F6;                                
                            }

                        }
                        else
                        {
                            // P15_StokKarti gets the code through Global.BarkodNo and mode 0. On
                            // OK, the barcode and A2 to A6 come back through Global; on any other
                            // result the scan is dropped.
                            if (YeniSKAc == true || Global.UrSecTipi==true)
                            {
                                Global.BarkodNo = BarkodNo;
                                Global.Modu = 0;
                                P15_StokKarti frm15 = new P15_StokKarti();                                
                                if (frm15.ShowDialog() == DialogResult.OK)
                                {
                                    Txt_Barkod.Text = Global.BarkodNo;

                                    LblAlan2.Text = Global.A2;
                                    LblAlan3.Text = Global.A3;
                                    LblAlan4.Text = Global.A4;
                                    LblAlan5.Text = Global.A5;
                                    LblAlan6.Text = Global.A6;
                                    
                                }
                                else
                                {
                                    Kayit_Edilsinmi = false;
                                    Txt_Barkod.SelectAll();
                                    Txt_Barkod.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                if (Yoksa_Kaydet == false)
                                {
                                    Global.Baslik = Mesajlar[7].ToString();
                                    Global.Mesaj = Mesajlar[10].ToString();
                                    P5_Uyari frm2 = new P5_Uyari();                                    
                                    frm2.ShowDialog();

                                    Txt_Barkod.SelectAll();
                                    Txt_Barkod.Focus();
                                    return;
                                }
                            }
                        }                    
                    }                    
				}
				
				if (Miktar_Goster == true)
				{
					Urun_Toplami_Goster();
				}

                // Saves at once when the quantity is already known, from the barcode or the fixed
                // amount. Otherwise focus moves to the quantity box, whose Enter key calls Kaydet.
                if (Barkodda_MiktarVar == true || Miktar_Sor == false)
                {
                    Kayit_Edilsinmi = true;
                    Kaydet();
                }
                else
                {
                    Txt_Miktar.Focus();
                }

			}
		}
		private void Txt_Miktar_GotFocus(object sender, EventArgs e)
		{
			this.Txt_Miktar.BackColor = Color.Yellow;
		}
		private void Txt_Miktar_LostFocus(object sender, EventArgs e)
		{
			this.Txt_Miktar.BackColor = Color.White;
		}
		/// <summary>
		/// Digits, backspace (8), comma and dot are let through and every other key is swallowed.
		/// Enter checks the length and then saves through Kaydet, which repeats that check.
		/// </summary>
		private void Txt_Miktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int MKLen = 0;
			
			if (((e.KeyChar >= '0') && (e.KeyChar <= '9')))
			{
				e.Handled = false;
			}
			else if (e.KeyChar == 8) 
			{
				e.Handled = false;
			}
			else if (e.KeyChar == ',')
			{
				e.Handled = false;
			}
			else if (e.KeyChar == '.')
			{
				e.Handled = false;
			}
            else if (e.KeyChar == 13)
            {
                MKLen = Txt_Miktar.Text.Length;
                if (MKLen <= 0 || MKLen > MaxMikUz)
                {
                    Global.Baslik = Mesajlar[7].ToString();
                    Global.Mesaj = Mesajlar[12].ToString() + "\n" + "1 - " + MaxMikUz.ToString() + "\n" + Mesajlar[9].ToString();
                    P5_Uyari frm6 = new P5_Uyari();                    
                    frm6.ShowDialog();

                    Txt_Miktar.SelectAll();
                    Txt_Miktar.Focus();
                    return;
                }
                else
                {
                    Kayit_Edilsinmi = true;
                    Kaydet();
                }
            }
            else e.Handled = true;
		}
		private void checkBox3_Click(object sender, EventArgs e)
		{

		}
		private void Btn_EkAlan_Click(object sender, EventArgs e)
		{
			// The current extra fields are passed to P11_EkAlan through Global and read back
			// afterwards, so closing the dialog without changes keeps them.
			Global.EkAlan1 = Lbl_Ek1.Text;
			Global.EkAlan2 = Lbl_Ek2.Text;
			P11_EkAlan frm11 = new P11_EkAlan();
			frm11.ShowDialog();
			
			Lbl_Ek1.Text = Global.EkAlan1;
			Lbl_Ek2.Text = Global.EkAlan2;
		}
		private void Btn_Detay_Click(object sender, EventArgs e)
		{
			P12_IslemDetay frm12 = new P12_IslemDetay(_IslemId,_IslemAdi);
			frm12.ShowDialog();
			// Settings, SiraNo, the last-10 grid and the totals are read again after the detail
			// form closes, so the screen reflects the table as it is now.
			Islem_Ayarlari();
			// After P12_IslemDetay closes, this reload runs only in grid mode.
			if (Detay_Tablodami == false) Sorgula();

			if (Toplam_Goster == true) Genel_Toplami_Goster();

			Txt_Barkod.Focus();
		}
        /// <summary>
        /// Looks up the barcode text in STOK and fills the product labels, warning with Global.M9
        /// when nothing matches; the barcode text is used as typed, without prefix or suffix
        /// removal.
        /// </summary>
        private void Detay_Goster()
        {
            String BarkodNo = Txt_Barkod.Text.Trim();
            bool BarkodVarMi = false;

            cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
            cmd = new SQLiteCommand();
            cnn.Open();
            cmd.Connection = cnn;

            cmd.CommandText = "SELECT * FROM STOK WHERE BARKOD=@BARKOD";
            cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                LblAlan2.Text = rdr["ALAN2"].ToString().Trim();
                LblAlan3.Text = rdr["ALAN3"].ToString().Trim();
                LblAlan4.Text = rdr["ALAN4"].ToString().Trim();
                LblAlan5.Text = rdr["ALAN5"].ToString().Trim();
                LblAlan6.Text = rdr["ALAN6"].ToString().Trim();

                BarkodVarMi = true;
            }

            if (BarkodVarMi == false)
            {
                Global.Mesaj = Global.M9;
                P5_Uyari frm15 = new P5_Uyari();
                frm15.ShowDialog();
            }

            Txt_Barkod.SelectAll();
            Txt_Barkod.Focus();
        }
		private void Barkod_Getir_Click(object sender, EventArgs e)
		{
			// P6_StokListesi opens with the current text and returns its choice in
			// Global.Sec_Barkodu. A chosen code skips prefix, suffix and quantity processing and
			// the automatic last-product branch.
			P6_StokListesi frm6 = new P6_StokListesi(Txt_Barkod.Text);
			
			if (frm6.ShowDialog() == DialogResult.OK)
			{									
				Txt_Barkod.Text = Global.Sec_Barkodu;

				VT1 = "";
				VT2 = "";
				VT3 = "";
				VT4 = "";
				VT5 = "";
				VT6 = "";
				VT7 = "";
				VT8 = "";
				VT9 = "";
				VT10 = "";
					
				int BarUz = 0;
				
				BarkodNo = Txt_Barkod.Text;
				BarUz = BarkodNo.Length;
							
				// An empty choice is rejected with Global.M7, M5 and M8 rather than with Mesajlar
				// entries.
				if (BarUz < 1)
				{
					Global.Baslik = Global.M7;
					Global.Mesaj = Global.M5 + " " + Global.M8;
					P5_Uyari frm5 = new P5_Uyari();
					frm5.ShowDialog();
					Txt_Barkod.Focus();
					return;
				}

				if (Vt_Kontrol==true)
				{
					bool BarkodVarMi = false;
					
					Baglanti_Ac();
					cmd.Connection = cnn;
					cmd.CommandText = "SELECT * FROM STOK WHERE BARKOD=@BARKOD";
					cmd.Parameters.AddWithValue("@BARKOD", BarkodNo);
				
					rdr = cmd.ExecuteReader();
					while (rdr.Read())
					{

						VT2 = BarkodNo;

                        VT3 = rdr["ALAN2"].ToString().Trim();
                        VT4 = rdr["ALAN3"].ToString().Trim();
                        VT5 = rdr["ALAN4"].ToString().Trim();
                        VT6 = rdr["ALAN5"].ToString().Trim();
                        VT7 = rdr["ALAN6"].ToString().Trim();

                        LblAlan2.Text = VT3;
                        LblAlan3.Text = VT4;
                        LblAlan4.Text = VT5;
                        LblAlan5.Text = VT6;
                        LblAlan6.Text = VT7;
                        
						BarkodVarMi = true;
					}
					rdr.Close();
					cnn.Close();
					
					// A code missing from STOK is rejected only when unknown codes may not be
					// saved; otherwise the flow continues with empty product fields.
					if (BarkodVarMi == false && Yoksa_Kaydet == false)
					{
						Global.Baslik = Global.M7;
						Global.Mesaj = Global.M9;
						P5_Uyari frm52 = new P5_Uyari();
						frm52.ShowDialog();

						Txt_Barkod.SelectAll();
						Txt_Barkod.Focus();
						return;
					}
				}
				
				if (Miktar_Goster == true)
				{
					Urun_Toplami_Goster();
				}

				if (Miktar_Sor == true)
				{
					Txt_Miktar.Focus();
				}
				else
				{
					Kayit_Edilsinmi = true;
					Kaydet();
				}
			}
		}
		/// <summary>
		/// Toggles the "√" mark in column 0 (the SEC column) of the current row, then counts marks
		/// over the Global.IKS shown rows into Global.SKS. Delete stays enabled only while at least
		/// one row is marked.
		/// </summary>
		private void dataGrid1_DoubleClick(object sender, EventArgs e)
		{
            Global.SKS = 0;

            string SecOrNot = dataGrid1[dataGrid1.CurrentCell.RowNumber,0].ToString();

			if (SecOrNot == "") dataGrid1[dataGrid1.CurrentCell.RowNumber,0] = "√"; else dataGrid1[dataGrid1.CurrentCell.RowNumber,0] =""; 

			string Bulunan_SecimDurumu = "";

			for (int i = 0; i < Global.IKS; i++)
			{
				Bulunan_SecimDurumu = dataGrid1[i,0].ToString();
                if (Bulunan_SecimDurumu == "√") Global.SKS += 1;
			}

			if (Global.SKS > 0)
			{
				MnSil.Enabled = true;
				BtnSil.Enabled = true;
			}
			else
			{
				MnSil.Enabled = false;
				BtnSil.Enabled = false;
			}
		}
		private void dataGrid1_Click(object sender, EventArgs e)
		{
			// A single click enables both change and delete, whether or not any row is marked.
			BtnDegistir.Enabled = true;
			MnDegistir.Enabled = true;

			BtnSil.Enabled = true;
			MnSil.Enabled = true;
		}
		/// <summary>
		/// The current quantity goes to P14_MiktarSor through Global.Metin, and the new value comes
		/// back in Global.Yeni_Miktar. The row is updated by its SIRA value read from the grid, and
		/// the grand total is then recalculated.
		/// </summary>
		private void Miktar_Degistir()
		{
            Global.Durum = 0;
            Global.Metin = dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.Miktar_Sirasi].ToString().Trim();

            P14_MiktarSor frm14 = new P14_MiktarSor();            
            frm14.ShowDialog();
			
            if (Global.Durum == 1) //Onaylandıysa
			{
				Miktar1 =  Convert.ToDouble(dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.Miktar_Sirasi].ToString().Trim());
				Miktar2 = Convert.ToDouble(Global.Yeni_Miktar.Trim());
				
                // The grid shows the new value with a comma, while the database gets
                // Global.Yeni_Miktar exactly as the dialog returned it.
                dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.Miktar_Sirasi] = Global.Yeni_Miktar.Replace(".",","); 
						
                int Sira = Convert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber, Global.SiraNo_Sirasi].ToString().Trim());

                Global.SQL_Komutu = "UPDATE " + Global.TabloAdi + " SET MIKTAR=@MIKTAR WHERE SIRA=@SIRA";
				
				Baglanti_Ac();
				
				cmd.Connection = cnn;
				trn = cnn.BeginTransaction();
				cmd.Transaction = trn;
                cmd.CommandText = Global.SQL_Komutu;
                cmd.Parameters.AddWithValue("@MIKTAR", Global.Yeni_Miktar);
                cmd.Parameters.AddWithValue("@SIRA", Sira.ToString());
				
				cmd.ExecuteNonQuery();
				trn.Commit();	
				
				cnn.Close();				

				Genel_Toplami_Goster();
			}
		}

		private void MnDegistir_Click(object sender, EventArgs e)
		{
            // A password is asked only when one is stored. P13_SifreSor sets Sifre_Girildimi to
            // "1" when one was entered, and only an exact match allows the change.
            if (Global.Kayitli_Sifre.Trim().Length > 0)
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
                        P5_Uyari frm52 = new P5_Uyari();
                        frm52.ShowDialog();
                    }
                }                
            }
            else Miktar_Degistir();

			// All change and delete controls are disabled afterwards, so each change needs a fresh
			// selection.
			BtnDegistir.Enabled = false;
			BtnSil.Enabled = false;
			MnDegistir.Enabled = false;
			MnSil.Enabled = false;			
		}
		/// <summary>
		/// Runs on the caller's open connection and transaction through cmd. SIRA is compared as
		/// quoted text, for example SIRA='42'.
		/// </summary>
		private void Kayit_Sil(int GSilSatir)
		{
            Global.SQL_Komutu = "DELETE FROM " + Global.TabloAdi + " WHERE SIRA='" + GSilSatir + "'";
			
			cmd.Parameters.Clear();
            cmd.CommandText = Global.SQL_Komutu;
			cmd.ExecuteNonQuery();			
		}

		/// <summary>
		/// Deletes every marked row inside one transaction, then reloads the newest rows. The
		/// password rules match those for changing a quantity.
		/// </summary>
		private void MnSil_Click(object sender, EventArgs e)
		{                     
            if (Global.Kayitli_Sifre.Trim().Length > 0)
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
                        for (int i = 0; i < Global.IKS; i++)
                        {
                            string SecDurumu = dataGrid1[i, 0].ToString();
                            // The SIRA cell of every shown row is converted, marked or not, before
                            // its mark is tested.
                            int GSilSatirVal = Convert.ToInt32(dataGrid1[i, Global.SiraNo_Sirasi].ToString());

                            if (SecDurumu == "√") Kayit_Sil(GSilSatirVal);
                        }
                        trn.Commit();
                        cnn.Close();
                        Sorgula();
                    }
                    else
                    {
                        Global.Baslik = Mesajlar[9].ToString();
                        Global.Mesaj = Mesajlar[11].ToString();
                        P5_Uyari frm52 = new P5_Uyari();
                        frm52.ShowDialog();
                    }
                }
            }
            else
            {
                // Without a stored password a Yes/No confirmation from Mesajlar2 is shown instead,
                // with No as the default button.
                if (System.Windows.Forms.MessageBox.Show(Mesajlar2[12].ToString(), Mesajlar2[9].ToString(), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                Baglanti_Ac();
                cmd.Connection = cnn;
                trn = cnn.BeginTransaction();
                cmd.Transaction = trn;

                for (int i = 0; i < Global.IKS; i++)
                {
                    string SecDurumu = dataGrid1[i, 0].ToString();
                    int GSilSatirVal = Convert.ToInt32(dataGrid1[i, Global.SiraNo_Sirasi].ToString());

                    if (SecDurumu == "√") Kayit_Sil(GSilSatirVal);
                }
                trn.Commit();
                cnn.Close();
                Sorgula();
            }

			BtnDegistir.Enabled = false;
			BtnSil.Enabled = false;
			MnDegistir.Enabled = false;
			MnSil.Enabled = false;
		}
		private void BtnDil_Click(object sender, EventArgs e)
		{
		}
		private void Chb3_Click(object sender, EventArgs e)
		{
			// Switches quantity entry at run time: unticked shows the fixed SabMikt read-only,
			// ticked clears the box for typing.
			if (this.Chb3.Checked==false)
			{
				Miktar_Sor = false;
				Txt_Miktar.Text = SabMikt.ToString();
				Txt_Miktar.Enabled = false;
			}
			else
			{
				Miktar_Sor = true;
				Txt_Miktar.Text = "";
				Txt_Miktar.Enabled = true;
			}
		}
        private void Chb1_Click(object sender, EventArgs e)
        {
            // Unticking clears the product labels; ticking shows Global.F2 to F6 again, the fields
            // of the last lookup or stock card.
            if (this.Chb1.Checked == false)
            {
                OtoSonUrunSec = false;
                LblAlan2.Text = "";
                LblAlan3.Text = "";
                LblAlan4.Text = "";
                LblAlan5.Text = "";
                LblAlan6.Text = "";
            }
            else
            {
                OtoSonUrunSec = true;
                LblAlan2.Text = Global.F2;
                LblAlan3.Text = Global.F3;
                LblAlan4.Text = Global.F4;
                LblAlan5.Text = Global.F5;
                LblAlan6.Text = Global.F6;                
            }
        }
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // The barcode text goes to P17_Klavye through Global.Klavye; on Durum 1 the edited
            // text replaces it. Nothing is processed until Enter is pressed in the barcode box.
            Global.Klavye = Txt_Barkod.Text;
            Global.Durum = 0;

            P17_Klavye frm17 = new P17_Klavye();
            frm17.ShowDialog();

            if (Global.Durum == 1) Txt_Barkod.Text = Global.Klavye;
        }
		//=======<Dispose eklenmis>========
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit dispose, before the base form
			// releases its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		//========<Bitis>========
		#region Designer generated code
		/// <summary>
		/// Designer desteği için gerekli metod - bu metodun
		/// içeriğini bir kod düzenleyici ile değiştirmeyin.
		/// </summary>
		private void InitializeComponent()
		{
            this.Barkod_Getir = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Txt_Barkod = new System.Windows.Forms.TextBox();
            this.Btn_Kapat = new System.Windows.Forms.Button();
            this.Btn_Detay = new System.Windows.Forms.Button();
            this.Btn_EkAlan = new System.Windows.Forms.Button();
            this.Chb3 = new System.Windows.Forms.CheckBox();
            this.Txt_Miktar = new System.Windows.Forms.TextBox();
            this.Lbl_Ek1 = new System.Windows.Forms.Label();
            this.Lbl_Ek2 = new System.Windows.Forms.Label();
            this.Lbl_UT = new System.Windows.Forms.Label();
            this.Lbl_GT = new System.Windows.Forms.Label();
            this.Lbl_Toplam = new System.Windows.Forms.Label();
            this.Lbl_Miktar = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LblSaat = new System.Windows.Forms.Label();
            this.LblTarih = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.PnlDetay = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblAlan4 = new System.Windows.Forms.Label();
            this.LblAlan6 = new System.Windows.Forms.Label();
            this.LblAlan5 = new System.Windows.Forms.Label();
            this.LblAlan3 = new System.Windows.Forms.Label();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.MnDegistir = new System.Windows.Forms.MenuItem();
            this.MnSil = new System.Windows.Forms.MenuItem();
            this.CbUz = new System.Windows.Forms.ComboBox();
            this.CbMesaj = new System.Windows.Forms.ComboBox();
            this.CbAlan = new System.Windows.Forms.ComboBox();
            this.BtnSil = new System.Windows.Forms.Button();
            this.BtnDegistir = new System.Windows.Forms.Button();
            this.LblAlan2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CbGrpAlani = new System.Windows.Forms.ComboBox();
            this.Chb1 = new System.Windows.Forms.CheckBox();
            this.PnlDetay.SuspendLayout();
            this.SuspendLayout();
            // 
            // Barkod_Getir
            // 
            this.Barkod_Getir.Location = new System.Drawing.Point(217, 1);
            this.Barkod_Getir.Name = "Barkod_Getir";
            this.Barkod_Getir.Size = new System.Drawing.Size(20, 22);
            this.Barkod_Getir.TabIndex = 90;
            this.Barkod_Getir.Text = "...";
            this.Barkod_Getir.Click += new System.EventHandler(this.Barkod_Getir_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.linkLabel1.ForeColor = System.Drawing.Color.Navy;
            this.linkLabel1.Location = new System.Drawing.Point(3, 2);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(63, 15);
            this.linkLabel1.TabIndex = 89;
            this.linkLabel1.Text = "Barcode";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // Txt_Barkod
            // 
            this.Txt_Barkod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Txt_Barkod.Location = new System.Drawing.Point(69, 1);
            this.Txt_Barkod.Name = "Txt_Barkod";
            this.Txt_Barkod.Size = new System.Drawing.Size(146, 21);
            this.Txt_Barkod.TabIndex = 88;
            this.Txt_Barkod.GotFocus += new System.EventHandler(this.Txt_Barkod_GotFocus);
            this.Txt_Barkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Barkod_KeyPress);
            this.Txt_Barkod.LostFocus += new System.EventHandler(this.Txt_Barkod_LostFocus);
            // 
            // Btn_Kapat
            // 
            this.Btn_Kapat.ForeColor = System.Drawing.Color.Blue;
            this.Btn_Kapat.Location = new System.Drawing.Point(183, 246);
            this.Btn_Kapat.Name = "Btn_Kapat";
            this.Btn_Kapat.Size = new System.Drawing.Size(50, 22);
            this.Btn_Kapat.TabIndex = 83;
            this.Btn_Kapat.Text = "Kapat";
            this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
            // 
            // Btn_Detay
            // 
            this.Btn_Detay.Location = new System.Drawing.Point(6, 246);
            this.Btn_Detay.Name = "Btn_Detay";
            this.Btn_Detay.Size = new System.Drawing.Size(50, 22);
            this.Btn_Detay.TabIndex = 91;
            this.Btn_Detay.Text = "Detay";
            this.Btn_Detay.Click += new System.EventHandler(this.Btn_Detay_Click);
            // 
            // Btn_EkAlan
            // 
            this.Btn_EkAlan.Location = new System.Drawing.Point(92, 246);
            this.Btn_EkAlan.Name = "Btn_EkAlan";
            this.Btn_EkAlan.Size = new System.Drawing.Size(55, 22);
            this.Btn_EkAlan.TabIndex = 93;
            this.Btn_EkAlan.Text = "Ek Alan";
            this.Btn_EkAlan.Click += new System.EventHandler(this.Btn_EkAlan_Click);
            // 
            // Chb3
            // 
            this.Chb3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Chb3.ForeColor = System.Drawing.Color.Navy;
            this.Chb3.Location = new System.Drawing.Point(124, 24);
            this.Chb3.Name = "Chb3";
            this.Chb3.Size = new System.Drawing.Size(70, 18);
            this.Chb3.TabIndex = 95;
            this.Chb3.Text = "Quantity";
            this.Chb3.Click += new System.EventHandler(this.Chb3_Click);
            // 
            // Txt_Miktar
            // 
            this.Txt_Miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.Txt_Miktar.Location = new System.Drawing.Point(197, 23);
            this.Txt_Miktar.Name = "Txt_Miktar";
            this.Txt_Miktar.Size = new System.Drawing.Size(40, 21);
            this.Txt_Miktar.TabIndex = 94;
            this.Txt_Miktar.GotFocus += new System.EventHandler(this.Txt_Miktar_GotFocus);
            this.Txt_Miktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Miktar_KeyPress);
            this.Txt_Miktar.LostFocus += new System.EventHandler(this.Txt_Miktar_LostFocus);
            // 
            // Lbl_Ek1
            // 
            this.Lbl_Ek1.BackColor = System.Drawing.Color.Khaki;
            this.Lbl_Ek1.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Ek1.Location = new System.Drawing.Point(3, 48);
            this.Lbl_Ek1.Name = "Lbl_Ek1";
            this.Lbl_Ek1.Size = new System.Drawing.Size(117, 18);
            // 
            // Lbl_Ek2
            // 
            this.Lbl_Ek2.BackColor = System.Drawing.Color.LightSalmon;
            this.Lbl_Ek2.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Ek2.Location = new System.Drawing.Point(121, 48);
            this.Lbl_Ek2.Name = "Lbl_Ek2";
            this.Lbl_Ek2.Size = new System.Drawing.Size(117, 18);
            // 
            // Lbl_UT
            // 
            this.Lbl_UT.BackColor = System.Drawing.Color.LightSalmon;
            this.Lbl_UT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_UT.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_UT.Location = new System.Drawing.Point(69, 228);
            this.Lbl_UT.Name = "Lbl_UT";
            this.Lbl_UT.Size = new System.Drawing.Size(47, 16);
            this.Lbl_UT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_GT
            // 
            this.Lbl_GT.BackColor = System.Drawing.Color.LightSalmon;
            this.Lbl_GT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_GT.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_GT.Location = new System.Drawing.Point(173, 228);
            this.Lbl_GT.Name = "Lbl_GT";
            this.Lbl_GT.Size = new System.Drawing.Size(61, 16);
            this.Lbl_GT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_Toplam
            // 
            this.Lbl_Toplam.BackColor = System.Drawing.Color.Khaki;
            this.Lbl_Toplam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Lbl_Toplam.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Toplam.Location = new System.Drawing.Point(116, 228);
            this.Lbl_Toplam.Name = "Lbl_Toplam";
            this.Lbl_Toplam.Size = new System.Drawing.Size(57, 16);
            // 
            // Lbl_Miktar
            // 
            this.Lbl_Miktar.BackColor = System.Drawing.Color.Khaki;
            this.Lbl_Miktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Lbl_Miktar.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Miktar.Location = new System.Drawing.Point(3, 228);
            this.Lbl_Miktar.Name = "Lbl_Miktar";
            this.Lbl_Miktar.Size = new System.Drawing.Size(66, 16);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Orange;
            this.panel6.Location = new System.Drawing.Point(3, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(234, 1);
            // 
            // LblSaat
            // 
            this.LblSaat.BackColor = System.Drawing.Color.LightSalmon;
            this.LblSaat.ForeColor = System.Drawing.Color.Black;
            this.LblSaat.Location = new System.Drawing.Point(120, 69);
            this.LblSaat.Name = "LblSaat";
            this.LblSaat.Size = new System.Drawing.Size(117, 18);
            // 
            // LblTarih
            // 
            this.LblTarih.BackColor = System.Drawing.Color.Khaki;
            this.LblTarih.ForeColor = System.Drawing.Color.Black;
            this.LblTarih.Location = new System.Drawing.Point(3, 69);
            this.LblTarih.Name = "LblTarih";
            this.LblTarih.Size = new System.Drawing.Size(117, 18);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Navy;
            this.panel7.Location = new System.Drawing.Point(4, 66);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(234, 1);
            // 
            // PnlDetay
            // 
            this.PnlDetay.BackColor = System.Drawing.Color.White;
            this.PnlDetay.Controls.Add(this.panel5);
            this.PnlDetay.Controls.Add(this.panel4);
            this.PnlDetay.Controls.Add(this.panel3);
            this.PnlDetay.Controls.Add(this.panel1);
            this.PnlDetay.Controls.Add(this.LblAlan4);
            this.PnlDetay.Controls.Add(this.LblAlan6);
            this.PnlDetay.Controls.Add(this.LblAlan5);
            this.PnlDetay.Controls.Add(this.LblAlan3);
            this.PnlDetay.Location = new System.Drawing.Point(1, 136);
            this.PnlDetay.Name = "PnlDetay";
            this.PnlDetay.Size = new System.Drawing.Size(234, 89);
            this.PnlDetay.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Orange;
            this.panel5.Location = new System.Drawing.Point(1, 67);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(235, 1);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Orange;
            this.panel4.Location = new System.Drawing.Point(1, 45);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(235, 1);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Orange;
            this.panel3.Location = new System.Drawing.Point(1, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(235, 1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.Location = new System.Drawing.Point(1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 1);
            // 
            // LblAlan4
            // 
            this.LblAlan4.BackColor = System.Drawing.Color.White;
            this.LblAlan4.ForeColor = System.Drawing.Color.Black;
            this.LblAlan4.Location = new System.Drawing.Point(1, 26);
            this.LblAlan4.Name = "LblAlan4";
            this.LblAlan4.Size = new System.Drawing.Size(232, 17);
            // 
            // LblAlan6
            // 
            this.LblAlan6.BackColor = System.Drawing.Color.White;
            this.LblAlan6.ForeColor = System.Drawing.Color.Black;
            this.LblAlan6.Location = new System.Drawing.Point(1, 69);
            this.LblAlan6.Name = "LblAlan6";
            this.LblAlan6.Size = new System.Drawing.Size(232, 17);
            // 
            // LblAlan5
            // 
            this.LblAlan5.BackColor = System.Drawing.Color.White;
            this.LblAlan5.ForeColor = System.Drawing.Color.Black;
            this.LblAlan5.Location = new System.Drawing.Point(1, 48);
            this.LblAlan5.Name = "LblAlan5";
            this.LblAlan5.Size = new System.Drawing.Size(232, 17);
            // 
            // LblAlan3
            // 
            this.LblAlan3.BackColor = System.Drawing.Color.White;
            this.LblAlan3.ForeColor = System.Drawing.Color.Black;
            this.LblAlan3.Location = new System.Drawing.Point(1, 5);
            this.LblAlan3.Name = "LblAlan3";
            this.LblAlan3.Size = new System.Drawing.Size(232, 17);
            // 
            // dataGrid1
            // 
            this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGrid1.ContextMenu = this.contextMenu1;
            this.dataGrid1.Location = new System.Drawing.Point(1, 139);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.SelectionBackColor = System.Drawing.Color.Blue;
            this.dataGrid1.Size = new System.Drawing.Size(234, 84);
            this.dataGrid1.TabIndex = 104;
            this.dataGrid1.Visible = false;
            this.dataGrid1.DoubleClick += new System.EventHandler(this.dataGrid1_DoubleClick);
            this.dataGrid1.Click += new System.EventHandler(this.dataGrid1_Click);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.MnDegistir);
            this.contextMenu1.MenuItems.Add(this.MnSil);
            // 
            // MnDegistir
            // 
            this.MnDegistir.Enabled = false;
            this.MnDegistir.Text = "Değiştir";
            this.MnDegistir.Click += new System.EventHandler(this.MnDegistir_Click);
            // 
            // MnSil
            // 
            this.MnSil.Enabled = false;
            this.MnSil.Text = "Sil";
            this.MnSil.Click += new System.EventHandler(this.MnSil_Click);
            // 
            // CbUz
            // 
            this.CbUz.DisplayMember = "0";
            this.CbUz.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.CbUz.Location = new System.Drawing.Point(85, 269);
            this.CbUz.Name = "CbUz";
            this.CbUz.Size = new System.Drawing.Size(28, 18);
            this.CbUz.TabIndex = 118;
            this.CbUz.Visible = false;
            // 
            // CbMesaj
            // 
            this.CbMesaj.DisplayMember = "0";
            this.CbMesaj.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.CbMesaj.Location = new System.Drawing.Point(43, 270);
            this.CbMesaj.Name = "CbMesaj";
            this.CbMesaj.Size = new System.Drawing.Size(36, 18);
            this.CbMesaj.TabIndex = 117;
            this.CbMesaj.Visible = false;
            // 
            // CbAlan
            // 
            this.CbAlan.DisplayMember = "0";
            this.CbAlan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.CbAlan.Location = new System.Drawing.Point(6, 270);
            this.CbAlan.Name = "CbAlan";
            this.CbAlan.Size = new System.Drawing.Size(35, 18);
            this.CbAlan.TabIndex = 116;
            this.CbAlan.Visible = false;
            // 
            // BtnSil
            // 
            this.BtnSil.Enabled = false;
            this.BtnSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BtnSil.ForeColor = System.Drawing.Color.Red;
            this.BtnSil.Location = new System.Drawing.Point(153, 246);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(25, 26);
            this.BtnSil.TabIndex = 283;
            this.BtnSil.Text = "X";
            this.BtnSil.Visible = false;
            this.BtnSil.Click += new System.EventHandler(this.MnSil_Click);
            // 
            // BtnDegistir
            // 
            this.BtnDegistir.Enabled = false;
            this.BtnDegistir.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BtnDegistir.ForeColor = System.Drawing.Color.Blue;
            this.BtnDegistir.Location = new System.Drawing.Point(62, 246);
            this.BtnDegistir.Name = "BtnDegistir";
            this.BtnDegistir.Size = new System.Drawing.Size(25, 26);
            this.BtnDegistir.TabIndex = 284;
            this.BtnDegistir.Text = "D";
            this.BtnDegistir.Visible = false;
            this.BtnDegistir.Click += new System.EventHandler(this.MnDegistir_Click);
            // 
            // LblAlan2
            // 
            this.LblAlan2.BackColor = System.Drawing.Color.White;
            this.LblAlan2.ForeColor = System.Drawing.Color.Black;
            this.LblAlan2.Location = new System.Drawing.Point(2, 94);
            this.LblAlan2.Name = "LblAlan2";
            this.LblAlan2.Size = new System.Drawing.Size(232, 40);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Orange;
            this.panel2.Location = new System.Drawing.Point(2, 89);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(235, 1);
            // 
            // CbGrpAlani
            // 
            this.CbGrpAlani.DisplayMember = "0";
            this.CbGrpAlani.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.CbGrpAlani.Items.AddRange(new object[] {
            "BARKOD",
            "ALAN2",
            "ALAN3",
            "ALAN4",
            "ALAN5",
            "ALAN6"});
            this.CbGrpAlani.Location = new System.Drawing.Point(121, 269);
            this.CbGrpAlani.Name = "CbGrpAlani";
            this.CbGrpAlani.Size = new System.Drawing.Size(33, 18);
            this.CbGrpAlani.TabIndex = 296;
            this.CbGrpAlani.Visible = false;
            // 
            // Chb1
            // 
            this.Chb1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Chb1.ForeColor = System.Drawing.Color.Navy;
            this.Chb1.Location = new System.Drawing.Point(1, 24);
            this.Chb1.Name = "Chb1";
            this.Chb1.Size = new System.Drawing.Size(124, 18);
            this.Chb1.TabIndex = 310;
            this.Chb1.Text = "Son Ürünü  Oto Seç";
            this.Chb1.Click += new System.EventHandler(this.Chb1_Click);
            // 
            // P10_Islem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.Chb1);
            this.Controls.Add(this.CbGrpAlani);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.LblAlan2);
            this.Controls.Add(this.BtnDegistir);
            this.Controls.Add(this.BtnSil);
            this.Controls.Add(this.CbUz);
            this.Controls.Add(this.CbMesaj);
            this.Controls.Add(this.CbAlan);
            this.Controls.Add(this.dataGrid1);
            this.Controls.Add(this.PnlDetay);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.LblSaat);
            this.Controls.Add(this.LblTarih);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Lbl_UT);
            this.Controls.Add(this.Lbl_GT);
            this.Controls.Add(this.Lbl_Toplam);
            this.Controls.Add(this.Lbl_Miktar);
            this.Controls.Add(this.Lbl_Ek2);
            this.Controls.Add(this.Lbl_Ek1);
            this.Controls.Add(this.Chb3);
            this.Controls.Add(this.Txt_Miktar);
            this.Controls.Add(this.Btn_EkAlan);
            this.Controls.Add(this.Btn_Detay);
            this.Controls.Add(this.Barkod_Getir);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Txt_Barkod);
            this.Controls.Add(this.Btn_Kapat);
            this.Name = "P10_Islem";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Islem_Load);
            this.PnlDetay.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
