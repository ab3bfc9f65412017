using System;
using MySql.Data.MySqlClient;
using ReaderUtils;

namespace Election_Simulator
{
    /// <summary>
    /// The connection to the Elector database, with one command already on it.
    /// </summary>
    public class Database
    {
        public MySqlConnection m_dbConn;
        public MySqlCommand m_dbCommand;

        /// <summary>
        /// Builds a new connection from the settings in Globals; it opens on Connect.
        /// </summary>
        public void Init()
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = Globals.MySQLServer;
            builder.Port = uint.Parse(Globals.MySQLPort);
            builder.Database = Globals.DatabaseName;
            builder.UserID = Globals.MySQLUserid;
            builder.Password = Globals.MySQLPassword;

            m_dbConn = new MySqlConnection(builder.ConnectionString);
            m_dbCommand = m_dbConn.CreateCommand();
        }

        public bool Connect()
        {
            try
            {
                m_dbConn.Open();
                return true;
            }
            catch (Exception e)
            {
                ErrorLog.Log(ErrorLogType.ErrorLogException, e.Message);
                return false;
            }
        }

        public void Disconnect()
        {
            m_dbConn.Close();
        }
    }
}
