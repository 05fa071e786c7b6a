/*
 * A form that edits the two shared values Global.EkAlan1 and Global.EkAlan2. On load it reads this
 * form's captions from the MESAJLAR table and then copies the Global values into the text boxes.
 * Each link label opens the P17_Klavye dialog for its field, passing text through Global.Klavye
 * and Global.Durum. Btn_Kaydet writes both fields back to Global and closes the form, while
 * Btn_Kapat closes it without writing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
	public class P11_EkAlan : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox EkAlan2;
		private System.Windows.Forms.TextBox EkAlan1;
		private System.Windows.Forms.Button Btn_Kaydet;
		private System.Windows.Forms.Button Btn_Kapat;
		private System.Windows.Forms.LinkLabel Lbl_Ek1;
		private System.Windows.Forms.LinkLabel Lbl_Ek2;
		//--- Değişkenler
		private System.ComponentModel.IContainer components = null;
		private SQLiteConnection cnn = null;
		private SQLiteCommand cmd = null;
		private SQLiteDataReader rdr = null;
        /// <summary>
        /// Holds the trimmed MESAJ values for this form in MNO order: index 0 is the title, 1 and 2
        /// the link labels, 3 and 4 the buttons.
        /// </summary>
        System.Collections.ArrayList Mesajlar = new System.Collections.ArrayList();

        public P11_EkAlan()
		{
			InitializeComponent();
		}
		//--- Bağlantı Aç
		private void Baglanti_Ac()
		{
			// Creates both cnn and cmd, so it must run before cmd is used; the database file path
			// is Global.ApplicationLocation() joined with Global.DbName.
			cnn = new SQLiteConnection(@"Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
			cmd = new SQLiteCommand();	
			cnn.Open();
		}
		
		private void Mesajlari_Getir()
		{
			string Pno = "11";
			bool Vrdr = false;

			Baglanti_Ac();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT * FROM MESAJLAR WHERE PNO='" + Pno + "' ORDER BY MNO";
            rdr = cmd.ExecuteReader();
            while (rdr.Read()) 
            {
                Mesajlar.Add(rdr["MESAJ"].ToString().Trim());
                Vrdr = true;
            }
            rdr.Close();
            cnn.Close();
            cmd.Dispose();
            // With no rows, the designer captions stay in place; once any row exists, at least
            // five are needed, since index 4 is read.
            if (Vrdr == true)
            {
                this.Text = Mesajlar[0].ToString();
                Lbl_Ek1.Text   = Mesajlar[1].ToString();
                Lbl_Ek2.Text   = Mesajlar[2].ToString();
                Btn_Kaydet.Text = Mesajlar[3].ToString();
                Btn_Kapat.Text  = Mesajlar[4].ToString();
            }
		}
		/// <summary>
		/// The field with focus turns yellow and goes back to white when focus leaves.
		/// </summary>
		private void EkAlan2_GotFocus(object sender, System.EventArgs e)
		{
			EkAlan2.BackColor = Color.Yellow;
		}

		private void EkAlan2_LostFocus(object sender, System.EventArgs e)
		{
			EkAlan2.BackColor = Color.White;
		}


		private void EkAlan1_GotFocus(object sender, System.EventArgs e)
		{
			EkAlan1.BackColor = Color.Yellow;
		}

		private void EkAlan1_LostFocus(object sender, System.EventArgs e)
		{
			EkAlan1.BackColor = Color.White;
		}


		private void EkAlan_Load(object sender, System.EventArgs e)
		{
            Mesajlari_Getir();
   			// Runs after Mesajlari_Getir, so the captions are set before the values are shown.
   			EkAlan1.Text = Global.EkAlan1;
			EkAlan2.Text = Global.EkAlan2;
		}

		private void Btn_Kaydet_Click(object sender, System.EventArgs e)
        {
            Global.EkAlan1 = EkAlan1.Text;
            Global.EkAlan2 = EkAlan2.Text;
            this.Close();
		}

		private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Lbl_Ek1_Click(object sender, System.EventArgs e)
		{
			Global.Klavye = EkAlan1.Text;
			// Durum is reset to 0 first, so the text is copied back only when the keyboard dialog
			// sets it to 1; any other result leaves the field unchanged.
			Global.Durum = 0;
			P17_Klavye frm17 = new P17_Klavye();
            frm17.ShowDialog();
            frm17.Dispose();
            if (Global.Durum == 1) EkAlan1.Text = Global.Klavye;
            EkAlan1.Focus();

		}

		private void Lbl_Ek2_Click(object sender, System.EventArgs e)
		{
			// Same handoff as Lbl_Ek1_Click, applied to the second field.
			Global.Klavye = EkAlan2.Text;
			Global.Durum = 0;
			P17_Klavye frm17 = new P17_Klavye();
            frm17.ShowDialog();
            frm17.Dispose();
            if (Global.Durum == 1) EkAlan2.Text = Global.Klavye;
            EkAlan2.Focus();
		}

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.EkAlan2 = new System.Windows.Forms.TextBox();
			this.EkAlan1 = new System.Windows.Forms.TextBox();
			this.Btn_Kaydet = new System.Windows.Forms.Button();
			this.Btn_Kapat = new System.Windows.Forms.Button();
			this.Lbl_Ek1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_Ek2 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // EkAlan2
            // 
            this.EkAlan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.EkAlan2.Location = new System.Drawing.Point(15, 70);
            this.EkAlan2.MaxLength = 20;
            this.EkAlan2.Name = "EkAlan2";
            this.EkAlan2.Size = new System.Drawing.Size(200, 21);
            this.EkAlan2.TabIndex = 45;
            this.EkAlan2.GotFocus += new System.EventHandler(this.EkAlan2_GotFocus);
            this.EkAlan2.LostFocus += new System.EventHandler(this.EkAlan2_LostFocus);
            // 
            // EkAlan1
            // 
            this.EkAlan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.EkAlan1.Location = new System.Drawing.Point(15, 28);
            this.EkAlan1.MaxLength = 20;
            this.EkAlan1.Name = "EkAlan1";
            this.EkAlan1.Size = new System.Drawing.Size(200, 21);
            this.EkAlan1.TabIndex = 44;
            this.EkAlan1.GotFocus += new System.EventHandler(this.EkAlan1_GotFocus);
            this.EkAlan1.LostFocus += new System.EventHandler(this.EkAlan1_LostFocus);
            // 
            // Btn_Kaydet
            // 
            this.Btn_Kaydet.Location = new System.Drawing.Point(30, 106);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new System.Drawing.Size(64, 22);
            this.Btn_Kaydet.TabIndex = 195;
            this.Btn_Kaydet.Text = "11,3";
            this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
            // 
            // Btn_Kapat
            // 
            this.Btn_Kapat.Location = new System.Drawing.Point(136, 106);
            this.Btn_Kapat.Name = "Btn_Kapat";
            this.Btn_Kapat.Size = new System.Drawing.Size(64, 22);
            this.Btn_Kapat.TabIndex = 194;
            this.Btn_Kapat.Text = "11,4";
            this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
            // 
            // Lbl_Ek1
            // 
            this.Lbl_Ek1.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.Lbl_Ek1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Ek1.Location = new System.Drawing.Point(10, 9);
            this.Lbl_Ek1.Name = "Lbl_Ek1";
            this.Lbl_Ek1.Size = new System.Drawing.Size(220, 16);
            this.Lbl_Ek1.TabIndex = 198;
            this.Lbl_Ek1.Text = "11,1";
            this.Lbl_Ek1.Click += new System.EventHandler(this.Lbl_Ek1_Click);
            // 
            // Lbl_Ek2
            // 
            this.Lbl_Ek2.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.Lbl_Ek2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Ek2.Location = new System.Drawing.Point(10, 51);
            this.Lbl_Ek2.Name = "Lbl_Ek2";
            this.Lbl_Ek2.Size = new System.Drawing.Size(220, 16);
            this.Lbl_Ek2.TabIndex = 199;
            this.Lbl_Ek2.Text = "11,2";
            this.Lbl_Ek2.Click += new System.EventHandler(this.Lbl_Ek2_Click);
            // 
            // P11_EkAlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 145);
            this.Controls.Add(this.Lbl_Ek2);
            this.Controls.Add(this.Lbl_Ek1);
            this.Controls.Add(this.Btn_Kaydet);
            this.Controls.Add(this.Btn_Kapat);
            this.Controls.Add(this.EkAlan2);
            this.Controls.Add(this.EkAlan1);
            this.Location = new System.Drawing.Point(0, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P11_EkAlan";
            this.Text = "11,0";
            this.Load += new System.EventHandler(this.EkAlan_Load);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
