/*
 * Turns a search word into a short lookup key. UpravText cuts a StringBuilder in place down to its
 * first three characters, upper-cases them, and then replaces Czech accented capitals with plain
 * letters, e.g. "žluťoučký" becomes "ZLU".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace wfaRalnonoSlovnik
{
    class Ruzne
    {
        public Ruzne() { }

        private void UpperCase(StringBuilder text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                    text[i] = Char.ToUpper(text[i]);
            }
        }

        public void UpravText(StringBuilder text)
        {
            char[] znakyS = new char[]{'Á','É','Í','Ý','Ó','Ú','Ů','Ř','Č','Ž','Š','Ě','Ň','Ť','Ď'
            };
            char[] znakyN = new char[]{'A','E','I','Y','O','U','U','R','C','Z','S','E','N','T','D'
            };

            if(text.Length>3)
                text.Remove(3,text.Length-3);  

            UpperCase(text);

            // Upper-casing first lets one table of capitals cover lower-case accents too; znakyS
            // and znakyN pair up by position.
            for (int i = 0; i < text.Length; i++)
            {
                for (int j = 0; j < znakyS.Length; j++)
                {
                    if (text[i] == znakyS[j]){
                        text[i] = znakyN[j];}
                }
            }
        }
        
    }
}
