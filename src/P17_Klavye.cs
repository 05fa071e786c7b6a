/*
 * Works as a modal on-screen keyboard for editing one string held in Global.Klavye. On load the
 * box is filled from Global.Klavye. Each character key inserts its own caption at the caret,
 * replacing any selected text, and then gives focus back to the box. The Caps key swaps the letter
 * captions between upper and lower case, so later key presses insert the other case with no extra
 * state. Tamam writes the box back to Global.Klavye, sets Global.Durum to 1 and returns OK. Kapat
 * sets Global.Durum to 0, leaves Global.Klavye unchanged and returns Cancel, so callers should
 * check Durum or the dialog result before trusting Klavye.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bk_Mobile
{
    public partial class P17_Klavye : Form
    {        
        public P17_Klavye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Global.Klavye is the input the caller leaves for the form, so it must be set before the
        /// form is shown. Focusing here gives the box its yellow highlight and a caret position for
        /// the first key press.
        /// </summary>
        private void FrmKlavye_Load(object sender, EventArgs e)
        {
            textBox1.Text = Global.Klavye;
            textBox1.Focus();
        }

        /// <summary>
        /// The highlight marks the box as the place where key presses will land, since the
        /// on-screen buttons take focus while they are clicked.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Clicking any key button moves focus away and turns the box white for a moment. Each key
        /// handler then calls Focus, which turns it yellow again.
        /// </summary>
        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Global.Klavye is written only on this path. Durum = 1 lets callers that read the globals
        /// instead of DialogResult tell a confirmed edit from a cancelled one.
        /// </summary>
        private void btn_tamam_Click(object sender, EventArgs e)
        {
            Global.Durum = 1;
            Global.Klavye = textBox1.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Assigning SelectedText replaces the current selection, or inserts at the caret when
        /// nothing is selected, and puts the caret after the new text. For example, "ab" with the
        /// caret between a and b becomes "a,b". Refocusing keeps the caret there for the next key.
        /// </summary>
        private void Tus49_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus49.Text;
            textBox1.Focus();
        }       

        /// <summary>
        /// The caption is read at click time instead of a fixed letter, so after Caps this key
        /// inserts "q" instead of "Q".
        /// </summary>
        private void tus1_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus1.Text;
            textBox1.Focus();
        }

        private void tus2_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus2.Text;
            textBox1.Focus();
        }

        private void tus3_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus3.Text;
            textBox1.Focus();
        }

        private void tus4_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus4.Text;
            textBox1.Focus();
        }

        private void tus5_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus5.Text;
            textBox1.Focus();
        }

        private void tus6_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus6.Text;
            textBox1.Focus();
        }

        private void tus7_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus7.Text;
            textBox1.Focus();
        }

        private void tus8_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus8.Text;
            textBox1.Focus();
        }

        private void tus9_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus9.Text;
            textBox1.Focus();
        }

        private void tus10_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus10.Text;
            textBox1.Focus();
        }

        private void tus11_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus11.Text;
            textBox1.Focus();
        }

        private void tus12_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus12.Text;
            textBox1.Focus();
        }

        private void tus13_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus13.Text;
            textBox1.Focus();
        }

        private void tus14_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus14.Text;
            textBox1.Focus();
        }

        private void tus15_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus15.Text;
            textBox1.Focus();
        }

        private void tus16_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus16.Text;
            textBox1.Focus();
        }

        private void tus17_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus17.Text;
            textBox1.Focus();
        }

        private void tus18_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus18.Text;
            textBox1.Focus();
        }

        private void tus19_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus19.Text;
            textBox1.Focus();
        }

        private void tus20_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus20.Text;
            textBox1.Focus();
        }

        private void tus21_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus21.Text;
            textBox1.Focus();
        }

        private void tus22_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus22.Text;
            textBox1.Focus();
        }

        private void tus23_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus23.Text;
            textBox1.Focus();
        }

        private void tus24_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus24.Text;
            textBox1.Focus();
        }

        private void tus25_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus25.Text;
            textBox1.Focus();
        }

        private void tus26_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus26.Text;
            textBox1.Focus();
        }

        private void tus27_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus27.Text;
            textBox1.Focus();
        }

        private void tus28_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus28.Text;
            textBox1.Focus();
        }

        private void tus29_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus29.Text;
            textBox1.Focus();
        }

        private void tus30_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus30.Text;
            textBox1.Focus();
        }

        private void tus31_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus31.Text;
            textBox1.Focus();
        }

        private void tus32_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus32.Text;
            textBox1.Focus();
        }

        /// <summary>
        /// The key's caption is "_", but it inserts a space, so it works as the space bar.
        /// </summary>
        private void tus33_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = " ";
            textBox1.Focus();
        }

        /// <summary>
        /// Shift state is read from tus1's current caption rather than a flag. "Q" means upper case
        /// and switches to lower; "q" switches back. Any other caption matches neither branch and
        /// nothing changes. Digit and punctuation keys are never touched.
        /// </summary>
        private void tus34_Click(object sender, EventArgs e)
        {
            if (tus1.Text == "Q")
            {
                tus1.Text = "q";
                tus2.Text = "w";
                tus3.Text = "e";
                tus4.Text = "r";
                tus5.Text = "t";
                tus6.Text = "y";
                tus7.Text = "u";
                // Turkish casing pairs undotted "I" with "ı" and "İ" with "i", so the tus8 and
                // tus30 keys are handled separately instead of by plain ASCII case mapping.
                tus8.Text = "ı";
                tus9.Text = "o";
                tus10.Text = "p";
                tus31.Text = "ğ";
                tus32.Text = "ü";
                tus11.Text = "a";
                tus12.Text = "s";
                tus13.Text = "d";
                tus14.Text = "f";
                tus15.Text = "g";
                tus16.Text = "h";
                tus17.Text = "j";
                tus18.Text = "k";
                tus19.Text = "l";
                tus20.Text = "ş";
                tus30.Text = "i";
                tus21.Text = "z";
                tus22.Text = "x";
                tus23.Text = "c";
                tus24.Text = "v";
                tus25.Text = "b";
                tus26.Text = "n";
                tus27.Text = "m";
                tus28.Text = "ö";
                tus29.Text = "ç";
                // Pressing Caps took focus from the box, so focus is given back here so the next
                // key press goes to the caret.
                textBox1.Focus();

                // The return is needed because the second check would otherwise see the new "q"
                // and switch straight back to upper case.
                return;
            }

            // This block mirrors the one above. Any letter key added to one list must be added to
            // the other, or it will get stuck in one case.
            if (tus1.Text == "q")
            {
                tus1.Text = "Q";
                tus2.Text = "W";
                tus3.Text = "E";
                tus4.Text = "R";
                tus5.Text = "T";
                tus6.Text = "Y";
                tus7.Text = "U";
                tus8.Text = "I";
                tus9.Text = "O";
                tus10.Text = "P";
                tus31.Text = "Ğ";
                tus32.Text = "Ü";
                tus11.Text = "A";
                tus12.Text = "S";
                tus13.Text = "D";
                tus14.Text = "F";
                tus15.Text = "G";
                tus16.Text = "H";
                tus17.Text = "J";
                tus18.Text = "K";
                tus19.Text = "L";
                tus20.Text = "Ş";
                tus30.Text = "İ";
                tus21.Text = "Z";
                tus22.Text = "X";
                tus23.Text = "C";
                tus24.Text = "V";
                tus25.Text = "B";
                tus26.Text = "N";
                tus27.Text = "M";
                tus28.Text = "Ö";
                tus29.Text = "Ç";
                textBox1.Focus();

                return;
            }
        }

        /// <summary>
        /// Durum = 0 and Cancel are the signals that the edit was dropped. Global.Klavye still
        /// holds whatever the caller put there before the form opened.
        /// </summary>
        private void btn_kapat_Click(object sender, EventArgs e)
        {
            Global.Durum = 0;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tus40_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus40.Text;
            textBox1.Focus();
        }

        /// <summary>
        /// The digit and symbol keys from here down are never relabelled by Caps, so they always
        /// insert the same character.
        /// </summary>
        private void Tus41_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus41.Text;
            textBox1.Focus();
        }

        private void Tus42_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus42.Text;
            textBox1.Focus();
        }

        private void Tus43_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus43.Text;
            textBox1.Focus();
        }

        private void Tus44_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus44.Text;
            textBox1.Focus();
        }

        /// <summary>
        /// This key is the "." next to the letters. Tus49 inserts ",", so the two separators can be
        /// typed without any shift.
        /// </summary>
        private void Tus45_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus45.Text;
            textBox1.Focus();
        }

        private void Tus46_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus46.Text;
            textBox1.Focus();
        }

        private void Tus47_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus47.Text;
            textBox1.Focus();
        }

        private void Tus48_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus48.Text;
            textBox1.Focus();
        }

        private void Tus50_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus50.Text;
            textBox1.Focus();
        }

        private void Tus51_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus51.Text;
            textBox1.Focus();
        }

        private void Tus52_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus52.Text;
            textBox1.Focus();
        }

        private void Tus53_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus53.Text;
            textBox1.Focus();
        }
    }
}
