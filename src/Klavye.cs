/*
 * Shows a Turkish on-screen keyboard dialog for editing a single line of text. When the form
 * loads, the text box is filled from Global.Klavye. Each key button writes its current caption
 * into the text box at the caret, then returns focus to the box so the next key continues at the
 * same place. The Caps button swaps the letter captions between upper and lower case, which
 * changes what those keys insert. Tamam writes the edited text back to Global.Klavye and sets
 * Global.Durum to 1 before closing with OK, while Kapat sets Global.Durum to 0 and closes with
 * Cancel, leaving Global.Klavye as it was.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Bk_Mobile
{        
    public partial class Klavye : Form
    {
        /// <summary>
        /// InitializeComponent creates every button and tab page and attaches all the Click, focus
        /// and Load handlers below, so it must run before any of them can fire.
        /// </summary>
        public Klavye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copying the shared value in when the form loads lets the user edit an existing string
        /// instead of starting empty; btn_tamam_Click is the only place in this class that writes
        /// it back.
        /// </summary>
        private void FrmKlavye_Load(object sender, EventArgs e)
        {
            textBox1.Text = Global.Klavye;
        }

        /// <summary>
        /// The yellow background marks the box as focused, which matters because every key handler
        /// moves focus back to it.
        /// </summary>
        private void textBox1_GotFocus(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Restores the white background set for the unfocused state, pairing with the yellow set
        /// on GotFocus.
        /// </summary>
        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// Both globals are set before Close so a caller reading them after the dialog returns sees
        /// the accepted text and Durum equal to 1.
        /// </summary>
        private void btn_tamam_Click(object sender, EventArgs e)
        {
            Global.Durum = 1;
            Global.Klavye = textBox1.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Numeric
        /// <summary>
        /// Assigning SelectedText replaces any highlighted text, or inserts at the caret when
        /// nothing is selected. For example, with "AB" and the caret between A and B, this key
        /// gives "A,B" with the caret after the comma. Focus is given back to the text box because
        /// clicking the button moves focus away from it.
        /// </summary>
        private void Tus49_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus49.Text;
            textBox1.Focus();
        }
        #endregion

        #region 1=>Q 2=>W 3=>E 4=>R 5=>T 6=>Y 7=>U 8=>I 9=>O 10=>P 31=>Ğ 32=>Ü
        /// <summary>
        /// The letter handlers read the button's own Text rather than a fixed character, so after
        /// tus34_Click switches the captions they insert lowercase letters without further changes
        /// here.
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

        /// <summary>
        /// Ğ and Ü sit on the first tab next to the Q to P keys, and tus34_Click also swaps their
        /// case.
        /// </summary>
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
        #endregion

        #region 11=>A 12=>S 13=>D 14=>F 15=>G 16=>H 17=>J 18=>K 19=>L 20=>Ş 30=>İ
        /// <summary>
        /// The handlers for the second and third letter tabs follow the same insert-then-refocus
        /// pattern as the first tab.
        /// </summary>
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
        #endregion

        #region 33=>Boşluk 34=>Caps

        /// <summary>
        /// A literal space is inserted because this button's caption is the word "Boşluk", not the
        /// character it should type.
        /// </summary>
        private void tus33_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = " ";
            textBox1.Focus();
        }

        /// <summary>
        /// The case state is not stored in a field. Only tus1's caption decides the direction: "Q"
        /// switches every letter key to lowercase, and any other value switches them all back to
        /// uppercase. Pressing once turns "Q" into "q", and pressing again restores "Q". Digit,
        /// punctuation and space keys are not touched, so they type the same in both states. Any
        /// new letter key must be added to both branches, or it will stay in one case.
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
                // Focus is returned to the text box so the caret position survives the Caps press.
                textBox1.Focus();
            }
            else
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
            }
        }
        #endregion

        /// <summary>
        /// Global.Klavye is left untouched, so a caller that checks Durum equal to 0 or a Cancel
        /// result keeps its earlier text.
        /// </summary>
        private void btn_kapat_Click(object sender, EventArgs e)
        {
            Global.Durum = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Diger Art Karakter
        /// <summary>
        /// These handlers cover the semicolon, percent, digit, period and comma keys. Their
        /// captions never change, so each always inserts the same character.
        /// </summary>
        private void tus40_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = tus40.Text;
            textBox1.Focus();
        }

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

        /// <summary>
        /// The zero key works the same way as the other digit keys, inserting its caption at the
        /// caret and refocusing the box.
        /// </summary>
        private void Tus53_Click(object sender, EventArgs e)
        {
            textBox1.SelectedText = Tus53.Text;
            textBox1.Focus();
        }
        #endregion
    }
}
