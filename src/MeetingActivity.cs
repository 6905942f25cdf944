using System.Xml.Serialization;

namespace LandeNia
{
   /// <summary>
   /// A meeting message as the server sends it, with the base attributes only.
   /// </summary>
   [XmlRoot(ElementName = "MeetingActivity", IsNullable = false)]
   public class MeetingActivity : Activity
   {
      protected override string CreateActivityString()
      {
         return Type.ToString();
      }

      internal override string GetXmlString()
      {
         return SerializeObject(this);
      }
   }
}
