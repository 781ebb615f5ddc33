using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace EQ2Editors
{
    public class MySQL
    {
        private MySqlConnection m_connection;
        
        //these data members are here because MySql.Net libraries suck. ExecuteNonQuery will always return 1 for Updates.
        //added to get ID of inserted row.
        private long m_lastInserted;

        public MySQL()
        {
            m_connection = null;
            m_lastInserted = 0;
        }

        public bool IsConnected
        {
            // True from a successful OpenConnection until CloseConnection; it does not check
            // whether the server has dropped the link.
            get { return m_connection != null; }
        }

        public string TestConnection(string hostname, string port, string username, string password, string database)
        {
            /* connect using a fake connection to ensure everything works. The minute the connection object is passed to the Main form, it dies, despite
               Close never being called.  Since running multiple queries on the same connection is inevitable, we want to still be able to use the connection
               itself.  the fake object here is destroyed properly.
               */
            MySqlConnection temp = new MySqlConnection();
            temp.ConnectionString = "SERVER = " + hostname + "; PORT = " + port + "; UID = " + username + "; PASSWORD = " + password + "; DATABASE = " + database + ";";
            
            try
            {
               temp.Open();
               temp.Close();
               return "Connection Successful";
            }
            catch (MySqlException e)
            {
                string error;

                // Only MySqlException is caught here; any other exception from Open reaches the
                // caller.
                switch (e.Number)
                {
                    case 1042:
                        error = "Can't get hostname for your address/port";
                        break;

                    case 1045:
                        error = "Invalid Username/Password";
                        break;

                    case 1049:
                        error = "Unknown Database";
                        break;

                    default:
                        error = "MySQL Error: " + e.Number;
                        break;

                }
                return error;                
            }
        }

        public string ConnectionString
        {
            get { return "SERVER = " + Main.Settings.HostName + "; PORT = " + Main.Settings.Port + "; UID = " + Main.Settings.UserName + "; PASSWORD = " + Main.Settings.Password + "; DATABASE = " + Main.Settings.Database + ";"; }
        }

        public bool OpenConnection()
        {
            //close first so we can handle remaking the connection string at any point.
            CloseConnection();

            try
            {
                //connect to MySQL server
                m_connection = new MySqlConnection(ConnectionString);
                m_connection.Open();

                return true;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.ToString());
                // Nulls the field on failure so IsConnected reports false.
                CloseConnection();
                return false;
            }
        }

        public void CloseConnection()
        {
            if (m_connection != null)
            {
                m_connection.Close();
                m_connection = null;
            }
        }

        public MySqlDataReader Select(string query, params object[] list)
        {
            MySqlCommand command;
            MySqlDataReader dataReader = null;

            try
            {
                // Arguments are pasted in unescaped, so callers pass values through EscapeString,
                // and literal braces in the query must be doubled.
                query = string.Format(query, list);

                //execute query
                command = new MySqlCommand(query, m_connection);
                dataReader = command.ExecuteReader();

                // A reader is returned only when there are rows. Null means either no rows or an
                // error, and the caller closes the reader before running the next command on this
                // connection.
                if (dataReader.HasRows == false)
                {
                    dataReader.Close();
                    dataReader = null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Running MySQL Query \n" + e.Message + "\n\n" + query);

                if (dataReader != null)
                {
                    dataReader.Close();
                }

                dataReader = null;
            }

            return dataReader;
        }

        public MySqlConnection Connection
        {
            get { return m_connection; }
        }

        public Boolean Query(string query, params object[] list)
        {
            try
            {
                query = string.Format(query, list);

                //execute query.
                MySqlCommand command = new MySqlCommand(query, m_connection);
                command.ExecuteNonQuery();
                // Assigned after every successful command, so a later update replaces the id from
                // an earlier insert. A failed command keeps the old value.
                m_lastInserted = command.LastInsertedId;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Running MySQL Query \n" + e.Message + "\n\n" + query);
                return false;
            }
            return true;
        }

        public string EscapeString(string text)
        {
            if (text == null || text.Equals(""))
                return "";

            StringBuilder builder = new StringBuilder();
            // For example, it's becomes it\'s.
            for (int i = 0; i < text.Length; i++)
            {
                //Apostrophes are evil. Acute accents and typographic single quotes get escaped as well.
                if ((text[i] == '\\') || (text[i] == '\'') || (text[i] == '"') || (text[i] == '`') || (text[i] == (char)180) || (text[i] == (char)8217) || (text[i] == (char)8216))
                    builder.Append("\\");
                builder.Append(text[i]);
            }
            return builder.ToString();
        }

        public long GetLastInsertedID() { return m_lastInserted; }

    }
}
