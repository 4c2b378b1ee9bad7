/*
 * Declares three enums used in XML-serialized messages; XmlSerializer writes each value by its
 * member name under the attribute's schema namespace.
 */
namespace ReportingServicesTraining.ReportServer {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ScheduleStateEnum {
        Ready,
        Running,
        Paused,
        Expired,
        Failing,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum SensitivityEnum {
        /// <summary>
        /// These are enum members, not booleans, so they serialize as the names "True", "False" and
        /// "Auto".
        /// </summary>
        True,
        False,
        Auto,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum WeekNumberEnum {
        FirstWeek,
        SecondWeek,
        ThirdWeek,
        FourthWeek,
        /// <summary>
        /// LastWeek has underlying value 4, following FourthWeek's 3.
        /// </summary>
        LastWeek,
    }
}
