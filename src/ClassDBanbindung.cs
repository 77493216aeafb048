/*
 * Opens the main database whose path is the first line of projektzeiterfassung.ini, and keeps one
 * open connection and one command that ohneerg reuses for every statement.
 */
using System;
using System.Text;
using System.IO;

namespace Auswertung
{
    public class ClassDBanbindung //Die Hauptdatenbank, deren Pfad in projektzeiterfassung.ini steht.
    {
        System.Data.OleDb.OleDbConnection conn;
        System.Data.OleDb.OleDbCommand com;


        public ClassDBanbindung()
        {
            //Datenbankname einlesen, wie das Einstellungsfenster ihn speichert
            String sPfad;
            // OpenOrCreate creates the ini file empty when it is missing, instead of throwing.
            using (StreamReader swDB = new StreamReader(new FileStream("C:\\Users\\Public\\Projektzeiterfassung\\projektzeiterfassung.ini", FileMode.OpenOrCreate, FileAccess.ReadWrite)))
            {
                sPfad = swDB.ReadLine();
            }
            conn = new System.Data.OleDb.OleDbConnection();

            conn.ConnectionString =
             "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPfad;

            conn.Open();
            com = new System.Data.OleDb.OleDbCommand();
            com.Connection = conn;
        }
        /// <summary>
        /// Overwrites the text of the shared command for each statement, so calls cannot overlap;
        /// the connection stays open afterwards.
        /// </summary>
        public void ohneerg(StringBuilder sqltxt)
        {
            com.CommandText = sqltxt.ToString();
            com.ExecuteNonQuery();
        }
    }
}
