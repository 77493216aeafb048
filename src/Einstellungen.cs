/*
 * Lets the user choose where projektzeiterfassung.mdb lives and enter a license key. The chosen
 * path is stored as the first line of projektzeiterfassung.ini in the public program folder, and
 * Load reads it back into the read-only text box. The license button turns the hex key text into
 * bytes and RSA-decrypts them. It then cuts the customer name, the unlimited flag and the user
 * count out of the tag-delimited plain text. Finally, lizenzeintragen replaces the two license
 * rows in the Parameter table and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace Auswertung
{
    public partial class Einstellungen : Form
    {
        public Einstellungen()
        {
            InitializeComponent();
        }

        private void button_DB_Click(object sender, EventArgs e)
        {
            //Datenbank-Verzeichniss auswählen
            OpenFileDialog ffd;
            String sPfad;
            String BenutzerPfad = "C:\\Users\\Public\\Projektzeiterfassung";
            FileStream ofstream;
            StreamReader reader;
            // OpenOrCreate creates an empty ini on first use, so ReadLine returns null and the
            // dialog starts in the program folder.
            ofstream = new FileStream(BenutzerPfad + "\\projektzeiterfassung.ini", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            reader = new StreamReader(ofstream);
            sPfad = reader.ReadLine();
            reader.Close();
            ofstream.Close();
            ffd = new OpenFileDialog();
            if (sPfad == null)
            {
                ffd.InitialDirectory = BenutzerPfad;
            }
            else
            {
                // Removing the file name leaves the folder of the stored path, so
                // D:\Daten\projektzeiterfassung.mdb becomes D:\Daten.
                ffd.InitialDirectory = sPfad.Replace("\\projektzeiterfassung.mdb", "");
            }
            ffd.FileName = "projektzeiterfassung.mdb";
            ffd.CheckFileExists = false;
            ffd.CheckPathExists = true;
            ffd.Title = "Neues Verzeichniss für projektzeiterfassung.mdb bitte auswählen";
            if (ffd.ShowDialog() == DialogResult.OK)
            {
                sPfad = ffd.FileName;
                string[] split = sPfad.Split(new Char[] { '\\', Path.DirectorySeparatorChar });
                foreach (string interpfad in split)
                {
                    // The path is saved only when one segment matches the expected file name
                    // exactly, so any other name, or different letter case, is silently ignored.
                    if (interpfad == "projektzeiterfassung.mdb")
                    {
                        string dateipfad = BenutzerPfad + "\\projektzeiterfassung.ini";
                        // The old file is deleted first because OpenOrCreate would overwrite it in
                        // place and leave the tail of a longer earlier path behind.
                        File.Delete(dateipfad);
                        FileStream fsa;
                        StreamWriter swa;
                        fsa = new FileStream(dateipfad,FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        swa = new StreamWriter(fsa);
                        swa.WriteLine(sPfad);
                        swa.Close();
                        fsa.Close();
                        textBox_datenbank.Text = sPfad;
                    }
                }
            }
        }

        private void Einstellungen_Load(object sender, EventArgs e)
        {
            //Datenbankname einlesen
                FileStream fsDB;
                StreamReader swDB;
                fsDB = new FileStream("C:\\Users\\Public\\Projektzeiterfassung\\projektzeiterfassung.ini", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                swDB = new StreamReader(fsDB);
                // An empty ini gives null, which leaves the text box empty.
                textBox_datenbank.Text = swDB.ReadLine();
                swDB.Close();
                fsDB.Close();
        }

        private void button_Lizenzschluesselandern_Click(object sender, EventArgs e)
        {
                string P_SPublicKey = @"<RSAKeyValue><Modulus>MODULUS_PLACEHOLDER</Modulus><Exponent>EXPONENT_PLACEHOLDER</Exponent><P>P_PLACEHOLDER</P><Q>Q_PLACEHOLDER</Q><DP>DP_PLACEHOLDER</DP><DQ>DQ_PLACEHOLDER</DQ><InverseQ>INVERSEQ_PLACEHOLDER</InverseQ><D>D_PLACEHOLDER</D></RSAKeyValue>";
                byte[] codiert;
                string entschluessel;
                ASCIIEncoding ByteConverter = new ASCIIEncoding();
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                try
                {
                    textBox_Lizenzschluessel.Text = textBox_Lizenzschluessel.Text.Trim();												 
                    byte[] Byteklartext = new byte[textBox_Lizenzschluessel.Text.Length];
                    // The key is read as hex pairs, and each byte is stored at the even index i.
                    // For 0AFF, the array holds 0x0A at index 0 and 0xFF at index 2. An odd length
                    // makes Substring throw, which ends in the invalid-key message.
                    for (int i = 0; i < textBox_Lizenzschluessel.Text.Length; i += 2)
                    {
                        String stemp = textBox_Lizenzschluessel.Text.Substring(i, 2);
                        Byteklartext[i] = Convert.ToByte(stemp, 16);
                    }
                    RSA.FromXmlString(P_SPublicKey);
                    // Only the even slots hold bytes, so copying every second one packs them
                    // together: the 0AFF example becomes {0x0A, 0xFF}.
                    Byte[] Bodata = new byte[Byteklartext.Length / 2];
                    for (int i = 0; i < Byteklartext.Length;i+=2)
		            {
                        Bodata[i / 2] = Byteklartext[i];
                    }
                    // Decrypt fails on a wrong key or damaged data. The catch below turns that
                    // failure, and any parsing error after it, into the invalid-key message.
                    codiert = RSA.Decrypt(Bodata, false);
                    entschluessel = ByteConverter.GetString(codiert);
                    bool unbeschraenkt;
                    unbeschraenkt = false;
                    int lizenzanzahl=0;
                    string temp;
                    string unbeschraenktText;
                    int indexzeiger;

                    indexzeiger = entschluessel.IndexOf("</Kundenname>");
                    String kundennamen = entschluessel.Substring(0, indexzeiger);
                    // The 12 removed characters are the length of <Kundenname>, so only the name
                    // remains.
                    kundennamen = kundennamen.Remove(0, 12);
                    // The value 28 is the 13 characters of </Kundenname> plus the 15 of
                    // <unbeschraenkt>, so the rest of the text starts at the flag's value. If a
                    // tag is missing, IndexOf returns -1 and Substring throws.
                    entschluessel = entschluessel.Remove(0, indexzeiger+28);

                    indexzeiger = entschluessel.IndexOf("</unbeschraenkt>");
                    unbeschraenktText = entschluessel.Substring(0, indexzeiger);
                    // In the same way, 33 skips </unbeschraenkt> (16 characters) and
                    // <Anzahl_Benutzer> (17 characters).
                    entschluessel = entschluessel.Remove(0, indexzeiger + 33);

                    indexzeiger = entschluessel.IndexOf("</Anzahl_Benutzer>");
                    temp = entschluessel.Substring(0, indexzeiger);
                    // An empty count stays 0, while non-numeric text makes Convert throw.
                    if (temp.Length != 0)
                    {
                        lizenzanzahl = Convert.ToInt32(temp);
                    }
                    // Only the exact text Checked sets the unlimited flag.
                    if (unbeschraenktText == "Checked")
                    {
                        unbeschraenkt = true;
                    }
                    else
                    {
                        unbeschraenkt = false;
                    }
                    lizenzeintragen(kundennamen, lizenzanzahl,unbeschraenkt);
                    this.Close();
                }
                catch
                {
                    MessageBox.Show("Der Schlüssel ist nicht gültig!");
                }

        }
        private void lizenzeintragen(string kundennamen,int benutzerzahl,bool unbeschraenkt)
        {
            ClassDBanbindung DBanbindung;
            DBanbindung = new ClassDBanbindung();
            StringBuilder textbuilder;
            textbuilder = new StringBuilder();
            // Both license rows are deleted before the inserts, so this user name keeps a single
            // current Lizenzanzahl entry and a single Lizenznehmer entry.
            textbuilder.Append("delete from Parameter where Benutzername = ");
            textbuilder.Append("'Auswerter der Projektzeiterfassung von PridaTor' and Schluessel = 'Lizenzanzahl'");
            DBanbindung.ohneerg(textbuilder);
            textbuilder = new StringBuilder();
            textbuilder.Append("delete from Parameter where Benutzername =");
            textbuilder.Append("'Auswerter der Projektzeiterfassung von PridaTor' and Schluessel = 'Lizenznehmer'");
            DBanbindung.ohneerg(textbuilder);
            textbuilder = new StringBuilder();
            textbuilder.Append("insert into Parameter (Schluessel,Wert,Benutzername,Zeitpunkt) values('Lizenzanzahl','");
            // When the unlimited flag is set, the stored value is the word unbeschraenkt instead
            // of a number, so code reading Wert must handle both forms.
            if (unbeschraenkt)
            {
                textbuilder.Append("unbeschraenkt");
            }
            else
            {
                textbuilder.Append(benutzerzahl.ToString());
            }
            textbuilder.Append("','Auswerter der Projektzeiterfassung von PridaTor',now())");
            DBanbindung.ohneerg(textbuilder);
            textbuilder = new StringBuilder();
            textbuilder.Append("insert into Parameter (Schluessel,Wert,Benutzername,Zeitpunkt) values('Lizenznehmer','");
            // Single quotes are doubled so that a name containing an apostrophe stays one SQL
            // string literal.
            textbuilder.Append(kundennamen == null ? null : kundennamen.Replace("'", "''"));
            textbuilder.Append("','Auswerter der Projektzeiterfassung von PridaTor',now())");
            DBanbindung.ohneerg(textbuilder);
        }
    }
}
