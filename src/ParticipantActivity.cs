using System.Xml.Serialization;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
   /// <summary>
   /// A participant message as the server sends it; its content is the Participant element.
   /// </summary>
   [XmlRoot(ElementName = "ParticipantActivity", IsNullable = false)]
   public class ParticipantActivity : Activity
   {
      public ParticipantContainer Participant
      {
         get { return _participant; }
         set { _participant = value; }
      }
      private ParticipantContainer _participant;

      protected override string CreateActivityString()
      {
         return _participant == null ? string.Empty : string.Format("Participant {0}", _participant.Id);
      }

      internal override string GetXmlString()
      {
         return SerializeObject(this);
      }
   }
}
