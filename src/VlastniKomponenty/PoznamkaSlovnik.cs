/*
 * A WinForms control that draws one dictionary entry: the word and its translation at the top,
 * then bulleted note lines, then an optional special note. It also sets its own height to fit what
 * it drew. VlozPoznamku stores the four strings, ZmenitPoznamku turns the coded note string into
 * up to six display lines, and Refresh triggers OnPaint, which lays the text out top to bottom.
 * OnPaint uses myRect as a moving cursor and reuses one brush and one pen, whose colours each step
 * sets just before drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VlastniKomponenty
{
    public class PoznamkaSlovnik : Control
    {
        #region Variables

        /// <summary>
        /// Line heights of Font and Font2 plus 2 px. The constructor and each font setter recompute
        /// them; OnPaint and KresliOdrazku use them as fixed line steps.
        /// </summary>
        int ItemFontHeight;
        int ItemFontHeight2;

        /// <summary>
        /// Backing fields for the colour properties; the overridden ForeColor and BackColor keep
        /// their values here rather than in the base control.
        /// </summary>
        Color FBorderColor = Color.Black;
        Color FForeColor = Color.Green;
        Color FForeColor2 = Color.Black;
        Color FBackColor = Color.FromName("Control");

        Font FFont = DefaultFont;
        Font FFont2 = DefaultFont;

        /// <summary>
        /// Shared by the background fill, the bullets and the note text. Each user sets its colour
        /// first, and DrawString relies on the colour that KresliOdrazku leaves behind.
        /// </summary>
        SolidBrush myBrush = new SolidBrush(Color.Black);
        Pen myPen = new Pen(new SolidBrush(Color.Black));
        /// <summary>
        /// Used only for measuring; the constructor switches it to NoPadding, so measured widths
        /// carry no extra margin.
        /// </summary>
        TextFormatFlags Flags = TextFormatFlags.Default;
        /// <summary>
        /// Layout cursor for OnPaint: Y grows as each block is drawn, and the final Y plus Height
        /// gives the control's new height.
        /// </summary>
        Rectangle myRect = new Rectangle();
        /// <summary>
        /// Large bound for TextRenderer.MeasureText, so the header is measured as one unwrapped
        /// line.
        /// </summary>
        Size MaxVelikost = new Size(1000, 1000);

        string Slovo = "";
        string Preklad = "";
        string Poznamka = "";
        string SpecPoznamka = "";

        /// <summary>
        /// Label table indexed by note character code minus 33, so character codes 33 through 119
        /// map to entries 0 through 86.
        /// </summary>
        string[] P_CelePoznamky = new string[87];
        /// <summary>
        /// Six display slots, each filled from one index range of the label table: 0–7 into slot 0,
        /// 8–69 joined into slot 1, 70–73 into slot 2, 74–75 into slot 3, 76 into slot 4, and 77–86
        /// into slot 5. An empty slot is skipped when painting.
        /// </summary>
        string[] P_PrevedenaPoznamka = new string[6];

        #endregion

        public PoznamkaSlovnik()
        {
            this.DoubleBuffered = true;
            this.Flags = TextFormatFlags.NoPadding;

            ItemFontHeight = FFont.Height + 2;
            ItemFontHeight2 = FFont2.Height + 2;
        }

        #region Metody

        /// <summary>
        /// Called at the start of every ZmenitPoznamku, so the table is rewritten with the same
        /// strings on each call.
        /// </summary>
        void NactiPolePoznamek()
        {
            P_CelePoznamky[0] = "podstatné jméno";
            P_CelePoznamky[1] = "sloveso";
            P_CelePoznamky[2] = "přídavné jméno";
            P_CelePoznamky[3] = "příslovce";
            P_CelePoznamky[4] = "předložka";
            P_CelePoznamky[5] = "spojka";
            P_CelePoznamky[6] = "citoslovce";
            P_CelePoznamky[7] = "číslovka";
            P_CelePoznamky[8] = "astronomie";
            P_CelePoznamky[9] = "automobilový průmysl";
            P_CelePoznamky[10] = "básnicky";
            P_CelePoznamky[11] = "biologie";
            P_CelePoznamky[12] = "výraz z oblasti botaniky";
            P_CelePoznamky[13] = "cukrovarnictví";
            P_CelePoznamky[14] = "dětský výraz, dětsky";
            P_CelePoznamky[15] = "dřevozpracující průmysl";
            P_CelePoznamky[16] = "ekologie";
            P_CelePoznamky[17] = "elektrotechnika";
            P_CelePoznamky[18] = "finance";
            P_CelePoznamky[19] = "zkratka označující frázi";
            P_CelePoznamky[20] = "frázové sloveso";
            P_CelePoznamky[21] = "fyzika";
            P_CelePoznamky[22] = "geologie";
            P_CelePoznamky[23] = "geodézie";
            P_CelePoznamky[24] = "hornictví, mineralogie";
            P_CelePoznamky[25] = "hovorově";
            P_CelePoznamky[26] = "historický výraz/název";
            P_CelePoznamky[27] = "hudební terminologie";
            P_CelePoznamky[28] = "hutnictví";
            P_CelePoznamky[29] = "chemie";
            P_CelePoznamky[30] = "idiom";
            P_CelePoznamky[31] = "informační technologie";
            P_CelePoznamky[32] = "jaderná fyzika/technologie";
            P_CelePoznamky[33] = "vlastní jméno";
            P_CelePoznamky[34] = "keramický průmysl";
            P_CelePoznamky[35] = "kožedělný průmysl";
            P_CelePoznamky[36] = "knižně";
            P_CelePoznamky[37] = "nátěrová technologie, hmoty";
            P_CelePoznamky[38] = "letectví";
            P_CelePoznamky[39] = "lingvistické";
            P_CelePoznamky[40] = "lodě, lodní doprava";
            P_CelePoznamky[41] = "matematika";
            P_CelePoznamky[42] = "medicína";
            P_CelePoznamky[43] = "meteorologie";
            P_CelePoznamky[44] = "mytologie";
            P_CelePoznamky[45] = "výraz z oblasti náboženství";
            P_CelePoznamky[46] = "neobvyklé";
            P_CelePoznamky[47] = "nepravidelné sloveso";
            P_CelePoznamky[48] = "obecné";
            P_CelePoznamky[49] = "optika";
            P_CelePoznamky[50] = "politický výraz či obrat";
            P_CelePoznamky[51] = "potravinářský průmysl";
            P_CelePoznamky[52] = "práva";
            P_CelePoznamky[53] = "přeneseně";
            P_CelePoznamky[54] = "psychologický";
            P_CelePoznamky[55] = "sexuální výraz";
            P_CelePoznamky[56] = "slangový výraz";
            P_CelePoznamky[57] = "výraz z oblasti sportu";
            P_CelePoznamky[58] = "stavebnictví, architektura";
            P_CelePoznamky[59] = "technický obor";
            P_CelePoznamky[60] = "textilní průmysl";
            P_CelePoznamky[61] = "vojenská terminologie";
            P_CelePoznamky[62] = "vulgárně";
            P_CelePoznamky[63] = "zastarale";
            P_CelePoznamky[64] = "zeměpisný výraz";
            P_CelePoznamky[65] = "zemědělský výraz";
            P_CelePoznamky[66] = "zkratka";
            P_CelePoznamky[67] = "zoologie";
            P_CelePoznamky[68] = "železniční doprava";
            P_CelePoznamky[69] = "žertovně, žertovné";
            P_CelePoznamky[70] = "americky";
            P_CelePoznamky[71] = "australsky";
            P_CelePoznamky[72] = "britsky";
            P_CelePoznamky[73] = "skotsky";
            P_CelePoznamky[74] = "[female]";
            P_CelePoznamky[75] = "[male]";
            P_CelePoznamky[76] = "množné číslo";
            P_CelePoznamky[77] = "priorita překladu 1";
            P_CelePoznamky[78] = "priorita překladu 2";
            P_CelePoznamky[79] = "priorita překladu 3";
            P_CelePoznamky[80] = "priorita překladu 4";
            P_CelePoznamky[81] = "priorita překladu 5";
            P_CelePoznamky[82] = "priorita překladu 6";
            P_CelePoznamky[83] = "priorita překladu 7";
            P_CelePoznamky[84] = "priorita překladu 8";
            P_CelePoznamky[85] = "priorita překladu 9";
            P_CelePoznamky[86] = "priorita překladu 10";
        }

        /// <summary>
        /// Clears the six slots, then tests every table index against every character of Poznamka.
        /// Slot 1 collects all matching labels in index order; the other slots keep only the
        /// highest matching index. Example: for "!*", '!' (33) gives i = 0, so slot 0 gets entry 0,
        /// and '*' (42) gives i = 9, so slot 1 gets entry 9. Characters outside 33–119 match
        /// nothing, and a repeated character in the 8–69 range adds its label twice.
        /// </summary>
        void ZmenitPoznamku()
        {
            string Pom = "";

            NactiPolePoznamek();

            P_PrevedenaPoznamka[0] = "";
            P_PrevedenaPoznamka[1] = "";
            P_PrevedenaPoznamka[2] = "";
            P_PrevedenaPoznamka[3] = "";
            P_PrevedenaPoznamka[4] = "";
            P_PrevedenaPoznamka[5] = "";

            // With an empty note all six slots stay empty, so OnPaint draws no bullets.
            if (Poznamka != "")
            {
                for (int i = 0; i < P_CelePoznamky.Length; i++)
                {
                    for (int j = 0; j < Poznamka.Length; j++)
                    {
                        // The char is compared to an int, so this matches on the character code.
                        if (Poznamka[j] == i + 33)
                        {
                            if (i < 8)
                            {
                                P_PrevedenaPoznamka[0] = P_CelePoznamky[i];
                            }
                            if ((i > 7) && (i < 70))
                            {
                                Pom = Pom + P_CelePoznamky[i] + ", ";
                            }
                            if ((i > 69) && (i < 74))
                            {
                                P_PrevedenaPoznamka[2] = P_CelePoznamky[i];
                            }
                            if ((i > 73) && (i < 76))
                            {
                                P_PrevedenaPoznamka[3] = P_CelePoznamky[i];
                            }
                            if (i == 76)
                            {
                                P_PrevedenaPoznamka[4] = P_CelePoznamky[i];
                            }
                            if ((i > 76) && (i < 87))
                            {
                                P_PrevedenaPoznamka[5] = P_CelePoznamky[i];
                            }
                        }
                    }
                }
                // Removes the trailing ", " left by the join. If nothing matched, slot 1 stays
                // empty.
                P_PrevedenaPoznamka[1] = Pom.TrimEnd(' ', ',');
            }
        }

        /// <summary>
        /// Public entry point. It stores the strings, decodes the note, then repaints at once. This
        /// order matters because OnPaint reads only the decoded slots.
        /// </summary>
        public void VlozPoznamku(string Slovo, string Preklad, string Poznamka, string SpecPoznamka)
        {
            this.Slovo = Slovo;
            this.Preklad = Preklad;
            this.Poznamka = Poznamka;
            this.SpecPoznamka = SpecPoznamka;

            ZmenitPoznamku();
            this.Refresh();
        }

        /// <summary>
        /// Draws a 6×6 square centred on a Font2 line. For example, with a Font2 height of 13,
        /// ItemFontHeight2 is 15, so the square's top is at y + 7 − 3 = y + 4. The brush is then
        /// reset to FForeColor2, which the following DrawString uses for the note text.
        /// </summary>
        void KresliOdrazku(Graphics g, int x, int y)
        {
            myBrush.Color = FForeColor;
            y = y + ItemFontHeight2 / 2 - 3;
            g.FillRectangle(myBrush, x, y, 6, 6);
            myBrush.Color = FForeColor2;
        }

        #endregion

        #region Udalosti

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            myBrush.Color = FBackColor;
            myPen.Color = FBorderColor;
            e.Graphics.FillRectangle(myBrush, 0, 0, Width, Height);

            // In the designer only the background and border are drawn, and the height is left
            // alone.
            if (!DesignMode)
            {
                myRect.X = 2;
                myRect.Y = 2;
                myRect.Height = (int)e.Graphics.MeasureString(Slovo + " - " + Preklad, FFont, (this.Width - 20)).Height;

                // If word plus translation fits within Width − 2, both go on one line; otherwise
                // the translation moves down one ItemFontHeight.
                if ((TextRenderer.MeasureText(e.Graphics, Slovo + " - " + Preklad, FFont, this.MaxVelikost, Flags)).Width < (this.Width - 2))
                {
                    TextRenderer.DrawText(e.Graphics, Slovo, FFont, new Point(myRect.X, myRect.Y), this.FForeColor);
                    // Moves X by the word's width, measured without padding, so " - " follows the
                    // word directly.
                    myRect.X = myRect.X + (TextRenderer.MeasureText(e.Graphics, Slovo, FFont, this.MaxVelikost, Flags)).Width;
                    TextRenderer.DrawText(e.Graphics, " - " + Preklad, FFont, new Point(myRect.X, myRect.Y), this.FForeColor2);
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, Slovo, FFont, new Point(myRect.X, myRect.Y), this.FForeColor);
                    myRect.Y = myRect.Y + ItemFontHeight;
                    TextRenderer.DrawText(e.Graphics, " - " + Preklad, FFont, new Point(myRect.X, myRect.Y), this.FForeColor2);
                }

                // Leaves a 5 px gap below the header line.
                myRect.Y = myRect.Y + ItemFontHeight + 5;
                for (int i = 0; i < P_PrevedenaPoznamka.Length; i++)
                {
                    if (P_PrevedenaPoznamka[i] != "")
                    {
                        myRect.X = 15;
                        myRect.Width = this.Width - 20;
                        // Measures with a wrap width of Width − 20, so a long note wraps and the
                        // next bullet starts below all of its lines.
                        myRect.Height = (int)e.Graphics.MeasureString(P_PrevedenaPoznamka[i], FFont2, (this.Width - 20)).Height;
                        KresliOdrazku(e.Graphics, 6, myRect.Y);
                        e.Graphics.DrawString(P_PrevedenaPoznamka[i], FFont2, myBrush, myRect);
                        myRect.Y = myRect.Y + myRect.Height;
                    }
                }

                // Reset so that, with no special note, the final height is just the cursor Y plus
                // 5.
                myRect.Height = 0;
                if (SpecPoznamka != "")
                {
                    myRect.Y = myRect.Y + 5;
                    myRect.X = 15;
                    myRect.Width = this.Width - 20;
                    myRect.Height = (int)e.Graphics.MeasureString(SpecPoznamka, FFont2, (this.Width - 20)).Height;
                    KresliOdrazku(e.Graphics, 6, myRect.Y);
                    e.Graphics.DrawString(SpecPoznamka, FFont2, myBrush, myRect);
                }

                // Changing Height raises OnResize, which repaints. Once the computed height equals
                // the current one, no resize occurs and the repaint cycle ends.
                this.Height = myRect.Y + myRect.Height + 5;
            }

            myPen.Color = FBorderColor;
            myPen.Width = 2;
            // A 2 px pen drawn at offset 1 keeps the whole border inside the client area.
            e.Graphics.DrawRectangle(myPen, 1, 1, Width - 2, Height - 2);
        }

        /// <summary>
        /// Repaints on every size change, so wrapping and the header line break are recomputed for
        /// the new width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Refresh();
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Each colour setter repaints immediately.
        /// </summary>
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            set { FBorderColor = value; this.Refresh(); }
            get { return FBorderColor; }
        }

        /// <summary>
        /// Colour of the word and of the bullet squares.
        /// </summary>
        [DefaultValue(typeof(Color), "Green")]
        public override Color ForeColor
        {
            set { FForeColor = value; this.Refresh(); }
            get { return FForeColor; }
        }

        /// <summary>
        /// Colour of the translation and of all note text.
        /// </summary>
        [DefaultValue(typeof(Color), "Black")]
        public Color ForeColor2
        {
            set { FForeColor2 = value; this.Refresh(); }
            get { return FForeColor2; }
        }

        [DefaultValue(typeof(Color), "Control")]
        public override Color BackColor
        {
            set { FBackColor = value; this.Refresh(); }
            get { return FBackColor; }
        }

        /// <summary>
        /// The setter updates the base font, the backing field and ItemFontHeight, but does not
        /// repaint. The getter falls back to the parent's font and then to DefaultFont when the
        /// field is null.
        /// </summary>
        public override Font Font
        {
            set { FFont = base.Font = value; ItemFontHeight = Font.Height + 2; }
            get
            {
                if (FFont != null)
                {
                    return FFont;
                }
                else if (Parent != null)
                {
                    return Parent.Font;
                }
                else
                {
                    return DefaultFont;
                }
            }
        }

        /// <summary>
        /// Font for the note lines; ItemFontHeight2 places the bullets. Unlike the colour setters,
        /// setting it does not repaint.
        /// </summary>
        [DefaultValue(typeof(Font), null)]
        public Font Font2
        {
            // Height is read through the getter, so a null value falls back to the parent's font.
            set { FFont2 = value; ItemFontHeight2 = Font2.Height + 2; }
            get
            {
                if (FFont2 != null)
                {
                    return FFont2;
                }
                else if (Parent != null)
                {
                    return Parent.Font;
                }
                else
                {
                    return DefaultFont;
                }
            }
        }

        #endregion

    }
}
