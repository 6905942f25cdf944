/*
 * Describes a seat's label, role and hardware flags as flat XML attributes; it only stores values
 * and does not check SeatType against any list of types.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Name, type ("Chairman", "Delegate", ...) and microphone state of a seat, all written as XML
    /// attributes.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "SeatDataContainer", IsNullable = false ) ]
    public class SeatDataContainer
    {
        public SeatDataContainer()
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
        /// Accepts any string; nothing here limits it to known seat types, and a null value leaves
        /// the attribute out of the XML.
        /// </summary>
        [ XmlAttribute ]
        public string SeatType
        {
            get
            {
                return _seatType;
            }
            set
            {
                _seatType = value;
            }
        }

        /// <summary>
        /// Both flags are always written as "true" or "false", and each defaults to false when its
        /// attribute is missing.
        /// </summary>
        [ XmlAttribute ]
        public bool MicrophoneActive
        {
            get
            {
                return _microphoneActive;
            }
            set
            {
                _microphoneActive = value;
            }
        }

        [ XmlAttribute ]
        public bool IsSpecialStation
        {
            get
            {
                return _isSpecialStation;
            }
            set
            {
                _isSpecialStation = value;
            }
        }

        /// <summary>
        /// Name is null for a seat created empty, and no Name attribute is written in that case.
        /// </summary>
        private string _name;
        private string _seatType;
        private bool _microphoneActive;
        private bool _isSpecialStation;
    }
}
