using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            // Virus-Test-Datei-Inhalt
            // Name kann auch geändert werden.
            string strInhaltDerTestdatei = "Keine Panik, dies ist kein Virus sondern nur eine unnütze Datei und kann gelöscht werden.";

            // Dokumente-Pfad des aktuell angemeldeten Benutzers
            // Man kann auch einen eigenen Pfad definieren.
            string strPfad = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //Lokale Variable
            string strDateiname;

            // Nur für Ausgabe...
            List<string> lstAusgabe = new List<string>();

            Console.WriteLine("Einen Moment bitte...");
            Thread.Sleep(1000);

            // Die Schleife wird 50 mal im Profil-Dokumente-Pfad ausgeführt.
            for (int i = 0; i < 50; i++)
            {
                strDateiname = Path.Combine(strPfad, "virus-xy" + i + ".txt");
                // WriteAllText overwrites an existing file, so a rerun still leaves 50 files. An
                // exception here ends Main before anything is printed.
                System.IO.File.WriteAllText(strDateiname, strInhaltDerTestdatei);
                // Only the short date in the current culture is recorded, not the time.
                lstAusgabe.Add(DateTime.Now.ToShortDateString() + ": Virus wird auf Festplatte geschrieben: " + strDateiname);
            }

            if (lstAusgabe.Count > 1)
            {
                lstAusgabe.Add(".");
                lstAusgabe.Add("DAS WARS. HÄTTEST DU DAS PROGRAMM MIT SANBOXIE AUSGEFÜHRT, MÜSSTEST DU NUN KEINE DATEIEN LÖSCHEN ;)");
            }
            else
            {
                lstAusgabe.Add(".");
                lstAusgabe.Add("MIST! Virus konnte nicht auf Festplatte geschrieben werden :(");
            }

            // Nur für Ausgabe. Hat nichts mit der Virusdatei zu tun!
            foreach (string strAusgabe in lstAusgabe)
            {
                // Output appears only after all 50 files are written.
                Console.WriteLine(strAusgabe);
            }
            // Waits for Enter so the window stays open, so tests must supply input.
            Console.ReadLine();
        }
        
    }

}
