/*
 * Paints a button with rounded, gradient-filled corners, an optional centred image and a caption
 * along the bottom edge, and keeps its pressed state in FDown. The mouse handlers set that state
 * according to ButtonType. A plain button is pressed only while the mouse is held. A check button
 * toggles on each click. A group check button, when pressed, first releases every pressed sibling
 * CheckButton on the same parent that has the same GroupIndex. The Down property applies the same
 * group release when it is set from code. OnPaint chooses colours from the hover and pressed
 * state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VlastniKomponenty
{
    /// <summary>Class <b>CheckButton</b> definuje tlacitko s dvemi nebo tremi stavy</summary>
    public class CheckButton : Control
    {
        ///<summary>Typ tlacitka</summary>
        public enum EButtonType
        {
            ///<summary>Button</summary>
            Button,
            ///<summary>Check Button</summary>
            CheckButton,
            ///<summary>Group Check Button</summary>
            GroupCheckButton
        }
        ///<summary>Variable for <see cref="ButtonType">ButtonType</see></summary>
        private EButtonType FButtonType = EButtonType.CheckButton;
        ///<summary>Variable for <see cref="Down">Down</see></summary>
        private bool FDown = false;
        ///<summary>Variable for <see cref="ColorBorder">ColorBorder</see></summary>
        private Color FColorBorder = System.Drawing.Color.Black;
        ///<summary>Variable for <see cref="ColorBorderChecked">ColorBorderChecked</see></summary>
        private Color FColorBorderChecked = System.Drawing.Color.Gray;
        ///<summary>Variable for <see cref="ColorBackChecked">ColorBackChecked</see></summary>
        private Color FColorBackChecked = System.Drawing.Color.Silver;
        ///<summary>Variable for <see cref="ColorBackMouseOver">ColorBackMouseOver</see></summary>
        private Color FColorBackMouseOver = System.Drawing.Color.LightSkyBlue;
        ///<summary>Variable for <see cref="Text">Text</see></summary>
        private string FText;

        /// <summary>
        /// OnPaint and DrawRoundRect share these. OnPaint sets their colours for the current state,
        /// and DrawRoundRect reads myBrush.Color to build its gradient, so the colours must be set
        /// before that call.
        /// </summary>
        SolidBrush myBrush = new SolidBrush(Color.Black);
        Pen myPen = new Pen(new SolidBrush(Color.Black));
        /// <summary>
        /// This point is reused on every paint for the caption position.
        /// </summary>
        System.Drawing.Point Souradnice = new System.Drawing.Point(0, 0);

        private byte FRadius = 4;
        private string FToolTipText = "";
        ToolTip ToolTip1 = null;
        private Image FImage = null;
        private byte FGroupIndex = 0;
        /// <summary>
        /// OnMouseDown sets this when an already pressed check button is clicked again, which tells
        /// OnMouseUp to release it. Every mouse down clears it first.
        /// </summary>
        bool MouseDownGroupIndex0 = false;
        /// <summary>
        /// OnMouseEnter sets this and OnMouseLeave clears it; OnPaint reads it to pick the hover
        /// colours.
        /// </summary>
        bool MouseOver = false;

        ///<summary>Constructor</summary>
        public CheckButton()
        {
            // Painting goes to an off-screen buffer first, which keeps the Refresh calls made by
            // every mouse event from flickering.
            DoubleBuffered = true;
        }

        ///<summary>Metoda, která kreslí</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // There are four states. Hovered and up uses ColorBackMouseOver with ColorBorder.
            // Pressed, hovered or not, uses the two checked colours. Not hovered and up uses
            // BackColor for both fill and border, so the border blends into the background.
            if (MouseOver)
            {
                if (!FDown)
                {
                    myBrush.Color = FColorBackMouseOver;
                    myPen.Color = FColorBorder;
                }
                else
                {
                    myBrush.Color = FColorBackChecked;
                    myPen.Color = FColorBorderChecked;
                }
            }
            else
            {
                if (!FDown) 
                {
                    myBrush.Color = BackColor;
                    myPen.Color = BackColor;
                }
                else
                {
                    myBrush.Color = FColorBackChecked;
                    myPen.Color = FColorBorderChecked;
                }
            }

            // The shape always spans the whole client area, also when only a part is repainted.
            DrawRoundRect(e.Graphics, myBrush, myPen, ClientRectangle, FRadius);
            KresliObrazek(e.Graphics);

            // This tests Text rather than FText, so a null caption counts as empty and nothing is
            // drawn.
            if (Text != "")
            {
                // Centres the caption horizontally and puts its bottom 2 px above the control's
                // bottom edge. For example, Width 80 and a caption 40 px wide give X = 40 - 20 =
                // 20.
                Souradnice.X = Width / 2 - (int)e.Graphics.MeasureString(FText, Font).Width / 2;
                Souradnice.Y = Height - (int)e.Graphics.MeasureString(FText, Font).Height - 2;
                // The fill brush is reused for the caption, so it switches to ForeColor only after
                // DrawRoundRect has used the state colour.
                myBrush.Color=ForeColor;
                e.Graphics.DrawString(FText, Font, myBrush, Souradnice);
            }
        }

        ///<summary>Metoda, která se aktivuje, když myš vjede na plochu tlacitka</summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MouseOver = true;
            Refresh();
        }

        ///<summary>Metoda, která se aktivuje, kdyz mys sjizdi z tlacitka</summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseOver = false;
            Refresh();
        }

        ///<summary>Metoda, která se aktivuje, kdyz se drzi tlacitko mysi</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseDownGroupIndex0 = false;

            // A button that is up always becomes pressed; for a group button, the siblings are
            // released first.
            if (FDown == false)
            {
                if (FButtonType == EButtonType.GroupCheckButton)
                    ProjdiTlacitka();
                FDown = true;
            }
            else
            {
                // A pressed check button is not released here but flagged, so it goes up on mouse
                // up. A pressed group check button stays down; only pressing another button of its
                // group releases it.
                if (FButtonType == EButtonType.CheckButton)
                {
                    MouseDownGroupIndex0 = true;
                }
            }
            Refresh();
        }

        ///<summary>Metoda, která se aktivuje, kdyz se pusti tlacitko mysi</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A plain Button is therefore down only between mouse down and mouse up.
            if (FButtonType == EButtonType.Button) FDown = false;
            if (MouseDownGroupIndex0) FDown = false;
            Refresh();
        }

        /// <summary>
        /// Walks every control of the parent whose type is exactly CheckButton, not a subclass. It
        /// sets Down = false on each one that is pressed and shares this GroupIndex, and returns
        /// whether any was released. Both callers run it while this button is still up, so this
        /// button itself is never touched. Releasing a sibling starts no further scan, because the
        /// Down setter scans only when pressing.
        /// </summary>
        private bool ProjdiTlacitka()
        {
            bool Zmenila = false;
            for (int i = 0; i < Parent.Controls.Count; i++)
            {
                if (Parent.Controls[i].GetType() == typeof(CheckButton))
                {
                    if (((CheckButton)Parent.Controls[i]).Down)
                    {
                        if (((CheckButton)Parent.Controls[i]).GroupIndex == GroupIndex)
                        {
                            ((CheckButton)Parent.Controls[i]).Down = false;
                            Zmenila = true;
                        }
                    }
                }
            }
            return Zmenila;
        }

        private void KresliObrazek(Graphics grf)
        {
            if (Image != null)
            {
                int x, y;
                int VyskaTextu = (int)grf.MeasureString(FText, Font).Height;
                // With a caption, the image is centred in the height left above the text. For
                // example, Height 60, text height 14 and a 32 px image give y = 46 / 2 - 16 = 7.
                // Without a caption, the image is centred in the whole control.
                if (Text != "")
                {
                    x = Width / 2 - Image.Width / 2;
                    y = (Height - VyskaTextu) / 2 - Image.Height / 2;
                    grf.DrawImage(Image, x, y, Image.Width, Image.Height);
                }
                else
                {
                    x = Width / 2 - Image.Width / 2;
                    y = Height / 2 - Image.Height / 2;
                    grf.DrawImage(Image, x, y, Image.Width, Image.Height);
                }
            }
        }

        private void DrawRoundRect(System.Drawing.Graphics g, System.Drawing.Brush b,
            System.Drawing.Pen p, System.Drawing.Rectangle r, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // otoceni okraje
            if ((r.Width > 1) && (r.Height > 1))
            {
                // Shrinking by one pixel keeps the right and bottom outline, drawn along the edges
                // of r, inside the client area.
                r.Width--;
                r.Height--;
            }
            // Tyto rádky zajistuji, aby rohy byly oblé
            path.AddLine(r.X + radius, r.Y, r.X + r.Width - (radius * 2), r.Y);
            // Each corner is a 90-degree arc inside a square of side radius * 2 at a corner of r,
            // joined to the next corner by a straight edge. The figure runs clockwise from the top
            // edge and is closed at the end.
            path.AddArc(r.X + r.Width - (radius * 2), r.Y, radius * 2, radius * 2, 270, 90);

            path.AddLine(r.X + r.Width, r.Y + radius, r.X + r.Width, r.Y + r.Height - (radius * 2));
            path.AddArc(r.X + r.Width - (radius * 2), r.Y + r.Height - (radius * 2), radius * 2, radius * 2, 0, 90);

            path.AddLine(r.X + r.Width - (radius * 2), r.Y + r.Height, r.X + radius, r.Y + r.Height);
            path.AddArc(r.X, r.Y + r.Height - (radius * 2), radius * 2, radius * 2, 90, 90);

            path.AddLine(r.X, r.Y + r.Height - (radius * 2), r.X, r.Y + radius);
            path.AddArc(r.X, r.Y, radius * 2, radius * 2, 180, 90);
            path.CloseFigure();

            // The fill is a gradient of the state colour, fading from alpha 250 to alpha 100 at a
            // 150-degree angle across r; the pen then draws the outline over it.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r,
                Color.FromArgb(250, myBrush.Color.R, myBrush.Color.G, myBrush.Color.B),
                Color.FromArgb(100, myBrush.Color.R, myBrush.Color.G, myBrush.Color.B), 150f);

            g.FillPath(brush, path);
            g.DrawPath(p, path);

            // The path and the gradient brush are created on every paint and disposed here.
            path.Dispose();
            brush.Dispose();
        }

        ///<summary>Typ tlacitka</summary>
        [DefaultValue(typeof(EButtonType), "CheckButton")]
        public EButtonType ButtonType
        {
            get { return FButtonType; }
            set
            {
                FButtonType = value;
            }
        }

        ///<summary>
        /// Determines whether the button is pressed
        ///</summary>
        [DefaultValue(typeof(bool), "false")]
        public bool Down
        {
            get { return FDown; }
            set
            {
                // In the designer the group scan is skipped, so setting Down there does not
                // release the sibling buttons.
                if (!DesignMode)
                {
                    // The group scan runs only when an up button is pressed and already sits on
                    // its parent.
                    if (value && FDown == false && Parent != null)
                        if (FButtonType == EButtonType.GroupCheckButton)
                            ProjdiTlacitka();
                }

                // Every set repaints, even when the value is unchanged.
                FDown = value;
                Refresh();
            }
        }

        ///<summary>Index skupiny</summary>
        [DefaultValue(typeof(byte), "-1")]
        public byte GroupIndex
        {
            get { return FGroupIndex; }
            set
            {
                FGroupIndex = value;
            }
        }

        ///<summary>Zakulaceni packy tlacitka</summary>
        [DefaultValue(typeof(byte), "4")]
        public byte Radius
        {
            get { return FRadius; }
            set
            {
                // DrawRoundRect uses this as the corner radius in pixels at the next paint; this
                // setter does not repaint.
                FRadius = value;
            }
        }

        ///<summary>Text v tlacitku</summary>
        public override string Text
        {
            // Null (set by the designer) is read as "": Mono cannot create a window with no title.
            get { return FText ?? ""; }
            set
            {                
                FText = value;
                Refresh();
            }
        }

        ///<summary>Text pri najeti myší nad tlačítkem</summary>
        [DefaultValue(typeof(string), "")]
        public string ToolTipText
        {
            get { return FToolTipText; }
            set
            {
                FToolTipText = value;
                // The ToolTip is created on the first set and reused afterwards, so each button
                // owns at most one.
                if (ToolTip1 == null)
                {                   
                    ToolTip1 = new ToolTip();
                    ToolTip1.SetToolTip(this, value);
                }
                else
                    ToolTip1.SetToolTip(this, value);
            }
        }

        ///<summary>Obrázek v tlačítku</summary>
        [DefaultValue(typeof(Image), null)]
        public Image Image
        {
            get { return FImage; }
            set
            {
                FImage = value;
                Refresh();
            }
        }

        ///<summary>Barva okraje tlačitka</summary>
        [DefaultValue(typeof(Color), "Black")]
        public Color ColorBorder
        {
            get { return FColorBorder; }
            set
            {
                // Like the other colour setters below, this stores the value without repainting;
                // the new colour shows at the next paint.
                FColorBorder = value;
            }
        }

        ///<summary>Barva okraje checknuteho tlačitka</summary>
        [DefaultValue(typeof(Color), "Gray")]
        public Color ColorBorderChecked
        {
            get { return FColorBorderChecked; }
            set
            {
                FColorBorderChecked = value;
            }
        }

        ///<summary>Barva pozadi checknuteho tlačitka</summary>
        [DefaultValue(typeof(Color), "Silver")]
        public Color ColorBackChecked
        {
            get { return FColorBackChecked; }
            set
            {
                FColorBackChecked = value;
            }
        }

        ///<summary>Barva pozadi MouseOveru</summary>
        [DefaultValue(typeof(Color), "LightSkyBlue")]
        public Color ColorBackMouseOver
        {
            get { return FColorBackMouseOver; }
            set
            {
                FColorBackMouseOver = value;
            }
        }

    }
}
