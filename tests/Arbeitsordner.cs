/*
 * Base class for tests that touch the program's fixed data paths. Each instance creates a
 * temporary folder, switches the process's current directory into it and deletes the folder on
 * Dispose. The current directory is shared by the whole process, so the assembly turns off test
 * parallelization. Hauptdatenbank and Abfrage set up and query a SQLite main database, and
 * KlickeUndAntworte answers the modal dialogs that a button opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Auswertung.Tests
{
    // Jeder Test läuft in einem frischen Arbeitsverzeichnis; darunter steht der Datenordner so,
    // wie MONO_IOMAP=all die Pfade C:\Users\Public\Projektzeiterfassung\... des Programms auflöst.
    public abstract class Arbeitsordner : IDisposable
    {
        readonly string vorher = Environment.CurrentDirectory;
        protected readonly string Ordner = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// On Unix "C:/Users/..." is not rooted, so Path.Combine nests it under Ordner, giving for
        /// example /tmp/&lt;guid&gt;/C:/Users/Public/Projektzeiterfassung.
        /// </summary>
        protected string Daten { get { return Path.Combine(Ordner, "C:/Users/Public/Projektzeiterfassung"); } }
        protected string Ini { get { return Path.Combine(Daten, "projektzeiterfassung.ini"); } }

        protected Arbeitsordner()
        {
            Directory.CreateDirectory(Daten);
            Environment.CurrentDirectory = Ordner;
        }

        public void Dispose()
        {
            // Restored before the delete so that later tests do not run in a removed folder.
            Environment.CurrentDirectory = vorher;
            Directory.Delete(Ordner, true);
        }

        // Eine Hauptdatenbank mit der Tabelle Parameter, in projektzeiterfassung.ini eingetragen.
        protected SqliteConnection Hauptdatenbank()
        {
            string datei = Path.Combine(Ordner, "projektzeiterfassung.mdb");
            // ClassDBanbindung reads this first line of the ini as its Data Source.
            File.WriteAllText(Ini, datei + Environment.NewLine);
            SqliteConnection db = new SqliteConnection("Data Source=" + datei);
            db.Open();
            Abfrage(db, "create table Parameter (Schluessel text, Wert text, Benutzername text, Zeitpunkt datetime)");
            return db;
        }

        protected static object Abfrage(SqliteConnection db, string sql, params object[] werte)
        {
            using (SqliteCommand befehl = new SqliteCommand(sql, db))
            {
                foreach (object wert in werte)
                    befehl.Parameters.Add(new SqliteParameter { Value = wert });
                // Values bind in order to ? placeholders. ExecuteScalar returns the first column
                // of the first row, or null for statements that return no rows.
                return befehl.ExecuteScalar();
            }
        }

        // Klickt den Knopf und beantwortet den Dialog, den er öffnet (Datei- oder Meldungsfenster).
        protected static void KlickeUndAntworte(Form fenster, string knopf, Action<Form> antwort)
        {
            // The click blocks in the dialog's modal loop, so this timer is started beforehand and
            // ticks inside that loop. On a tick it takes the first open form that has an
            // AcceptButton, applies the answer and accepts it.
            Timer uhr = new Timer { Interval = 100 };
            uhr.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog.AcceptButton == null)
                        continue;
                    uhr.Stop();
                    antwort(dialog);
                    dialog.AcceptButton.PerformClick();
                    return;
                }
            };
            uhr.Start();
            ((Button)fenster.Controls[knopf]).PerformClick();
            uhr.Dispose();
        }
    }
}
