/*
 * Tests the report database class, which needs crdbdll.oxc in the data folder and loses its tables
 * once it is closed and reopened. Also tests the evaluator's licence entry, which a private
 * Einstellungen method writes into Parameter.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Mono.Data.Sqlite;
using Xunit;

namespace Auswertung.Tests
{
    public class DatenbankTests : Arbeitsordner
    {
        [Fact]
        public void Berichtsdatenbank_beginnt_jedes_Mal_mit_der_Vorlage()
        {
            // Without crdbdll.oxc in the data folder the constructor fails.
            Assert.ThrowsAny<Exception>(() => new ClassDBanbindung_cr());
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "crdbdll.oxc"), Path.Combine(Daten, "crdbdll.oxc"));

            ClassDBanbindung_cr db = new ClassDBanbindung_cr();
            db.ohneerg(new StringBuilder("create table Rohdaten (Nr integer, Zeitpunkt datetime)"));
            // now() is answered by the JetNow function that the OleDb layer registers with SQLite.
            db.ohneerg(new StringBuilder("insert into Rohdaten values (1, now())"));
            db.ohneerg(new StringBuilder("insert into Rohdaten values (2, now())"));
            var leser = db.miterg(new StringBuilder("select Nr, Zeitpunkt from Rohdaten order by Nr desc"));
            foreach (int nr in new[] { 2, 1 })
            {
                Assert.True(leser.Read());
                Assert.Equal(nr, Convert.ToInt32(leser["Nr"]));
                // Column 1 is Zeitpunkt, and each row must carry a timestamp from the last minute.
                Assert.InRange(Convert.ToDateTime(leser[1]), DateTime.Now.AddMinutes(-1), DateTime.Now);
            }
            Assert.False(leser.Read());
            leser.Close();
            db.schluss();

            db = new ClassDBanbindung_cr();
            // A fresh instance after schluss no longer has Rohdaten, so the select throws.
            Assert.ThrowsAny<Exception>(() => db.miterg(new StringBuilder("select * from Rohdaten")));
            db.schluss();
        }

        [Fact]
        public void Lizenz_ersetzt_die_fruehere_des_Auswerters()
        {
            // Benutzername under which the licence rows are expected.
            const string auswerter = "Auswerter der Projektzeiterfassung von PridaTor";
            using (SqliteConnection db = Hauptdatenbank())
            {
                // Row of another user that the licence entry must leave untouched; this is checked
                // at the end.
                Abfrage(db, "insert into Parameter values ('Lizenzanzahl', '7', 'Erfasser', null)");
                MethodInfo eintragen = typeof(Einstellungen).GetMethod("lizenzeintragen", BindingFlags.NonPublic | BindingFlags.Instance);
                using (Einstellungen fenster = new Einstellungen())
                {
                    // Arguments are licensee, count and flag. With false the count is stored as
                    // "3"; with true it becomes "unbeschraenkt".
                    eintragen.Invoke(fenster, new object[] { "Alt", 3, false });
                    Assert.Equal("3", Abfrage(db, "select Wert from Parameter where Schluessel = 'Lizenzanzahl' and Benutzername = ?", auswerter));
                    eintragen.Invoke(fenster, new object[] { "O'Brien & Co", 3, true });
                }
                // After two calls exactly two timestamped rows remain, so the second call replaced
                // the rows instead of adding to them. The apostrophe in the name must also survive
                // quoting.
                Assert.Equal(2L, Abfrage(db, "select count(*) from Parameter where Benutzername = ? and Zeitpunkt is not null", auswerter));
                Assert.Equal("unbeschraenkt", Abfrage(db, "select Wert from Parameter where Schluessel = 'Lizenzanzahl' and Benutzername = ?", auswerter));
                Assert.Equal("O'Brien & Co", Abfrage(db, "select Wert from Parameter where Schluessel = 'Lizenznehmer'"));
                Assert.Equal("7", Abfrage(db, "select Wert from Parameter where Benutzername = 'Erfasser'"));
            }
        }
    }
}
