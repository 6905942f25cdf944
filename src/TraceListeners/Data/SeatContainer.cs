/*
 * Ties a seat's id, its seat data and the participant seated there into one XML element; a seat
 * without a participant has no Participant child element.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// A seat of the hall: the id and the responding flag are attributes, the seat data and the
    /// participant on the seat are child elements.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "SeatContainer", IsNullable = false ) ]
    public class SeatContainer
    {
        public SeatContainer()
        {
        }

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

        public SeatDataContainer SeatData
        {
            get
            {
                return _seatData;
            }
            set
            {
                _seatData = value;
            }
        }

        /// <summary>
        /// ParticipantContainer has a Seat property, so if this participant's Seat refers back to
        /// this object, serialization throws on the circular reference.
        /// </summary>
        public ParticipantContainer Participant
        {
            get
            {
                return _participant;
            }
            set
            {
                _participant = value;
            }
        }

        /// <summary>
        /// The XML attribute takes the property's name exactly as written, IsReposnding, so
        /// renaming the property changes the format that the other side must read.
        /// </summary>
        [ XmlAttribute ]
        public bool IsReposnding
        {
            get
            {
                return _isResponding;
            }
            set
            {
                _isResponding = value;
            }
        }

        private int _identifier;
        private SeatDataContainer _seatData;
        private ParticipantContainer _participant;
        private bool _isResponding;
    }
}
