/*
 * Gathers six trace-listener data containers behind plain read-write properties: the discussion,
 * the active list, the request list, special equipment, active responses and responses. Nothing is
 * built here, so each field keeps its default until a caller assigns it. No property validates,
 * copies or reports changes.
 */
using LandeNia.TraceListeners.Data;
namespace LandeNia
{
    /// <summary>
    /// Holds logger data for speech, speaker requests and speaker active list
    /// </summary>
    public class SMDDiscussionData
    {
        /// <summary>
        /// These backing fields are touched only by the matching properties below. The class never
        /// initializes them, so reading a property before it is set yields the field's default.
        /// </summary>
        private ActiveListContainer activeList;
        private RequestListContainer requestList;
        private DiscussionContainer discussion;
        private SpecialEquipmentListContainer splEquipment;
        private ActiveResponseListContainer activeResponseList;
        private ResponseListContainer responseList;

        public DiscussionContainer Discussion
        {
            get
            {
                return discussion;
            }
            set
            {
                discussion = value;
            }
        }

        public ActiveListContainer ActiveList
        {
            get
            {
                return activeList;
            }
            set
            {
                activeList = value;
            }
        }

        public RequestListContainer RequestList
        {
            get
            {
                return requestList;
            }
            set
            {
                requestList = value;
            }
        }
        /// <summary>
        /// The field splEquipment backs this property under the longer name SpecialEquipment.
        /// </summary>
        public SpecialEquipmentListContainer SpecialEquipment
        {
            get
            {
                return splEquipment;
            }
            set
            {
                splEquipment = value;
            }
        }
        public ActiveResponseListContainer ActiveResponseList 
        {
            get
            {
                return activeResponseList;
            }
            set
            {
                activeResponseList = value;
            }
        }
        public ResponseListContainer ResponseList
        {
            get
            {
                return responseList;
            }
            set
            {
                responseList = value;
            }
        }
    }
}
