/*
 * Keeps database connection settings in memory and writes them to, or reads them from, an XML file
 * named Settings.xml, resolved against the current working directory. Save writes all five values
 * under an EQ2EditorSettings/Database element, and Load reads them back, replacing every field.
 */
using System.Linq;
using System.Xml.Linq;

namespace EQ2Editors
{
    public class EditorSettings
    {
        private string m_hostname;
        private string m_port;
        private string m_username;
        private string m_password;
        private string m_database;

        /// <summary>
        /// Password and Database stay null here. Save writes a null as an empty element, which Load
        /// reads back as an empty string, not null.
        /// </summary>
        public EditorSettings()
        {
            m_hostname = "localhost";
            m_port = "3306";
            m_username = "root";
        }

        public string HostName
        {
            get { return ( m_hostname ); }
            set { m_hostname = value; }
        }

        public string Port
        {
            get { return ( m_port ); }
            set { m_port = value; }
        }

        public string UserName
        {
            get { return ( m_username ); }
            set { m_username = value; }
        }

        public string Password
        {
            get { return ( m_password ); }
            set { m_password = value; }
        }

        public string Database
        {
            get { return ( m_database ); }
            set { m_database = value; }
        }

        public void Save()
        {
            XDocument xmlFile = new XDocument( new XDeclaration( "1.0", "utf-8", "yes" ), new XElement( "EQ2EditorSettings", new XElement( "Database", new XElement( "HostName", m_hostname ), new XElement( "Port", m_port ), new XElement( "UserName", m_username ), new XElement( "Password", m_password ), new XElement( "DB", m_database ) ) ) );
            xmlFile.Save( "Settings.xml" );
        }

        public void Load()
        {
            // XDocument.Load throws if the file is missing or not well-formed; the fields are
            // still unchanged at that point.
            XDocument xmlFile = XDocument.Load( "Settings.xml" );
            // Descendants searches the whole document, so the first element with this name
            // anywhere is used. A missing element sets the field to null.
            m_hostname = xmlFile.Descendants( "HostName" ).Select( item => (string)item ).FirstOrDefault();
            m_port = xmlFile.Descendants( "Port" ).Select( item => (string)item ).FirstOrDefault();
            m_username = xmlFile.Descendants( "UserName" ).Select( item => (string)item ).FirstOrDefault();
            m_password = xmlFile.Descendants( "Password" ).Select( item => (string)item ).FirstOrDefault();
            m_database = xmlFile.Descendants( "DB" ).Select( item => (string)item ).FirstOrDefault();
        }
    }
}
