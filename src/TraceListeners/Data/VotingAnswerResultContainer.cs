/*
 * Holds the tally for one answer of a voting, namely its id, how many casts it got and its
 * percentage, as a flat record that XmlSerializer writes as one element with three attributes.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingAnswerResultContainer", IsNullable = false ) ]
    public class VotingAnswerResultContainer
    {
        /// <summary>
        /// This public parameterless constructor lets XmlSerializer create instances while reading;
        /// all fields start at zero.
        /// </summary>
        public VotingAnswerResultContainer()
        {
        }

        [ XmlAttribute ]
        public int AnswerId
        {
            get
            {
                return _answerId;
            }
            set
            {
                _answerId = value;
            }
        }

        [ XmlAttribute ]
        public int NumberOfCasts
        {
            get
            {
                return _numberOfCasts;
            }
            set
            {
                _numberOfCasts = value;
            }
        }

        /// <summary>
        /// Stored as given; nothing here computes it from NumberOfCasts or limits its range.
        /// </summary>
        [ XmlAttribute ]
        public double Percentage
        {
            get
            {
                return _percentage;
            }
            set
            {
                _percentage = value;
            }
        }

        private int    _answerId;
        private int    _numberOfCasts;
        private double _percentage;
    }
}
