/*
 * Carries the participants who are waiting to respond, in the same XML shape as the other speaker
 * lists; the list order round-trips as the order of the ParticipantContainer elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// The participants who asked to respond. The participants are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "ResponseListContainer", IsNullable = false ) ]
    public class ResponseListContainer
    {
        public ResponseListContainer()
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
        /// Starts null, and a missing Participants element keeps it null.
        /// </summary>
        private List< ParticipantContainer > _participants;
    }
}
