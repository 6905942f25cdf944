using System.Xml.Serialization;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
   /// <summary>
   /// A seat message as the server sends it; its content is the Seat element.
   /// </summary>
   [XmlRoot(ElementName = "SeatActivity", IsNullable = false)]
   public class SeatActivity : Activity
   {
      public SeatContainer Seat
      {
         get { return _seat; }
         set { _seat = value; }
      }
      private SeatContainer _seat;

      protected override string CreateActivityString()
      {
         return _seat == null ? string.Empty : string.Format("Seat {0}", _seat.Id);
      }

      internal override string GetXmlString()
      {
         return SerializeObject(this);
      }
   }
}
