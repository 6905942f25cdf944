/*
 * Describes one answer option for XML exchange; the full constructor fills every field in one
 * call, while the empty constructor lets XmlSerializer create the object and set the properties
 * one by one.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// One answer of a voting: id, texts, whether it is correct and its score, all written as XML
    /// attributes.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "AnswerContainer", IsNullable = false ) ]
    public class AnswerContainer
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; without it the serializer
        /// rejects the type.
        /// </summary>
        public AnswerContainer()
        {
        }

        public AnswerContainer( int identifier, string answerText,
                                string legendText, bool correct, int score )
        {
            _identifier = identifier;
            _answerText = answerText;
            _legendText = legendText;
            _correct = correct;
            _score = score;
        }

        /// <summary>
        /// The total-results screen compares each individual result's AnswerId with this value, and
        /// a result whose id matches no answer of the voting is counted as not voted.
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

        [ XmlAttribute ]
        public string AnswerText
        {
            get
            {
                return _answerText;
            }
            set
            {
                _answerText = value;
            }
        }

        [ XmlAttribute ]
        public string LegendText
        {
            get
            {
                return _legendText;
            }
            set
            {
                _legendText = value;
            }
        }

        /// <summary>
        /// Value-type attributes are always written, so an answer with no score still carries
        /// Score="0" and Correct="false"; reading XML without these attributes leaves the same
        /// defaults.
        /// </summary>
        [ XmlAttribute ]
        public bool Correct
        {
            get
            {
                return _correct;
            }
            set
            {
                _correct = value;
            }
        }

        [ XmlAttribute ]
        public int Score
        {
            get
            {
                return _score;
            }
            set
            {
                _score = value;
            }
        }

        private int _identifier;
        private string _answerText;
        private string _legendText;
        private bool _correct;
        private int _score;
    }
}
