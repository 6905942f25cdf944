/*
 * Carries the participants seated at special equipment stations, in the same XML shape as the
 * other speaker lists: a Participants element holding one ParticipantContainer element per entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// The participants at special equipment seats. The participants are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "SpecialEquipmentListContainer", IsNullable = false ) ]
    public class SpecialEquipmentListContainer
    {
        public SpecialEquipmentListContainer()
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
        /// Null until assigned, so callers must check it before iterating.
        /// </summary>
        private List< ParticipantContainer > _participants;
    }
}
