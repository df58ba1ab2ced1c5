using System;
using System.Collections.Generic;
using Ini;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace wfaRalnonoSlovnik
{
  /// <summary>
  /// Zapouzdřuje nastavení aplikace jako statické properties. Tím, že volá 
  /// <c>Nastavení.Load()</c>, si aplikace načte hodnoty nastavení 
  /// z INI souboru.
  /// </summary>
  class Nastaveni
  {

    #region Deklarace členů třídy

    /// <summary>
    /// Pomocná metoda převádějící textový řetězec na písmo.
    /// </summary>
    /// <param name="StringFont">Textový řetězec reprezentující písmo</param>
    /// <returns>Písmo</returns>
    private static Font StringToFont(String StringFont)
    {
      TypeConverter ReadConvertor = TypeDescriptor.GetConverter(typeof(Font));
      // The converter parses strings in the form FontToString writes, such as "Microsoft Sans
      // Serif; 8,25pt; style=Bold"; the size uses a decimal comma and ';' separates the parts,
      // so they are always read in the Czech culture, whatever culture Windows uses.
      return (Font)ReadConvertor.ConvertFromString(null, CeskaKultura, StringFont);
    }

    /// <summary>
    /// Pomocná metoda převádějící písmo na textový řetězec.
    /// </summary>
    /// <param name="AFont">Písmo</param>
    /// <returns>Textový řetězec</returns>
    private static String FontToString(Font AFont)
    {
      TypeConverter ReadConvertor = TypeDescriptor.GetConverter(typeof(Font));
      // Output from this converter is what StringToFont reads back, so both methods must keep
      // using the same Font converter and the same culture for saved fonts to load again.
      return ReadConvertor.ConvertToString(null, CeskaKultura, AFont);
    }

    /// <summary>
    /// Kultura, ve které se písma zapisují do INI souboru a čtou z něj.
    /// </summary>
    private static readonly System.Globalization.CultureInfo CeskaKultura =
      System.Globalization.CultureInfo.GetCultureInfo("cs-CZ");

    private static Boolean FSpustitPoStartuWin = false;
    private static Boolean FPrekladatZeSchranky = true;
    private static String FFiltrovatZnaky = "!?,./*-+() ";
    private static Boolean FPrichytitKOkraji = false;
    private static Boolean FPrichytitKOkrajiVlevo = false;
    private static Boolean FPrichytitKOkrajiVPravo = true;
    private static Byte FMaxNalezenychSlov = 10;
    private static Byte FMaxNalezenychSlovSpoj = 10;
    /// <summary>
    /// Waiting time in milliseconds before the clipboard content is shown in the window.
    /// </summary>
    private static Int32 FDobaCekani = 95;
    private static Boolean FZobrazitPanelTlacitek = true;
    private static Boolean FZobrazitPanelHistorie = true;
    private static Boolean FMinimalizovatDoTray = true;
    private static Boolean FDoTrayPoSpusteni = false;
    private static Boolean FVzdyNahore = false;
    private static Boolean FPlOknoPovolit = true;
    private static Int32 FPlOknoMaxVyska = 200;
    private static Int32 FPlOknoMaxSirka = 250;
    /// <summary>
    /// Percentage scale, where 100 is the initial value.
    /// </summary>
    private static Double FPlOknoPruhlednost = 100;
    private static Color FBarvaNalezenzchSlov = Color.Green;
    private static Color FBarvaPrekladu = Color.Black;
    private static Color FBarvaNadpisu = Color.Maroon;
    private static Color FBarvaPozadi = Color.White;
    private static Color FBarvaOznaceni = Color.LightBlue;
    /// <summary>
    /// These defaults are built with the same converter that Load uses, so they follow the same
    /// format and the same culture rule as the stored strings.
    /// </summary>
    private static Font FPismoSlov = StringToFont("Microsoft Sans Serif; 8,25pt; style=Bold");
    private static Font FPismoPrekladu = StringToFont("Microsoft Sans Serif; 8,25pt");
    private static Font FPismoNadpisu = StringToFont("Microsoft Sans Serif; 9,75pt");
    private static Boolean FZvukPovolit = false;
    private static Boolean FZvukPrehratAutomaticky = false;
    private static String FZvukAdresa = "C:\\";
    private static Boolean FSlovnikEnCz = true;
    private static Int32 FHistorieVyska = 140;
    private static Int32 FHistorieSlovoSirka = 100;
    private static Int32 FHistoriePrekladSirka = 100;
    private static Point FFormHlavniPozice = new Point(100, 100);
    private static Size FFormHlavniVelikost = new Size(290, 470);
    private static IniFile IniNastaveni = null;

    /// <summary>
    /// Settings live in the current user's local application data folder, so every Windows user has
    /// their own settings; the path ends in a backslash because file names are appended to it
    /// directly.
    /// </summary>
    private static String AdresarNastaveni =
      Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
      "\\RALNONO Slovnik\\";

    #endregion //Deklarace členů třídy

    #region Load a Save

    /// <summary>
    /// Načte z INI souboru nastavení aplikace.
    /// </summary>
    public static void Load()
    {
      // The folder is created first so that the INI file can be opened even on the first start,
      // before any settings have been saved.
      if (!Directory.Exists(AdresarNastaveni)) Directory.CreateDirectory(AdresarNastaveni);
      // Every Load creates a new IniFile object for the same path; reads come from the file on
      // disk, not from the values Save last wrote in memory.
      IniNastaveni = new IniFile(AdresarNastaveni + "Nastaveni.ini");
      // chvání programu
      FSpustitPoStartuWin = IniNastaveni.ReadBool("ChvaniProgramu", "SpustitPoStartuWin", false);

      FPrekladatZeSchranky = IniNastaveni.ReadBool("ChvaniProgramu", "PrekladatZeSchranky", true);

      FFiltrovatZnaky = IniNastaveni.ReadString("ChvaniProgramu", "FiltrovatZnaky", "!?,./*-+() ;");
      // Exactly one character is always dropped, whatever it is. An empty stored value has Length
      // 0 and makes Remove throw, and a value written without the ';' loses its last real filter
      // character.
      FFiltrovatZnaky = FFiltrovatZnaky.Remove(FFiltrovatZnaky.Length - 1, 1);

      FPrichytitKOkraji = IniNastaveni.ReadBool("ChvaniProgramu", "PrichytitKOkraji", false);
      FPrichytitKOkrajiVlevo = IniNastaveni.ReadBool("ChvaniProgramu", "PrichytitVlevo", false);
      FPrichytitKOkrajiVPravo = IniNastaveni.ReadBool("ChvaniProgramu", "PrichytitVPravo", true);

      // Values above 255 wrap around in this unchecked cast, so 300 in the file becomes 44;
      // negative values wrap as well, -1 becoming 255.
      FMaxNalezenychSlov = (Byte)IniNastaveni.ReadInt("ChvaniProgramu", "MaxNalezenychSlov", 10);
      FMaxNalezenychSlovSpoj = (Byte)IniNastaveni.ReadInt("ChvaniProgramu", "MaxNalezenychSlovSpoj", 10);
      FDobaCekani = IniNastaveni.ReadInt("ChvaniProgramu", "DobaCekani", 95);
      // vzhled hlavního okna
      FZobrazitPanelTlacitek = IniNastaveni.ReadBool("HlavniOkno", "ZobrazitPanelTlacitek", true);
      FZobrazitPanelHistorie = IniNastaveni.ReadBool("HlavniOkno", "ZobrazitPanelHistorie", true);

      FMinimalizovatDoTray = IniNastaveni.ReadBool("HlavniOkno", "MinimalizovatDoTray", true);
      FDoTrayPoSpusteni = IniNastaveni.ReadBool("HlavniOkno", "DoTrayPoSpusteni", false);
      FVzdyNahore = IniNastaveni.ReadBool("HlavniOkno", "VzdyNahore", false);
      // vzhled plovoucího okna
      FPlOknoPovolit = IniNastaveni.ReadBool("PlovouciOkno", "PlOknoPovolit", true);
      FPlOknoMaxVyska = IniNastaveni.ReadInt("PlovouciOkno", "PlOknoMaxVyska", 200);
      FPlOknoMaxSirka = IniNastaveni.ReadInt("PlovouciOkno", "PlOknoMaxSirka", 250);
      // Transparency is read from section "HlavniOkno", not "PlovouciOkno", although it belongs to
      // the floating window; Save writes it to the same section, so both sides must change
      // together.
      FPlOknoPruhlednost = IniNastaveni.ReadDouble("HlavniOkno", "PlOknoPruhlednost", 100);
      //vzhled plovoucího i historie
      FBarvaNalezenzchSlov = Color.FromArgb(IniNastaveni.ReadInt("Vzhled", "BarvaNalezenzchSlov", Color.Green.ToArgb()));
      FBarvaPrekladu = Color.FromArgb(IniNastaveni.ReadInt("Vzhled", "BarvaPrekladu", Color.Black.ToArgb()));
      FBarvaNadpisu = Color.FromArgb(IniNastaveni.ReadInt("Vzhled", "BarvaNadpisu", Color.Maroon.ToArgb()));
      FBarvaPozadi = Color.FromArgb(IniNastaveni.ReadInt("Vzhled", "BarvaPozadi", Color.White.ToArgb()));
      FBarvaOznaceni = Color.FromArgb(IniNastaveni.ReadInt("Vzhled", "BarvaOznaceni", Color.LightBlue.ToArgb()));
      // vzhled panelu nalezených slov
      FPismoSlov = StringToFont(IniNastaveni.
        ReadString("Vzhled", "PismoSlov", "Microsoft Sans Serif; 8,25pt; style=Bold"));
      FPismoPrekladu = StringToFont(IniNastaveni.
        ReadString("Vzhled", "PismoPrekladu", "Microsoft Sans Serif; 8,25pt"));
      FPismoNadpisu = StringToFont(IniNastaveni.
        ReadString("Vzhled", "PismoNadpisu", "Microsoft Sans Serif; 9,75pt"));
      FZvukPovolit = IniNastaveni.ReadBool("Zvuk", "ZvukPovolit", false);
      FZvukPrehratAutomaticky = IniNastaveni.ReadBool("Zvuk", "ZvukPrehratAutomaticky", false);
      FZvukAdresa = IniNastaveni.ReadString("Zvuk", "ZvukAdresa", "C:\\");
      //Ostatní nastavení
      FSlovnikEnCz = IniNastaveni.ReadBool("Ostatni", "SlovnikEnCz", FSlovnikEnCz);
      FHistorieVyska = IniNastaveni.ReadInt("Ostatni", "HistorieVyska", FHistorieVyska);
      FHistorieSlovoSirka = IniNastaveni.ReadInt("Ostatni", "HistorieSlovoSirka", FHistorieSlovoSirka);
      FHistoriePrekladSirka = IniNastaveni.ReadInt("Ostatni", "HistoriePrekladSirka", FHistoriePrekladSirka);
      // Point is a struct, so assigning X and Y directly changes the stored field; doing the same
      // through the FormHlavniPozice property would change only a copy.
      FFormHlavniPozice.X = IniNastaveni.ReadInt("Ostatni", "FormHlavniPoziceX", FFormHlavniPozice.X);
      FFormHlavniPozice.Y = IniNastaveni.ReadInt("Ostatni", "FormHlavniPoziceY", FFormHlavniPozice.Y);
      // Size is a struct, like Point above, and is updated in place through the field for the same
      // reason.
      FFormHlavniVelikost.Width =
        IniNastaveni.ReadInt("Ostatni", "FormHlavniVelikostWidth", FFormHlavniVelikost.Width);
      FFormHlavniVelikost.Height =
        IniNastaveni.ReadInt("Ostatni", "FormHlavniVelikostHeight", FFormHlavniVelikost.Height);
    }

    /// <summary>
    /// Vytvoří INI soubor s aktuálním nastavením aplikace.
    /// </summary>
    public static void Save()
    {
      // Save can run before Load, so it checks for the folder again and builds its own IniFile
      // object rather than reusing one.
      if (!Directory.Exists(AdresarNastaveni)) Directory.CreateDirectory(AdresarNastaveni);
      IniNastaveni = new IniFile(AdresarNastaveni + "Nastaveni.ini");
      IniNastaveni.WriteBool("ChvaniProgramu", "SpustitPoStartuWin", FSpustitPoStartuWin);

      IniNastaveni.WriteBool("ChvaniProgramu", "PrekladatZeSchranky", FPrekladatZeSchranky);

      // This ';' is the terminator that Load strips again; changing one side without the other
      // shifts the filter set by one character on every save and load.
      IniNastaveni.WriteString("ChvaniProgramu", "FiltrovatZnaky", FFiltrovatZnaky + ";");

      IniNastaveni.WriteBool("ChvaniProgramu", "PrichytitKOkraji", FPrichytitKOkraji);
      IniNastaveni.WriteBool("ChvaniProgramu", "PrichytitVlevo", FPrichytitKOkrajiVlevo);
      IniNastaveni.WriteBool("ChvaniProgramu", "PrichytitVPravo", FPrichytitKOkrajiVPravo);

      IniNastaveni.WriteInt("ChvaniProgramu", "MaxNalezenychSlov", FMaxNalezenychSlov);
      IniNastaveni.WriteInt("ChvaniProgramu", "MaxNalezenychSlovSpoj", FMaxNalezenychSlovSpoj);
      IniNastaveni.WriteInt("ChvaniProgramu", "DobaCekani", FDobaCekani);
      // vzhled hlavního okna
      IniNastaveni.WriteBool("HlavniOkno", "ZobrazitPanelTlacitek", FZobrazitPanelTlacitek);
      IniNastaveni.WriteBool("HlavniOkno", "ZobrazitPanelHistorie", FZobrazitPanelHistorie);

      IniNastaveni.WriteBool("HlavniOkno", "MinimalizovatDoTray", FMinimalizovatDoTray);
      IniNastaveni.WriteBool("HlavniOkno", "DoTrayPoSpusteni", FDoTrayPoSpusteni);
      IniNastaveni.WriteBool("HlavniOkno", "VzdyNahore", FVzdyNahore);
      // vzhled plovoucího okna
      IniNastaveni.WriteBool("PlovouciOkno", "PlOknoPovolit", FPlOknoPovolit);
      IniNastaveni.WriteInt("PlovouciOkno", "PlOknoMaxVyska", FPlOknoMaxVyska);
      IniNastaveni.WriteInt("PlovouciOkno", "PlOknoMaxSirka", FPlOknoMaxSirka);
      // The section here must match the one in Load for the transparency value to be found again.
      IniNastaveni.WriteDouble("HlavniOkno", "PlOknoPruhlednost", FPlOknoPruhlednost);
      //vzhled plovoucího i historie
      IniNastaveni.WriteInt("Vzhled", "BarvaNalezenzchSlov", FBarvaNalezenzchSlov.ToArgb());
      IniNastaveni.WriteInt("Vzhled", "BarvaPrekladu", FBarvaPrekladu.ToArgb());
      IniNastaveni.WriteInt("Vzhled", "BarvaNadpisu", FBarvaNadpisu.ToArgb());
      IniNastaveni.WriteInt("Vzhled", "BarvaPozadi", FBarvaPozadi.ToArgb());
      IniNastaveni.WriteInt("Vzhled", "BarvaOznaceni", FBarvaOznaceni.ToArgb());
      // vzhled panelu nalezených slov
      IniNastaveni.WriteString("Vzhled", "PismoSlov", FontToString(FPismoSlov));
      IniNastaveni.WriteString("Vzhled", "PismoPrekladu", FontToString(FPismoPrekladu));
      IniNastaveni.WriteString("Vzhled", "PismoNadpisu", FontToString(FPismoNadpisu));
      IniNastaveni.WriteBool("Zvuk", "ZvukPovolit", FZvukPovolit);
      IniNastaveni.WriteBool("Zvuk", "ZvukPrehratAutomaticky", FZvukPrehratAutomaticky);
      IniNastaveni.WriteString("Zvuk", "ZvukAdresa", FZvukAdresa);
      //Ostatní nastavení
      IniNastaveni.WriteBool("Ostatni", "SlovnikEnCz", FSlovnikEnCz);
      IniNastaveni.WriteInt("Ostatni", "HistorieVyska", FHistorieVyska);
      IniNastaveni.WriteInt("Ostatni", "HistorieSlovoSirka", FHistorieSlovoSirka);
      IniNastaveni.WriteInt("Ostatni", "HistoriePrekladSirka", FHistoriePrekladSirka);
      IniNastaveni.WriteInt("Ostatni", "FormHlavniPoziceX", FFormHlavniPozice.X);
      IniNastaveni.WriteInt("Ostatni", "FormHlavniPoziceY", FFormHlavniPozice.Y);
      IniNastaveni.WriteInt("Ostatni", "FormHlavniVelikostWidth", FFormHlavniVelikost.Width);
      IniNastaveni.WriteInt("Ostatni", "FormHlavniVelikostHeight", FFormHlavniVelikost.Height);
    }
    #endregion Load a Save

    #region Properties
    /// <summary>
    /// Inciluje startování programu při loginu do Windows.
    /// </summary>
    public static Boolean SpustitPoStartuWin
    {
      get { return FSpustitPoStartuWin; }
      set { FSpustitPoStartuWin = value; }
    }

    /// <summary>
    /// Inciluje automatické překládání při změně obsahu schránky.
    /// </summary>
    public static Boolean PrekladatZeSchranky
    {
      get { return FPrekladatZeSchranky; }
      set { FPrekladatZeSchranky = value; }
    }

    /// <summary>
    /// Inciluje, zda se má okno při 'chycení' u okraje obrazovky přimknout k okraji.
    /// </summary>
    public static Boolean PrichytitKOkraji
    {
      get { return FPrichytitKOkraji; }
      set { FPrichytitKOkraji = value; }
    }

    /// <summary>
    /// Inciluje, zda se má okno při přimknutí u okraje obrazovky přimknout 
    /// k levému okraji.
    /// </summary>
    public static Boolean PrichytitKOkrajiVlevo
    {
      get { return FPrichytitKOkrajiVlevo; }
      set { FPrichytitKOkrajiVlevo = value; }
    }

    /// <summary>
    /// Inciluje, zda se má okno při přimknutí u okraje obrazovky přimknout 
    /// k pravému okraji.
    /// </summary>
    public static Boolean PrichytitKOkrajiVPravo
    {
      get { return FPrichytitKOkrajiVPravo; }
      set { FPrichytitKOkrajiVPravo = value; }
    }

    /// <summary>
    /// Obsahuje znaky, které se mají filtrovat ze slova.
    /// </summary>
    public static String FiltrovatZnaky
    {
      get { return FFiltrovatZnaky; }
      set { FFiltrovatZnaky = value; }
    }

    /// <summary>
    /// Maximální počet nalezených slov.
    /// </summary>
    public static Byte MaxNalezenychSlov
    {
      get { return FMaxNalezenychSlov; }
      set { FMaxNalezenychSlov = value; }
    }

    /// <summary>
    /// Maximální počet nalezených slov ve spojení.
    /// </summary>
    public static Byte MaxNalezenychSlovSpoj
    {
      get { return FMaxNalezenychSlovSpoj; }
      set { FMaxNalezenychSlovSpoj = value; }
    }

    /// <summary>
    /// Doba čekání v ms, před převodem ze schránky na okno.
    /// </summary>
    public static Int32 DobaCekani
    {
      get { return FDobaCekani; }
      set { FDobaCekani = value; }
    }

    /// <summary>
    /// Inciluje zobrazení panelu s tlačítky.
    /// </summary>
    public static Boolean ZobrazitPanelTlacitek
    {
      get { return FZobrazitPanelTlacitek; }
      set { FZobrazitPanelTlacitek = value; }
    }

    /// <summary>
    /// Inciluje zobrazení panelu historie.
    /// </summary>
    public static Boolean ZobrazitPanelHistorie
    {
      get { return FZobrazitPanelHistorie; }
      set { FZobrazitPanelHistorie = value; }
    }

    /// <summary>
    /// Inciluje minimalizace do ikony v system tray.
    /// </summary>
    public static Boolean MinimalizovatDoTray
    {
      get { return FMinimalizovatDoTray; }
      set { FMinimalizovatDoTray = value; }
    }

    /// <summary>
    /// Inciluje spuštění programu rovnou do ikony v system tray.
    /// </summary>
    public static Boolean DoTrayPoSpusteni
    {
      get { return FDoTrayPoSpusteni; }
      set { FDoTrayPoSpusteni = value; }
    }

    /// <summary>
    /// Inciluje zobrazení okna programu vždy nahoře.
    /// </summary>
    public static Boolean VzdyNahore
    {
      get { return FVzdyNahore; }
      set { FVzdyNahore = value; }
    }

    /// <summary>
    /// Inciluje povolení plovoucího okna.
    /// </summary>
    public static Boolean PlOknoPovolit
    {
      get { return FPlOknoPovolit; }
      set { FPlOknoPovolit = value; }
    }

    /// <summary>
    /// Maximální velikost plovoucího okna, od které je omezavano zvětšovaní.
    /// </summary>
    public static Int32 PlOknoMaxVyska
    {
      get { return FPlOknoMaxVyska; }
      set { FPlOknoMaxVyska = value; }
    }

    /// <summary>
    /// Maximální velikost plovoucího okna, od které je omezavano zvětšovaní.
    /// </summary>
    public static Int32 PlOknoMaxSirka
    {
      get { return FPlOknoMaxSirka; }
      set { FPlOknoMaxSirka = value; }
    }

    /// <summary>
    /// Průhlednost plovoucího okna v %.
    /// </summary>
    public static Double PlOknoPruhlednost
    {
      get { return FPlOknoPruhlednost; }
      set { FPlOknoPruhlednost = value; }
    }

    /// <summary>
    /// Barva nadpisu
    /// </summary>
    public static Color BarvaNadpisu
    {
      get { return FBarvaNadpisu; }
      set { FBarvaNadpisu = value; }
    }

    /// <summary>
    /// Barva nalezených slov
    /// </summary>
    public static Color BarvaNalezenzchSlov
    {
      get { return FBarvaNalezenzchSlov; }
      set { FBarvaNalezenzchSlov = value; }
    }

    /// <summary>
    /// Barva označení pohybujícího se kurzoru myči
    /// </summary>
    public static Color BarvaOznaceni
    {
      get { return FBarvaOznaceni; }
      set { FBarvaOznaceni = value; }
    }

    /// <summary>
    /// Barva pozadí
    /// </summary>
    public static Color BarvaPozadi
    {
      get { return FBarvaPozadi; }
      set { FBarvaPozadi = value; }
    }

    /// <summary>
    /// Barva překladů
    /// </summary>
    public static Color BarvaPrekladu
    {
      get { return FBarvaPrekladu; }
      set { FBarvaPrekladu = value; }
    }

    /// <summary>
    /// Vzhled písma hledaného slov
    /// </summary>
    public static Font PismoSlov
    {
      get { return FPismoSlov; }
      set { FPismoSlov = value; }
    }

    /// <summary>
    /// Vzhled písma překladu
    /// </summary>
    public static Font PismoPrekladu
    {
      get { return FPismoPrekladu; }
      set { FPismoPrekladu = value; }
    }

    /// <summary>
    /// Vzhled písma nadpisu
    /// </summary>
    public static Font PismoNadpisu
    {
      get { return FPismoNadpisu; }
      set { FPismoNadpisu = value; }
    }

    /// <summary>
    /// Inciluje povolení přehrávání zvuku
    /// </summary>
    public static Boolean ZvukPovolit
    {
      get { return FZvukPovolit; }
      set { FZvukPovolit = value; }
    }

    /// <summary>
    /// Inciluje automatické přehrávání zvuku při zobrazení přeloženého slova.
    /// </summary>
    public static Boolean ZvukPrehratAutomaticky
    {
      get { return FZvukPrehratAutomaticky; }
      set { FZvukPrehratAutomaticky = value; }
    }

    /// <summary>
    /// Adresa do které se souboru se zvukem.
    /// </summary>
    public static String ZvukAdresa
    {
      get { return FZvukAdresa; }
      set { FZvukAdresa = value; }
    }

    /// <summary>
    /// Inciluje, zda se má hledat anglické anebo české slovo.
    /// </summary>
    public static Boolean SlovnikEnCz
    {
      get { return FSlovnikEnCz; }
      set { FSlovnikEnCz = value; }
    }

    /// <summary>
    /// Nastavní výška seznamu historie.
    /// </summary>
    public static Int32 HistorieVyska
    {
      get { return FHistorieVyska; }
      set { FHistorieVyska = value; }
    }

    /// <summary>
    /// Nastavní šířka slov v seznamu historie.
    /// </summary>
    public static Int32 HistorieSlovoSirka
    {
      get { return FHistorieSlovoSirka; }
      set { FHistorieSlovoSirka = value; }
    }

    /// <summary>
    /// Nastavní šířka překladu v seznamu historie.
    /// </summary>
    public static Int32 HistoriePrekladSirka
    {
      get { return FHistoriePrekladSirka; }
      set { FHistoriePrekladSirka = value; }
    }

    /// <summary>
    /// Pozice hlavního okna na obrazovce.
    /// </summary>
    public static Point FormHlavniPozice
    {
      // Returns a copy of the struct; setting X or Y on the result has no effect on the setting,
      // so assign a whole new Point instead.
      get { return FFormHlavniPozice; }
      set { FFormHlavniPozice = value; }
    }

    /// <summary>
    /// Velikost hlavního okna.
    /// </summary>
    public static Size FormHlavniVelikost
    {
      // Returns a copy of the struct, so assign a whole new Size to change the setting.
      get { return FFormHlavniVelikost; }
      set { FFormHlavniVelikost = value; }
    }

    #endregion Properties
  }
}
