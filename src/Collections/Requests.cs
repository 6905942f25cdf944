/*
 * Holds one request entry as bindable data. Each of its four properties is backed by a private
 * field and raises PropertyChanged with its own name when set, so a bound view can refresh.
 * Nothing here links the properties, so each setter stands alone.
 */
using System.ComponentModel;

namespace LandeNia.Collections
{
    class Requests : INotifyPropertyChanged
    {
        /* PROPERTY CHANGED EVENT HANDLER **/

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            // With no subscribers the event is null, and invoking it would throw, so this check
            // skips raising it.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        private string request;

        public string Request
        {
            get { return request; }
            set { request = value; NotifyPropertyChanged("Request"); }
        }
        
        private string seatId;

        public string SeatId
        {
            get { return seatId; }
            set { seatId = value; NotifyPropertyChanged("SeatId"); }
        }
        
        
        private string seatType;

        public string SeatType
        {
            get { return seatType; }
            set { seatType = value; NotifyPropertyChanged("SeatType"); }
        }

        
        private bool isResponse;

        public bool IsResponse
        {
            get { return isResponse; }
            set { isResponse = value; NotifyPropertyChanged("IsResponse"); }
        }
        
        

    }
}
