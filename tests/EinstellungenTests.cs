/*
 * Drives the Einstellungen window through its named controls. On show the database path comes from
 * the ini. Changing the path accepts only a file named projektzeiterfassung.mdb. An invalid
 * licence key only brings up a message and writes nothing. KlickeUndAntworte answers the dialogs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Auswertung.Tests
{
    public class EinstellungenTests : Arbeitsordner
    {
        [Fact]
        public void Start_zeigt_die_Datenbank_aus_der_ini()
        {
            // The trailing CRLF must not appear in the text box.
            File.WriteAllText(Ini, "C:\\Daten\\projektzeiterfassung.mdb\r\n");
            using (Einstellungen fenster = new Einstellungen())
            {
                fenster.Show();
                Assert.Equal("C:\\Daten\\projektzeiterfassung.mdb", fenster.Controls["textBox_datenbank"].Text);
            }
        }

        [Fact]
        public void Aendern_behaelt_nur_projektzeiterfassung_mdb()
        {
            using (Einstellungen fenster = new Einstellungen())
            {
                fenster.Show();
                // Accepting the file dialog unchanged must save a rooted path ending in
                // projektzeiterfassung.mdb as the ini's first line and show it in the text box.
                KlickeUndAntworte(fenster, "button_DB", dialog => { });
                string gewaehlt = File.ReadAllLines(Ini)[0];
                Assert.True(Path.IsPathRooted(gewaehlt));
                Assert.Equal("projektzeiterfassung.mdb", Path.GetFileName(gewaehlt));
                Assert.Equal(gewaehlt, fenster.Controls["textBox_datenbank"].Text);

                // Choosing andere.mdb is refused, so the ini and the text box keep the earlier
                // path.
                KlickeUndAntworte(fenster, "button_DB", dialog => DateinamenFeld(dialog).Text = "andere.mdb");
                Assert.Equal(new[] { gewaehlt }, File.ReadAllLines(Ini));
                Assert.Equal(gewaehlt, fenster.Controls["textBox_datenbank"].Text);

                // A new window reads the saved path back from the ini.
                using (Einstellungen wieder = new Einstellungen())
                {
                    wieder.Show();
                    Assert.Equal(gewaehlt, wieder.Controls["textBox_datenbank"].Text);
                }
            }
        }

        [Fact]
        public void Eintragen_lehnt_ungueltige_Schluessel_ab()
        {
            using (Mono.Data.Sqlite.SqliteConnection db = Hauptdatenbank())
            using (Einstellungen fenster = new Einstellungen())
            {
                fenster.Show();
                // Both an empty key and this eight-character key must be rejected.
                foreach (string schluessel in new[] { "", "0a1b2c3d" })
                {
                    fenster.Controls["textBox_Lizenzschluessel"].Text = schluessel;
                    string meldung = null;
                    KlickeUndAntworte(fenster, "button_Lizenzschluesselandern", dialog =>
                        meldung = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                    Assert.Equal("Der Schlüssel ist nicht gültig!", meldung);
                    // After the refusal the window stays open and Parameter stays empty.
                    Assert.True(fenster.Visible);
                    Assert.Equal(0L, Abfrage(db, "select count(*) from Parameter"));
                }
            }
        }

        /// <summary>
        /// Searches depth-first for a combo box whose text ends in .mdb, the file name field, and
        /// returns null if there is none.
        /// </summary>
        static Control DateinamenFeld(Control dialog)
        {
            foreach (Control feld in dialog.Controls)
            {
                if (feld is ComboBox && feld.Text.EndsWith(".mdb"))
                    return feld;
                Control gefunden = DateinamenFeld(feld);
                if (gefunden != null)
                    return gefunden;
            }
            return null;
        }
    }
}
