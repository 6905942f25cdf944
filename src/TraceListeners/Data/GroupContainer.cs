/*
 * Holds a named group's remaining speech time and stopwatch state as a plain data record that
 * XmlSerializer can write as a GroupContainer element, with each property stored as an attribute.
 * The constructors only assign values, either through the properties or directly to the fields,
 * and check nothing.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using LandeNia;
using LandeNia.Collections;

namespace LandeNia.TraceListeners.Data
{
    /// <summary>
    /// Container that stores groups
    /// </summary>
    [XmlRoot("GroupContainer", IsNullable = false)]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class GroupContainer
    {
        #region Fields
        private String _name;
        private long _groupRemainingSpeechTime;
        private STOPWATCH_STATE stopWatchState;
        private long groupRemainingSpeechTime;
        #endregion

        #region Constructors
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when reading.
        /// Until the attributes are applied, Name is null, the time is 0 and the state is its enum
        /// default.
        /// </summary>
        public GroupContainer()
        {

        }//GroupContainer

        public GroupContainer(String name)
        {
            this._name = name;
        }//GroupContainer

        public GroupContainer(String name, long groupRemainingSpeechTime, STOPWATCH_STATE stopWatchState)
        {
            this.Name = name;
            this.RemainingGroupSpeechTime = groupRemainingSpeechTime;
            this.StopWatchState = stopWatchState;
        }//GroupContainer

        /// <summary>
        /// Leaves StopWatchState at the enum's default value.
        /// </summary>
        public GroupContainer(string name, long groupRemainingSpeechTime)
        {
            this.Name = name;
            this.RemainingGroupSpeechTime = groupRemainingSpeechTime;
        }
        #endregion

        #region Public properties
        [XmlAttribute]
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }//Name

        /// <summary>
        /// Any long, including a negative value, is stored and serialized as given.
        /// </summary>
        [XmlAttribute]
        public long RemainingGroupSpeechTime
        {
            get { return _groupRemainingSpeechTime; }
            set { _groupRemainingSpeechTime = value; }
        }//RemainingGroupSpeechTime

        /// <summary>
        /// XmlSerializer writes the enum as its member name, so renaming members changes the XML
        /// format.
        /// </summary>
        [XmlAttribute]
        public STOPWATCH_STATE StopWatchState
        {
            get { return stopWatchState; }
            set { stopWatchState = value; }
        }//StopWatchState
        #endregion
    }//GroupContainer
}//TraceListeners.Data
