/*
 * Carries the list of current speakers for XML exchange; XmlSerializer creates it through the
 * parameterless constructor and fills Participants, which it writes as a Participants element
 * holding one ParticipantContainer element per entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// The participants who speak now. The participants are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "ActiveListContainer", IsNullable = false ) ]
    public class ActiveListContainer
    {
        public ActiveListContainer()
        {
        }

        public List< ParticipantContainer > Participants
        {
            get
            {
                return _participants;
            }
            set
            {
                _participants = value;
            }
        }

        /// <summary>
        /// Null until set; an absent Participants element leaves it null.
        /// </summary>
        private List< ParticipantContainer > _participants;
    }
}
