/*
 * A red warning dialog whose title and text come from Global.Baslik and Global.Mesaj, which the
 * caller sets before showing it. On load, only the close button's caption is read from the
 * MESAJLAR rows for this form. Closing the form is the only action.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Bk_Mobile
{
	public class P5_Uyari : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button Btn_Kapat;
		private System.Windows.Forms.Label Lbl_Mesaj;
		//--- Değişkenler
		private System.ComponentModel.IContainer components = null;
		private SQLiteConnection cnn = null;
		private SQLiteCommand cmd = null;
		private SQLiteDataReader rdr = null;
        System.Collections.ArrayList Mesajlar = new System.Collections.ArrayList();

		public P5_Uyari()
		{
			InitializeComponent();
		}

		private void Baglanti_Ac()
		{
			cnn = new SQLiteConnection(@"Data Source=" + Global.ApplicationLocation() + "\\" + Global.DbName);
			cmd = new SQLiteCommand();	
			cnn.Open();
		}


		private void Btn_Kapat_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		private void Mesajlari_Getir()
		{
            string Pno = "5";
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
            // Only index 1 is read, so when any row exists, at least two rows are needed; with no
            // rows, the designer caption stays.
            if (Vrdr == true) Btn_Kapat.Text = Mesajlar[1].ToString();
        }


		private void P5_Uyari_Load(object sender, System.EventArgs e)
		{
            Mesajlari_Getir();
            // Title and message are read from Global on every load, so they show whatever the
            // caller last stored there.
            this.Text = Global.Baslik;
			Lbl_Mesaj.Text = Global.Mesaj;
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
			this.Btn_Kapat = new System.Windows.Forms.Button();
            this.Lbl_Mesaj = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Btn_Kapat
            // 
            this.Btn_Kapat.Location = new System.Drawing.Point(43, 83);
            this.Btn_Kapat.Name = "Btn_Kapat";
            this.Btn_Kapat.Size = new System.Drawing.Size(108, 28);
            this.Btn_Kapat.TabIndex = 8;
            this.Btn_Kapat.Text = "5,1";
            this.Btn_Kapat.Click += new System.EventHandler(this.Btn_Kapat_Click);
            // 
            // Lbl_Mesaj
            // 
            this.Lbl_Mesaj.BackColor = System.Drawing.Color.Red;
            this.Lbl_Mesaj.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular);
            this.Lbl_Mesaj.ForeColor = System.Drawing.Color.White;
            this.Lbl_Mesaj.Location = new System.Drawing.Point(3, 4);
            this.Lbl_Mesaj.Name = "Lbl_Mesaj";
            this.Lbl_Mesaj.Size = new System.Drawing.Size(192, 73);
            this.Lbl_Mesaj.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // P5_Uyari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(198, 117);
            this.Controls.Add(this.Lbl_Mesaj);
            this.Controls.Add(this.Btn_Kapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(20, 70);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P5_Uyari";
            this.Text = "5,0";
            this.Load += new System.EventHandler(this.P5_Uyari_Load);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
