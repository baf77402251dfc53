using System;

namespace EnergyControl
{
    /// <summary>
    /// One row of the alarm log as stored in the cloud database; an alarm is still active while
    /// TimeDisappear is null.
    /// </summary>
    public class CloudAlarmLog
    {
        #region Properties

        /// <summary>
        /// The database-key of the alarm.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Point in time when the alarm disappeared. Is NULL when the alarm is still appearing.
        /// </summary>
        public DateTime? TimeDisappear { get; set; }

        /// <summary>
        /// Text containing some aditional alarm data.
        /// </summary>
        public string Init { get; set; }

        /// <summary>
        /// Additional alarm information, such as current or the last measured value, in json format. This member contains the data up to the point in time when the alarm disappears.
        /// </summary>
        public string Extra { get; set; }

        /// <summary>
        /// Te source of the alarm.
        /// </summary>
        public int AlarmSource { get; set; }

        /// <summary>
        /// The kind of alarm.
        /// </summary>
        public int AlarmCode { get; set; }

        /// <summary>
        /// Point in time when the alarm appeared.
        /// </summary>
        public DateTime TimeAppear { get; set; }

        /// <summary>
        /// Priority of the alarm; the shown code puts no range on this value.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Information if the alarm was acknowledged by a user.
        /// </summary>
        public bool Acknowledge { get; set; }

        /// <summary>
        /// Special information to differentiate alarms for house versions.
        /// </summary>
        public bool Direction { get; set; }

        // reference to the (master) device where the alarm is situated on
        public CloudDevice Device { get; set; }

        /// <summary>
        /// Contains the databaseId of a box connected to rs485A port of the master device. 0 if the master device is situated inside the installation.
        /// </summary>
        public int? SubDeviceId { get; set; }

        #endregion

        /// <summary>
        /// Parameterless constructor kept so serializers and the data layer can create instances
        /// before filling properties.
        /// </summary>
        public CloudAlarmLog()
        { 
        
        
        }


    }
}
