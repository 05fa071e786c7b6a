using System;

namespace Bk_Mobile {
    partial class P16_AlanListesi {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Avoid the using editor to modify that method!
        /// </summary>
        private void InitializeComponent() {
            this.LbAlan = new System.Windows.Forms.ListBox();
            this.BtnKapat = new System.Windows.Forms.Button();
            this.BtnSec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LbAlan
            // 
            this.LbAlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.LbAlan.Location = new System.Drawing.Point(0, 0);
            this.LbAlan.Name = "LbAlan";
            this.LbAlan.Size = new System.Drawing.Size(238, 226);
            this.LbAlan.TabIndex = 1;
            this.LbAlan.SelectedIndexChanged += new System.EventHandler(this.LbAlan_SelectedIndexChanged);
            // 
            // BtnKapat
            // 
            this.BtnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.BtnKapat.Location = new System.Drawing.Point(143, 240);
            this.BtnKapat.Name = "BtnKapat";
            this.BtnKapat.Size = new System.Drawing.Size(75, 25);
            this.BtnKapat.TabIndex = 9;
            this.BtnKapat.Text = "P16,2";
            this.BtnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            // 
            // BtnSec
            // 
            this.BtnSec.Enabled = false;
            this.BtnSec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.BtnSec.Location = new System.Drawing.Point(47, 240);
            this.BtnSec.Name = "BtnSec";
            this.BtnSec.Size = new System.Drawing.Size(75, 25);
            this.BtnSec.TabIndex = 10;
            this.BtnSec.Text = "P16,1";
            this.BtnSec.Click += new System.EventHandler(this.BtnSec_Click);
            // 
            // P16_AlanListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.BtnKapat);
            this.Controls.Add(this.BtnSec);
            this.Controls.Add(this.LbAlan);
            this.Name = "P16_AlanListesi";
            this.Text = "P16,0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.P16_AlanListesi_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox LbAlan;
        private System.Windows.Forms.Button BtnKapat;
        private System.Windows.Forms.Button BtnSec;

    }
}
