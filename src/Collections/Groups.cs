using System.ComponentModel;

namespace LandeNia.Collections
{
    /// <summary>
    /// Row for a delegates' group and the speech time left to it. Every setter raises
    /// PropertyChanged so a bound grid follows the timer that counts the time down.
    /// </summary>
    class Groups : INotifyPropertyChanged
    {
        private string groupName;
        private long groupSpeechTimeLimit;
        private int activeSpeakerCount;
        private STOPWATCH_STATE stopWatchState;

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; NotifyPropertyChanged("GroupName"); }
        }

        /// <summary>
        /// Remaining speech time of the group in milliseconds.
        /// </summary>
        public long GroupSpeechTimeLimit
        {
            get { return groupSpeechTimeLimit; }
            set { groupSpeechTimeLimit = value; NotifyPropertyChanged("GroupSpeechTimeLimit"); }
        }

        public int ActiveSpeakerCount
        {
            get { return activeSpeakerCount; }
            set { activeSpeakerCount = value; NotifyPropertyChanged("ActiveSpeakerCount"); }
        }

        public STOPWATCH_STATE StopWatchState
        {
            get { return stopWatchState; }
            set { stopWatchState = value; NotifyPropertyChanged("StopWatchState"); }
        }
    }
}
