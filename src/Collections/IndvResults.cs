/*
 * Holds one participant's id, name, group and answer for a voting result row; each setter stores
 * its value first and then raises PropertyChanged with the property's name, so a handler sees the
 * new value.
 */
using System.ComponentModel;

namespace LandeNia.Collections
{
    /// <summary>
    /// Row for one participant's cast in a voting. Every setter raises PropertyChanged so a bound
    /// grid can refresh this row.
    /// </summary>
    class IndvResults : INotifyPropertyChanged
    {
        private string participantId;
        private string participantName;
        private string participantGroup;
        private string answer;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached; the name passed must match the property's name
        /// exactly, since bindings match on that string.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public string ParticipantId
        {
            get { return participantId; }
            // Setting the same value again still raises PropertyChanged, as no setter compares the
            // old and new values.
            set { participantId = value; NotifyPropertyChanged("ParticipantId"); }
        }

        public string ParticipantName
        {
            get { return participantName; }
            set { participantName = value; NotifyPropertyChanged("ParticipantName"); }
        }

        public string ParticipantGroup
        {
            get { return participantGroup; }
            set { participantGroup = value; NotifyPropertyChanged("ParticipantGroup"); }
        }

        public string Answer
        {
            get { return answer; }
            set { answer = value; NotifyPropertyChanged("Answer"); }
        }
    }
}
