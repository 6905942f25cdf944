/*
 * Holds one session's record for XML serialization, with each public property a plain pass-through
 * to its private field, without checks, so any value, null included, is stored as given.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Root record of one session. Its id is an XML attribute, while the session data and the
    /// groups are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "SessionContainer", IsNullable = false ) ]
    public class SessionContainer
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// fills in the properties.
        /// </summary>
        public SessionContainer()
        {
        }

        /// <summary>
        /// Id is 0 until it is set.
        /// </summary>
        [ XmlAttribute ]
        public int Id
        {
            get
            {
                return _identifier;
            }
            set
            {
                _identifier = value;
            }
        }

        public SessionDataContainer SessionData
        {
            get
            {
                return _sessionData;
            }
            set
            {
                _sessionData = value;
            }
        }

        /// <summary>
        /// Groups is null until set, and the setter keeps the caller's list itself, so later
        /// changes to that list show here.
        /// </summary>
        public List< GroupContainer > Groups
        {
            get
            {
                return _groups;
            }
            set
            {
                _groups = value;
            }
        }

        private int _identifier;
        private SessionDataContainer _sessionData;
        private List< GroupContainer > _groups;
    }
}
