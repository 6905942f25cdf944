/*
 * Carries the queue of participants who asked for the floor, serialized as a Participants element
 * with one ParticipantContainer child per entry; the list order round-trips as the order of those
 * elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// The participants who asked to speak. The participants are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "RequestListContainer", IsNullable = false ) ]
    public class RequestListContainer
    {
        public RequestListContainer()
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
        /// Null until it is assigned or read from XML.
        /// </summary>
        private List< ParticipantContainer > _participants;
    }
}
