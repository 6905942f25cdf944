/*
 * Groups the five participant lists of a discussion into one object for XML exchange: each
 * property becomes a child element named after the property, not after its type's XmlRoot name,
 * and holds its own Participants list.
 */
using System.Xml.Serialization;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// The speaker lists of a discussion, each a child element that is left out while null.
    /// </summary>
    [ System.Reflection.Obfuscation ]
    [ XmlRoot( ElementName = "DiscussionContainer", IsNullable = false ) ]
    public class DiscussionContainer
    {
        /// <summary>
        /// Every list starts null, so a newly created object serializes as an empty
        /// DiscussionContainer element.
        /// </summary>
        public DiscussionContainer()
        {
        }

        /// <summary>
        /// After XML is read, any list whose element was absent stays null; callers must check each
        /// of the five lists before using it.
        /// </summary>
        public ActiveListContainer ActiveList
        {
            get
            {
                return _activeList;
            }
            set
            {
                _activeList = value;
            }
        }

        public RequestListContainer RequestList
        {
            get
            {
                return _requestList;
            }
            set
            {
                _requestList = value;
            }
        }

        public SpecialEquipmentListContainer SpecialEquipmentList
        {
            get
            {
                return _specialEquipmentList;
            }
            set
            {
                _specialEquipmentList = value;
            }
        }

        public ActiveResponseListContainer ActiveResponseList
        {
            get
            {
                return _activeResponseList;
            }
            set
            {
                _activeResponseList = value;
            }
        }

        public ResponseListContainer ResponseList
        {
            get
            {
                return _responseList;
            }
            set
            {
                _responseList = value;
            }
        }

        /// <summary>
        /// The five fields are independent: nothing here stops the same participant from appearing
        /// in several lists.
        /// </summary>
        private ActiveListContainer _activeList;
        private RequestListContainer _requestList;
        private SpecialEquipmentListContainer _specialEquipmentList;
        private ActiveResponseListContainer _activeResponseList;
        private ResponseListContainer _responseList;
    }
}
