/*
 * Holds the state of one speaker seat as bindable data: display text, seat and participant
 * identifiers, speech-time values and activity flags. Each setter stores its value and raises
 * PropertyChanged with the property's name. It does not check whether the value changed, so every
 * assignment notifies listeners. No property is derived from another, so callers must keep related
 * values in step themselves.
 */
using System.ComponentModel;

namespace LandeNia.Collections
{
    class Speaker : INotifyPropertyChanged
    {
        private string speakers;
        private string remaining_Time;
        private string seatType;
        private long remainingSpeechTime;
        private int participantId;
        private int seatId;
        private int initialremSpeechTime;
        private bool microphoneActiveAndRunning;
        private bool isActive;

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string name)
        {
            // Raising is skipped when nobody has subscribed, since a null event cannot be invoked.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        private bool isSpecialStation;

        public bool IsSpecialStation
        {
            get { return isSpecialStation; }
            set { isSpecialStation = value; NotifyPropertyChanged("IsSpecialStation"); }
        }
        

        public string Speakers
        {
            get { return speakers; }
            set { speakers = value; NotifyPropertyChanged("Speakers"); }
        }
        

        /// <summary>
        /// This is stored as text and not computed from RemainingSpeechTime, so setting one leaves
        /// the other and its listeners untouched.
        /// </summary>
        public string Remaining_Time
        {
            get { return remaining_Time; }
            set { remaining_Time = value; NotifyPropertyChanged("Remaining_Time"); }
        }
        
        public string SeatType
        {
            get { return seatType; }
            set { seatType = value; NotifyPropertyChanged("SeatType"); }
        }
        
        public long RemainingSpeechTime
        {
            get { return remainingSpeechTime; }
            set { remainingSpeechTime = value; NotifyPropertyChanged("RemainingSpeechTime"); }
        }
        
        /// <summary>
        /// The raised name matches this property's spelling exactly, so bindings must use
        /// ParticcipantId as written to receive updates.
        /// </summary>
        public int ParticcipantId
        {
            get { return participantId; }
            set { participantId = value; NotifyPropertyChanged("ParticcipantId"); }
        }
        
        public int SeatId
        {
            get { return seatId; }
            set { seatId = value; NotifyPropertyChanged("SeatId"); }
        }
        
        /// <summary>
        /// This is held as an int while RemainingSpeechTime is a long, and nothing here relates the
        /// two.
        /// </summary>
        public int InitialRemSpeechTime
        {
            get { return initialremSpeechTime; }
            set { initialremSpeechTime = value; NotifyPropertyChanged("InitialRemSpeechTime"); }
        }
        public bool MicrophoneActiveAndRunning
        {
            get { return microphoneActiveAndRunning; }
            set { microphoneActiveAndRunning = value; NotifyPropertyChanged("MicrophoneActiveAndRunning"); }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; NotifyPropertyChanged("IsActive"); }
        }
        
        
    }
}
