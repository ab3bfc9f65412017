// Stand-in for AgentStatus of the BLSoft library, which no registry serves: each module keeps one
// row in the agent_status table of the database it is given, which monitors read.
using System;
using MySql.Data.MySqlClient;
using ReaderUtils;

namespace BLSoft
{
    public class AgentStatus
    {
        private readonly string m_connectionString;

        /// <summary>
        /// Nowhere to report: HeartBeat does nothing.
        /// </summary>
        public AgentStatus()
        {
        }

        public AgentStatus(string server, int port, string database, string user, string password)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = server;
            builder.Port = (uint)port;
            builder.Database = database;
            builder.UserID = user;
            builder.Password = password;
            m_connectionString = builder.ConnectionString;
        }

        public string ModuleName { get; set; }

        /// <summary>
        /// Writes the module's row: whether it runs, its status, and the minutes until the next
        /// heartbeat is due.
        /// </summary>
        public void HeartBeat(bool running, string status, int minutes)
        {
            if (m_connectionString == null)
            {
                return;
            }

            try
            {
                using (MySqlConnection conn = new MySqlConnection(m_connectionString))
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand("CREATE TABLE IF NOT EXISTS agent_status (module VARCHAR(64) NOT NULL PRIMARY KEY, running TINYINT(1) NOT NULL, status VARCHAR(255) NOT NULL, minutes INT NOT NULL, updated DATETIME NOT NULL)", conn);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "INSERT INTO agent_status (module, running, status, minutes, updated) VALUES (@module, @running, @status, @minutes, NOW()) " +
                        "ON DUPLICATE KEY UPDATE running = @running, status = @status, minutes = @minutes, updated = NOW()";
                    cmd.Parameters.AddWithValue("@module", ModuleName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@running", running);
                    cmd.Parameters.AddWithValue("@status", status);
                    cmd.Parameters.AddWithValue("@minutes", minutes);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                ErrorLog.Log(ErrorLogType.ErrorLogException, e.Message);
            }
        }
    }
}
