/*
 * Carries the list of participants who are responding now, in the same shape as the other speaker
 * lists so that XmlSerializer can round-trip it: a Participants element with one
 * ParticipantContainer element per entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// The participants who respond now. The participants are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "ActiveResponseListContainer", IsNullable = false ) ]
    public class ActiveResponseListContainer
    {
        public ActiveResponseListContainer()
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
        /// Starts null, so code that reads it must check it before iterating.
        /// </summary>
        private List< ParticipantContainer > _participants;
    }
}
