using System.Xml.Serialization;

namespace LandeNia
{
   /// <summary>
   /// A system message as the server sends it, with the base attributes only.
   /// </summary>
   [XmlRoot(ElementName = "SystemActivity", IsNullable = false)]
   public class SystemActivity : Activity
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
