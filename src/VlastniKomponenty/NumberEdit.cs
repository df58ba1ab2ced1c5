/*
 * Implements a WinForms text box for whole numbers within a configurable range. OnKeyPress filters
 * keys as they are typed, allowing digits, backspace and a leading sign, and then enables an 800
 * ms timer. The timer's Tick later parses the text, clamps it into MinValue..MaxValue and writes
 * it back, or restores the last accepted value. Between those steps, OnTextChanged only colours
 * the box and shows a tool tip when the typed number lies outside the range; it does not change
 * FValue. FValue is the committed value, shared by Value, the Tick handler and the revert path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace VlastniKomponenty
{
    /// <summary>
    /// An textbox control with only accepts numbers.
    /// </summary>
    public class NumberEdit : TextBox
    {
        private const Char Minus = '-';
        private const Char Plus = '+';
        private const Char Backspace = '\b';
        /// <summary>
        /// Receives the number parsed in OnTextChanged; it only drives the background colour and is
        /// not the committed value.
        /// </summary>
        private int ValueBarva;
        /// <summary>
        /// Delay timer: it is enabled on every key press and disabled in its Tick, so the text is
        /// committed once, about 800 ms after typing.
        /// </summary>
        private System.Windows.Forms.Timer TimerCekaniNaZnak;

        public NumberEdit()
        {
            TimerCekaniNaZnak = new System.Windows.Forms.Timer();
            TimerCekaniNaZnak.Interval = 800;
            TimerCekaniNaZnak.Tick += new System.EventHandler(TimerCekaniNaZnak_Tick);
            TimerCekaniNaZnak.Enabled = false;
            // Field initializers run before this body, so myToolTip already exists and
            // FShowToolTips still holds its default true here; a later ShowToolTips change does
            // not revisit these tool tip settings.
            if (FShowToolTips)
            {
                myToolTip.ShowAlways = true;
                myToolTip.ToolTipIcon = ToolTipIcon.Error;
            }
        }

        private int FValue = 10;
        private int FMinValue = 0;
        private int FMaxValue = 100;
        private Color FOutOfRangeColor = Color.LightCoral;
        private Boolean FShowToolTips = true;
        private System.Windows.Forms.ToolTip myToolTip = new System.Windows.Forms.ToolTip();

        #region Event handlers

        private void TimerCekaniNaZnak_Tick(object sender, EventArgs e)
        {
            int cislo;
            // Text that does not parse as Int32 goes to the else branch and reverts to the last
            // committed value; this includes a lone sign, empty text and a number beyond the Int32
            // range.
            if (Text != Minus.ToString() && Text != Plus.ToString() && Text != "" && Int32.TryParse(Text, out cislo))
            {

                    FValue = cislo;
                    // Clamps into range and rewrites the text so it shows the clamped value, e.g.
                    // with 0..100 the text 150 commits as 100 and -5 commits as 0.
                    if (FValue > FMaxValue) FValue = FMaxValue;
                    if (FValue < FMinValue) FValue = FMinValue;
                    Text = FValue.ToString();

            }
            else
            {
                Text = FValue.ToString();
            }
            // Disabling here makes the commit run once per burst of typing instead of repeating
            // every 800 ms.
            TimerCekaniNaZnak.Enabled = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Unparsable text, a lone sign or empty text leaves BackColor as it was.
            if (Text != Minus.ToString() && Text != Plus.ToString() && Text != "" && Int32.TryParse(Text, out ValueBarva))
            {

                // Only colours and warns here, resetting to the Window system colour when back in
                // range; FValue is not touched until the timer's Tick.
                if(ValueBarva>FMaxValue || ValueBarva < FMinValue)
                        {
                            BackColor = FOutOfRangeColor;
                            if(FShowToolTips)
                            {
                            myToolTip.ToolTipTitle="Hodnota je mimo rozsah";
                            myToolTip.Show("Minimální hodnota " + FMinValue.ToString() + ", Maximální hodnota "+FMaxValue.ToString(),this,10,Height, 3000);
                            }
                        }
                else BackColor = Color.FromName(SystemColors.Window.Name);
                }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // With an empty box none of the checks below run, so the first character is left to
            // whatever the base handlers decided.
            if(Text.Length>0)
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == Backspace)
            {
                // A digit or backspace typed with the caret at position 0, in front of an existing
                // sign, is blocked so that the sign stays first.
                if((Text[0] == Minus || Text[0] == Plus) && SelectionStart == 0)e.Handled= true;
                else e.Handled = false;
            }
            else
            {
                // A sign is accepted only when the caret is at position 0; every other character
                // is rejected and, if tool tips are on, a warning is shown.
                if ((e.KeyChar == Minus || e.KeyChar == Plus) && (SelectionStart == 0))
                {
                e.Handled = false;
                }
                else
                {
                e.Handled = true;
                if (FShowToolTips)
                {
                    myToolTip.ToolTipTitle = "Neplatný znak";
                    myToolTip.Show("V tomto poli lze zadat pouze číslice.", this, 10, Height, 3000);
                }
                }
            }
            // Enables the commit timer after every key, whether it was accepted or not.
            TimerCekaniNaZnak.Enabled = true;
        }
        #endregion

        public override string Text
        {
            get { return base.Text; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and the tool tip are created by this control, so it disposes them.
                TimerCekaniNaZnak.Dispose();
                myToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets or sets the value as an Integer
        /// </summary>
        [DefaultValue(typeof(Int32), "10")]
        public Int32 Value
        {
            get { return FValue; }
            set
            {
                // The value is not clamped here; assigning Text runs OnTextChanged, which colours
                // an out-of-range value.
                FValue = value;
                Text = FValue.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the minimum allowed value
        /// </summary>
        [DefaultValue(typeof(Int32), "0")]
        public Int32 MinValue
        {
            get { return FMinValue; }
            // Changing a bound does not recheck or recolour the current value; the next typed text
            // or Tick applies it.
            set { FMinValue = value; }
        }

        /// <summary>
        /// Gets or sets the maximum allowed value
        /// </summary>
        [DefaultValue(typeof(Int32), "100")]
        public Int32 MaxValue
        {
            get { return FMaxValue; }
            set { FMaxValue = value; }
        }

        /// <summary>
        /// Gets or sets the color to be used as background color when the value of the control is out of range
        /// </summary>
        [DefaultValue(typeof(Color), "LightCoral")]
        public Color OutOfRangeColor
        {
            get { return FOutOfRangeColor; }
            set { FOutOfRangeColor = value; }
        }

        /// <summary>
        /// Gets or sets whether or not warnings should be shown using ToolTips
        /// </summary>
        [DefaultValue(typeof(Boolean), "true")]
        public Boolean ShowToolTips
        {
            get { return FShowToolTips; }
            set { FShowToolTips = value; }
        }
    }
}
