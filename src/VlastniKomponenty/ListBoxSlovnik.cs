using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VlastniKomponenty
{
    /// <summary>
    /// Komponenta typu zobrazení slovního obsahu slovníkové databáze.
    /// </summary>
    public class ListBoxSlovnik : System.Windows.Forms.ListBox
    {

        #region Definice delegátů

        /// <summary>
        /// Příjmová událost při kliknutí na symbol mluvčího.
        /// </summary>
        /// <param name="sender">Odesílatel události. Musí být ListBoxSlovník.</param>
        /// <param name="word">Slovo k vyřknutí.</param>
        public delegate void PlayEvent(object sender, String word);

        /// <summary>
        /// Příjmová událost při kliknutí na symbol psacího brka.
        /// </summary>
        /// <param name="sender">Odesílatel události. Musí být ListBoxSlovník.</param>
        /// <param name="e">Slovníková jednotka se slovem, překladem a poznámkou.</param>
        public delegate void NoteEvent(object sender, SlovoPrekladPoznamka e);

        #endregion

        #region Události obsluhy

        /// <summary>
        /// Událost vyvolaná při kliknutí na tlačítko symbol mluvčího.
        /// </summary>
        public event PlayEvent ClickPlay = null;

        /// <summary>
        /// Událost vyvolaná při kliknutí na tlačítko symbol psacího brka.
        /// </summary>
        public event NoteEvent ClickNote = null;

        #endregion

        #region Implementace události - metody

        /// <summary>
        /// Chráněná metoda vyvolávající v nadřízeném objektu událost <a href="ListBoxSlovnik.ClickPlay.html" title="Událost vyvolaná při kliknutí na tlačítko symbol mluvčího.">ClickPlay</a>.
        /// </summary>
        /// <param name="word">Parametr události</param>
        protected virtual void OnClickPlay(String word)
        {
            // Je-li událost obsluhována, vyvolá se
            if (ClickPlay != null) { ClickPlay(this, word); }
        }

        /// <summary>
        /// Chráněná metoda vyvolávající v nadřízeném objektu událost <a href="ListBoxSlovnik.ClickNote.html" title="Událost vyvolaná při kliknutí na tlačítko symbol psacího brka.">ClickNote</a>.
        /// </summary>
        /// <param name="e">Parametr události</param>
        protected virtual void OnClickNote(SlovoPrekladPoznamka e)
        {
            // Je-li událost obsluhována, vyvolá se
            if (ClickNote != null) {ClickNote(this, e); }
        }

        #endregion

        #region Soukromé proměnné
        
        /// <summary>
        /// Soukromá proměnná pro nastavení barvy hledaného slova.
        /// </summary>
        Color FForeColor;
        
        /// <summary>
        /// Soukromá proměnná pro nastavení barvy částí slova před a za hledaným slovem.
        /// </summary>
        Color FForeColor2 = Color.Black;
        
        /// <summary>
        /// Soukromá proměnná pro nastavení barvy textu překladu.
        /// </summary>
        Color FForeColor3 = Color.Black;

        /// <summary>
        /// Soukromá proměnná pro nastavení barvy textu vět a čáry pod nimi.
        /// </summary>
        Color FForeColor4 = Color.Black;

        /// <summary>
        /// Soukromá proměnná pro nastavení marginu odststupu textu slova od okraje.
        /// </summary>
        byte FFromLeft = 5;
        
        /// <summary>
        /// Soukromá proměnná pro nastavení marginu odststupu textu překladu od okraje.
        /// </summary>
        byte FFromLeft2 = 10;

        /// <summary>
        /// Soukromá proměnná pro nastavení marginu odststupu textu řádku vety od okraje.
        /// </summary>
        byte FFromLeft3 = 0;

        /// <summary>
        /// Soukromá proměnná pro nastavení obrázka tlačítka mluvené slovo.
        /// </summary>
        Image FImagePlayUp = null;
        
        /// <summary>
        /// Soukromá proměnná pro nastavení obrázka podmáčknutého tlačítka mluvené slovo.
        /// </summary>
        Image FImagePlayDown = null;

        /// <summary>
        /// Soukromá proměnná pro nastavení obrázka tlačítka psací brko.
        /// </summary>
        Image FImageNoteUp = null;
        
        /// <summary>
        /// Soukromá proměnná pro nastavení obrázka podmáčknutého tlačítka psací brko.
        /// </summary>
        Image FImageNoteDown = null;

        /// <summary>
        /// Baret pro vykreslování jednotlivých řádků výpisu.
        /// </summary>
        SolidBrush myBrush = new SolidBrush(Color.Black);

        /// <summary>
        /// Pero pro vykreslování horizontálních čar.
        /// </summary>
        Pen myPen = new Pen(new SolidBrush(Color.Black));

        /// <summary>
        /// Formátovací příznak pro korektní zobrazení textu.
        /// </summary>
        TextFormatFlags Flags = (TextFormatFlags.Default);
        
        /// <summary>
        /// Soukromá proměnná pro délku hledaného slova.
        /// </summary>
        int FDelkaHlTextu = 0;

        /// <summary>
        /// Soukromá proměnná pro počet slov v seznamu.
        /// </summary>
        byte FPocetSlov = 0;

        /// <summary>
        /// Největší šířka předcházejícího vykresleného prvku.
        /// </summary>
        int PomocnaDelkaRadky = 0;

        /// <summary>
        /// Šířka nejdelšího řádku v ListBoxSlovnik.
        /// </summary>
        int NejdelsiRadek = 0;

        /// <summary>
        /// Maximální dosažitelná délka textu pro jeden řádek výpisu.
        /// </summary>
        Size MaxVelikost = new Size(1000, 1000);

        /// <summary>
        /// Souřadnice pro text naset.
        /// </summary>
        Point Souradnice = new Point(0, 10);

        /// <summary>
        /// Pole slova rozděleného na tři části.
        /// </summary>
        String[] P_Slova;

        /// <summary>
        /// Šířka části textu slova, která je před hledaným slovem.
        /// </summary>
        int DelkaSlovo1 = 0;

        /// <summary>
        /// Šířka hledaného slova.
        /// </summary>
        int DelkaSlovo2 = 0;

        /// <summary>
        /// Výška řádku pro vykreslení slova pro aktuální nastavení písma.
        /// Je zvětšena o rezervu.
        /// </summary>
        int ItemHeightSlovo = 0;

        /// <summary>
        /// Výška řádku pro vykreslení překladu pro aktuální nastavení písma.
        /// Je zvětšena o rezervu.
        /// </summary>
        int ItemHeightPreklad = 0;

        /// <summary>
        /// Výška řádku pro vykreslení textové věty pro aktuální nastavení písma.
        /// Je zvětšena o rezervu.
        /// </summary>
        int ItemHeightString = 0;

        /// <summary>
        /// Soukromá proměnná pro nastavení barvy pozadí zvoleného řádku.
        /// </summary>
        Color FSelectColor = Color.SkyBlue;
        
        int ImageRightSlovo = 0;
        int ImageTopSlovo = 0;
        int ImageRightPreklad = 0;
        int ImageTopPreklad = 0;

        Font FFont = Control.DefaultFont;
        Font FFont2 = Control.DefaultFont;
        Font FFont3 = Control.DefaultFont;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor pro instancování komponenty ListBoxSlovnik.
        /// </summary>
        public ListBoxSlovnik()
            : base()
        {
            //Volání metody pro vykreslení komponenty
            this.InitializeComponent();
            
            //nastavuje parametry stylu prvku ListBox
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

            //nastavení vlastního kreslení pro prvek ListBox
            this.DrawMode = DrawMode.OwnerDrawVariable;
            
            //nastavení barvy písma
            this.ForeColor = Color.Green;
            
            //nastavení formátování u metody TextRenderer.DrawRext()
            Flags = TextFormatFlags.NoPadding;
            
            //nastavení velikostí pro jednotlivé typy vykreslovaných komponent
            ItemHeightSlovo = FFont.Height + 4;
            ItemHeightPreklad = FFont2.Height + 4;
            ItemHeightString = FFont3.Height + 4;
        }
        #endregion

        #region Přetížené metody
        /// <summary>
        /// Metoda MeasureItem přetížená v objektu ListBox
        /// </summary>
        /// <param name="e">Argumenty metody MeasureItem</param>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // Nothing is measured in the designer, so the width and word count stay at their
            // previous values there.
            if (!this.DesignMode)
            {
                if (e.Index > -1)
                {
                    PomocnaDelkaRadky = 0;
                    // Items are measured from the first one, when the list is filled and again
                    // after RefreshItems from a font setter, so the word count starts again there.
                    if (e.Index == 0) FPocetSlov = 0;

                    if (this.Items[e.Index].GetType() == typeof(RadkaPreklad))
                    {
                        e.ItemHeight = ItemHeightPreklad;

                        //Vytvoření velikostí pro kreslení jednoho řádku výpisu
                        switch (Tlacitka(e.Index))
                        {
                            //nastaví se velikost grafické sady bez tlačítek
                            case 0:
                                // The measured width of a translation row is the text plus the
                                // left margin, plus one row-height square for each button. This
                                // matches the square hit zones used for clicks.
                                PomocnaDelkaRadky = TextRenderer.MeasureText(e.Graphics, Items[e.Index].ToString(), FFont2, MaxVelikost, Flags).Width
                                    + FFromLeft2;
                                break;

                            //nastaví se velikost grafické sady pro dvě tlačítka
                            case 3:
                                PomocnaDelkaRadky = TextRenderer.MeasureText(e.Graphics, Items[e.Index].ToString(), FFont2, MaxVelikost, Flags).Width
                                    + FFromLeft2 + (ItemHeightPreklad * 2);
                                break;

                            //nastaví se velikost grafické sady pro jedno tlačítko    
                            default:
                                PomocnaDelkaRadky = TextRenderer.MeasureText(e.Graphics, Items[e.Index].ToString(), FFont2, MaxVelikost, Flags).Width
                                    + FFromLeft2 + ItemHeightPreklad;
                                break;
                        }
                    }
                    else if (this.Items[e.Index].GetType() == typeof(RadkaSlovo))
                    {
                        e.ItemHeight = ItemHeightSlovo;

                        FPocetSlov++;

                        // A word with sound reserves a button square after the word margin.
                        if (((RadkaSlovo)Items[e.Index]).Zvuk)
                            PomocnaDelkaRadky = TextRenderer.MeasureText(e.Graphics, Items[e.Index].ToString(), FFont, MaxVelikost, Flags).Width
                                + FFromLeft + ItemHeightSlovo;
                        else 
                            PomocnaDelkaRadky = TextRenderer.MeasureText(e.Graphics, Items[e.Index].ToString(), FFont, MaxVelikost, Flags).Width
                                + FFromLeft;
                    }
                    else if (this.Items[e.Index].GetType() == typeof(String))
                    {
                        e.ItemHeight = ItemHeightString;

                        PomocnaDelkaRadky = TextRenderer.MeasureText(e.Graphics, Items[e.Index].ToString(), FFont3, MaxVelikost, Flags).Width
                            + FFromLeft3;
                    }

                    //Pokud je délka řádku větší než dosud nejdelší, uloží se jako nejdelší řádek
                    if ((e.Index == 0) || (NejdelsiRadek < PomocnaDelkaRadky))
                        NejdelsiRadek = PomocnaDelkaRadky;
                }
            }

            base.OnMeasureItem(e);
        }

        /// <summary>
        /// Metoda DrawItem přetížená v objektu ListBox
        /// </summary>
        /// <param name="e">Argumenty metody DrawItem</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            //Vymezení vykreslované oblasti pro jeden řádek
            e.DrawBackground();

            //Pokud je seznam neprázdný, vykresluje se
            if (e.Index > -1 && Items.Count > 0)
            {
                //Zvolený řádek je vykreslen zvolenou barvou selectColor
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // The selection fill goes over the default highlight from DrawBackground.
                    myBrush.Color = SelectColor;
                    e.Graphics.FillRectangle(myBrush, e.Bounds);
                }

                //Detekce co se vlastně vykresluje, slovo/překlad/poznámka/řádek textu, která nenídefinovaná v databázi
                if (this.Items[e.Index].GetType() == typeof(RadkaPreklad))
                {
                    Souradnice.X = e.Bounds.X + FFromLeft2;
                    Souradnice.Y = e.Bounds.Y;

                    TextRenderer.DrawText(e.Graphics, ((RadkaPreklad)Items[e.Index]).Preklad, FFont2, Souradnice, FForeColor3);

                    //Vykreslení tlačítek pod gracickou sadou překladu                   
                    switch (Tlacitka(e.Index))
                    {
                        //Vykreslí se tlačítko mluvčího
                        case 1:
                            KresliTlacitko(e.Graphics, FImagePlayUp, e.Bounds.Width - ImageRightPreklad, e.Bounds.Y + ImageTopPreklad,
                                ItemHeightPreklad);
                            break;

                        //Vykreslí se tlačítko poznámky
                        case 2:
                            KresliTlacitko(e.Graphics, FImageNoteUp, e.Bounds.Width - ImageRightPreklad, e.Bounds.Y + ImageTopPreklad,
                                ItemHeightPreklad);
                            break;

                        //Vykreslí se obě tlačítka
                        case 3:
                            KresliTlacitko(e.Graphics, FImagePlayUp, e.Bounds.Width - ImageRightPreklad, e.Bounds.Y + ImageTopPreklad,
                                ItemHeightPreklad);
                            KresliTlacitko(e.Graphics, FImageNoteUp, e.Bounds.Width - ImageRightPreklad * 2, e.Bounds.Y + ImageTopPreklad,
                                ItemHeightPreklad);
                            break;
                    }                             
                }
                else if (this.Items[e.Index].GetType() == typeof(RadkaSlovo))
                {
                    //Nastavení parametrů pro rozdělení slova na tři části
                    P_Slova  = RozdelSlovo(((RadkaSlovo)Items[e.Index]).Slovo, ((RadkaSlovo)Items[e.Index]).Pozice, FDelkaHlTextu);
                    
                    //Zjištění velikosti částí rozděleného slova pro potřebu střídání barev
                    DelkaSlovo1 = TextRenderer.MeasureText(e.Graphics, P_Slova[0], FFont, MaxVelikost, Flags).Width;
                    DelkaSlovo2 = TextRenderer.MeasureText(e.Graphics, P_Slova[1], FFont, MaxVelikost, Flags).Width;                                      

                    //Vykreslení části textu slova před hledaným slovem
                    myBrush.Color = ForeColor;                    
                    Souradnice.X = e.Bounds.X + FFromLeft;
                    Souradnice.Y = e.Bounds.Y;
                    TextRenderer.DrawText(e.Graphics, P_Slova[0], FFont, Souradnice, FForeColor2);

                    //Vykreslení hledaného slova - velikost se zjišťyje podle velikosti části před slovem
                    Souradnice.X = Souradnice.X + DelkaSlovo1;
                    TextRenderer.DrawText(e.Graphics, P_Slova[1], FFont, Souradnice, FForeColor);

                    //Vykreslení části za hledaným slovem - velikost se zjišťyje podle velikosti části před slovem
                    Souradnice.X = Souradnice.X + DelkaSlovo2;
                    TextRenderer.DrawText(e.Graphics, P_Slova[2], FFont, Souradnice, FForeColor2);

                    //Vykreslí se tlačítko mluvčího, je-li slovo možné vyřknout
                    if (((RadkaSlovo)Items[e.Index]).Zvuk)
                        KresliTlacitko(e.Graphics, FImagePlayUp, e.Bounds.Width - ImageRightSlovo, e.Bounds.Y + ImageTopSlovo, ItemHeightSlovo);
                }
                else if (this.Items[e.Index].GetType() == typeof(String))
                {
                    //Nastavuje se barva pozadí řádku na barvu pozadí komponenty
                    myBrush.Color = this.BackColor;
                    e.Graphics.FillRectangle(myBrush, e.Bounds);

                    // An empty string row is left blank, with no text and no underline, and can
                    // act as a spacer.
                    if (Items[e.Index].ToString() != "")
                    {
                        myPen.Color = this.FForeColor4;
                        Souradnice.X = e.Bounds.X + FFromLeft3;
                        Souradnice.Y = e.Bounds.Y;

                        //Při vykreslení textu je nastavena barva čáry za textem                    
                        e.Graphics.DrawLine(myPen, e.Bounds.X, e.Bounds.Bottom - 1, e.Bounds.Width, e.Bounds.Bottom - 1);

                        TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), FFont3, Souradnice, FForeColor4);
                    }
                }
            }

            e.DrawFocusRectangle();

            base.OnDrawItem(e);
        }

        /// <summary>
        /// Metoda On.MouseDown přetížená v objektu ListBox
        /// </summary>
        /// <param name="e">Argumenty metody OnMouseDown</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            //Zjištění indexu prvku nad kterým u/konkrétně je myš
            int ItemIndex = this.IndexFromPoint(new Point(e.X, e.Y));

            //Je-li index prvku déle jak -1 a zároveň je v kolekci prvek
            //pak když je index záporný neexistuje
            if ((ItemIndex > -1) && (this.Items.Count > ItemIndex))
            {
                //Zjistí se rozmezí prvku v gridu
                Rectangle myItemRectangle = this.GetItemRectangle(ItemIndex);

                //V případě, detekce co se vlastně vykresluje, slovo/překlad/poznámka/řádek textu, která nenídefinovaná v databázi
                if (e.Button == MouseButtons.Left)
                {
                    // Button press and release are redrawn straight onto the control's surface,
                    // outside the paint cycle. The next full paint draws the button in its up
                    // state again.
                    Graphics MyGraphics = this.CreateGraphics();

                    if (this.Items[ItemIndex].GetType() == typeof(RadkaPreklad))
                    {
                        //Vykreslení tlačítek pod gracickou sadou překladu                   
                        switch (Tlacitka(ItemIndex))
                        {
                            case 1:
                                // The hit zone is one translation-row height wide at the right
                                // edge, the size of the drawn button.
                                if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                    KresliTlacitko(MyGraphics, FImagePlayDown, myItemRectangle.Width - ImageRightPreklad,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                break;

                            case 2:
                                if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                    KresliTlacitko(MyGraphics, FImageNoteDown, myItemRectangle.Width - ImageRightPreklad,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                break;

                            case 3:
                                if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                    KresliTlacitko(MyGraphics, FImagePlayDown, myItemRectangle.Width - ImageRightPreklad,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                else
                                    if ((e.X > (myItemRectangle.Width - ItemHeightPreklad * 2)) && (e.X < (myItemRectangle.Width - ItemHeightPreklad)))
                                        KresliTlacitko(MyGraphics, FImageNoteDown, myItemRectangle.Width - ImageRightPreklad * 2,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                break;
                        }
                    }
                    else if (this.Items[ItemIndex].GetType() == typeof(RadkaSlovo))
                    {
                        if (e.X > (myItemRectangle.Width - ItemHeightSlovo))
                        {
                            if (((RadkaSlovo)Items[ItemIndex]).Zvuk)
                                KresliTlacitko(MyGraphics, FImagePlayDown, myItemRectangle.Width - ImageRightSlovo, 
                                    myItemRectangle.Y + ImageTopSlovo, ItemHeightSlovo);
                        }
                    }
                    MyGraphics.Dispose();
                }
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Metoda On.MouseUp přetížená v objektu ListBox
        /// </summary>
        /// <param name="e">Argumenty metody OnMouseUp</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            //Zjištění indexu prvku nad kterým u/konkrétně je myš
            int ItemIndex = this.IndexFromPoint(new Point(e.X, e.Y));

            //Je-li index prvku déle jak -1 a zároveň je v kolekci prvek
            //pak když je index záporný neexistuje
            if ((ItemIndex > -1) && (this.Items.Count > ItemIndex))
            {
                //Zjistí se rozmezí prvku v gridu
                Rectangle myItemRectangle = this.GetItemRectangle(ItemIndex);

                //V případě, detekce co se vlastně vykresluje, slovo/překlad/poznámka/řádek textu, která nenídefinovaná v databázi
                if (e.Button == MouseButtons.Left)
                {
                    Graphics MyGraphics = this.CreateGraphics();

                    if (this.Items[ItemIndex].GetType() == typeof(RadkaPreklad))
                    {
                        //Vykreslení tlačítek pod gracickou sadou překladu
                        switch (Tlacitka(ItemIndex))
                        {
                            case 1:
                                if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                {
                                    KresliTlacitko(MyGraphics, FImagePlayUp, myItemRectangle.Width - ImageRightPreklad,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                    // The sound request for a translation row passes the
                                    // translation text, not the headword.
                                    this.OnClickPlay(((RadkaPreklad)Items[ItemIndex]).Preklad);
                                }
                                break;

                            case 2:
                                if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                {
                                    KresliTlacitko(MyGraphics, FImageNoteUp, myItemRectangle.Width - ImageRightPreklad,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                    // The note payload is assembled from this row and the nearest
                                    // word row above it.
                                    this.OnClickNote(SlozitPoznamku(ItemIndex));
                                }
                                break;

                            case 3:
                                if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                {
                                    KresliTlacitko(MyGraphics, FImagePlayUp, myItemRectangle.Width - ImageRightPreklad,
                                        myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                    this.OnClickPlay(((RadkaPreklad)Items[ItemIndex]).Preklad);
                                }
                                else
                                    if ((e.X > (myItemRectangle.Width - ItemHeightPreklad * 2)) && (e.X < (myItemRectangle.Width - ItemHeightPreklad)))
                                    {
                                        KresliTlacitko(MyGraphics, FImageNoteUp, myItemRectangle.Width - ImageRightPreklad * 2,
                                            myItemRectangle.Y + ImageTopPreklad, ItemHeightPreklad);
                                        this.OnClickNote(SlozitPoznamku(ItemIndex));
                                    }
                                break;
                        }
                    }
                    else if (this.Items[ItemIndex].GetType() == typeof(RadkaSlovo))
                    {
                        if (e.X > (myItemRectangle.Width - ItemHeightSlovo))
                        {
                            if (((RadkaSlovo)Items[ItemIndex]).Zvuk)
                            {
                                KresliTlacitko(MyGraphics, FImagePlayUp, myItemRectangle.Width - ImageRightSlovo, 
                                    myItemRectangle.Y + ImageTopSlovo, ItemHeightSlovo);
                                // For a word row the headword text itself is passed to the
                                // handler.
                                this.OnClickPlay(((RadkaSlovo)Items[ItemIndex]).Slovo);
                            }
                        }
                    }
                    MyGraphics.Dispose();
                }
            }            

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Metoda On.MouseMove přetížená v objektu ListBox
        /// </summary>
        /// <param name="e">Argumenty metody OnMouseMove</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            //Zjištění indexu prvku nad kterým u/konkrétně je myš
            int ItemIndex = this.IndexFromPoint(new Point(e.X, e.Y));

            //Je-li index prvku déle jak -1 a zároveň je v kolekci prvek
            //pak když je index záporný neexistuje
            if ((ItemIndex > -1) && (this.Items.Count > ItemIndex))
            {
                //Když se změní index prvku v gridu, vybere se
                this.SelectedIndex = ItemIndex;

                //Zjistí se rozmezí prvku v gridu
                Rectangle myItemRectangle = this.GetItemRectangle(ItemIndex);

                //V případě, detekce co se vlastně vykresluje, slovo/překlad/poznámka/řádek textu, která nenídefinovaná v databázi
                if (this.Items[ItemIndex].GetType() == typeof(RadkaPreklad))
                {
                    //Nastavení kurzoru podle počtu tlačítek překladu
                    switch (Tlacitka(ItemIndex))
                    {
                        //Řádek bez tlačítek
                        case 0:
                            this.Cursor = Cursors.Default;
                            break;

                        //Řádek s tlačítkem mluvčího
                        case 1:
                            if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                this.Cursor = Cursors.Hand;
                            else
                                this.Cursor = Cursors.Default;
                            break;

                        //Řádek s tlačítkem poznámky
                        case 2:
                            if (e.X > (myItemRectangle.Width - ItemHeightPreklad))
                                this.Cursor = Cursors.Hand;
                            else
                                this.Cursor = Cursors.Default;
                            break;

                        //Řádek s oběma tlačítky
                        case 3:
                            // With two buttons the hand cursor covers both zones together, twice
                            // the translation-row height wide.
                            if (e.X > (myItemRectangle.Width - ItemHeightPreklad * 2))
                                this.Cursor = Cursors.Hand;
                            else
                                this.Cursor = Cursors.Default;
                            break;
                    }
                }
                else if (this.Items[ItemIndex].GetType() == typeof(RadkaSlovo))
                {
                    // The cursor test indexes with SelectedIndex, which was just set to ItemIndex,
                    // and uses the word font height + 4 directly. After Font is set, the word row
                    // height becomes height + 2, so the two values differ by 2 pixels.
                    if ((((RadkaSlovo)Items[this.SelectedIndex]).Zvuk) && (e.X > this.GetItemRectangle(ItemIndex).Width - (this.FFont.Height + 4)))
                        this.Cursor = Cursors.Hand;
                    else this.Cursor = Cursors.Default;                                            
                }
            }
            
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Metoda On.Paint přetížená v objektu ListBox
        /// </summary>
        /// <param name="e">Argumenty metody OnPaint</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The whole clipped area is first filled with the background. Then every item row that
            // touches it is drawn through OnDrawItem, with the selection state rebuilt from
            // SelectionMode, because UserPaint stops the native list from drawing.
            Region myRegion = new Region(e.ClipRectangle);

            myBrush.Color = BackColor;
            e.Graphics.FillRegion(myBrush, myRegion);

            if (this.Items.Count > 0)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    Rectangle myItemRectangle = GetItemRectangle(i);

                    if (e.ClipRectangle.IntersectsWith(myItemRectangle))
                    {
                        // In other selection modes, such as None, rows are always drawn as
                        // unselected.
                        if (SelectionMode == SelectionMode.One && SelectedIndex == i ||
                            SelectionMode == SelectionMode.MultiSimple && SelectedIndices.Contains(i) ||
                            SelectionMode == SelectionMode.MultiExtended && SelectedIndices.Contains(i))
                        {
                            OnDrawItem(new DrawItemEventArgs(e.Graphics, Font, myItemRectangle,
                              i, DrawItemState.Selected, ForeColor, this.BackColor));
                        }
                        else
                        {
                            OnDrawItem(new DrawItemEventArgs(e.Graphics, Font, myItemRectangle,
                              i, DrawItemState.Default, ForeColor, this.BackColor));
                        }
                        myRegion.Complement(myItemRectangle);
                    }
                }
            }
            
            myRegion.Dispose();
            base.OnPaint(e);

        }

        /// <summary>
        /// Počáteční nastavení komponenty.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            //Počáteční nastavení velkosti komponenty ListBox
            this.Size = new System.Drawing.Size(120, 100);

            this.ResumeLayout(false);
        }
        #endregion

        #region Metody a funkce
        /// <summary>
        /// Metoda pro vykreslování tlačítek v dané komponentě.
        /// </summary>
        /// <param name="grf">Grafická sada pro možnost vykreslení.</param>
        /// <param name="img">Obrázek určený k vykreslení.</param>
        /// <param name="x">Horizontální souřadnice bunky.</param>
        /// <param name="y">Vertikální souřadnice bunky.</param>
        /// <param name="VyskaRadky">Šířka bunky.</param>
        private void KresliTlacitko(Graphics grf, Image img, int x, int y, int VyskaRadky)
        {
            //Nastaví se poloměr pravoúhlého útvaru z obrázku pokud je dostupný
            if (img != null)
            {
                // An image taller than the row is squeezed into a row-height square. Otherwise it
                // keeps the size of its height and is centred vertically: a 24-pixel row with a
                // 16-pixel image draws at y + 12 - 8 = y + 4. Images are always drawn square.
                if (VyskaRadky < img.Height)
                    grf.DrawImage(img, x, y, VyskaRadky, VyskaRadky);
                else
                {
                    int poloVyska = VyskaRadky / 2;
                    int poloImg = img.Size.Height / 2;
                    int vypocVyska = poloVyska - poloImg;
                    
                    grf.DrawImage(img, x, y + vypocVyska, img.Size.Height, img.Size.Height);
                }
            }
        }

        /// <summary>
        /// Metoda pro rozdělení slova na tři části. Textová část před hledaným slovem, hledané slovo a textová část za hledaným slovem.
        /// </summary>
        /// <param name="Slovo">Aktuální zobrazené slovo.</param>
        /// <param name="Pozice">Pozice začátku hledaného slova.</param>
        /// <param name="DelkaSlova">Délka slova k hledání.</param>
        /// <returns></returns>
        private String[] RozdelSlovo(String Slovo, int Pozice, int DelkaSlova)
        {
            String[] casti = new String[3];

            // The parts are text before the match, the match, and text after it. For example,
            // "doghouse" with position 3 and length 5 gives "dog", "house" and "". The position
            // and the length both have to fit inside the word, or Remove/Substring throws while
            // the row is drawn.
            casti[0] = Slovo.Remove(Pozice);
            casti[1] = Slovo.Substring(Pozice, DelkaSlova);
            casti[2] = Slovo.Remove(0, Pozice + DelkaSlova);

            return casti;
        }

        /// <summary>
        /// Metoda pro zjištění, kolik tlačítek pod daným Itemem je umístěno.
        /// </summary>
        /// <param name="ItemIndex">Index aktualního Itemu.</param>
        /// <returns>Vrací initger - počet tlačítek pod daným Itemem.</returns>
        private byte Tlacitka(int ItemIndex)
        {
            // Result codes: 0 means no buttons, 1 means play only, 2 means note only, 3 means
            // both. A note counts as present when either note string is non-empty. The code casts
            // to RadkaPreklad, so call it only for translation rows.
            byte i = 0;

            if (((RadkaPreklad)Items[ItemIndex]).Zvuk)
            {
                i = 1;
                // The notes are compared with "" only; they must be non-null strings, because a
                // null note also counts as present.
                if ((((RadkaPreklad)Items[ItemIndex]).Poznamka != "") || ((RadkaPreklad)Items[ItemIndex]).SpecPoznamka != "")
                    i = 3;
            }
            else if ((((RadkaPreklad)Items[ItemIndex]).Poznamka != "") || ((RadkaPreklad)Items[ItemIndex]).SpecPoznamka != "")
            {
                i = 2;
            }

            return i;
        }

        /// <summary>
        /// Metoda pro složení slovní struktury z několika jednotlivých prvků do jednoho - Slovo/Překlad/Poznámka/SpecPoznámka.
        /// </summary>
        /// <param name="Index">Index Itemu z kterého start u prohledávání k slovu.</param>
        /// <returns>Vrací složenou strukturu.</returns>
        private SlovoPrekladPoznamka SlozitPoznamku(int Index)
        {
            String slovo = "", preklad = "", poznamka = "", specPoznamka = "";

            // The walk goes back from the clicked row, including the row itself, to the first word
            // row above. Translation rows are therefore expected to follow their word. If no word
            // row exists above, the word stays empty.
            for (int i = Index; i >= 0; i--)
            {
                if (Items[i].GetType() == typeof(RadkaSlovo))
                {
                    slovo = Items[i].ToString();
                    break;
                }
            }

            if (Items[Index].GetType() == typeof(RadkaPreklad))
            {
                preklad = ((RadkaPreklad)Items[Index]).Preklad;
                poznamka = ((RadkaPreklad)Items[Index]).Poznamka;
                specPoznamka = ((RadkaPreklad)Items[Index]).SpecPoznamka;
            }

            return new SlovoPrekladPoznamka(slovo, preklad, poznamka, specPoznamka);
        }

        /// <summary>
        /// Metoda pro navrácení hledaného slova z celkového počtu nalezených slov.
        /// </summary>
        /// <param name="IndexSlova">Jednotlivý index slova.</param>
        /// <returns>Vrací zvolené slovo.</returns>
        public String SlovoToString(byte IndexSlova)
        {
            String slovo = "";
            byte index = 0;

            // Word rows are counted in list order from 0. An index past the last word returns an
            // empty string.
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].GetType() == typeof(RadkaSlovo))
                {
                    if (IndexSlova == index)
                    {
                        slovo = Items[i].ToString();
                        break;
                    }

                    index++;
                }
            }

            return slovo;
        }

        /// <summary>
        /// Metoda pro navrácení překladu hledaného slova z celkového počtu nalezených slov.
        /// </summary>
        /// <param name="IndexSlova">Jednotlivý index slova.</param>
        /// <returns>Vrací zvolené či všechny překlady hledaného slova.</returns>
        public String PrekladToString(byte IndexSlova)
        {
            String preklad = "";
            byte index = 0;
            bool pridat = false;

            // The loop starts at 1 and checks the previous item, so collection begins on the row
            // right after the chosen word. It stops at the first row that is not a translation.
            // Word indexes count word rows from 0, and a byte limits them to 255.
            for (int i = 1; i < Items.Count; i++)
            {
                if (Items[i-1].GetType() == typeof(RadkaSlovo)) 
                {
                    if (IndexSlova == index) pridat = true;
                    index++;
                }

                if (pridat == true)
                {
                    if (Items[i].GetType() == typeof(RadkaPreklad))
                    {
                        preklad += Items[i].ToString() + ", ";
                    }
                    else break;
                }
            }
                        
            // This strips the trailing ", " separator. It also strips commas and spaces that end
            // the last translation itself.
            return preklad.TrimEnd(',',' ');
        }

        /// <summary>
        /// Metoda zjišťuje výšku vykreslovaného prvku.
        /// </summary>
        /// <returns></returns>
        private int ZjistiVysku()
        {
            int vyska = 0;

            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].GetType() == typeof(RadkaPreklad))
                {
                    vyska += ItemHeightPreklad;
                }
                else if (Items[i].GetType() == typeof(RadkaSlovo))
                {
                    vyska += ItemHeightSlovo;
                }
                else if (Items[i].GetType() == typeof(String))
                {
                    vyska += ItemHeightString;
                }
            }
            // The total is the sum of the row heights by type plus 8 pixels of slack. Items of
            // other types add nothing.
            return vyska + 8;
        }
        #endregion

        #region Vlastností ListBoxu

        /// <summary>
        /// Vlastnost pro zjištění počtu slov nalezených v databázi.
        /// Pokud se nic nenalezne - počet = 0.
        /// </summary>
        [DefaultValue(typeof(int), "0")]
        public byte PocetSlov
        {
            get { return FPocetSlov; }
        }

        /// <summary>
        /// Překrytí vlastnosti v ListBoxu. Barva hledaného slova.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "Green")]
        public override Color ForeColor
        {
            get
            {
                return FForeColor;
            }
            set
            {
                FForeColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Nastavení barvy textu ve slovu - před a za hledaným slovem.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "Black")]
        public Color ForeColor2
        {
            get
            {
                return FForeColor2;
            }
            set
            {
                FForeColor2 = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Nastavení barvy textu překladu.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "Black")]
        public Color ForeColor3
        {
            get
            {
                return FForeColor3;
            }
            set
            {
                FForeColor3 = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Nastavení barvy textu vět a čáry pod nimi.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "Black")]
        public Color ForeColor4
        {
            get
            {
                return FForeColor4;
            }
            set
            {
                FForeColor4 = value;
                this.Refresh();
            }
        }
       
        /// <summary>
        /// Nastavení barvy výběru v ListBoxu.
        /// </summary>
        [DefaultValue(typeof(Color), "SkyBlue")]
        public Color SelectColor
        {
            get
            {
                return FSelectColor;
            }
            set
            {
                FSelectColor = value;
                this.Refresh();
            }
        }
        
        /// <summary>
        /// Vlastnost pro nastavení fontu ve slovu.
        /// </summary>
        public override Font Font
        {
            get
            {
                if (this.FFont != null)
                    return this.FFont;
                
                if (this.Parent != null)
                    return this.Parent.Font;

                return Control.DefaultFont;
            }
            set
            {
                // The word font is kept both here and in the base ListBox, so base painting and
                // item measuring use the same font.
                this.FFont = base.Font = value;
                // The setters use height + 2, while the constructor uses height + 4, so row
                // heights shrink by 2 pixels once a font is assigned.
                this.ItemHeightSlovo = this.Font.Height + 2;
                this.RefreshItems();
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení fontu v překladu slova.
        /// </summary>
        [DefaultValue(typeof(Font), null)]
        public Font Font2
        {
            get
            {
                if (this.FFont2 != null)
                    return this.FFont2;

                if (this.Parent != null)
                    return this.Parent.Font;

                return Control.DefaultFont;
            }
            set
            {
                this.FFont2 = value;
                // Height is read through the getter, so null falls back to the parent's font.
                this.ItemHeightPreklad = this.Font2.Height + 2;
                this.RefreshItems();
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení fontu ve větách.
        /// </summary>
        [DefaultValue(typeof(Font), null)]
        public Font Font3
        {
            get
            {
                if (this.FFont3 != null)
                    return this.FFont3;

                if (this.Parent != null)
                    return this.Parent.Font;

                return Control.DefaultFont;
            }
            set
            {
                this.FFont3 = value;
                this.ItemHeightString = this.Font3.Height + 2;
                this.RefreshItems();
            }
        }

        /// <summary>
        /// Vlastnost pro zjištění co by mohlo být v horizontální šířce nejdelším řádkem.
        /// </summary>
        [DefaultValue(typeof(int), "100")]
        public int MinWidth
        {
            get
            {
                // Plus zvětšení šířky via ztráta na důvod zobrazení vertikálního scroll baru
                if (ZjistiVysku() > Height)
                    return NejdelsiRadek + SystemInformation.VerticalScrollBarWidth + 10;
                else
                    return NejdelsiRadek + 10;
            }
        }
        
        /// <summary>
        /// Vlastnost pro zjištění co by mohlo být v vertikální šířce nejdelším řádkem.
        /// </summary>
        [DefaultValue(typeof(int), "100")]
        public int MinHeight
        {
            get
            {
                return ZjistiVysku();
            }
        }

        /// <summary>
        /// Vlastnost pro zjištění délky hledaného slova.
        /// </summary>
        [DefaultValue(typeof(int), "0")]
        public int DelkaHlTextu
        {
            set
            {
                FDelkaHlTextu = value;
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení vzdálenosti textu od levého okraje.
        /// </summary>
        [DefaultValue(typeof(byte), "5")]
        public byte FromLeft
        {
            get
            {
                return FFromLeft;
            }
            set 
            {
                FFromLeft = value; 
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení vzdálenosti překladu od levého okraje.
        /// </summary>
        [DefaultValue(typeof(byte), "10")]
        public byte FromLeft2
        {
            get
            {
                return FFromLeft2;
            }
            set
            {
                FFromLeft2 = value;
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení vzdálenosti vyhledávací věty od levého okraje.
        /// </summary>
        [DefaultValue(typeof(byte), "0")]
        public byte FromLeft3
        {
            get
            {
                return FFromLeft3;
            }
            set
            {
                FFromLeft3 = value;
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení obrázku vzhled tlačítka přehrávač.
        /// </summary>
        [DefaultValue(typeof(Image), null)]
        public Image PlayUp
        {
            get
            {
                return FImagePlayUp;
            }
            set
            {
                FImagePlayUp = value;
                if (FImagePlayUp != null)
                {
                    // Button images are vertically centred in the row: a 24-pixel row with a
                    // 16-pixel image gives (24 - 16) / 2 = 4 pixels top offset. The same value is
                    // reused as a right margin, so the button's left edge sits Width + 4 = 20
                    // pixels in from the right edge of the row.
                    ImageTopPreklad = (ItemHeightPreklad - FImagePlayUp.Height) / 2;
                    // The note button in a two-button row is drawn at twice this distance from the
                    // right edge, so both buttons are assumed to be the size of the play image.
                    ImageRightPreklad = FImagePlayUp.Width + ImageTopPreklad;
                    // These offsets are computed only here, from the current row heights and the
                    // play image. Changing Font or Font2 later does not recompute them, so set the
                    // fonts before assigning PlayUp.
                    ImageTopSlovo = (ItemHeightSlovo - FImagePlayUp.Height) / 2;
                    ImageRightSlovo = FImagePlayUp.Width + ImageTopSlovo;
                }
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení obrázku vzhled tlačítka přehrávač.
        /// </summary>
        [DefaultValue(typeof(Image), null)]
        public Image PlayDown
        {
            get
            {
                return FImagePlayDown;
            }
            set
            {
                FImagePlayDown = value;
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení obrázku vzhled tlačítka poznámka.
        /// </summary>
        [DefaultValue(typeof(Image), null)]
        public Image NoteUp
        {
            get
            {
                return FImageNoteUp;
            }
            set
            {
                FImageNoteUp = value;
            }
        }

        /// <summary>
        /// Vlastnost pro nastavení obrázku vzhled tlačítka poznámka.
        /// </summary>
        [DefaultValue(typeof(Image), null)]
        public Image NoteDown
        {
            get
            {
                return FImageNoteDown;
            }
            set
            {
                FImageNoteDown = value;
            }
        }
        
        #endregion
    }

    /// <summary>
    /// Struktura pro práci se slovy a jejich vypisování v jednotlivých Itemech.
    /// Příznak zvuk vyjadřuje možnost vyřknutí slova.
    /// </summary>
    public struct RadkaSlovo
    {
        /// <summary>
        /// Pozice is the start of the highlighted match inside Slovo, used together with the shared
        /// highlight length.
        /// </summary>
        public String Slovo;
        public bool Zvuk;
        public int Pozice;

        public RadkaSlovo(String slovo, bool zvuk, int pozice)
        {
            this.Slovo = slovo;
            this.Zvuk = zvuk;
            this.Pozice = pozice;
        }

        /// <summary>
        /// The headword text is what the list measures and what SlovoToString returns.
        /// </summary>
        public override String ToString()
        {
            return Slovo;
        }
    }

    /// <summary>
    /// Struktura pro práci s překlady a jejich vypisování v jednotlivých Itemech.
    /// Příznaky poznamka a specPoznamka vyjadřují přítomnost poznámky v daném prvku.
    /// Příznak zvuk vyjadřuje možnost vyřknutí slova.
    /// </summary>
    public struct RadkaPreklad
    {
        public String Preklad;
        public String Poznamka;
        public String SpecPoznamka;
        public bool Zvuk;

        public RadkaPreklad(String preklad, String poznamka, String specPoznamka, bool zvuk)
        {
            this.Preklad = preklad;
            this.Poznamka = poznamka;
            this.SpecPoznamka = specPoznamka;
            this.Zvuk = zvuk;
        }

        /// <summary>
        /// The translation text is what both measuring and PrekladToString use.
        /// </summary>
        public override String ToString()
        {
            return Preklad;
        }
    }

    /// <summary>
    /// Struktura pro složení jednotlivého Itemu se slovem, překladem, klasickou poznámkoui a poznámkou specifickou.
    /// </summary>
    public struct SlovoPrekladPoznamka
    {
        public String Slovo;
        public String Preklad;
        public String Poznamka;
        public String SpecPoznamka;

        public SlovoPrekladPoznamka(String slovo, String preklad, String poznamka, String specPoznamka)
        {
            this.Slovo = slovo;
            this.Preklad = preklad;
            this.Poznamka = poznamka;
            this.SpecPoznamka = specPoznamka;
        }

        public override String ToString()
        {
            // The fields are joined with "/", so a field that contains "/" makes the result
            // ambiguous to split.
            return Slovo + "/" + Preklad + "/" + Poznamka + "/" + SpecPoznamka;
        }
    }
}
