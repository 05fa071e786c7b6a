/*
 * A dialog that adds a new entry to the ISLEMLER table of the application's SQLite database and
 * creates a matching data table for it. On load it takes its captions from the MESAJLAR rows for
 * program "9" and, when Global.IslEkAlan is 1, shows two extra text fields. Saving checks that the
 * name is not blank, picks the next number as MAX(ISLEMNO)+1, rejects a name that already exists,
 * inserts the row, then creates TBL<n> and an index on its BARKOD column. Each link label opens
 * P17_Klavye and passes text back and forth through Global.Klavye and Global.Durum. The methods
 * share the cnn and cmd fields, and every database step begins by calling Baglanti_Ac.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SQLite;
namespace Bk_Mobile{
public class P9_IslemKarti : System.Windows.Forms.Form
{
	private System.Windows.Forms.TextBox Txt_IslemAdi;
	private System.Windows.Forms.Button Btn_Kaydet;
	private System.Windows.Forms.Button Btn_Kapat;
	private System.Windows.Forms.LinkLabel LL1;
	private System.Windows.Forms.LinkLabel LL2;
	private System.Windows.Forms.TextBox TxtEkAlan1;
	private System.Windows.Forms.LinkLabel LL3;
	private System.Windows.Forms.TextBox TxtEkAlan2;
	string _IslemId=null,_IslemAdi=null;
	/// <summary>
	/// Gives back the trimmed text of the name box as it is at the moment of reading.
	/// </summary>
	public string getSayimAdi
	{
	  get { return Txt_IslemAdi.Text.Trim();}
	}
	/// <summary>
	/// Every call to Baglanti_Ac replaces cnn and cmd with new objects, so state set on an earlier
	/// command does not carry over.
	/// </summary>
	SQLiteConnection cnn=null;
  SQLiteCommand cmd=null;
  SQLiteDataReader rdr=null;
  SQLiteTransaction trn=null;
  /// <summary>
  /// Filled in MNO order, so a message's place in the list is its index; 0 to 5 label the form, and
  /// 4, 6 and 7 are used as warning texts, so at least eight rows are expected.
  /// </summary>
  ArrayList Mesajlar=new ArrayList();
  string Sablon;
  /// <summary>
  /// Islem_ID holds the number chosen for the new entry; it also names the new table and its index.
  /// </summary>
  int Sc1 = 0,Sc2 = 0,Sc3 = 0,Sc4 = 0,Sc5 = 0,Sc6 = 0,Sc7 = 0,Sc8 = 0,Sc9 = 0,Sc10 = 0,Islem_ID=0;
  string P1=null,P2=null,P3=null,P4=null,P5=null,P6=null,P7=null,P8=null,P9=null,P10=null,P11=null,P12=null;
	public P9_IslemKarti(string IslemId,string IslemAdi)
	{
	   _IslemId = IslemId;
	   _IslemAdi = IslemAdi;
	   InitializeComponent();
	}
	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}
	void InitializeComponent()
	{
		this.Txt_IslemAdi = new System.Windows.Forms.TextBox();
		this.Btn_Kaydet = new System.Windows.Forms.Button();
		this.Btn_Kapat = new System.Windows.Forms.Button();
		this.LL1 = new System.Windows.Forms.LinkLabel();
		this.LL2 = new System.Windows.Forms.LinkLabel();
		this.TxtEkAlan1 = new System.Windows.Forms.TextBox();
		this.LL3 = new System.Windows.Forms.LinkLabel();
		this.TxtEkAlan2 = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		// 
		// Txt_IslemAdi
		// 
		this.Txt_IslemAdi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.Txt_IslemAdi.Location = new System.Drawing.Point(3, 25);
		this.Txt_IslemAdi.MaxLength = 50;
		this.Txt_IslemAdi.Name = "Txt_IslemAdi";
		this.Txt_IslemAdi.Size = new System.Drawing.Size(193, 23);
		this.Txt_IslemAdi.TabIndex = 2;
		this.Txt_IslemAdi.GotFocus += new System.EventHandler(this.txtSayimAdi_GotFocus);
		this.Txt_IslemAdi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSayimAdi_KeyPress);
		this.Txt_IslemAdi.LostFocus += new System.EventHandler(this.txtSayimAdi_LostFocus);
		// 
		// Btn_Kaydet
		// 
		this.Btn_Kaydet.Location = new System.Drawing.Point(13, 54);
		this.Btn_Kaydet.Name = "Btn_Kaydet";
		this.Btn_Kaydet.Size = new System.Drawing.Size(63, 23);
		this.Btn_Kaydet.TabIndex = 1;
		this.Btn_Kaydet.Text = "Kaydet";
		this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
		// 
		// Btn_Kapat
		// 
		this.Btn_Kapat.ForeColor = System.Drawing.Color.Red;
		this.Btn_Kapat.Location = new System.Drawing.Point(127, 54);
		this.Btn_Kapat.Name = "Btn_Kapat";
		this.Btn_Kapat.Size = new System.Drawing.Size(64, 23);
		this.Btn_Kapat.TabIndex = 0;
		this.Btn_Kapat.Text = "Kapat";
		this.Btn_Kapat.Click += new System.EventHandler(this.btnIptal_Click);
		// 
		// LL1
		// 
		this.LL1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
		this.LL1.ForeColor = System.Drawing.Color.Navy;
		this.LL1.Location = new System.Drawing.Point(3, 4);
		this.LL1.Name = "LL1";
		this.LL1.Size = new System.Drawing.Size(191, 18);
		this.LL1.TabIndex = 53;
		this.LL1.Text = "İşlem Adı";
		this.LL1.Click += new System.EventHandler(this.LL1_Click);
		// 
		// LL2
		// 
		this.LL2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
		this.LL2.ForeColor = System.Drawing.Color.Navy;
		this.LL2.Location = new System.Drawing.Point(4, 53);
		this.LL2.Name = "LL2";
		this.LL2.Size = new System.Drawing.Size(191, 18);
		this.LL2.TabIndex = 55;
		this.LL2.Text = "Ek Alan1";
		this.LL2.Visible = false;
		this.LL2.Click += new System.EventHandler(this.LL2_Click);
		// 
		// TxtEkAlan1
		// 
		this.TxtEkAlan1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.TxtEkAlan1.Location = new System.Drawing.Point(4, 75);
		this.TxtEkAlan1.MaxLength = 50;
		this.TxtEkAlan1.Name = "TxtEkAlan1";
		this.TxtEkAlan1.Size = new System.Drawing.Size(193, 23);
		this.TxtEkAlan1.TabIndex = 54;
		this.TxtEkAlan1.Visible = false;
		this.TxtEkAlan1.GotFocus += new System.EventHandler(this.TxtEkAlan1_GotFocus);
		this.TxtEkAlan1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEkAlan1_KeyPress);
		this.TxtEkAlan1.LostFocus += new System.EventHandler(this.TxtEkAlan1_LostFocus);
		// 
		// LL3
		// 
		this.LL3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
		this.LL3.ForeColor = System.Drawing.Color.Navy;
		this.LL3.Location = new System.Drawing.Point(4, 103);
		this.LL3.Name = "LL3";
		this.LL3.Size = new System.Drawing.Size(191, 18);
		this.LL3.TabIndex = 57;
		this.LL3.Text = "Ek Alan2";
		this.LL3.Visible = false;
		this.LL3.Click += new System.EventHandler(this.LL3_Click);
		// 
		// TxtEkAlan2
		// 
		this.TxtEkAlan2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
		this.TxtEkAlan2.Location = new System.Drawing.Point(4, 125);
		this.TxtEkAlan2.MaxLength = 50;
		this.TxtEkAlan2.Name = "TxtEkAlan2";
		this.TxtEkAlan2.Size = new System.Drawing.Size(193, 23);
		this.TxtEkAlan2.TabIndex = 56;
		this.TxtEkAlan2.Visible = false;
		this.TxtEkAlan2.GotFocus += new System.EventHandler(this.TxtEkAlan2_GotFocus);
		this.TxtEkAlan2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEkAlan2_KeyPress);
		this.TxtEkAlan2.LostFocus += new System.EventHandler(this.TxtEkAlan2_LostFocus);
		// 
		// P9_IslemKarti
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(201, 85);
		this.Controls.Add(this.LL3);
		this.Controls.Add(this.TxtEkAlan2);
		this.Controls.Add(this.LL2);
		this.Controls.Add(this.TxtEkAlan1);
		this.Controls.Add(this.LL1);
		this.Controls.Add(this.Btn_Kapat);
		this.Controls.Add(this.Btn_Kaydet);
		this.Controls.Add(this.Txt_IslemAdi);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Location = new System.Drawing.Point(25, 70);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "P9_IslemKarti";
		this.Text = "  ";
		this.Load += new System.EventHandler(this.IslemKarti_Load);
		this.ResumeLayout(false);
	}
	void Baglanti_Ac()
  {
    // The database file sits in the application folder; the connection is opened here, so callers
    // only need to attach cmd to it.
    cnn = new SQLiteConnection("Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
    cmd = new SQLiteCommand();
    cnn.Open();
  }
  void Mesajlari_Getir()
  {
    string Program="9";
    bool kayit = false;
    Baglanti_Ac();
    cmd.Connection = cnn;
    // MNO ordering sets which message lands at which index in Mesajlar.
    cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + Program + "' ORDER BY MNO";
    rdr = cmd.ExecuteReader();
    while (rdr.Read())
    {
      Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
      kayit=true;
    }
    rdr.Close();
    cnn.Close();
    // With no rows for program 9, the captions set in the designer stay in place.
    if (kayit)
    {
      this.Text = Mesajlar[0].ToString();
      LL1.Text = Mesajlar[1].ToString();
      LL2.Text = Mesajlar[2].ToString();
      LL3.Text = Mesajlar[3].ToString();
      Btn_Kaydet.Text = Mesajlar[4].ToString();
      Btn_Kapat.Text = Mesajlar[5].ToString();
    }
  }
  void btnIptal_Click(object sender, System.EventArgs e)
  {
     this.DialogResult = DialogResult.Cancel;
     this.Close();
  	}
	/// <summary>
	/// Blocks typed " * / \ : ? &lt; &gt; |, the characters Windows refuses in file names; text set
	/// by code, such as text from the keyboard dialog, is not filtered.
	/// </summary>
	void txtSayimAdi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if(e.KeyChar == '"')e.Handled=true;
		if(e.KeyChar == '*')e.Handled=true;
		if(e.KeyChar == '/')e.Handled=true;
		if(e.KeyChar == '\\')e.Handled=true;
		if(e.KeyChar == ':')e.Handled=true;
		if(e.KeyChar == '?')e.Handled=true;
		if(e.KeyChar == '<')e.Handled=true;
		if(e.KeyChar == '>')e.Handled=true;
		if(e.KeyChar == '|')e.Handled=true;
	}

	void txtSayimAdi_GotFocus(object sender, System.EventArgs e)
	{
		this.Txt_IslemAdi.BackColor=Color.Yellow;
	}
	void txtSayimAdi_LostFocus(object sender, System.EventArgs e)
	{
		this.Txt_IslemAdi.BackColor=Color.White;
	}
  
  /// <summary>
  /// Seeds the keyboard dialog with the current text and resets Global.Durum; the text is taken
  /// back only if the dialog sets Durum to 1.
  /// </summary>
  void LL1_Click(object sender, System.EventArgs e)
  {
    Global.Klavye=Txt_IslemAdi.Text;
    Global.Durum=0;
    P17_Klavye f = new P17_Klavye();
    f.ShowDialog();
    if(Global.Durum==1)Txt_IslemAdi.Text=Global.Klavye;
    Txt_IslemAdi.Focus();    
  }
  void Btn_Kaydet_Click(object sender, System.EventArgs e)
  {
    bool tablo_var = false;
    // Writes the trimmed text back to the box, so a name of only spaces counts as empty.
    Txt_IslemAdi.Text=Txt_IslemAdi.Text.Trim();
    if(Txt_IslemAdi.Text.Length==0)
    {
      Global.Baslik=Mesajlar[6].ToString();
      Global.Mesaj=Mesajlar[7].ToString();
      P5_Uyari f = new P5_Uyari();
      f.ShowDialog();
      Txt_IslemAdi.Focus();
      return;
    }
    Baglanti_Ac();
    cmd.Connection = cnn;
    cmd.CommandText = "SELECT * FROM ISLEMLER";
    rdr = cmd.ExecuteReader();
    // Only checks whether ISLEMLER has any row, so an empty table starts numbering at 1.
    while (rdr.Read()){tablo_var=true;break;}
    rdr.Close();
    if (tablo_var)
    {
      // For example, if the highest ISLEMNO is 7, the new entry gets 8.
      cmd.CommandText = "SELECT MAX(ISLEMNO) FROM ISLEMLER";
      rdr = cmd.ExecuteReader();
      rdr.Read();
      Islem_ID = Convert.ToInt32(rdr[0].ToString());
      Islem_ID++;
      rdr.Close();
     }
     else Islem_ID = 1;
     P1 = Islem_ID.ToString();
     P2 = Txt_IslemAdi.Text.Trim();
     P3 = TxtEkAlan1.Text.Trim();
     P4 = TxtEkAlan2.Text.Trim();
     cmd.CommandText = "SELECT ISLEMADI FROM ISLEMLER WHERE ISLEMADI=@ISLEMADI";
     cmd.Parameters.AddWithValue("@ISLEMADI", P2);
     rdr = cmd.ExecuteReader();
     bool bulundu = rdr.Read();
     // Warns only when a matching row with a non-empty name exists; the title comes from
     // Mesajlar[4] and the text from Mesajlar[6].
     if (bulundu && rdr[0].ToString().Length > 0)
     {
        rdr.Close();
        cnn.Close();
        Global.Baslik=Mesajlar[4].ToString();
        Global.Mesaj=Mesajlar[6].ToString();
        P5_Uyari f = new P5_Uyari();
        f.ShowDialog();
        Txt_IslemAdi.Focus();
        return;
     }
     rdr.Close();
     cnn.Close();
     // Baglanti_Ac creates a new command here, so the @ISLEMADI parameter from the lookup is not
     // part of the insert.
     Baglanti_Ac();
     Global.SQL_Komutu = "INSERT INTO ISLEMLER(ISLEMNO,ISLEMADI,EKALAN1,EKALAN2) VALUES(@P1,@P2,@P3,@P4)";
     cmd.Connection = cnn;
     // The transaction covers only the insert; the table and index below are created after the
     // commit, outside it.
     trn = cnn.BeginTransaction();
     cmd.Transaction = trn;
     cmd.CommandText = Global.SQL_Komutu;
     cmd.Parameters.AddWithValue("@P1", P1);
     cmd.Parameters.AddWithValue("@P2", P2);
     cmd.Parameters.AddWithValue("@P3", P3);
     cmd.Parameters.AddWithValue("@P4", P4);
     cmd.ExecuteNonQuery();
     cmd.Parameters.Clear();
     trn.Commit();
     cnn.Close();
    // The table name comes from the new number, e.g. 8 gives TBL8; it has columns for the barcode,
    // the two extra fields, date, time and quantity.
    Global.SQL_Komutu = "CREATE TABLE TBL" + Islem_ID  +"(SIRA INTEGER,BARKOD TEXT,ALAN2 TEXT,ALAN3 TEXT,ALAN4 TEXT,ALAN5 TEXT,ALAN6 TEXT,EKALAN1 TEXT,EKALAN2 TEXT,TARIH TEXT,SAAT TEXT,MIKTAR REAL)";
     cnn.Open();
     cmd.Connection = cnn;
     cmd.CommandText = Global.SQL_Komutu;
     cmd.ExecuteNonQuery();
     cnn.Close();
    // Indexes BARKOD on the new table, e.g. BarIndex8 on TBL8.
    Global.SQL_Komutu="CREATE INDEX BarIndex" + Islem_ID + " ON TBL"+Islem_ID+" (BARKOD)";
     cnn.Open();
     cmd.Connection = cnn;
     cmd.CommandText = Global.SQL_Komutu;
     cmd.ExecuteNonQuery();
     cnn.Close();
     // Closes without setting DialogResult, whereas Kapat sets Cancel.
     this.Close();
   }
  void IslemKarti_Load(object sender, System.EventArgs e)
  {
    Mesajlari_Getir();
    // With the extra fields shown, the form grows to 210 pixels high and both buttons move below
    // the second field.
    if(Global.IslEkAlan==1)
    {
      this.Location = new Point(25,25);
      this.Height = 210;
      LL2.Visible = true;
      LL3.Visible = true;
      TxtEkAlan1.Visible = true;
      TxtEkAlan2.Visible = true;
      Btn_Kaydet.Location = new Point(13,154);
      Btn_Kapat.Location = new Point(127,154);
    }
    Txt_IslemAdi.Enabled=true;
    Txt_IslemAdi.Focus();
  }
  void TxtEkAlan1_GotFocus(object sender, System.EventArgs e)
  {
  	this.TxtEkAlan1.BackColor=Color.Yellow;
  }
  void TxtEkAlan2_GotFocus(object sender, System.EventArgs e)
  {
  	this.TxtEkAlan2.BackColor=Color.Yellow;
  }
  void TxtEkAlan2_LostFocus(object sender, System.EventArgs e)
  {
  	this.TxtEkAlan2.BackColor=Color.White;
  }
  void TxtEkAlan1_LostFocus(object sender, System.EventArgs e)
  {
  	this.TxtEkAlan1.BackColor=Color.White;
  }
	/// <summary>
	/// Filters the same characters as the name box.
	/// </summary>
	void TxtEkAlan1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if(e.KeyChar == '"')e.Handled=true;
		if(e.KeyChar == '*')e.Handled=true;
		if(e.KeyChar == '/')e.Handled=true;
		if(e.KeyChar == '\\')e.Handled=true;
		if(e.KeyChar == ':')e.Handled=true;
		if(e.KeyChar == '?')e.Handled=true;
		if(e.KeyChar == '<')e.Handled=true;
		if(e.KeyChar == '>')e.Handled=true;
		if(e.KeyChar == '|')e.Handled=true;
	}
	void TxtEkAlan2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		if(e.KeyChar == '"')e.Handled=true;
		if(e.KeyChar == '*')e.Handled=true;
		if(e.KeyChar == '/')e.Handled=true;
		if(e.KeyChar == '\\')e.Handled=true;
		if(e.KeyChar == ':')e.Handled=true;
		if(e.KeyChar == '?')e.Handled=true;
		if(e.KeyChar == '<')e.Handled=true;
		if(e.KeyChar == '>')e.Handled=true;
		if(e.KeyChar == '|')e.Handled=true;
	}
  /// <summary>
  /// Same exchange with the keyboard dialog as LL1_Click, for the first extra field.
  /// </summary>
  void LL2_Click(object sender, System.EventArgs e)
  {
    Global.Klavye=TxtEkAlan1.Text;
    Global.Durum=0;
    P17_Klavye f = new P17_Klavye();
    f.ShowDialog();
    if(Global.Durum==1)TxtEkAlan1.Text=Global.Klavye;
    TxtEkAlan1.Focus();    
  }

  /// <summary>
  /// Same exchange with the keyboard dialog as LL1_Click, for the second extra field.
  /// </summary>
  void LL3_Click(object sender, System.EventArgs e)
  {
    Global.Klavye=TxtEkAlan2.Text;
    Global.Durum=0;
    P17_Klavye f = new P17_Klavye();
    f.ShowDialog();
    if(Global.Durum==1)TxtEkAlan2.Text=Global.Klavye;
    TxtEkAlan2.Focus();    
  }
}
}
