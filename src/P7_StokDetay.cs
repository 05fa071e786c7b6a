/*
 * Lists counted lines from the DETAY table joined to STOK, and lets the user search them, change a
 * line's counted quantity, delete a line, or write all barcodes to a file. On load it reads its
 * captions from MESAJLAR (screen 7), its settings from AYAR and its column layout from
 * DetayFields.txt. It then builds a one-table DataSet whose columns follow that layout and runs a
 * first search with the barcode given to the constructor. Each database step opens its own SQLite
 * connection through Baglanti_Ac into the shared cnn and cmd fields and closes it afterwards.
 * Edits and deletes change DETAY and STOK.SAYIM_MIKTARI in one transaction and keep
 * Global.Genel_Toplam and LblGT in step.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace Bk_Mobile
{
	public class P7_StokDetay : System.Windows.Forms.Form
	{
		/// <summary>
		/// Load creates ds, dt and ts once. Every query method replaces cnn and cmd through
		/// Baglanti_Ac and reuses rdr and trn.
		/// </summary>
		DataSet ds = null;
		DataTable dt = null;
		DataRow dr = null;
		DataGridTableStyle ts = null;
		SQLiteConnection cnn = null;
		SQLiteCommand cmd = null;
		SQLiteDataReader rdr = null;
		SQLiteTransaction trn = null;
		/// <summary>
		/// Captions are stored in MNO order and read by position. Indexes 0 to 18 are used across
		/// the form, so MESAJLAR must hold at least that many rows for screen 7.
		/// </summary>
		ArrayList Mesajlar = new ArrayList();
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
		/// <summary>
		/// CbAlan, CbMesaj and CbUz are hidden lists filled together from DetayFields.txt, so the
		/// same index gives one column's name, header text and width.
		/// </summary>
		private System.Windows.Forms.ComboBox CbAlan;
		private System.Windows.Forms.ComboBox CbMesaj;
		private System.Windows.Forms.ComboBox CbUz;
	  	/// <summary>
	  	/// _Barkod holds the constructor argument until Load. Cikis_Dosya_Uzantisi is set by
	  	/// Ayarlari_Getir and used by BtnDosyala_Click.
	  	/// </summary>
	  	private string _Barkod,Cikis_Dosya_Adi = "",Cikis_Dosya_Uzantisi = "";
		private System.Windows.Forms.Button BtnDosyala;
		StreamWriter Sw = null;
		double Miktar1,Miktar2;
		string SecBarkod,Cikis_Satiri,Barkod,Alan2,Alan3,Alan4,Alan5,Alan6,EkAlan1,EkAlan2,Stok_Miktari,Sayim_Miktari;
        private System.Windows.Forms.PictureBox PbKlavye;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Gelen becomes the first search text, used by the Sorgula call at the end of Load.
		/// </summary>
		public P7_StokDetay(string Gelen)
		{
			_Barkod = Gelen;
			InitializeComponent();
		}
		
		/// <summary>
		/// A new command is made on every call, so parameters from an earlier query never carry
		/// over. Each caller sets Connection and CommandText itself.
		/// </summary>
		private void Baglanti_Ac()
		{
			// veritabanına bağlantı açılır.
			cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() +"\\"+ Global.DbName);
			cmd = new SQLiteCommand();
			cnn.Open();
		}
		
		private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// PAnaEkran turns true once any caption row exists. Captions are then read up to index 13,
		/// so such a table needs at least 14 rows. The three CbTip entries match the three search
		/// branches of Sorgula, and CbLimit entry 0 means the 100-row limit.
		/// </summary>
		private void Mesajlari_Getir()
		{
			string  PNO = "7";
			bool    PAnaEkran = false;
			
			Baglanti_Ac();
			cmd.Connection  = cnn;
			cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + PNO + "' ORDER BY MNO";
			rdr = cmd.ExecuteReader();
			while(rdr.Read() == true )
			{	Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
				PAnaEkran = true;
			}	
			rdr.Close();
			cnn.Close();
	 
			if(PAnaEkran == true)
			{						
				//------------------------------------EKRAN
				this.Text              = Mesajlar[0].ToString();
				LblToplam.Text         = Mesajlar[1].ToString();
				Btn_Bul.Text           = Mesajlar[2].ToString();
				BtnDosyala.Text        = Mesajlar[3].ToString();
				Btn_Degistir.Text      = Mesajlar[4].ToString();
				Btn_Sil.Text           = Mesajlar[5].ToString();
				Btn_Kapat.Text         = Mesajlar[6].ToString();
				CbTip.Items.Add(Mesajlar[7].ToString());		
				CbTip.Items.Add(Mesajlar[8].ToString());	
				CbTip.Items.Add(Mesajlar[9].ToString());	
				CbLimit.Items.Add(Mesajlar[12].ToString());	
				CbLimit.Items.Add(Mesajlar[13].ToString());					
			}
		}
		
		/// <summary>
		/// Picks the searched column from CbTip: 0 searches SIRA, 1 searches BARKOD, 2 searches
		/// ALAN2. The text is wrapped in % signs, so empty text matches every row. Example: "12"
		/// with CbTip 1, SortL "0" and CbLimit 0 gives WHERE DETAY.BARKOD LIKE '%12%' ORDER BY
		/// DETAY.BARKOD DESC LIMIT 0,100.
		/// </summary>
		private void Sorgula()
		{
			int i;

			dt.Rows.Clear();			
		  	
		  	string Aranacak 		= Txt_Aranan.Text.Trim();
			string Limit 		= "";
			string Sort         = "";
		  	
		  	// The total is rebuilt from the returned rows only, so with the limit on it covers at
		  	// most 100 lines.
		  	Global.Genel_Toplam = 0;
		  	
		  	if ( CbLimit.SelectedIndex == 0 )
		  	   Limit = " LIMIT 0,100";
		    else
		  	   Limit = "";
		  	
		  	if ( SortL.Text == "0" )
		  		Sort = " DESC ";
		  	else  
		  		Sort = " ASC ";
		  		
		  	if ( CbTip.SelectedIndex == 0 )
		  			Global.SQL_Komutu = "SELECT DETAY.SIRA,DETAY.BARKOD,STOK.STOK_MIKTARI" 
		                  + ",DETAY.SAYIM_MIKTARI,STOK.ALAN2,STOK.ALAN3,STOK.ALAN4,STOK.ALAN5,STOK.ALAN6,DETAY.TARIH,DETAY.SAAT"
	                      + " FROM DETAY INNER JOIN STOK ON (DETAY.BARKOD = STOK.BARKOD)"
			   	          + " WHERE DETAY.SIRA"
		  			      + " LIKE @Aranan" 
				          + " ORDER BY DETAY.SIRA " + Sort + Limit;
		  	if ( CbTip.SelectedIndex == 1 )
		  			Global.SQL_Komutu = "SELECT DETAY.SIRA,DETAY.BARKOD,STOK.STOK_MIKTARI" 
		                  + ",DETAY.SAYIM_MIKTARI,STOK.ALAN2,STOK.ALAN3,STOK.ALAN4,STOK.ALAN5,STOK.ALAN6,DETAY.TARIH,DETAY.SAAT"
	                      + " FROM DETAY INNER JOIN STOK ON (DETAY.BARKOD = STOK.BARKOD)"
			   	          + " WHERE DETAY.BARKOD"
		  			      + " LIKE @Aranan" 
				          + " ORDER BY DETAY.BARKOD " + Sort + Limit;
		  	if ( CbTip.SelectedIndex == 2 )
		  			Global.SQL_Komutu = "SELECT DETAY.SIRA,DETAY.BARKOD,STOK.STOK_MIKTARI" 
		                  + ",DETAY.SAYIM_MIKTARI,STOK.ALAN2,STOK.ALAN3,STOK.ALAN4,STOK.ALAN5,STOK.ALAN6,DETAY.TARIH,DETAY.SAAT"
	                      + " FROM DETAY INNER JOIN STOK ON (DETAY.BARKOD = STOK.BARKOD)"
			   	          + " WHERE STOK.ALAN2"
		  			      + " LIKE @Aranan" 
				          + " ORDER BY STOK.ALAN2 " + Sort + Limit;		  			      	          		  			      	          		  			      	          
		  	
			 try
			 {
				Baglanti_Ac();
				cmd.Connection  = cnn;
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@Aranan", "%" + Aranacak + "%");
				cmd.CommandText = Global.SQL_Komutu;
				rdr = cmd.ExecuteReader();
				while( rdr.Read() == true )
				{	dr = dt.NewRow();
					// Reader columns are copied by position into the dt column named by CbAlan
					// item i. DetayFields.txt must therefore list the columns in the SELECT order:
					// SIRA, BARKOD, STOK_MIKTARI, SAYIM_MIKTARI, ALAN2 to ALAN6, TARIH, SAAT.
					for(i=0;i<CbAlan.Items.Count;i++)
					{
						dr[CbAlan.Items[i].ToString()] = rdr[i].ToString();
					}
					Global.Genel_Toplam += Convert.ToDouble((rdr["SAYIM_MIKTARI"].ToString()));
 					dt.Rows.Add(dr);
				}	
				rdr.Close();
				cnn.Close();
				LblGT.Text = Global.Genel_Toplam.ToString();
			}
			catch(SQLiteException ex)
			{
				// hata yazesaya hata yazdir.
				Global.Mesaj = ex.ToString() +"\n"+ Mesajlar[14].ToString();
				// The SQLite error text is joined with caption 14 and shown through Global.Mesaj.
				// The finally block still closes a connection the error left open.
				P5_Uyari Uyari = new P5_Uyari();
				Uyari.ShowDialog();
				Txt_Aranan.Focus();
				return;
			}	
		    finally
			{if(cnn.State != ConnectionState.Closed) cnn.Close();}
		}
		
		/// <summary>
		/// SUM returns NULL when DETAY has no rows, which is mapped to 0 instead of being
		/// converted.
		/// </summary>
		private void Genel_Toplami_Goster()
		{
			Baglanti_Ac();
			cmd.Connection  = cnn;
			Global.SQL_Komutu = "SELECT SUM(SAYIM_MIKTARI) FROM DETAY";
			cmd.CommandText = Global.SQL_Komutu;
			rdr = cmd.ExecuteReader();
			rdr.Read();
			if ( rdr.IsDBNull(0) )	Global.Genel_Toplam = 0;
			else	Global.Genel_Toplam = Convert.ToDouble(rdr[0].ToString());
			rdr.Close();
			cnn.Close();
			LblGT.Text = Global.Genel_Toplam.ToString("N0");
		}
		
		/// <summary>
		/// If AYAR holds several rows, the last one read sets the password and extension. UZANTI
		/// "0" selects .TXT and any other value selects .CSV.
		/// </summary>
		private void Ayarlari_Getir()
		{
			Baglanti_Ac();
			cmd.Connection  = cnn;
			cmd.CommandText = "SELECT * FROM AYAR";
			rdr = cmd.ExecuteReader();
			while(rdr.Read() == true )
			{
					Global.Kayitli_Sifre = rdr["SIFRE"].ToString().Trim();
					Global.Uzanti = rdr["UZANTI"].ToString().Trim();
					if ( Global.Uzanti == "0" )
						 Cikis_Dosya_Uzantisi = ".TXT";
					else  Cikis_Dosya_Uzantisi = ".CSV";
					Global.Ayar_Varmi = true;
			}
			rdr.Close();
			cnn.Close();
		}
		/// <summary>
		/// Each line of DetayFields.txt must be "column,header,width". A line with fewer than three
		/// comma parts throws here, and the width must be an integer for Load. A missing file shows
		/// caption 10 and exits the application.
		/// </summary>
		private void Alanlari_Getir()
		{
			 string DosyaAdi = "DetayFields.txt";
			 string TamIsim = Global.ApplicationLocation()+"\\"+DosyaAdi;
			 if ( File.Exists(TamIsim) == false)
			 {		Global.Mesaj =     Mesajlar[10].ToString();
					P5_Uyari Uyari = new P5_Uyari();
					Uyari.ShowDialog();
					Application.Exit();
			 }
			 else
			 {
					//Pass the filepath and filename to the StreamReader constructor
					using (StreamReader sr = new StreamReader(TamIsim))
					{
						string SatirA;
						string SAlan,SMesaj,SUz;
						while((SatirA = sr.ReadLine()) != null)
						{
							SAlan  = SatirA.Split(',')[0];		
							SMesaj = SatirA.Split(',')[1];
							SUz    = SatirA.Split(',')[2];
							
							CbAlan.Items.Add(SAlan);
							CbMesaj.Items.Add(SMesaj);
							CbUz.Items.Add(SUz);
						}
					}
			 }	
		}
		/// <summary>
		/// The order of the calls matters. Mesajlari_Getir comes first because Alanlari_Getir needs
		/// Mesajlar[10] and CbTip needs its items before SelectedIndex is set. Alanlari_Getir must
		/// finish before the columns and styles are built from CbAlan.
		/// </summary>
		private void P7_StokDetay_Load(object sender, System.EventArgs e)
		{
		    int i;
		    
			Mesajlari_Getir();

			Ayarlari_Getir();
			
			Alanlari_Getir();
						
			Global.TabloAdi = "DETAY";
									
			// This shows the total left from earlier use. The Sorgula call at the end of Load
			// replaces it with the total of the found rows.
			LblGT.Text = Global.Genel_Toplam.ToString("N0");

 			CbTip.SelectedIndex   = 1;
 			CbLimit.SelectedIndex = 0;
 			// The hidden SortL label holds the sort state. "0" means descending and goes with
 			// image 0.
 			SortL.Text            = "0";
 			Sort.Image = ımageList1.Images[0];

		  	Global.SQL_Komutu = "";
		  	ds = new DataSet();
		  	dt = new DataTable();
		    ts = new DataGridTableStyle();
		  
 		  	dt.TableName = Global.TabloAdi;

			// All columns are strings, because Sorgula stores every value through ToString.
			for(i=0;i<CbAlan.Items.Count;i++)
			{ dt.Columns.Add(CbAlan.Items[i].ToString(),Type.GetType("System.String"));
			}
			dt.AcceptChanges();
			ds.Tables.Add(dt);
			
			dataGrid1.DataSource = ds.Tables[Global.TabloAdi];
			// Any existing style is removed so that only ts, mapped to the DETAY table name,
			// applies.
			if(dataGrid1.TableStyles.Count > 0)  dataGrid1.TableStyles.RemoveAt(0);	
		
			ts.MappingName = Global.TabloAdi;
			DataGridTextBoxColumn[] tb = new DataGridTextBoxColumn[CbAlan.Items.Count];
 
			// This records where SIRA, BARKOD and SAYIM_MIKTARI sit, for Miktar_Degistir and
			// Kayit_Sil to read grid cells. If a name is missing from the file, its Global index
			// keeps its earlier value.
			for(i=0;i<CbMesaj.Items.Count;i++)
			{	
				if( CbAlan.Items[i].ToString() == "DETAY.SIRA")     	 Global.SiraNo_Sirasi  = i;
			    if( CbAlan.Items[i].ToString() == "DETAY.BARKOD")   	 Global.Barkod_Sirasi  = i;
				if( CbAlan.Items[i].ToString() == "DETAY.SAYIM_MIKTARI") Global.Miktar_Sirasi  = i;
				
				
				tb[i] = new DataGridTextBoxColumn();
			    tb[i].MappingName = CbAlan.Items[i].ToString();
			    tb[i].HeaderText =  CbMesaj.Items[i].ToString();	
			    tb[i].Width =      Convert.ToInt32(CbUz.Items[i].ToString());		    	
                ts.GridColumnStyles.Add(tb[i]);
			}

            dataGrid1.TableStyles.Add(ts);
			dataGrid1.Refresh();
						
			Txt_Aranan.Text = _Barkod;
					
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
			// Enter (character 13) runs the same search as the Find button.
			if (e.KeyChar == (char)13)
			{Btn_Bul_Click(sender,e);}
		}

		/// <summary>
		/// The box is cleared after the search so the next scan or entry starts empty.
		/// </summary>
		private void Btn_Bul_Click(object sender, System.EventArgs e)
		{	Sorgula();
			Txt_Aranan.Text = "";
			Txt_Aranan.Focus();
		}
		
		private void Miktar_Degistir()
		{
			// With no rows there is no line to change.
			if (dt.Rows.Count == 0) return;
			// Durum is reset so that only a value of 1 set during the quantity dialog counts as
			// confirmed.
			Global.Durum = 0;		
			Global.Metin = dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.Miktar_Sirasi].ToString().Trim();
			P14_MiktarSor Miktar_Sor = new P14_MiktarSor();		
			Miktar_Sor.ShowDialog();
			if ( Global.Durum == 1 )
			{
				// Global.Metin still holds the old grid value here; it is read before the grid
				// cell is overwritten on the next lines.
				// The quantities may hold decimals: the grid shows them in the device's culture, the
				// quantity prompt with a decimal point.
				Miktar1 = Convert.ToDouble(Global.Metin.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
				Miktar2 = Convert.ToDouble(Global.Yeni_Miktar.Trim(), System.Globalization.CultureInfo.InvariantCulture);	
				
				dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.Miktar_Sirasi] = Global.Yeni_Miktar;	
				Global.SiraNo    = Convert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.SiraNo_Sirasi].ToString().Trim());
				SecBarkod        = dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.Barkod_Sirasi].ToString().Trim();
	
				// DETAY gets the new quantity, and STOK is reduced by old minus new. Example: old
				// 5, new 8 gives SAYIM_MIKTARI - '-3', so STOK rises by 3 and the total changes by
				// -5 + 8.
				Global.SQL_Komutu = "UPDATE DETAY SET SAYIM_MIKTARI='"+Global.Yeni_Miktar+"' WHERE SIRA='"+Global.SiraNo+"'";
				Baglanti_Ac();
                cmd.Connection = cnn;
                trn = cnn.BeginTransaction();
                cmd.Transaction = trn;
				cmd.CommandText = Global.SQL_Komutu;
				cmd.ExecuteNonQuery();

				// Varolan Stok miktarını üzerine yaz.
				Global.SQL_Komutu = 
				   "UPDATE STOK SET SAYIM_MIKTARI=SAYIM_MIKTARI -'" 
				    + (Miktar1 - Miktar2).ToString(System.Globalization.CultureInfo.InvariantCulture) + "'"
				    + "  WHERE BARKOD=@Barkod";				
				cmd.CommandText = Global.SQL_Komutu;
				cmd.Parameters.AddWithValue("@Barkod", SecBarkod);
				cmd.ExecuteNonQuery();
                // Both updates are committed together after the second one runs.
                trn.Commit();
				cnn.Close();
                Global.Genel_Toplam = Global.Genel_Toplam - Miktar1 + Miktar2;
                LblGT.Text = Global.Genel_Toplam.ToString();
			}
		}
		
        /// <summary>
        /// An empty stored password skips the prompt. A wrong password shows message M22 titled M7.
        /// Leaving the prompt with Sifre_Girildimi not "1" does nothing.
        /// </summary>
        private void Btn_Degistir_Click(object sender, System.EventArgs e)
        {
			// kayitli sifre varsa miktar degistir butonuna basilinca sor.
 			if ( Global.Kayitli_Sifre.Trim().Length > 0 )
			{
				   Global.Sifre_Girildimi = "0";
		           P13_SifreSor SifreSor = new P13_SifreSor();
		           SifreSor.ShowDialog();
				   if (Global.Sifre_Girildimi == "1" )
				   {   if ( Global.Kayitli_Sifre == Global.Girilen_Sifre)
				          {
							Miktar_Degistir();
				          }				          
					   else                         
				          {Global.Baslik = Global.M7;
				           Global.Mesaj = Global.M22;
				            P5_Uyari Uyari = new P5_Uyari();
		   		            Uyari.ShowDialog();
				          }	   
				    }
			}   
			else Miktar_Degistir();				

        }
        
		private void Kayit_Sil()
		{
			// With no rows there is no line to delete.
			if (dt.Rows.Count == 0) return;
			 // Confirmation uses caption 15 with title 14, and No is the default button.
			 DialogResult Sonuc = MessageBox.Show(
				Mesajlar[15].ToString(),
				Mesajlar[14].ToString(),
				MessageBoxButtons.YesNo , 
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2);
				
			if ( Sonuc == DialogResult.Yes )
			{
				// Number, barcode and quantity are read from the current grid row before anything
				// is deleted, because the row is removed from dt at the end.
				Global.SiraNo    = Convert.ToInt32(dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.SiraNo_Sirasi].ToString().Trim());
				SecBarkod        = dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.Barkod_Sirasi].ToString().Trim();
				Miktar1          = Convert.ToDouble(dataGrid1[dataGrid1.CurrentCell.RowNumber,Global.Miktar_Sirasi].ToString().Trim().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

				Global.SQL_Komutu = "DELETE FROM DETAY WHERE SIRA='"+Global.SiraNo+"'";
                Baglanti_Ac();
                cmd.Connection = cnn;
                trn = cnn.BeginTransaction();
                cmd.Transaction = trn;
                cmd.CommandText = Global.SQL_Komutu;
                cmd.ExecuteNonQuery();

				// Varolan Stok miktarını sil.
				Global.SQL_Komutu = 
				   "UPDATE STOK SET SAYIM_MIKTARI=SAYIM_MIKTARI -'" 
				    + Miktar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "' WHERE BARKOD=@Barkod";				
				cmd.CommandText = Global.SQL_Komutu;
				cmd.Parameters.AddWithValue("@Barkod", SecBarkod);
				cmd.ExecuteNonQuery();
                trn.Commit();
				cnn.Close();
                Global.Genel_Toplam = Global.Genel_Toplam - Miktar1;
                LblGT.Text = Global.Genel_Toplam.ToString();
				dt.Rows.RemoveAt(dataGrid1.CurrentCell.RowNumber);
			}
		}
        
		/// <summary>
		/// This uses the same password gate as Btn_Degistir_Click, here in front of Kayit_Sil.
		/// </summary>
		private void Btn_Sil_Click(object sender, System.EventArgs e)
        {	// kayitli sifre varsa sil butonuna basilinca sor.
 			if ( Global.Kayitli_Sifre.Trim().Length > 0 )
			{
				   Global.Sifre_Girildimi = "0";
		           P13_SifreSor SifreSor = new P13_SifreSor();
		           SifreSor.ShowDialog();
				   if (Global.Sifre_Girildimi == "1" )
				   {   if ( Global.Kayitli_Sifre == Global.Girilen_Sifre)
				          {
							Kayit_Sil();
				          }				          
					   else                         
				          {Global.Baslik = Global.M7;
				           Global.Mesaj = Global.M22;
				            P5_Uyari Uyari = new P5_Uyari();
		   		            Uyari.ShowDialog();
				          }	   
				    }
			}   
			else Kayit_Sil();	
        }

		/// <summary>
		/// The icon turns black while pressed and back to white on release, to show the press.
		/// </summary>
		private void Sort_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Sort.BackColor = Color.Black;
		}

		private void Sort_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Sort.BackColor = Color.White;
		}
		/// <summary>
		/// Toggles between "0" (descending, image 0) and "1" (ascending, image 1), then reruns the
		/// search so the grid follows at once.
		/// </summary>
		private void Sort_Click(object sender, System.EventArgs e)
		{
			if ( SortL.Text == "0" )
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

		private void CbTip_LostFocus(object sender, System.EventArgs e)
		{
			CbTip.BackColor = Color.White;		
		}

		private void CbLimit_LostFocus(object sender, System.EventArgs e)
		{
			CbLimit.BackColor = Color.White;		
		}

		private void CbTip_GotFocus(object sender, System.EventArgs e)
		{
			CbTip.BackColor = Color.Yellow;		
		}

		private void CbLimit_GotFocus(object sender, System.EventArgs e)
		{
			CbLimit.BackColor = Color.Yellow;		
		}
		
		private void BtnDosyala_Click(object sender, System.EventArgs e)
		{
			 // Confirmation uses caption 16 with title 14, and No is the default button.
			 DialogResult Sonuc = MessageBox.Show(
				Mesajlar[16].ToString(),
				Mesajlar[14].ToString(),
				MessageBoxButtons.YesNo , 
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2);
				
			if ( Sonuc == DialogResult.Yes )
			{
			    // The file goes to Global.Konum plus STOKDETAY plus the extension from AYAR. An
			    // existing file is deleted first.
			    Cikis_Dosya_Adi = Global.Konum+"STOKDETAY"+Cikis_Dosya_Uzantisi;	    
		    	// Cıkış Dosyasını Açalım.
				if ( File.Exists(Cikis_Dosya_Adi) == true) File.Delete(Cikis_Dosya_Adi);
				// Uses the Windows-1254 (Turkish) code page.
				Sw = new StreamWriter(Cikis_Dosya_Adi, false, System.Text.Encoding.GetEncoding(1254));
				
				// Every DETAY barcode is written, one per line, whatever the current search shows.
				Global.SQL_Komutu = "SELECT BARKOD FROM DETAY";
				Baglanti_Ac();
				cmd.Connection    = cnn;
				cmd.Parameters.Clear();
				cmd.CommandText   = Global.SQL_Komutu;
				rdr               = cmd.ExecuteReader();
				while( rdr.Read() == true )
				{
					Barkod = rdr["BARKOD"].ToString().Trim();
					Cikis_Satiri    = Barkod;
					Sw.WriteLine(Cikis_Satiri);
				}	
				rdr.Close();
				cnn.Close();
				Sw.Flush();
				Sw.Close();
				// Captions 17 and 18 report that the file was written.
				Global.Baslik = Mesajlar[17].ToString();
				Global.Mesaj  = Mesajlar[18].ToString();
				P5_Uyari Uyari = new P5_Uyari();
				Uyari.ShowDialog();
			}
		}

		private void PbKlavye_Click(object sender, System.EventArgs e)
		{
			// The on-screen keyboard starts with the current text. Its result is copied back only
			// when it sets Durum to 1.
			Global.Klavye       = Txt_Aranan.Text;
			Global.Durum = 0;
			P17_Klavye Klavye = new P17_Klavye();
			Klavye.ShowDialog();
			if ( Global.Durum == 1 ) Txt_Aranan.Text = Global.Klavye;
			Txt_Aranan.Focus();
		}

		private void PbKlavye_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PbKlavye.BackColor = Color.Black;
		}

		private void PbKlavye_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PbKlavye.BackColor = Color.White;		
		}
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. SortL, CbAlan, CbMesaj and CbUz are hidden because they only hold state
		/// for the code above.
		/// </summary>
		private void InitializeComponent()
		{
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P7_StokDetay));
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
          this.BtnDosyala = new System.Windows.Forms.Button();
          this.PbKlavye = new System.Windows.Forms.PictureBox();
          this.SuspendLayout();
          //
          // LblGT
          //
          this.LblGT.BackColor = System.Drawing.Color.LightSalmon;
          this.LblGT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
          this.LblGT.ForeColor = System.Drawing.Color.Navy;
          this.LblGT.Location = new System.Drawing.Point(159, 194);
          this.LblGT.Name = "LblGT";
          this.LblGT.Size = new System.Drawing.Size(75, 16);
          this.LblGT.TextAlign = System.Drawing.ContentAlignment.TopCenter;

          //
          // LblToplam
          //
          this.LblToplam.BackColor = System.Drawing.Color.Transparent;
          this.LblToplam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
          this.LblToplam.ForeColor = System.Drawing.Color.Navy;
          this.LblToplam.Location = new System.Drawing.Point(100, 195);
          this.LblToplam.Name = "LblToplam";
          this.LblToplam.Size = new System.Drawing.Size(55, 16);
          this.LblToplam.TextAlign = System.Drawing.ContentAlignment.TopRight;

          //
          // CbTip
          //
          this.CbTip.DisplayMember = "0";
          this.CbTip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.CbTip.Location = new System.Drawing.Point(1, 218);
          this.CbTip.Name = "CbTip";
          this.CbTip.Size = new System.Drawing.Size(65, 21);
          this.CbTip.TabIndex = 17;
          this.CbTip.LostFocus += new System.EventHandler(this.CbTip_LostFocus);
          this.CbTip.GotFocus += new System.EventHandler(this.CbTip_GotFocus);

          //
          // Txt_Aranan
          //
          this.Txt_Aranan.Location = new System.Drawing.Point(91, 217);
          this.Txt_Aranan.Name = "Txt_Aranan";
          this.Txt_Aranan.Size = new System.Drawing.Size(95, 23);
          this.Txt_Aranan.TabIndex = 16;
          this.Txt_Aranan.GotFocus += new System.EventHandler(this.Txt_Aranan_GotFocus);
          this.Txt_Aranan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Aranan_KeyPress);
          this.Txt_Aranan.LostFocus += new System.EventHandler(this.Txt_Aranan_LostFocus);

          //
          // Btn_Bul
          //
          this.Btn_Bul.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.Btn_Bul.Location = new System.Drawing.Point(189, 217);
          this.Btn_Bul.Name = "Btn_Bul";
          this.Btn_Bul.Size = new System.Drawing.Size(46, 23);
          this.Btn_Bul.TabIndex = 15;
          this.Btn_Bul.Text = "Bul";
          this.Btn_Bul.Click += new System.EventHandler(this.Btn_Bul_Click);

          //
          // Btn_Degistir
          //
          this.Btn_Degistir.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.Btn_Degistir.Location = new System.Drawing.Point(65, 244);
          this.Btn_Degistir.Name = "Btn_Degistir";
          this.Btn_Degistir.Size = new System.Drawing.Size(60, 24);
          this.Btn_Degistir.TabIndex = 14;
          this.Btn_Degistir.Text = "Değiştir";
          this.Btn_Degistir.Click += new System.EventHandler(this.Btn_Degistir_Click);

          //
          // dataGrid1
          //
          this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
          this.dataGrid1.Location = new System.Drawing.Point(0, 0);
          this.dataGrid1.Name = "dataGrid1";
          this.dataGrid1.SelectionBackColor = System.Drawing.Color.Blue;
          this.dataGrid1.Size = new System.Drawing.Size(238, 191);
          this.dataGrid1.TabIndex = 10;

          //
          // Btn_Kapat
          //
          this.Btn_Kapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.Btn_Kapat.Location = new System.Drawing.Point(185, 244);
          this.Btn_Kapat.Name = "Btn_Kapat";
          this.Btn_Kapat.Size = new System.Drawing.Size(50, 24);
          this.Btn_Kapat.TabIndex = 12;
          this.Btn_Kapat.Text = "Kapat";
          this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);

          //
          // Btn_Sil
          //
          this.Btn_Sil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.Btn_Sil.Location = new System.Drawing.Point(130, 244);
          this.Btn_Sil.Name = "Btn_Sil";
          this.Btn_Sil.Size = new System.Drawing.Size(50, 24);
          this.Btn_Sil.TabIndex = 13;
          this.Btn_Sil.Text = "Sil";
          this.Btn_Sil.Click += new System.EventHandler(this.Btn_Sil_Click);

          //
          // CbLimit
          //
          this.CbLimit.DisplayMember = "0";
          this.CbLimit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.CbLimit.Location = new System.Drawing.Point(1, 193);
          this.CbLimit.Name = "CbLimit";
          this.CbLimit.Size = new System.Drawing.Size(65, 21);
          this.CbLimit.TabIndex = 18;
          this.CbLimit.LostFocus += new System.EventHandler(this.CbLimit_LostFocus);
          this.CbLimit.GotFocus += new System.EventHandler(this.CbLimit_GotFocus);

          //
          // Sort
          //
          this.Sort.Image = ((System.Drawing.Image)(resources.GetObject("Sort.Image")));
          this.Sort.Location = new System.Drawing.Point(67, 194);
          this.Sort.Name = "Sort";
          this.Sort.Size = new System.Drawing.Size(20, 20);
          this.Sort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.Sort.Click += new System.EventHandler(this.Sort_Click);
          this.Sort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Sort_MouseDown);
          this.Sort.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Sort_MouseUp);

          //
          // imageList1
          //
          this.ımageList1.Images.Clear();
          this.ımageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
          this.ımageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));

          //
          // SortL
          //
          this.SortL.BackColor = System.Drawing.Color.Transparent;
          this.SortL.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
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
          this.CbAlan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.CbAlan.Location = new System.Drawing.Point(2, 271);
          this.CbAlan.Name = "CbAlan";
          this.CbAlan.Size = new System.Drawing.Size(77, 21);
          this.CbAlan.TabIndex = 21;
          this.CbAlan.Visible = false;

          //
          // CbMesaj
          //
          this.CbMesaj.DisplayMember = "0";
          this.CbMesaj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.CbMesaj.Location = new System.Drawing.Point(72, 271);
          this.CbMesaj.Name = "CbMesaj";
          this.CbMesaj.Size = new System.Drawing.Size(69, 21);
          this.CbMesaj.TabIndex = 22;
          this.CbMesaj.Visible = false;

          //
          // CbUz
          //
          this.CbUz.DisplayMember = "0";
          this.CbUz.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.CbUz.Location = new System.Drawing.Point(144, 270);
          this.CbUz.Name = "CbUz";
          this.CbUz.Size = new System.Drawing.Size(79, 21);
          this.CbUz.TabIndex = 27;
          this.CbUz.Visible = false;

          //
          // BtnDosyala
          //
          this.BtnDosyala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
          this.BtnDosyala.Location = new System.Drawing.Point(2, 244);
          this.BtnDosyala.Name = "BtnDosyala";
          this.BtnDosyala.Size = new System.Drawing.Size(60, 24);
          this.BtnDosyala.TabIndex = 32;
          this.BtnDosyala.Text = "Dosyala";
          this.BtnDosyala.Click += new System.EventHandler(this.BtnDosyala_Click);

          //
          // PbKlavye
          //
          this.PbKlavye.Image = ((System.Drawing.Image)(resources.GetObject("PbKlavye.Image")));
          this.PbKlavye.Location = new System.Drawing.Point(67, 219);
          this.PbKlavye.Name = "PbKlavye";
          this.PbKlavye.Size = new System.Drawing.Size(20, 20);
          this.PbKlavye.Click += new System.EventHandler(this.PbKlavye_Click);
          this.PbKlavye.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PbKlavye_MouseDown);
          this.PbKlavye.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PbKlavye_MouseUp);

          //
          // P7_StokDetay
          //
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.AutoScroll = true;
          this.BackColor = System.Drawing.Color.White;
          this.ClientSize = new System.Drawing.Size(238, 295);
          this.Controls.Add(this.PbKlavye);
          this.Controls.Add(this.BtnDosyala);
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
          this.Name = "P7_StokDetay";
          this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
          this.Load += new System.EventHandler(this.P7_StokDetay_Load);
          this.ResumeLayout(false);
        }
        #endregion   
	}
}
