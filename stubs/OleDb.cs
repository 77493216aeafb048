// Platzhalter für den Jet-OLE-DB-Treiber (Microsoft Access), den es nur unter Windows gibt: die
// OleDb-Klassen, die das Programm benutzt, mit nur den aufgerufenen Mitgliedern, geben das SQL über
// Mono.Data.Sqlite an SQLite weiter. Ins Programm kompiliert, gehen sie denen aus System.Data vor.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public void Open()
        {
            DbConnectionStringBuilder teile = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            // Wie bei Jet: eine fehlende Datei wird nicht angelegt; Backslashes trennen Ordner.
            string datei = ((string)teile["Data Source"]).Replace('\\', '/');
            sqlite = new SqliteConnection("Data Source=" + datei + ";FailIfMissing=True");
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand befehl = new SqliteCommand(CommandText, Connection.sqlite))
            {
                return befehl.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(new SqliteCommand(CommandText, Connection.sqlite).ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader leser;

        internal OleDbDataReader(SqliteDataReader leser)
        {
            this.leser = leser;
        }

        public object this[int spalte] { get { return leser[spalte]; } }

        public object this[string spalte] { get { return leser[spalte]; } }

        public bool Read()
        {
            return leser.Read();
        }

        public void Close()
        {
            leser.Close();
        }
    }

    // Jets now(): das aktuelle Datum mit Uhrzeit. Mono.Data.Sqlite meldet Funktionen mit diesem
    // Attribut aus allen geladenen Assemblies selbst bei jeder Verbindung an.
    [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
    class JetNow : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now;
        }
    }
}
