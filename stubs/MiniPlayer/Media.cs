// Náhrada (stand-in) za chybějící knihovnu MiniPlayer, kterou slovník používá k přehrávání
// výslovnosti. Není to původní knihovna: obsahuje jen dva volané členy a přehrává soubory .wav
// přes System.Media.SoundPlayer.
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace MiniPlayer
{
    public class Media
    {
        private SoundPlayer Prehravac = new SoundPlayer();

        /// <summary>
        /// Vrátí cestu k nahrávce pro soubor zadaný bez přípony, nebo "", pokud nahrávka neexistuje.
        /// </summary>
        public string AudioFileExists(string soubor)
        {
            if (File.Exists(soubor + ".wav")) return soubor + ".wav";
            return "";
        }

        /// <summary>
        /// Přehraje nahrávku souboru zadaného bez přípony; okno owner jen vlastní přehrávání.
        /// </summary>
        public void Play(string soubor, Form owner)
        {
            string Nahravka = AudioFileExists(soubor);
            if (Nahravka == "") return;
            Prehravac.SoundLocation = Nahravka;
            Prehravac.Play();
        }
    }
}
