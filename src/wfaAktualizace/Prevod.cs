using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Text;

namespace wfaAktualizace
{
    /// <summary>
    /// Trida pro převod slovniku do noveho formatu pocitacoveho slovniku
    /// </summary>
    public class Prevod
    {
        private ThreadStart lWorkerStartInfo = null;
        private Thread lWorkThread = null;

        /// <summary>
        /// stream pro čtení puvodního slovníku
        /// </summary>
        private StreamReader FStreamPuvodniSlovnik = null;
        /// <summary>
        /// Vlastnost stream pro čtení puvodního slovniku
        /// </summary>
        public StreamReader StreamPuvodniSlovnik
        {
            get { return FStreamPuvodniSlovnik; }
            set { FStreamPuvodniSlovnik = value; }
        }

        /// <summary>
        /// cesta pro ukládání nových slovnikových dat
        /// </summary>
        private string FAdresarNovaSlovData;
        /// <summary>
        /// Vlastnost pro URI pro ukládání nových slovnikových dat
        /// </summary>
        public string AdresarNovaSlovData
        {
            get { return FAdresarNovaSlovData; }
            set { FAdresarNovaSlovData = value; }
        }  
        /// <summary>
        /// cislo pro orientaci Procent
        /// </summary>
        private int FProcent = 0;
        /// <summary>
        /// Vlastnost pro Procent (v klientu ProgressBar)
        /// </summary>
        public int Procent
        {
            get { return FProcent; }
        }
        /// <summary>
        /// pocet hesel ve slovniku EnCz pro ulozeni do info.txt
        /// </summary>
        private int FPocetHeselEnCz = 0;
        /// <summary>
        /// pocet hesel ve slovniku EnCz pro ulozeni do info.txt
        /// </summary>
        public int PocetHeselEnCz
        {
            get { return FPocetHeselEnCz; }
        }
        /// <summary>
        /// pocet hesel ve slovniku CzEn pro ulozeni do info.txt
        /// </summary>
        private int FPocetHeselCzEn = 0;
        /// <summary>
        /// pocet hesel ve slovniku CzEn pro ulozeni do info.txt
        /// </summary>
        public int PocetHeselCzEn
        {
            get { return FPocetHeselCzEn; }
        }
        
        /// <summary>
        /// list Autori pro ulozeni do souboru Autori.txt
        /// </summary>
        private List<string> list_Autori = new List<string>();
        /// <summary>
        /// list Slovník ze ktereho se bude prevadet novy format
        /// </summary>
        private List<SlovoRadka> list_Slovnik = new List<SlovoRadka>();
        /// <summary>
        /// list Slova ze kteryho se bude prevadet novy format
        /// </summary>
        private List<SlovoRadka> list_Slova = new List<SlovoRadka>();
        /// <summary>
        /// list slovní spojení
        /// </summary>
        private List<SlovoRadka> list_SlovniSpojeni = new List<SlovoRadka>();
        /// <summary>
        /// list indexů
        /// </summary>
        private List<KeyValuePair<string, int>> list_Index = new List<KeyValuePair<string, int>>();
        /// <summary>
        /// list nového slovník pro ulozeni do slovníku
        /// </summary>
        private List<string> list_NovySlovnik = new List<string>();

        /// <summary>
        /// názvy poznámek původního slovníku
        /// </summary>
        private string[] P_PuvodniPoznamky = new string[87];
        /// <summary>
        /// znaky poznámek nového slovníku
        /// </summary>
        private char[] P_NovePoznamky = new char[87];

        /// <summary>
        /// priznak zruseni prevodu
        /// </summary>
        private bool ZrusitPrevod;
        /// <summary>
        /// celkový pocet hesel překladového slovníku
        /// </summary>
        private int PocetHesel;

        /// <summary>
        /// Naplní pole poznámek
        /// </summary>
        private void NactiPoznamky()
        {
            //název poznámek původního slovníku
            P_PuvodniPoznamky[0] = "n:";
            P_PuvodniPoznamky[1] = "v:";
            P_PuvodniPoznamky[2] = "adj:";
            P_PuvodniPoznamky[3] = "adv:";
            P_PuvodniPoznamky[4] = "prep:";
            P_PuvodniPoznamky[5] = "conj:";
            P_PuvodniPoznamky[6] = "interj:";
            P_PuvodniPoznamky[7] = "num:";
            P_PuvodniPoznamky[8] = "[astr.]";
            P_PuvodniPoznamky[9] = "[aut.]";
            P_PuvodniPoznamky[10] = "[bás.]";
            P_PuvodniPoznamky[11] = "[bio.]";
            P_PuvodniPoznamky[12] = "[bot.]";
            P_PuvodniPoznamky[13] = "[cukr.]";
            P_PuvodniPoznamky[14] = "[dět.]";
            P_PuvodniPoznamky[15] = "[dřev.]";
            P_PuvodniPoznamky[16] = "[eko.]";
            P_PuvodniPoznamky[17] = "[el.]";
            P_PuvodniPoznamky[18] = "[fin.]";
            P_PuvodniPoznamky[19] = "[fráz.]";
            P_PuvodniPoznamky[20] = "[frsl.]";
            P_PuvodniPoznamky[21] = "[fyz.]";
            P_PuvodniPoznamky[22] = "[geol.]";
            P_PuvodniPoznamky[23] = "[geod.]";
            P_PuvodniPoznamky[24] = "[horn.]";
            P_PuvodniPoznamky[25] = "[hovor.]";
            P_PuvodniPoznamky[26] = "[hist.]";
            P_PuvodniPoznamky[27] = "[hud.]";
            P_PuvodniPoznamky[28] = "[hut.]";
            P_PuvodniPoznamky[29] = "[chem.]";
            P_PuvodniPoznamky[30] = "[id.]";
            P_PuvodniPoznamky[31] = "[it.]";
            P_PuvodniPoznamky[32] = "[jad.]";
            P_PuvodniPoznamky[33] = "[jmén.]";
            P_PuvodniPoznamky[34] = "[ker.]";
            P_PuvodniPoznamky[35] = "[kož.]";
            P_PuvodniPoznamky[36] = "[kniž.]";
            P_PuvodniPoznamky[37] = "[lak.]";
            P_PuvodniPoznamky[38] = "[let.]";
            P_PuvodniPoznamky[39] = "[lingv.]";
            P_PuvodniPoznamky[40] = "[lod.]";
            P_PuvodniPoznamky[41] = "[mat.]";
            P_PuvodniPoznamky[42] = "[med.]";
            P_PuvodniPoznamky[43] = "[meteo.]";
            P_PuvodniPoznamky[44] = "[myt.]";
            P_PuvodniPoznamky[45] = "[náb.]";
            P_PuvodniPoznamky[46] = "[neobv.]";
            P_PuvodniPoznamky[47] = "[neprav.]";
            P_PuvodniPoznamky[48] = "[obec.]";
            P_PuvodniPoznamky[49] = "[opt.]";
            P_PuvodniPoznamky[50] = "[polit.]";
            P_PuvodniPoznamky[51] = "[potr.]";
            P_PuvodniPoznamky[52] = "[práv.]";
            P_PuvodniPoznamky[53] = "[přen.]";
            P_PuvodniPoznamky[54] = "[psych.]";
            P_PuvodniPoznamky[55] = "[sex.]";
            P_PuvodniPoznamky[56] = "[slang.]";
            P_PuvodniPoznamky[57] = "[sport.]";
            P_PuvodniPoznamky[58] = "[stav.]";
            P_PuvodniPoznamky[59] = "[tech.]";
            P_PuvodniPoznamky[60] = "[text.]";
            P_PuvodniPoznamky[61] = "[voj.]";
            P_PuvodniPoznamky[62] = "[vulg.]";
            P_PuvodniPoznamky[63] = "[zast.]";
            P_PuvodniPoznamky[64] = "[zem.]";
            P_PuvodniPoznamky[65] = "[zeměděl.]";
            P_PuvodniPoznamky[66] = "[zkr.]";
            P_PuvodniPoznamky[67] = "[zoo.]";
            P_PuvodniPoznamky[68] = "[žel.]";
            P_PuvodniPoznamky[69] = "[žert.]";
            P_PuvodniPoznamky[70] = "[amer.]";
            P_PuvodniPoznamky[71] = "[aus.]";
            P_PuvodniPoznamky[72] = "[brit.]";
            P_PuvodniPoznamky[73] = "[skot.]";
            P_PuvodniPoznamky[74] = "[female.]";
            P_PuvodniPoznamky[75] = "[male.]";
            P_PuvodniPoznamky[76] = "pl.";
            P_PuvodniPoznamky[77] = "1";
            P_PuvodniPoznamky[78] = "2";
            P_PuvodniPoznamky[79] = "3";
            P_PuvodniPoznamky[80] = "4";
            P_PuvodniPoznamky[81] = "5";
            P_PuvodniPoznamky[82] = "6";
            P_PuvodniPoznamky[83] = "7";
            P_PuvodniPoznamky[84] = "8";
            P_PuvodniPoznamky[85] = "9";
            P_PuvodniPoznamky[86] = "10";

            //název poznámek nového slovníku, musí souhlasit s původními
            for (int i = 0; i < P_NovePoznamky.Length; i++)
            {
                // Mapping is by position: the original tag at index i becomes the character
                // (char)(i + 33), so "n:" becomes '!' and "10" at index 86 becomes 'w'. Reordering
                // or inserting into P_PuvodniPoznamky changes every later code, so files written
                // earlier would no longer decode.
                P_NovePoznamky[i] = (char)(i + 33); //znaky od '!'
            }
        }
        /// <summary>
        /// Prevede poznamku z původního formátu na nový
        /// </summary>
        /// <param name="PuvodniPoznamka">puvodní poznámka</param>
        /// <returns>novy ekvivalent puvodni poznámky</returns>
        private string PrevedPoznamku(string PuvodniPoznamka)
        {
            char PoznamkaHex = ' ';
            string NovaPoznamka = "";

            //naplneni poli poznamek
            NactiPoznamky();

            //prevedeni puvodni poznamky to noveho ekvivalentu
            string[] pole = PuvodniPoznamka.Split(' ');
            // Words are compared exactly after a split on single spaces. A tag with different case
            // or extra spacing does not match, and a doubled space gives an empty word that
            // matches nothing.
            for (int i = 0; i < pole.Length; i++)
            {
                PoznamkaHex = ' ';
                for (int j = 0; j < P_PuvodniPoznamky.Length; j++)
                {
                    if (pole[i] == P_PuvodniPoznamky[j])
                    { 
                        PoznamkaHex = P_NovePoznamky[j];break;
                    }
                }
                if (PoznamkaHex != ' ') NovaPoznamka = NovaPoznamka + PoznamkaHex;               
            }

            return NovaPoznamka;
        }
        /// <summary>
        /// test jestli je v textu mezera tj. slovní spojení
        /// </summary>
        /// <param name="Slovo">Text ke zkoumání</param>
        /// <returns>true pokud jde o slovní spojení</returns>
        private bool SlovniSpojeni(string Slovo)
        {
            bool VratitHodnotu = false;
            // IndexOf(...) > 0 rather than >= 0, so a leading space or hyphen does not count. Only
            // a space or hyphen after the first character marks a phrase.
            if (Slovo.IndexOf(' ') > 0 || Slovo.IndexOf('-') > 0) VratitHodnotu = true;
            return VratitHodnotu;
        }
        /// <summary>
        /// odstrani diakritiku z velkych pismen slova
        /// </summary>
        /// <param name="Text">Text ke zkoumání</param>
        /// <returns>Slovo bez diakritiky</returns>
        private string OdstranCarky(string Text)
        {
            char[] Pole = Text.ToCharArray();
            char[] carky = new char[15];
            char[] carkyCZ = new char[15];

            carky[0] = 'A';
            carkyCZ[0] = 'Á';
            carky[1] = 'E';
            carkyCZ[1] = 'É';
            carky[2] = 'I';
            carkyCZ[2] = 'Í';
            carky[3] = 'Y';
            carkyCZ[3] = 'Ý';
            carky[4] = 'O';
            carkyCZ[4] = 'Ó';
            carky[5] = 'U';
            carkyCZ[5] = 'Ú';
            carky[6] = 'U';
            carkyCZ[6] = 'Ů';
            carky[7] = 'E';
            carkyCZ[7] = 'Ě';
            carky[8] = 'S';
            carkyCZ[8] = 'Š';
            carky[9] = 'C';
            carkyCZ[9] = 'Č';
            carky[10] = 'R';
            carkyCZ[10] = 'Ř';
            carky[11] = 'Z';
            carkyCZ[11] = 'Ž';
            carky[12] = 'T';
            carkyCZ[12] = 'Ť';
            carky[13] = 'D';
            carkyCZ[13] = 'Ď';
            carky[14] = 'N';
            carkyCZ[14] = 'Ň';

            for (int i = 0; i < Pole.Length; i++)
            {
                for (int j = 0; j < carkyCZ.Length; j++)
                {
                    if (Pole[i] == carkyCZ[j]) { Pole[i] = carky[j];}
                }
            }
            return new string(Pole);
        }
        /// <summary>
        /// nacte původní slovník do listu list_slovnik
        /// </summary>
        /// <returns>false při stisknutí Zrušit</returns>
        private bool NactiPuvodniSlovnik()
        {
            string[] pole = new string[0];
            string radkaStreamu = "";
            bool VratitHodnotu = true;
         
            list_Slovnik.Clear();
                
            if (FStreamPuvodniSlovnik != null)
            {
                //nacte autory
                FStreamPuvodniSlovnik.BaseStream.Position = 0;
                // The stream is rewound because this method runs twice, once per direction.
                // Without DiscardBufferedData the reader would return characters still in its
                // buffer from the old position.
                FStreamPuvodniSlovnik.DiscardBufferedData();
                while (!FStreamPuvodniSlovnik.EndOfStream)
                {
                    if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                    radkaStreamu = FStreamPuvodniSlovnik.ReadLine();
                    // The header is the leading block of lines that start with '#'. The first line
                    // without one ends the author loop and is consumed, so it never reaches the
                    // dictionary loop.
                    if (radkaStreamu.IndexOf('#') != 0) break;
                    // The first 7 characters of each header line are dropped. Lines of 7
                    // characters or fewer are skipped.
                    if (radkaStreamu.Length > 7) { list_Autori.Add(radkaStreamu.Remove(0, 7)); }
                }

                //nacte slovnik
                while (!FStreamPuvodniSlovnik.EndOfStream)
                {
                    if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                    pole = FStreamPuvodniSlovnik.ReadLine().Split('\t');
                    // Only lines with at least four tab-separated fields are kept, and only when
                    // neither of the first two fields is empty or only spaces, as each of them is
                    // the headword in one direction. Any extra fields are ignored.
                    if (pole.Length > 3)
                    {
                        if (pole[0].Trim(' ') != "" && pole[1].Trim(' ') != "")
                        { 
                            list_Slovnik.Add(new SlovoRadka(pole[0], pole[1], pole[2], pole[3]));
                        }
                    }
                }
            }
            else
            {
                if (ZrusitPrevod == true) VratitHodnotu = false;
            }
            return VratitHodnotu;
        }
        /// <summary>
        /// Pokud bylo stazeno EN_CZ, tak se prevede na druhý slovník CZ_EN.
        /// To tim, ze se v listu list_Slovnik prohodi slova za preklady
        /// </summary>
        /// <returns>true při konci; false při stisknutí Zrušit</returns>
        private bool PrevedNaCeskoAnglicky()
        {
            string PomocneSlovo;
            bool VratitHodnotu = true;

            for (int i = 0; i < list_Slovnik.Count; i++)
            {
                if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                PomocneSlovo = list_Slovnik[i].Slovo;
                // Swapping Slovo and Preklad turns the freshly reloaded EnCz list into CzEn. The
                // list must be sorted again afterwards, because the order still follows the
                // English words.
                list_Slovnik[i].Slovo = list_Slovnik[i].Preklad;
                list_Slovnik[i].Preklad = PomocneSlovo;
            }
            return VratitHodnotu;
        }
        /// <summary>
        /// odstrani mezery na obou koncích řetězce 
        /// </summary>
        /// <returns>true při konci; false při stisknutí Zrušit</returns>
        private bool SlovaOdstranMezery()
        {
            bool VratitHodnotu = true;
            for (int i = 0; i < list_Slovnik.Count; i++)
            {
                if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                list_Slovnik[i].Slovo = list_Slovnik[i].Slovo.TrimStart(' ');
                list_Slovnik[i].Slovo = list_Slovnik[i].Slovo.TrimEnd(' ');
            }
            return VratitHodnotu;
        }
        /// <summary>
        /// setridi slovnik dle hesel
        /// </summary>
        private void SeradSlovnik()
        {
            // This sort is what brings equal headwords together for PrevedSlovnikNaNovyFormat and
            // VytvorIndex.
            list_Slovnik.Sort(SlovoRadka.CompareBySlovo);
        }
        /// <summary>
        /// rozdeli slova a slovni spojeni
        /// </summary>
        private bool RozdelSlovaSlovSpoj()
        {
            bool VratitHodnotu = true;

            list_Slova.Clear();
            list_SlovniSpojeni.Clear();

            // The "***" placeholder starts the phrase block. VytvorIndex begins with preslovo =
            // "***", so this row marks where the phrases begin and gets its own place in the
            // output.
            list_SlovniSpojeni.Add(new SlovoRadka("***", "", "", ""));//kvuli indexu, aby tam byli vsechny slova

            for (int i = 0; i < list_Slovnik.Count; i++)
            {
                if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                if (SlovniSpojeni(list_Slovnik[i].Slovo)) 
                { list_SlovniSpojeni.Add(list_Slovnik[i]); }
                else 
                { list_Slova.Add(list_Slovnik[i]); }
            }
            //sjednoceni slov a sl.spojeni
            list_Slovnik.Clear();
            list_Slovnik.AddRange(list_Slova);
            // Single words come first and multi-word phrases after them. Each group keeps the
            // order it had in list_Slovnik, so the sort done earlier still holds inside each
            // group.
            list_Slovnik.AddRange(list_SlovniSpojeni);

            //uvolneni paměti
            list_Slova.Clear();
            list_SlovniSpojeni.Clear();
            
            return VratitHodnotu;
        }

        /// <summary>
        /// prevede slovnik na novy format (preklady stejneho hesla pod jedno heslo)
        /// </summary>
        private bool PrevedSlovnikNaNovyFormat()
        {
            bool VratitHodnotu = true;
            list_NovySlovnik.Clear();
            string slovo = ""; //pomocnej string, pro porovnani jestli je dupl.
            PocetHesel = 0;

            for (int i = 0; i < list_Slovnik.Count; i++)
            {
                if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                // Translations are merged only when equal headwords sit next to each other, which
                // relies on the list being sorted by Slovo. Duplicates that are not adjacent
                // become separate headwords and each counts in PocetHesel.
                if (slovo != list_Slovnik[i].Slovo) //kontrola, zda heslo neni slouceno
                {
                    list_NovySlovnik.Add(list_Slovnik[i].Slovo);
                    // Output layout: the headword goes on its own line. Each translation line then
                    // starts with a tab and is followed by a tab, the converted tag codes, a tab
                    // and the special note. VytvorIndex relies on that leading tab.
                    list_NovySlovnik.Add('\x09' + list_Slovnik[i].Preklad + '\x09' + PrevedPoznamku(list_Slovnik[i].Poznamka) + '\x09' + list_Slovnik[i].SpecPoznamka);
                    slovo = list_Slovnik[i].Slovo;

                    PocetHesel++; //pocet unikatnich hesel
                }
                else
                {//ke stejnemu heslu se prida dalsi preklad
                    slovo = list_Slovnik[i].Slovo;
                    list_NovySlovnik.Add('\x09' + list_Slovnik[i].Preklad + '\x09' + PrevedPoznamku(list_Slovnik[i].Poznamka) + '\x09' + list_Slovnik[i].SpecPoznamka);
                }
            }
            return VratitHodnotu;
        }
        /// <summary>
        /// vytvori index do novyho slovniku
        /// </summary>
        /// <param name="CzEn">pokud true, tak index sloveniku CzEn</param>
        /// <returns>true při konci; false při stisknutí Zrušit</returns>
        private bool VytvorIndex(bool CzEn)
        {
            bool VratitHodnotu = true;
            string slovo = "";
            string preslovo = "***";
            list_Index.Clear();
            for (int i = 0; i < list_NovySlovnik.Count; i++)
            {
                if (ZrusitPrevod == true) { VratitHodnotu = false; break; }
                // list_NovySlovnik[i][0] throws on an empty string; NactiPuvodniSlovnik leaves
                // out lines without a headword, so none reaches here.
                if (list_NovySlovnik[i][0] != '\x09') //vynechava preklady, nebo poznamky
                {
                    if (list_NovySlovnik[i].Length > 2)
                    {
                        // The key is the first three characters in upper case. For CzEn it also
                        // has diacritics removed, so "Čaj" becomes "ČAJ" and then "CAJ". Shorter
                        // headwords use the whole word as the key.
                        slovo = list_NovySlovnik[i].Substring(0, 3).ToUpper();
                        //pokud je CzEn, musi se odstranit carky, aby klient radil
                        //slova podle indexu v abecem poradi bez diakritiky
                        if (CzEn) slovo = OdstranCarky(slovo);
                    }
                    else
                    {
                        slovo = list_NovySlovnik[i].Substring(0, list_NovySlovnik[i].Length).ToUpper();
                        if (CzEn) slovo = OdstranCarky(slovo);
                    }
                    if (slovo != preslovo)
                    {
                        // The stored value is i + 1, the 1-based line number of the headword in
                        // the saved dictionary file. A new entry is added only when the key
                        // changes from the previous headword, so the lookup relies on sorted
                        // input.
                        list_Index.Add(new KeyValuePair<string, int>(slovo, i + 1));
                        preslovo = slovo;
                    }
                }
            }
            return VratitHodnotu;
        }
        /// <summary>
        /// ulozi autory do souboru
        /// </summary>
        /// <param name="FileName">soubor, do ktereho se vsechno ulozi</param>
        private void UlozAutori(string FileName)
        {
            string[] pole;
            int start = 0;
            int end = 0;
            
            //nastaveni kodovani pro ulozeni souboru
            Encoding e = Encoding.GetEncoding("iso-8859-2");

            using (StreamWriter writer = new StreamWriter(File.Open(FileName, FileMode.Create), e))
            {
                // Author lines before index 6 are never written, so the output starts at the
                // seventh header line.
                if (list_Autori.Count > 6)
                { 
                    //opraveni autorů, kteří maji puvodce u sebe
                    end = list_Autori[6].IndexOf(" Tomas");
                    if (end > 0) list_Autori[6] = list_Autori[6].Remove(0, end);
                }
                for (int i = 6; i < list_Autori.Count; i++)
                {
                    if (ZrusitPrevod == true) break;
                    // Writing stops at the first line containing "A copy". Everything after it is
                    // dropped.
                    if (list_Autori[i].IndexOf("A copy") > -1) break;
                    //opraveni autora, kteremu se zapsal puvodce
                    start = list_Autori[i].IndexOf("KULTURA  You're");
                    end = list_Autori[i].IndexOf(" Hrubes");
                    // This removes the text from "KULTURA  You're" up to but not including "
                    // Hrubes", and only when both markers appear on the line.
                    if (start > -1 && end > -1) { list_Autori[i] = list_Autori[i].Remove(start, end - start); }
                    // Each comma-separated name goes on its own line with leading spaces removed.
                    // Parts that are empty or a single space are skipped.
                    pole = list_Autori[i].Split(',');
                    for (int j = 0; j < pole.Length; j++)
                    {
                        if (pole[j] != "" && pole[j] != " ") 
                            writer.WriteLine(pole[j].TrimStart(' '));
                    }
                }
            }
        }
        /// <summary>
        /// ulozi novy slovnik do souboru 
        /// </summary>
        /// <param name="FileName">soubor, do ktereho se vsechno ulozi</param>
        private void UlozSlovnik(string FileName)
        {
            //nastaveni kodovani pro ulozeni souboru
            Encoding e = Encoding.GetEncoding("iso-8859-2");

            using (StreamWriter writer = new StreamWriter(File.Open(FileName, FileMode.Create), e))
            {
                for (int i = 0; i < list_NovySlovnik.Count; i++)
                {
                    writer.WriteLine(list_NovySlovnik[i]);
                }
            }
        }
        /// <summary>
        /// ulozi index slovniku do souboru 
        /// </summary>
        /// <param name="FileName">soubor, do ktereho se vsechno ulozi</param>
        private void UlozIndexDat(string FileName)
        {
            //nastaveni kodovani pro ulozeni souboru
            Encoding e = Encoding.GetEncoding("iso-8859-2");

            // BinaryWriter.Write(string) writes a length prefix followed by the bytes in
            // ISO-8859-2. Each record is that string followed by a 4-byte little-endian int.
            using (BinaryWriter writer = new BinaryWriter(File.Open(FileName, FileMode.Create), e))
            {
                for (int i = 0; i < list_Index.Count; i++)
                {
                    writer.Write(list_Index[i].Key);
                    writer.Write(list_Index[i].Value);
                }
            }
        }

        /// <summary>
        /// Uvolní paměti čtení původního slovníku EnCz
        /// </summary>
        private void PrevodClear()
        {
            list_Autori.Clear(); list_Autori = null;
            list_Slovnik.Clear(); list_Slovnik = null;
            list_Index.Clear(); list_Index = null;
            list_NovySlovnik.Clear(); list_NovySlovnik = null;
            list_Slova.Clear(); list_Slova = null;
            list_SlovniSpojeni.Clear(); list_SlovniSpojeni = null;
            // This throws NullReferenceException if no stream was assigned.
            FStreamPuvodniSlovnik.Close();
            FStreamPuvodniSlovnik = null;
        }
        /// <summary>
        /// Provede akci prevod puvodního slovníku do noveho formatu
        /// tj. nacte puvodni slovnik
        /// </summary>
        public void Start()
        {
            //vse je v try - catch, pro zachyceni chyb v samostatne tride
            try
            {
                // FProcent is written here on the worker thread and read through Procent by the
                // client to drive its progress bar.
                FProcent = 0;

                if(NactiPuvodniSlovnik())
                {
                FProcent = 5;

                //ulozeni list_Autori od 7 radku do autori.txt
                UlozAutori(FAdresarNovaSlovData + @"Autori.txt");

                FProcent = 11;

                // Spaces are trimmed before the split, so a headword such as "dog " stays a word.
                if(SlovaOdstranMezery())
                { 
                FProcent = 16;

                if(RozdelSlovaSlovSpoj())
                {
                FProcent = 22;

                if(PrevedSlovnikNaNovyFormat())
                {
                FProcent = 27;

                    //ulozeni slovniku do EnCz.txt
                    UlozSlovnik(FAdresarNovaSlovData + @"EnCz2.txt");

                } }}

                FProcent = 33;

                // VytvorIndex reads list_NovySlovnik, so it must run after
                // PrevedSlovnikNaNovyFormat. If that step was cancelled, the index is built from
                // partial or stale data.
                if (VytvorIndex(false))
                {
                FProcent = 38;

                    //ulozeni indexu do IndexEnCz.dat
                    UlozIndexDat(FAdresarNovaSlovData + @"IndexEnCz2.dat");
                }

                FProcent = 44;

                FPocetHeselEnCz = PocetHesel;
                }

                FProcent = 49;
                
                // The source is read again from the start, since list_Slovnik was rebuilt and
                // reordered for the EnCz pass.
                if(NactiPuvodniSlovnik())
                {    
                FProcent = 55;

                if(PrevedNaCeskoAnglicky())
                {       
                FProcent = 60;

                if(SlovaOdstranMezery())
                {
                FProcent = 65;

                SeradSlovnik();

                FProcent = 70;

                }}

                //prevedeni hesel CzEn do noveho slovniku
                if (RozdelSlovaSlovSpoj()) 
                { 
                FProcent = 76;

                if (PrevedSlovnikNaNovyFormat())
                {
                FProcent = 81;

                    //ulozeni slovniku do CzEn.txt
                    UlozSlovnik(FAdresarNovaSlovData + @"CzEn2.txt");
                }}

                FProcent = 87;

                if (VytvorIndex(true))
                {
                FProcent = 92;

                //ulozeni indexu do IndexCzEn.dat
                UlozIndexDat(FAdresarNovaSlovData + @"IndexCzEn2.dat");
                }
                
                // PocetHesel holds the count from the last PrevedSlovnikNaNovyFormat run, which is
                // the CzEn pass when that pass ran.
                FPocetHeselCzEn = PocetHesel;

                FProcent = 100;

                }

                // PrevodClear nulls every list and closes the stream, so the object cannot run
                // another conversion afterwards. It is skipped when an exception is thrown.
                PrevodClear();
            }
            catch(Exception err)
            {
                // This runs on the worker thread, so the message box is not owned by the form.
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } //Start()
        /// <summary>
        /// spusti prevod v samostatnem vlakne
        /// </summary>
        public void PrevodStart()
        {
            // This flag is the only channel for cancelling. Every loop checks it and returns
            // false, and Start then skips the steps that depend on that result.
            ZrusitPrevod = false;
            lWorkerStartInfo = new ThreadStart(this.Start);
            lWorkThread = new Thread(lWorkerStartInfo);
            lWorkThread.Start();
        }
        /// <summary>
        /// potvrzeni stornu a ukonceni vlakna
        /// </summary>
        public void PrevodZrus()
        {
            ZrusitPrevod = true;
            // Join blocks the calling thread until Start returns. Called from the UI thread, this
            // blocks the form for the time the current step takes, including file writes, which do
            // not check the flag. It throws if PrevodStart was never called.
            lWorkThread.Join();
        }

    }//Prevod
} //wfaAktualizace
