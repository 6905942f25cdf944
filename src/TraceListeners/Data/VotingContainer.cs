/*
 * Collects what is recorded about one voting for XML output: its id as an attribute, and its
 * settings, its results and its answer list as child elements. Callers build it step by step:
 * CreateVotingData fills the settings, CreateAndAddAnswer or AddAnswer append answers, and
 * VotingResults is assigned directly. Members that are still null are left out when the object is
 * serialized.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace LandeNia.TraceListeners.Data
{
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "VotingContainer", IsNullable = false ) ]
    public class VotingContainer
    {
        /// <summary>
        /// XmlSerializer needs this constructor to create the object before it sets the properties
        /// from the XML.
        /// </summary>
        public VotingContainer()
        {
        }

        public VotingContainer( int identifier )
        {
            _identifier = identifier;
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

        public VotingDataContainer VotingData
        {
            get
            {
                return _votingData;
            }
            set
            {
                _votingData = value;
            }
        }

        public VotingResultsContainer VotingResults
        {
            get
            {
                return _votingResults;
            }
            set
            {
                _votingResults = value;
            }
        }

        /// <summary>
        /// Setting this to null is allowed; the next CreateAndAddAnswer or AddAnswer call then
        /// starts a fresh empty list.
        /// </summary>
        [ SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" ) ]
        [ SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" ) ]
        public List< AnswerContainer > Answers
        {
            get
            {
                return _answers;
            }
            set
            {
                _answers = value;
            }
        }

        /// <summary>
        /// Replaces any earlier VotingData object rather than updating it. The remaining time is
        /// passed through unchanged, so this path never uses the three-argument constructor that
        /// sets the time to -1.
        /// </summary>
        internal void CreateVotingData( string name, string subject,
                                        string votingType, int remainingVotingTime )
        {
            _votingData = new VotingDataContainer( name, subject, votingType, remainingVotingTime );
        }

        /// <summary>
        /// Erstellt eine neue Antwort und fügt diese der Liste der Antworten hinzu
        /// </summary>
        /// <param name="identifier">
        /// Eindeutige Identifikation der Antwort
        /// </param>
        /// <param name="answerText">
        /// Antwort des Teilnehmers
        /// </param>
        /// <param name="legendText">
        /// Legendentext für Stimmergebnis
        /// </param>
        /// <returns>
        /// Neue Antwort
        /// </returns>
        public AnswerContainer CreateAndAddAnswer( int identifier, string answerText, 
                                                   string legendText, bool correct, int score )
        {
            // The list is created lazily, so a container with no answers serializes without an
            // Answers element.
            if ( _answers == null )
            {
                _answers = new List< AnswerContainer >();
            }

            // There is no check for an existing answer with the same identifier, so a repeated
            // identifier gives two entries.
            AnswerContainer answerContainer = new AnswerContainer( identifier, 
                                                                   answerText, 
                                                                   legendText, 
                                                                   correct, 
                                                                   score );
            _answers.Add( answerContainer );
            
            // The same instance that now sits in the list is returned, so the caller can keep
            // working with it.
            return answerContainer;
        }

        /// <summary>
        /// Fügt die übergebene Antwort in die lokale Liste der Antworten ein
        /// </summary>
        /// <param name="answerContainer">
        /// Abstimmungsantwort
        /// </param>
        public void AddAnswer( AnswerContainer answerContainer )
        {
            // Uses the same lazy creation as CreateAndAddAnswer. The given reference is appended
            // as it is, including null.
            if ( _answers == null )
            {
                _answers = new List< AnswerContainer >();
            }
            _answers.Add( answerContainer );
        }

        private int _identifier;
        private VotingDataContainer _votingData;
        private VotingResultsContainer _votingResults;
        private List< AnswerContainer > _answers;
    }
}
