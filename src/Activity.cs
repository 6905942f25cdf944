/*
 * Runs actions on the scheduler captured when an updater is built, and turns objects into XML text
 * for the activity records defined here. XmlObject serializes any value through XmlSerializer into
 * a UTF-8 string, and Activity is an abstract record whose XML attributes and ToString text are
 * built from the timestamp, topic, type and subclass detail.
 */
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace LandeNia
{
   public sealed class ActivityLogUpdater
   {
      private readonly TaskScheduler executer;
      public ActivityLogUpdater()
      {
         // FromCurrentSynchronizationContext throws when the constructing thread has no
         // synchronization context, so build this on a thread that has one, such as a UI thread.
         executer = TaskScheduler.FromCurrentSynchronizationContext();
      }

      public TaskScheduler Executer { get { return executer; } }
      public Task AsyncProgressActivity(Action action)
      {
         return Task.Factory.StartNew(action, System.Threading.CancellationToken.None, TaskCreationOptions.None, executer);
      }

      public void ReportActivity(Action action)
      {
         // Wait blocks the caller until the action runs on the captured context, so calling this
         // from that same thread would block the thread the action needs.
         AsyncProgressActivity(action).Wait();
      }
   }


   public abstract class XmlObject
   {
       internal abstract string GetXmlString();

       private string UTF8ByteArrayToString(byte[] characters)
       {
           System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
           string constructedString = encoding.GetString(characters);
           return constructedString;
       }

       protected string SerializeObject<T>(T pObject)
       {
           try
           {
               string xmlizedString = null;
               System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
               System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
               // UTF8Encoding(false) writes no byte-order mark, so the string does not begin with
               // one.
               System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(memoryStream, new System.Text.UTF8Encoding(false));
               xs.Serialize(xmlTextWriter, pObject);
           
               memoryStream.Dispose();
               memoryStream = (System.IO.MemoryStream)xmlTextWriter.BaseStream;
               xmlizedString = UTF8ByteArrayToString(memoryStream.ToArray());
               return xmlizedString;
           }
           catch (Exception)
           {
               // Any serialization failure yields null rather than an exception, so callers must
               // check for null.
               return null;
           }
       }
   }

   [XmlRoot(ElementName = "Activity", IsNullable = false)]
   public abstract class Activity : XmlObject
   {

      [XmlAttribute] 
      public int Version
      {
         get { return _version; } 
         set{_version = value;}
      }
      private int _version = 1;

      [XmlAttribute]
      public DateTime TimeStamp
      {
         get { return _timeStamp; }
         set { _timeStamp = value; }
      }
      private DateTime _timeStamp = DateTime.Now;

      [XmlAttribute]
      public EnumTopic Topic 
      { 
         get{return _topic;}
         set {  _topic = value; }
      }
      private EnumTopic _topic;

      [XmlAttribute]
      public EnumActivityType Type
      {
         get { return _type; }
         set { _type = value; }
      }
      private EnumActivityType _type;

      protected abstract string CreateActivityString();

      public override string ToString()
      {
         // The escaped backslash prints one backslash, giving text like "14:05 :
         // TopicName\TypeName Data: detail".
         return string.Format("{0} : {1}\\{2} Data: {3}", _timeStamp.ToShortTimeString(), _topic, _type,CreateActivityString()); 
      }
   }
}
