/*
 * Gathers plain data models with no behaviour: one-time event lists bound to a device,
 * notification receivers, GUI placements for data points, special parameters and devices, SMS
 * messages and phone book entries, notification limits and counters, tab pages, and API keys.
 * Several types refer back to CloudInstallation, and the three placement types each point at a
 * CloudFeTabPage. CloudOneTimeEventList and CloudOneTimeEvent1 refer to each other.
 */
using System.Collections.Generic;
using System;
using EnergyControl.Util;

namespace EnergyControl
{
    /// <summary>
    /// CloudOneTimeEventList Class model
    /// </summary>
    public class CloudOneTimeEventList
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Each event can also link back to this list through EventList, so filled-in pairs form a
        /// reference cycle.
        /// </summary>
        public List<EnergyControl.CloudOneTimeEvent1> Events { get; set; }
        public CloudDevice device { get; set; }
        public DateTime LastChanged { get; set; }
    }

    /// <summary>
    /// CloudOneTimeEvent Class model
    /// </summary>
    public class CloudOneTimeEvent1
    {
        public int Id { get; set; }

        public DateTime time { get; set; }

        public float value { get; set; }

        public int value2 { get; set; }

        public  CloudOneTimeEventList EventList { get; set; }
        public DateTime LastChanged { get; set; }
    }

    public class CloudNotificationReceiver
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public int Level { get; set; }
        public CloudInstallation installation { get; set; }
    }

    public class CloudFeDpGUI
    {
        public int Id { get; set; }
        public CloudDataPoint dp { get; set; }
        /// <summary>
        /// An integer tab index is kept next to the FeTabPage object, and nothing here keeps the
        /// two consistent. The same TabPage, FeTabPage, PosX and PosY layout recurs in CloudFeSpGUI
        /// and CloudFEGUI.
        /// </summary>
        public int TabPage { get; set; }
        public CloudFeTabPage FeTabPage { get; set; }
        public int PosX { get; set; }
        public int PosY { get; set; }
    }

    public class CloudFeSpGUI
    {
        public int Id { get; set; }
        public CloudSpecialParameter sp { get; set; }
        public int TabPage { get; set; }
        public CloudFeTabPage FeTabPage { get; set; }
        public int PosX { get; set; }
        public int PosY { get; set; }
    }

    public class CloudFEGUI
    {
        public int Id { get; set; }
        public CloudInstallation Installation { get; set; }
        public CloudDevice Device { get; set; }
        public int TabPage { get; set; }
        public CloudFeTabPage FeTabPage { get; set; }
        public int PosX { get; set; }
        public int PosY { get; set; }
    }

    /// <summary>
    /// CloudSms properties 
    /// </summary>
    public class CloudSms
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Message { get; set; }
        public DateTime TimeStamp { get; set; }
        public bool Direction { get; set; }
    }
    /// <summary>
    /// CloudSMS PhoneBook properties
    /// </summary>
    public class CloudSMSPhoneBook
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public int Priority { get; set; }
        public int Sequence { get; set; }
        public bool Active { get; set; }
        public CloudInstallation Installation { get; set; }
    }
    /// <summary>
    /// NotificationCnf Properties
    /// </summary>
    public class NotificationCnf
    {
        /// <summary>
        /// properties NotificationCnf
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The enabled flags are ints rather than bools, unlike Active and IsEnabled elsewhere in
        /// this file.
        /// </summary>
        public int SmsEnabled { get; set; }
        public int SmsDayMax { get; set; }
        /// <summary>
        /// Each channel keeps a daily and a monthly counter beside its limit. This model only
        /// stores them and does no comparison or reset.
        /// </summary>
        public int SmsDayCnt { get; set; }
        public int SmsMonthMax { get; set; }
        public int SmsMonthCnt { get; set; }
        public DateTime ActiveTime { get; set; }
        public int EmailEnabled { get; set; }
        public int EmailDayMax { get; set; }
        public int EmailDayCnt { get; set; }
        public int EmailMonthMax { get; set; }
        public int EmailMonthCnt { get; set; }
        public CloudInstallation Installation { get; set; }
        public DateTime LastChanged { get; set; }
    }
    /// <summary>
    /// CloudFeTabPage gui model
    /// </summary>
    public class CloudFeTabPage
    {
        public int Id { get; set; }
        public CloudInstallation Installation { get; set; }
        public int Idx { get; set; }
        public int AccessLevel { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public bool IsEnabled { get; set; }
    }
    /// <summary>
    /// CloudApiKey cloud model
    /// </summary>
    public class CloudApiKey
    {
        public int Id { get; set; }
        public CloudInstallation installation { get; set; }
        public string key { get; set; }
        public DateTime dateCreate { get; set; }
        public DateTime dateExpire { get; set; }
        public int type { get; set; }
        public string note { get; set; }
        /// <summary>
        /// Besides the key and its dates, an access token and the time of its last activity are
        /// stored. Nothing in this model compares dateExpire with the current time.
        /// </summary>
        public string accessToken { get; set; }
        public DateTime accessTokenLastActivityDate { get; set; }
    }
}
