using System.Xml.Serialization;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
   /// <summary>
   /// A discussion message as the server sends it; its content is the Discussion element.
   /// </summary>
   [XmlRoot(ElementName = "DiscussionActivity", IsNullable = false)]
   public class DiscussionActivity : Activity
   {
      public DiscussionContainer Discussion
      {
         get { return _discussion; }
         set { _discussion = value; }
      }
      private DiscussionContainer _discussion;

      protected override string CreateActivityString()
      {
         return _discussion == null ? string.Empty : Type.ToString();
      }

      internal override string GetXmlString()
      {
         return SerializeObject(this);
      }
   }
}
