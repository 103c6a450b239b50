/*
 * Runs the console program's entry point with HOME pointing to a temporary folder, then checks
 * that exactly fifty virus-xy*.txt files with a fixed harmless text appear in its Documents folder
 * and that the output contains a closing message.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgrammTest
    {
        [Fact]
        public void SchreibtFuenfzigTestdateienInDokumente()
        {
            // Neuer Benutzer-Ordner mit Dokumente-Pfad
            string strHeim = Directory.CreateTempSubdirectory().FullName;
            string strDokumente = Directory.CreateDirectory(Path.Combine(strHeim, "Documents")).FullName;
            // Redirecting HOME makes the temporary Documents folder the place the files should
            // land.
            Environment.SetEnvironmentVariable("HOME", strHeim);
            StringWriter swAusgabe = new StringWriter();
            Console.SetOut(swAusgabe);
            // A single newline lets a console read return at once instead of waiting.
            Console.SetIn(new StringReader(Environment.NewLine));

            Assembly.Load("ConsoleApp1").EntryPoint.Invoke(null, new object[] { new string[0] });

            // Only matching names count, so other files in the folder are ignored.
            string[] arrDateien = Directory.GetFiles(strDokumente, "virus-xy*.txt");
            Assert.Equal(50, arrDateien.Length);
            foreach (string strDatei in arrDateien)
            {
                Assert.Equal("Keine Panik, dies ist kein Virus sondern nur eine unnütze Datei und kann gelöscht werden.", File.ReadAllText(strDatei));
            }
            Assert.Contains("DAS WARS.", swAusgabe.ToString());
        }
    }
}
