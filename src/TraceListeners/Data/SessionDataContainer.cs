/*
 * Keeps a session's name and subject as two XML attributes; XmlSerializer creates the object empty
 * and fills it through the setters.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Name and subject of a session, written as XML attributes.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "SessionDataContainer", IsNullable = false ) ]
    public class SessionDataContainer
    {
        public SessionDataContainer()
        {
        }

        [ XmlAttribute ]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// A null subject is left out of the XML and reads back as null rather than as an empty
        /// string.
        /// </summary>
        [ XmlAttribute ]
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
            }
        }

        private string _name;
        private string _subject;
    }
}
