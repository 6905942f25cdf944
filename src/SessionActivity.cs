using System.Xml.Serialization;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
   /// <summary>
   /// A session message as the server sends it; its content is the Session element.
   /// </summary>
   [XmlRoot(ElementName = "SessionActivity", IsNullable = false)]
   public class SessionActivity : Activity
   {
      public SessionContainer Session
      {
         get { return _session; }
         set { _session = value; }
      }
      private SessionContainer _session;

      protected override string CreateActivityString()
      {
         return _session == null ? string.Empty : string.Format("Session {0}", _session.Id);
      }

      internal override string GetXmlString()
      {
         return SerializeObject(this);
      }
   }
}
