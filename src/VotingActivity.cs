using System.Xml.Serialization;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
   /// <summary>
   /// A voting message as the server sends it; its content is the Voting element.
   /// </summary>
   [XmlRoot(ElementName = "VotingActivity", IsNullable = false)]
   public class VotingActivity : Activity
   {
      public VotingContainer Voting
      {
         get { return _voting; }
         set { _voting = value; }
      }
      private VotingContainer _voting;

      protected override string CreateActivityString()
      {
         return _voting == null ? string.Empty : string.Format("Voting {0}", _voting.Id);
      }

      internal override string GetXmlString()
      {
         return SerializeObject(this);
      }
   }
}
