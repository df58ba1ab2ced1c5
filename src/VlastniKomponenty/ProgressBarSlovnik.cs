/*
 * Draws a bar framed in BorderColor and filled in ForeColor, whose filled length is Position
 * relative to Max. It fills from the left when horizontal and from the top when vertical. Setting
 * Position, a colour or Orientation repaints at once, while a new Max shows only at the next
 * paint. OnPaint also recomputes Procent, so Procent reflects the last paint rather than the last
 * property set.
 */
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace VlastniKomponenty
{
    /// <summary>Class <b>ProgressBarSlovnik</b> definuje prubeh slovniku</summary>
    public class ProgressBarSlovnik : Control
    {
        ///<summary>Orientations of lines</summary>
        public enum BarOrientation
        {
            ///<summary>Horizontal</summary> 
            Horizontal,
            ///<summary>Vertical</summary> 
            Vetical
        }
        ///<summary>Variable for <see cref="Max"/></summary>
        private int FMax = 100;
        ///<summary>Variable for <see cref="Position"/></summary>
        private int FPosition = 0;
        ///<summary>Variable for <see cref="Procent"/></summary>
        private int FProcent = 0;
        ///<summary>Variable for <see cref="BorderColor"/></summary>
        private Color FBorderColor = System.Drawing.Color.Black;
        ///<summary>Variable for <see cref="ForeColor"/></summary>
        private Color FForeColor = System.Drawing.Color.Green;
        ///<summary>Variable for <see cref="BackColor"/></summary>
        private Color FBackColor = System.Drawing.Color.FromName("Control");

        /// <summary>
        /// OnPaint fills this in as Max / Position; the fill length is the inner length divided by
        /// it.
        /// </summary>
        private float Pomer;
        private int PocetPixelu;
        private SolidBrush myBrush = new SolidBrush(Color.Black);
        private Pen myPen=new Pen(new SolidBrush(Color.Black));
        private BarOrientation FOrientation= BarOrientation.Horizontal;
            
        ///<summary>Konstruktor</summary>
        public ProgressBarSlovnik()
        {
            DoubleBuffered = true;
        }

        ///<summary>Metoda, ktera vykresluje</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Gives the integer percent of Max. For example, Position 25 and Max 200 give 25 / 2 =
            // 12.5, truncated to 12.
            FProcent=(int)(FPosition/(FMax/100.0f));
            if (FOrientation == BarOrientation.Horizontal)
            {
                if (FPosition > 0)
                {
                    // Fill length equals the inner width (Width - 2) * Position / Max, e.g. Width
                    // 202, Max 100 and Position 25 give Pomer 4 and 50 px. A Position of zero or
                    // less draws no fill.
                    Pomer = (float)FMax / FPosition;
                    // When Pomer is not positive, as with a Max of zero or less, PocetPixelu keeps
                    // the value from the previous paint.
                    if (Pomer > 0) PocetPixelu = (int)Math.Round((Width - 2) / Pomer);
                }
                else
                    PocetPixelu = 0;

                myBrush.Color = ForeColor;
                myPen.Color = FBorderColor;

                // The frame ends at Width - 1 and Height - 1 so its right and bottom lines stay
                // inside the control; the fill starts at 1,1, inside the frame.
                e.Graphics.DrawRectangle(myPen, 0, 0, Width - 1, Height - 1);
                e.Graphics.FillRectangle(myBrush, 1, 1, PocetPixelu, Height - 2);
            }
            else
            {
                if (FPosition > 0)
                {                    
                    Pomer = (float)FMax / FPosition;
                   // Unlike the horizontal branch, this length is truncated rather than rounded,
                   // and the fill grows down from the top.
                   if (Pomer > 0)PocetPixelu = (int)((Height - 2) / Pomer);
                }
                else
                    PocetPixelu = 0;

                myBrush.Color = ForeColor;
                myPen.Color = FBorderColor;

                e.Graphics.DrawRectangle(myPen, 0, 0, Width - 1, Height - 1);
                e.Graphics.FillRectangle(myBrush, 1, 1, Width - 2, PocetPixelu);
            }
        }

        /// <summary>
        /// Releases the brush and pen that this control creates and reuses on every paint.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                myBrush.Dispose();
                myPen.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>Maximální hodnota Postupu</summary>
        [DefaultValue(typeof(int), "100")]
        public int Max
        {
            get { return FMax; }
            set
            {               
                // Does not repaint; a new Max shows at the next paint.
                FMax = value;
            }
        }

        ///<summary>Posouvani postupu</summary>
        [DefaultValue(typeof(int), "0")]
        public int Position
        {
            get { return FPosition; }
            set
            {
                FPosition = value;
                Refresh();
            }
        }

        ///<summary>Pozadovaná procenta.Read only</summary>
        [DefaultValue(typeof(int), "0")]
        public int Procent
        {
            // Has no setter; the value is the one computed during the last OnPaint.
            get { return FProcent; }
        }


          
        /// <summary>
        /// Barva okraje
        /// </summary>
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            get { return FBorderColor; }
            set
            {
                FBorderColor = value;
                Refresh();
            }
        }

        ///<summary>Barva postupu</summary>
        [DefaultValue(typeof(Color), "Green")]
        public override Color ForeColor
        {
            get { return FForeColor; }
            set
            {
                FForeColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Barva neproslého postupu
        /// </summary>
        [DefaultValue(typeof(Color), "Control")]
        public override Color BackColor
        {
            // Control paints the background from this overridden value, so the unfilled part of
            // the bar shows this colour.
            get { return FBackColor; }
            set
            {
                FBackColor = value;
                Refresh();
            }
        }

        ///<summary>Orientace postupu</summary>
        [DefaultValue(typeof(BarOrientation),"Horizontal")]
        public BarOrientation Orientation 
        {
            get { return FOrientation; }
            set 
            { 
                FOrientation = value;
                Refresh();
            }
        }
    }
}
