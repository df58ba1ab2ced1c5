/*
 * Loads a bilingual dictionary and searches it to fill a ListBox. OtevritSlovnik reads the
 * dictionary text file line by line, and OtevritIndex reads a binary index of key and line-number
 * pairs; both must run, after AdresaSlovnik and AdresaIndex are set, before any search. A "***"
 * index entry splits the data into a word section and a phrase section. HledatSlova and
 * HledatFraze use HledatIndex to jump to the first line whose three-letter key matches, then copy
 * matching headwords as RadkaSlovo rows and their tab-indented translation lines as RadkaPreklad
 * rows. HledatFrazeCelyText instead scans the whole phrase section for the word inside phrases.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace wfaRalnonoSlovnik
{
    class Slovnik
    {
        public Slovnik(){}  

            private string FAdresaSlovnik = "";
            private string FAdresaIndex = "";
            private string FAdresarZvuky = "";
            private bool FEnCz = true;
            /// <summary>
            /// Both stay -1 until OtevritIndex reads the "***" marker. FrazeVIndexu then becomes
            /// the position in list_Index just after the marker, and FrazeVeSlovniku becomes the
            /// marker's value, used as the first line of the phrase section in list_Slovnik.
            /// </summary>
            private int FrazeVIndexu = -1;
            private int FrazeVeSlovniku = -1;

            /// <summary>
            /// Holds one entry per line of the dictionary file; a line starting with a tab is a
            /// translation of the nearest preceding headword line.
            /// </summary>
            private List<string> list_Slovnik = new List<string>(); 
            /// <summary>
            /// Holds index entries in file order, each pairing a key with a line number that
            /// HledatIndex turns into a 0-based position by subtracting 1.
            /// </summary>
            private List<KeyValuePair<string, int>> list_Index = new List<KeyValuePair<string, int>>();


        private Ruzne lRuzne = new Ruzne();

        public void OtevritSlovnik()
        {
            list_Slovnik.Clear();

            // The dictionary file is read as ISO-8859-2 (Central European) text.
            Encoding ANSI = Encoding.GetEncoding("iso-8859-2");

            using (FileStream sw = new FileStream(FAdresaSlovnik, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader str = new StreamReader(sw, ANSI))
                {
                    while (!str.EndOfStream)
                    {
                        list_Slovnik.Add(str.ReadLine());

                    }
                    str.Close();
                }
            }
        }

        public void OtevritIndex()
        {
            int cislo = 0;
            list_Index.Clear();
            Encoding ANSI = Encoding.GetEncoding("iso-8859-2");
                using (FileStream index = new FileStream(FAdresaIndex, FileMode.Open, FileAccess.Read))
                using (BinaryReader strIndex = new BinaryReader(index, ANSI))
                {
                    // Records are read until the stream ends; each one is a length-prefixed string
                    // followed by a 4-byte integer, as BinaryReader expects.
                    while (index.Position < index.Length)
                    {
                        // cislo counts the records read, so when the marker is read it equals the
                        // marker's position plus one.
                        cislo++;
                        list_Index.Add(new KeyValuePair<string, int>(strIndex.ReadString(), strIndex.ReadInt32()));
                        if (list_Index[list_Index.Count - 1].Key == "***")
                        {
                            FrazeVeSlovniku = list_Index[list_Index.Count-1].Value;
                            FrazeVIndexu = cislo;
                        }
                    }
                    strIndex.Close();
          }
        }

        private int HledatIndex(string HledaneSlovo, bool Fraze)
        {
            StringBuilder hledSlovo = new StringBuilder("", 3);
            hledSlovo.Length = 0;
            hledSlovo.Capacity = 16;
            hledSlovo.Append(HledaneSlovo);

            int start = -1;

            // The word is reduced to a three-letter key, e.g. "hello" becomes "HEL", which is then
            // matched against the start of each index key, ignoring case.
            lRuzne.UpravText(hledSlovo);

            // Word searches look only at entries before FrazeVIndexu, and phrase searches only at
            // entries from there on; the first key that starts with the normalized word wins, and
            // -1 means no key matched.
            if(!Fraze){
            for (int i = 0; i < FrazeVIndexu; i++)
            {

                    if (list_Index[i].Key.IndexOf(hledSlovo.ToString(), 0, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Example: a key "HEL" with value 1200 gives a start of 1199 in
                        // list_Slovnik.
                        start = list_Index[i].Value - 1;
                        break;
                    }
                
            }
            }else{
            for (int i = FrazeVIndexu; i < list_Index.Count; i++)
            {

                    if (list_Index[i].Key.IndexOf(hledSlovo.ToString(), 0, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        start = list_Index[i].Value - 1;
                        break;
                    }
                
            }


            }
            return start;
        }

        /// <summary>
        /// Reports whether a .wav file exists for the word, and always returns false while
        /// Nastaveni.ZvukPovolit is off.
        /// </summary>
        private bool MaZvuk(string Slovo)
        { if(Nastaveni.ZvukPovolit){
            // Sound files sit in a subfolder named after the word's first letter, e.g. the word
            // "hello" under the sound folder "zvuky\" gives "zvuky\h\hello.wav".
            string Zvuk = FAdresarZvuky + Slovo[0] + "\\" + Slovo + ".wav";
            if (File.Exists(Zvuk))return true; else return false;
            }else return false;
        }

        public  void HledatSlova(ListBox ListSlovnik, string HledaneSlovo, byte MaxNalezenych)
        {
            int pom = 0;
            int pocetNalezenich = 0;
            bool kopirovat = false;
            string[] data = { "Preklad", "Poznamka", "SpecPoznamka" };

                pom = HledatIndex(HledaneSlovo, false);

                // The scan stops where the phrase section begins; with pom at -1 (no index match)
                // the loop body never runs.
                for (int i = pom; i > -1 & i < FrazeVeSlovniku; i++)              
                {
                    // A headword that only shares the three-letter key, e.g. "help" when searching
                    // for "hello", is skipped until a full prefix match appears; the first
                    // non-matching headword after a match ends the search.
                    if (list_Slovnik[i][0] != '\t')
                    {
                        if(list_Slovnik[i].IndexOf(HledaneSlovo, StringComparison.OrdinalIgnoreCase)==0)
                        {
                            kopirovat = true;
                            pocetNalezenich++;
                            // The count is raised before the check, so with MaxNalezenych 2 the
                            // third match stops the scan and at most two headwords are listed.
                            if (pocetNalezenich > MaxNalezenych) break;
                            
                            // With FEnCz set, the headword gets the sound check; otherwise the
                            // first field of each translation gets it below.
                            if(FEnCz)ListSlovnik.Items.Add(new VlastniKomponenty.RadkaSlovo(list_Slovnik[i], MaZvuk(list_Slovnik[i]),0));
                                else ListSlovnik.Items.Add(new VlastniKomponenty.RadkaSlovo(list_Slovnik[i],false,0));
                        }
                        else
                        {
                            if (kopirovat)
                            {
                                kopirovat = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (kopirovat)
                        {
                            // Drops the leading tab and splits the rest into translation, note and
                            // special note fields.
                            data = list_Slovnik[i].Remove(0, 1).Split('\t');
                            if(!FEnCz)ListSlovnik.Items.Add(new VlastniKomponenty.RadkaPreklad(data[0], data[1], data[2], MaZvuk(data[0])));
                                else ListSlovnik.Items.Add(new VlastniKomponenty.RadkaPreklad(data[0], data[1], data[2], false));
                        }
                    }
                }          
        }

        /// <summary>
        /// Returns the number of matching phrases counted, which is one more than MaxNalezenych
        /// when the limit stopped the scan; if that count is passed on as Nalezenych,
        /// HledatFrazeCelyText skips its search.
        /// </summary>
        public byte HledatFraze(ListBox ListSlovnik, string HledaneSlovo, byte MaxNalezenych)
        {
            int pom = 0;
            byte pocetNalezenich = 0;
            bool kopirovat = false;
            string[] data = { "Preklad", "Poznamka", "SpecPoznamka" };

            pom = HledatIndex(HledaneSlovo, true);

            for (int i = pom; i > -1 & i < list_Slovnik.Count; i++)
            {
                if (list_Slovnik[i][0] != '\t')
                {
                    if (list_Slovnik[i].IndexOf(HledaneSlovo, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        kopirovat = true;
                        pocetNalezenich++;
                        // The blank line and the phrase heading are added before the limit check,
                        // so they appear as soon as any phrase matches, even with MaxNalezenych 0.
                        if (pocetNalezenich == 1)
                        {
                            ListSlovnik.Items.Add("");
                            ListSlovnik.Items.Add("Slovní spojení :");
                        }
                        if (pocetNalezenich > MaxNalezenych) break;

                        ListSlovnik.Items.Add(new VlastniKomponenty.RadkaSlovo(list_Slovnik[i],false,0));
                    }
                    else
                    {
                        if (kopirovat)
                        {
                            kopirovat = false;
                            break;
                        }
                    }
                }
                else
                {
                    if (kopirovat)
                    {
                        data = list_Slovnik[i].Remove(0, 1).Split('\t');
                        ListSlovnik.Items.Add(new VlastniKomponenty.RadkaPreklad(data[0], data[1], data[2], false));
                    }
                }
            }
            return pocetNalezenich;
        }

        /// <summary>
        /// Continues the phrase listing from Nalezenych, so the heading is only added here when no
        /// phrases had been counted before.
        /// </summary>
        public void HledatFrazeCelyText(ListBox ListSlovnik, string HledaneSlovo, byte MaxNalezenych, byte Nalezenych)
        {
            int pom = 0;
            bool kopirovat = false;
            string[] data = { "Preklad", "Poznamka", "SpecPoznamka" };

            // The leading space makes the word match only at the start of a later word inside a
            // phrase, e.g. "cat" finds "black cat" at index 5.
            HledaneSlovo = " " + HledaneSlovo;

            if (MaxNalezenych > Nalezenych)
            {

                // Unlike the other searches, this one walks the whole phrase section from
                // FrazeVeSlovniku and does not stop at a non-matching line.
                for (int i = FrazeVeSlovniku; i > -1 & i < list_Slovnik.Count; i++)
                {
                    if (list_Slovnik[i][0] != '\t')
                    {
                        pom = list_Slovnik[i].IndexOf(HledaneSlovo, StringComparison.OrdinalIgnoreCase);
                        if (pom > -1)
                        {
                            kopirovat = true;
                            Nalezenych++;
                            if (Nalezenych == 1)
                            {
                                ListSlovnik.Items.Add("");
                                ListSlovnik.Items.Add("Slovní spojení :");
                            }
                            if (Nalezenych > MaxNalezenych) break;

                            // pom + 1 is the position where the matched word begins, which is 6 in
                            // the "black cat" example.
                            ListSlovnik.Items.Add(new VlastniKomponenty.RadkaSlovo(list_Slovnik[i], false, pom + 1));
                        }
                        else
                        {
                            if (kopirovat) kopirovat = false;

                        }
                    }
                    else
                    {
                        if (kopirovat)
                        {
                            data = list_Slovnik[i].Remove(0, 1).Split('\t');
                            ListSlovnik.Items.Add(new VlastniKomponenty.RadkaPreklad(data[0], data[1], data[2], false));
                        }
                    }
                }
            }
        }

 

        public string AdresaSlovnik
        {
            get { return FAdresaSlovnik; }
            set { FAdresaSlovnik = value; }
        }

        public string AdresaIndex
        {
            get { return FAdresaIndex; }
            set { FAdresaIndex = value; }
        }

        public string AdresarZvuky
        {
            get { return FAdresarZvuky; }
            set { FAdresarZvuky = value; }
        }

        public bool EnCz
        {
            // When true, HledatSlova checks headwords for sound files; when false, it checks
            // translations instead.
            set { FEnCz = value; }
        }


    }
}
