/*
 * Gives the evaluation code a Jet connection to a working copy of an Access file. The constructor
 * replaces dbcr.mdb with a fresh copy of crdbdll.oxc, opens the connection and attaches one shared
 * command. miterg and ohneerg both reuse that command, and schluss closes the connection when the
 * caller is done.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Auswertung
{
    public class ClassDBanbindung_cr //Die Datenbank kann ein und ausgelesen werden.
    {
        System.Data.OleDb.OleDbConnection conn;
        System.Data.OleDb.OleDbCommand com;


        public ClassDBanbindung_cr()
        {
            try
            {
                //Nur dann kopieren wenn eine kopierte db noch entfernt werden kann
                File.Delete("C:\\Users\\Public\\Projektzeiterfassung\\dbcr.mdb");
                File.Copy("C:\\Users\\Public\\Projektzeiterfassung\\crdbdll.oxc", "C:\\Users\\Public\\Projektzeiterfassung\\dbcr.mdb", true);
            }
            catch (Exception) { }
            conn = new System.Data.OleDb.OleDbConnection();

            conn.ConnectionString =
             "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\Users\\Public\\Projektzeiterfassung\\dbcr.mdb";

            conn.Open();
            com = new System.Data.OleDb.OleDbCommand();
            com.Connection = conn;
        }
        public System.Data.OleDb.OleDbDataReader miterg(StringBuilder sqltxt)
        {
            com.CommandText = sqltxt.ToString();
            // The caller owns the returned reader and must close it.
            return com.ExecuteReader();
        }
        public void ohneerg(StringBuilder sqltxt)
        {
            com.CommandText = sqltxt.ToString();
            com.ExecuteNonQuery();
        }
        public void schluss()
        {
            conn.Close();
        }

        internal void setstring()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
