/*
 * Shows the device number from Global.DvcNo under a fixed warning label in a disabled text box the
 * user cannot edit. The button writes that number to Serino.txt in the application folder,
 * replacing any earlier file, then exits the application. The form has no control box, so the
 * button is its only way to close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Bk_Mobile
{
    public class SNUyari : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label Lbl_Mesaj;
        private System.Windows.Forms.Button BtnKapat;
        private System.Windows.Forms.TextBox TxtSn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region SNUyari
        private void InitializeComponent()
        {
            this.Lbl_Mesaj = new System.Windows.Forms.Label();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.TxtSn = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // Lbl_Mesaj
            this.Lbl_Mesaj.BackColor = System.Drawing.Color.Red;
            this.Lbl_Mesaj.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.Lbl_Mesaj.ForeColor = System.Drawing.Color.White;
            this.Lbl_Mesaj.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Mesaj.Name = "Lbl_Mesaj";
            this.Lbl_Mesaj.Size = new System.Drawing.Size(190, 21);
            this.Lbl_Mesaj.Text = "Geçersiz Lisans !";
            this.Lbl_Mesaj.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // BtnKapat
            this.BtnKapat.Location = new System.Drawing.Point(63, 95);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(78, 25);
            this.BtnKapat.TabIndex = 84;
            this.BtnKapat.Text = "Kaydet";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // TxtSn
            this.TxtSn.Enabled = false;
            this.TxtSn.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.TxtSn.ForeColor = System.Drawing.Color.Red;
            this.TxtSn.Location = new System.Drawing.Point(5, 23);
            this.TxtSn.Multiline = true;
            this.TxtSn.Name = "TxtSn";
            this.TxtSn.Size = new System.Drawing.Size(181, 66);
            this.TxtSn.TabIndex = 86;
            // SNUyari
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(190, 124);
            this.ControlBox = false;
            this.Controls.Add(this.TxtSn);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.Lbl_Mesaj);
            this.Location = new System.Drawing.Point(10, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SNUyari";
            this.Text = "Uyarı !";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components = null;



        public SNUyari()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, System.EventArgs e)
        {
            TxtSn.Text = Global.DvcNo;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            StreamWriter sw = null;
            string file_path = "Serino.txt";


            // Global.path is set to the application folder with a trailing backslash as a side
            // effect of saving.
            Global.path = Global.ApplicationLocation() + @"\";
            string tam_yol = Global.ApplicationLocation() + @"\" + file_path;
            // Deleting the old file first leaves only the current number in it.
            if (File.Exists(tam_yol))
                File.Delete(tam_yol);
            sw = new StreamWriter(tam_yol);

            sw.WriteLine(TxtSn.Text); 

            sw.Flush();
            sw.Close();
            // Exit runs only after the writer is flushed and closed, so the number is on disk
            // before the program ends.
            Application.Exit();
        }
    }
}
