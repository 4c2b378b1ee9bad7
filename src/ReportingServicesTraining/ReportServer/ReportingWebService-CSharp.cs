#pragma warning disable 1591

namespace ReportingServicesTraining.ReportServer {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    #region BatchHeader
    /// <summary>
    /// Because it derives from SoapHeader, an instance goes into the SOAP header of a call rather
    /// than its body, and BatchID is its only payload.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices", IsNullable=false)]
    public class BatchHeader : System.Web.Services.Protocols.SoapHeader {
        
        public string BatchID;
    }
    #endregion
    
    #region Policy
    /// <summary>
    /// Pairs one group or user name with the roles granted to it; if the Roles element is absent on
    /// input, XmlSerializer leaves the array null rather than empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Policy {
        
        public string GroupUserName;
        
        public Role[] Roles;
    }
    #endregion
    
    #region Role
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Role {
        
        public string Name;
        
        public string Description;
    }
    #endregion
    
    #region Task
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Task {
        
        public string TaskID;
        
        public string Name;
        
        public string Description;
    }
    #endregion
    
    #region Event
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Event {
        
        public string Type;
    }
    #endregion

    #region Extension
    /// <summary>
    /// Visible has no matching Specified flag, so it is always written, and false goes out as an
    /// explicit false rather than being left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Extension {
        
        public ExtensionTypeEnum ExtensionType;
        
        public string Name;
        
        public string LocalizedName;
        
        public bool Visible;
    }
    #endregion

    #region Subscription
    /// <summary>
    /// Only LastExecuted among the DateTime fields is optional; ModifiedDate has no flag, so an
    /// unset value is still written as DateTime.MinValue.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Subscription {
        
        public string SubscriptionID;
        
        public string Name;
        
        public string Owner;
        
        public string Path;
        
        public string VirtualPath;
        
        public string Report;
        
        public ExtensionSettings DeliverySettings;
        
        public string Description;
        
        public string Status;
        
        public ActiveState Active;
        
        public System.DateTime LastExecuted;
        
        /// <summary>
        /// XmlSerializer writes LastExecuted only when this is true, and on reading sets it true
        /// only if the element was present; check it before trusting LastExecuted, whose default
        /// value otherwise carries no meaning.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastExecutedSpecified;
        
        public string ModifiedBy;
        
        public System.DateTime ModifiedDate;
        
        public string EventType;
        
        public bool IsDataDriven;
    }
    #endregion

    #region ActiveState
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ActiveState {
    }
    #endregion

    #region ExtensionSettings
    /// <summary>
    /// Names an extension and the parameter list handed to it; the parameters may mix literal
    /// values and field references.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ExtensionSettings {
        
        public string Extension;
        
        /// <summary>
        /// The two XmlArrayItem attributes let one array hold both subclasses: each item is written
        /// under an element named after its class, and on reading that element name selects which
        /// class is created.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ParameterValue))]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ParameterFieldReference))]
        public ParameterValueOrFieldReference[] ParameterValues;
    }
    #endregion

    #region ParameterValueOrFieldReference
    /// <summary>
    /// Has no members; the XmlInclude attributes register the two subclasses so the serializer
    /// accepts them wherever this base type is declared.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParameterValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParameterFieldReference))]
    public class ParameterValueOrFieldReference {
    }
    #endregion
    
    #region ParameterValue
    /// <summary>
    /// A literal Name and Value pair, for example Name "Region" with Value "West".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ParameterValue : ParameterValueOrFieldReference {
        
        public string Name;
        
        public string Value;
    }
    #endregion
    
    #region ParameterFieldReference
    /// <summary>
    /// Binds ParameterName to FieldAlias instead of carrying a literal Value, so it has no Value
    /// field at all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ParameterFieldReference : ParameterValueOrFieldReference {
        
        public string ParameterName;
        
        public string FieldAlias;
    }
    #endregion
    
    #region ExtensionParameter
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ExtensionParameter {
        
        public string Name;
        
        public bool Required;
        
        /// <summary>
        /// When false, Required is left out of the output, so an unset false is not sent as an
        /// explicit false; after reading, it shows whether Required came in the message.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
        
        public bool ReadOnly;
        
        public string Value;
        
        public string Error;
        
        /// <summary>
        /// Each string becomes its own child element named Value, so an array of two strings is
        /// written as two Value elements inside ValidValues.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Value")]
        public string[] ValidValues;
    }
    #endregion

    #region Filter
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Filter {
        
        public string FilterExpression;
        
        public FilterOperatorEnum Operator;
        
        /// <summary>
        /// Items are named FilterValue instead of the default string, so three values give three
        /// FilterValue children under FilterValues.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("FilterValue")]
        public string[] FilterValues;
    }
    #endregion

    #region QueryDefinition
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class QueryDefinition {
        
        public string CommandType;
        
        public string CommandText;
        
        public int Timeout;
        
        /// <summary>
        /// Timeout is an int, so 0 cannot signal that it is unset; while this flag is false the
        /// Timeout element is not written, and set to true a 0 is sent as 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeoutSpecified;
    }
    #endregion
    
    #region Field
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Field {
        
        public string Alias;
        
        public string Name;
    }
    #endregion
    
    #region DataRetrievalPlan
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataRetrievalPlan {

        /// <summary>
        /// A choice among three element names: on writing, the runtime class of Item picks the
        /// element name, for example a DataSourceReference instance is written as
        /// DataSourceReference, and on reading the element name picks the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataSourceDefinition", typeof(DataSourceDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("DataSourceReference", typeof(DataSourceReference))]
        [System.Xml.Serialization.XmlElementAttribute("InvalidDataSourceReference", typeof(InvalidDataSourceReference))]
        public DataSourceDefinitionOrReference Item;
        
        public DataSetDefinition DataSet;
    }
    #endregion

    #region DataSetDefinition
    /// <summary>
    /// Has no fields, so an instance is written as an empty DataSet element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataSetDefinition {
    }
    #endregion

    #region DataSourceDefinitionOrReference
    /// <summary>
    /// Has no members; the three XmlInclude attributes register the reference, invalid reference
    /// and full definition forms of a data source.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSourceReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDataSourceReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSourceDefinition))]
    public class DataSourceDefinitionOrReference {
    }
    #endregion
    
    #region DataSourceReference
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataSourceReference : DataSourceDefinitionOrReference {
        
        public string Reference;
    }
    #endregion
    
    #region InvalidDataSourceReference
    /// <summary>
    /// Has no fields; within the Item choice its element name alone distinguishes it from the other
    /// two forms.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class InvalidDataSourceReference : DataSourceDefinitionOrReference {
    }
    #endregion
    
    #region DataSourceDefinition
    /// <summary>
    /// Carries the full connection details inline, as opposed to DataSourceReference, which carries
    /// only the Reference string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataSourceDefinition : DataSourceDefinitionOrReference {
        
        public string Extension;
        
        public string ConnectString;
        
        public CredentialRetrievalEnum CredentialRetrieval;
        
        public bool WindowsCredentials;
        
        public bool ImpersonateUser;
        
        /// <summary>
        /// Only ImpersonateUser and Enabled have flags here; WindowsCredentials does not, so it is
        /// always written, false included.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImpersonateUserSpecified;
        
        public string Prompt;
        
        public string UserName;
        
        public string Password;
        
        public bool Enabled;
        
        /// <summary>
        /// Leave this false to omit Enabled from the output entirely instead of sending Enabled as
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified;
    }
    #endregion
    
    #region ScheduleDefinitionOrReference
    /// <summary>
    /// Has no members; XmlInclude registers the three schedule forms: a reference by ID, no
    /// schedule and a full definition.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduleReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoSchedule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduleDefinition))]
    public class ScheduleDefinitionOrReference {
    }
    #endregion

    #region ScheduleDefinition
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ScheduleDefinition : ScheduleDefinitionOrReference {
        
        public System.DateTime StartDateTime;
        
        public System.DateTime EndDate;
        
        /// <summary>
        /// EndDate is written only while this is true; leaving it false omits the element, unlike
        /// StartDateTime, which has no flag and is always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        /// <summary>
        /// Same choice mechanism as DataSource.Item, across five recurrence classes: assigning a
        /// WeeklyRecurrence writes a WeeklyRecurrence element, and reading MinuteRecurrence creates
        /// a MinuteRecurrence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DailyRecurrence", typeof(DailyRecurrence))]
        [System.Xml.Serialization.XmlElementAttribute("MinuteRecurrence", typeof(MinuteRecurrence))]
        [System.Xml.Serialization.XmlElementAttribute("MonthlyDOWRecurrence", typeof(MonthlyDOWRecurrence))]
        [System.Xml.Serialization.XmlElementAttribute("MonthlyRecurrence", typeof(MonthlyRecurrence))]
        [System.Xml.Serialization.XmlElementAttribute("WeeklyRecurrence", typeof(WeeklyRecurrence))]
        public RecurrencePattern Item;
    }
    #endregion

    #region RecurrencePattern
    /// <summary>
    /// Has no members; XmlInclude lists the five recurrence subclasses that ScheduleDefinition.Item
    /// can hold.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthlyRecurrence))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DailyRecurrence))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinuteRecurrence))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthlyDOWRecurrence))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeeklyRecurrence))]
    public class RecurrencePattern {
    }
    #endregion

    #region WeeklyRecurrence
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class WeeklyRecurrence : RecurrencePattern {
        
        public int WeeksInterval;
        
        /// <summary>
        /// WeeksInterval is written only when this is true; WeeklyRecurrence is one of the few
        /// recurrence classes whose interval can be left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeeksIntervalSpecified;
        
        public DaysOfWeekSelector DaysOfWeek;
    }
    #endregion
    
    #region DaysOfWeekSelector
    /// <summary>
    /// Seven independent flags with no Specified companions, so every day is written, each as true
    /// or false; a selection of Monday and Friday sends two true values and five false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DaysOfWeekSelector {
        
        public bool Sunday;
        
        public bool Monday;
        
        public bool Tuesday;
        
        public bool Wednesday;
        
        public bool Thursday;
        
        public bool Friday;
        
        public bool Saturday;
    }
    #endregion
    
    #region MonthlyRecurrence
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class MonthlyRecurrence : RecurrencePattern {
        
        /// <summary>
        /// Days is a string, not a number or array, so the serializer passes it through unchanged
        /// and checks no format.
        /// </summary>
        public string Days;
        
        public MonthsOfYearSelector MonthsOfYear;
    }
    #endregion
    
    #region MonthsOfYearSelector
    /// <summary>
    /// Twelve flags with no Specified companions, so every month is always written, false included.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class MonthsOfYearSelector {
        
        public bool January;
        
        public bool February;
        
        public bool March;
        
        public bool April;
        
        public bool May;
        
        public bool June;
        
        public bool July;
        
        public bool August;
        
        public bool September;
        
        public bool October;
        
        public bool November;
        
        public bool December;
    }
    #endregion

    #region DailyRecurrence
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DailyRecurrence : RecurrencePattern {
        
        /// <summary>
        /// No Specified flag, so DaysInterval is always written, and an unset instance sends 0.
        /// </summary>
        public int DaysInterval;
    }
    #endregion

    #region MinuteRecurrence
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class MinuteRecurrence : RecurrencePattern {
        
        /// <summary>
        /// Also always written, with 0 when unset, because it has no Specified flag.
        /// </summary>
        public int MinutesInterval;
    }
    #endregion
    
    #region MonthlyDOWRecurrence
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class MonthlyDOWRecurrence : RecurrencePattern {
        
        public WeekNumberEnum WhichWeek;
        
        /// <summary>
        /// WhichWeek is written only while this is true; DaysOfWeek and MonthsOfYear are
        /// references, so leaving them null omits them instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WhichWeekSpecified;
        
        public DaysOfWeekSelector DaysOfWeek;
        
        public MonthsOfYearSelector MonthsOfYear;
    }
    #endregion

    #region NoSchedule
    /// <summary>
    /// Has no fields; being written as NoSchedule is the whole message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class NoSchedule : ScheduleDefinitionOrReference {
    }
    #endregion
    
    #region ScheduleReference
    /// <summary>
    /// Definition is typed as ScheduleDefinition rather than the base class, so only a full
    /// definition, not another reference, can be nested here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ScheduleReference : ScheduleDefinitionOrReference {
        
        public string ScheduleID;
        
        public ScheduleDefinition Definition;
    }
    #endregion

    #region ReportHistorySnapshot
    /// <summary>
    /// Size is a plain int with no Specified flag, so it is always written and reads as 0 when the
    /// element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ReportHistorySnapshot {
        
        public string HistoryID;
        
        public System.DateTime CreationDate;
        
        public int Size;
    }
    #endregion

    #region DataSourcePrompt
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataSourcePrompt {
        
        public string Name;
        
        public string DataSourceID;
        
        public string Prompt;
    }
    #endregion
    
    #region DataSource
    /// <summary>
    /// Gives a data source a Name and uses the same three-way Item choice as DataRetrievalPlan, so
    /// the element name again picks the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataSource {
        
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute("DataSourceDefinition", typeof(DataSourceDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("DataSourceReference", typeof(DataSourceReference))]
        [System.Xml.Serialization.XmlElementAttribute("InvalidDataSourceReference", typeof(InvalidDataSourceReference))]
        public DataSourceDefinitionOrReference Item;
    }
    #endregion
    
    #region Job
    /// <summary>
    /// Action, Type and Status are enums with no Specified flags, so each is always written, and an
    /// unset field sends the enum's default member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Job {
        
        public string JobID;
        
        public string Name;
        
        public string Path;
        
        public string Description;
        
        public string Machine;
        
        public string User;
        
        public System.DateTime StartDateTime;
        
        public JobActionEnum Action;
        
        public JobTypeEnum Type;
        
        public JobStatusEnum Status;
    }
    #endregion

    #region ExpirationDefinition
    /// <summary>
    /// Has no members; XmlInclude registers ScheduleExpiration and TimeExpiration as its subclasses
    /// for polymorphic serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduleExpiration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeExpiration))]
    public class ExpirationDefinition {
    }
    #endregion
}

#pragma warning restore 1591
