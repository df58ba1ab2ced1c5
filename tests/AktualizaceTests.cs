/*
 * Drives the update window of wfaAktualizace end to end and checks the messages it reports.
 * Spustit creates a separate application domain through Pomoc.Domena, hands it the command-line
 * parameter and a cancel flag as domain data, runs SpustitVDomene there and reads the collected
 * messages back from the same data slot. Inside the domain the window is built on a thread from
 * Pomoc.Vlakno, shown, optionally cancelled at once and then awaited until it hides, while
 * Pomoc.Zpravy gathers the message text produced in the meantime.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Okno aktualizace: stažení ze serveru (náhrada ze stubs/slovnik-server přes http_proxy),
    /// převod a jeho zprávy.
    /// </summary>
    public class AktualizaceTests
    {
        /// <summary>Spustí okno aktualizace s parametrem ve vlastní doméně a vrátí jeho zprávy.</summary>
        private static string Spustit(string parametr, bool zrusit)
        {
            AppDomain domena = Pomoc.Domena();
            // Values cross the domain boundary only through SetData and GetData, so SpustitVDomene
            // is a static method that reads them back instead of a lambda capturing these
            // arguments.
            domena.SetData("parametr", parametr);
            domena.SetData("zrusit", zrusit);
            domena.DoCallBack(SpustitVDomene);
            return (string)domena.GetData("zpravy");
        }

        private static void SpustitVDomene()
        {
            string zpravy = null;
            Pomoc.Vlakno(() =>
            {
                wfaAktualizace.frmHlavni okno = new wfaAktualizace.frmHlavni(new[] { (string)AppDomain.CurrentDomain.GetData("parametr") });
                zpravy = Pomoc.Zpravy(() =>
                {
                    okno.Show();
                    // The cancel button is pressed right after Show, so the cancellation lands
                    // while the download is still running.
                    if ((bool)AppDomain.CurrentDomain.GetData("zrusit")) Pomoc.Pole<Button>(okno, "btnZrus").PerformClick();
                    // The window hiding itself marks the end of the update, whether it finished,
                    // failed or was cancelled; the wait gives up after 20000.
                    Pomoc.Cekat(() => !okno.Visible, 20000);
                });
            });
            AppDomain.CurrentDomain.SetData("zpravy", zpravy);
        }

        [Fact]
        public void AktualizaceStahnePrevedeAOhlasiPoctyHesel()
        {
            Pomoc.PripravitData();
            DateTime pred = File.GetLastWriteTime(Pomoc.DataSlovniku + "CzEn2.txt");
            // The pause of more than a second lets the later comparison see a newer write time
            // even if the file system records times in whole seconds.
            System.Threading.Thread.Sleep(1100);
            string zpravy = Spustit("All", false);
            Assert.Contains("Hotovo: Aktualizace slovníku byla úspěšně dokončena.", zpravy);
            Assert.Contains("Počet hesel v anglicko-českém slovníku : 36", zpravy);
            Assert.Contains("Počet hesel v česko-anglickém slovníku : 38", zpravy);
            Assert.DoesNotContain("Zrušeno", zpravy);
            Assert.True(File.GetLastWriteTime(Pomoc.DataSlovniku + "CzEn2.txt") > pred);
        }

        [Fact]
        public void ChybejiciSlozkaOhlasiChybu()
        {
            // "User" ukládá do složky uživatele, kterou v testu nikdo nevytvořil
            Assert.Contains("Chyba: Složka do které má být slovník uložen neexistuje !", Spustit("User", false));
        }

        [Fact]
        public void ZrusitBehemStahovaniOhlasiZruseni()
        {
            string zpravy = Spustit("All", true);
            Assert.Contains("Zrušeno: Aktualizace slovníku byla zrušena!", zpravy);
            Assert.DoesNotContain("Hotovo", zpravy);
        }
    }
}
