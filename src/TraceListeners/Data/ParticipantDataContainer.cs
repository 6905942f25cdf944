/*
 * Holds a participant's display and timing data as flat attributes; the class only stores values,
 * checks nothing, and leaves the formatting of names and any countdown to the code that uses it.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Name, presence and speech time of a participant, all written as XML attributes. The
    /// remaining speech time is in seconds, -1 for no limit.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "ParticipantDataContainer", IsNullable = false ) ]
    public class ParticipantDataContainer
    {
        public ParticipantDataContainer()
        {
        }

        [ XmlAttribute ]
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                _firstName = value;
            }
        }

        /// <summary>
        /// Null strings are left out of the XML, so a participant without a middle name has no
        /// MiddleName attribute, and reading it back gives null, not an empty string.
        /// </summary>
        [ XmlAttribute ]
        public string MiddleName
        {
            get
            {
                return _middleName;
            }
            set
            {
                _middleName = value;
            }
        }

        [ XmlAttribute ]
        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                _lastName = value;
            }
        }

        [ XmlAttribute ]
        public bool Present
        {
            get
            {
                return _present;
            }
            set
            {
                _present = value;
            }
        }

        /// <summary>
        /// Only a flag; this class does not stop or restart any timer, and RemainingSpeechTime
        /// keeps whatever value was last set.
        /// </summary>
        [ XmlAttribute ]
        public bool SpeechTimerOnHold
        {
            get
            {
                return _speechTimerOnHold;
            }
            set
            {
                _speechTimerOnHold = value;
            }
        }

        /// <summary>
        /// Always written, even when it is 0; the setter accepts any int without checking the
        /// range.
        /// </summary>
        [ XmlAttribute ]
        public int RemainingSpeechTime
        {
            get
            {
                return _remainingSpeechTime;
            }
            set
            {
                _remainingSpeechTime = value;
            }
        }

        private string _firstName;
        private string _middleName;
        private string _lastName;
        private bool _present;
        private bool _speechTimerOnHold;
        /// <summary>
        /// Defaults to 0, not -1, when the object is created empty or read from XML that lacks the
        /// attribute.
        /// </summary>
        private int _remainingSpeechTime;
    }
}
