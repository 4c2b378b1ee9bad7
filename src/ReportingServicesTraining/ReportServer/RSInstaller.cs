/*
 * Defines the data types exchanged as XML with the report server's SOAP web service, so
 * XmlSerializer can turn requests and responses into objects and back. Enums are written as their
 * member names, and classes as elements named after their public fields. A value-type field paired
 * with an XmlIgnore'd ...Specified flag is written only when that flag is true; after a read, the
 * flag tells whether the element was present. The two SoapHeader subclasses travel in the SOAP
 * header rather than the body, carrying a version string and session fields.
 */
using System;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ReportingServicesTraining.ReportServer {
    /// <summary>
    /// Every type here uses the same XML namespace URI; changing it on one type stops the server's
    /// elements from matching that type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum BooleanOperatorEnum {

        /// <summary>
        /// And is 0 and Or is 1 in code, but only the names appear in the XML, so reordering
        /// members changes the numbers without changing the wire text.
        /// </summary>
        And,

        Or,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ConditionEnum {

        Contains,

        Equals,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum CredentialRetrievalEnum {

        /// <summary>
        /// Prompt is the first member, value 0, so an unset CredentialRetrievalEnum field reads as
        /// Prompt.
        /// </summary>
        Prompt,

        Store,

        Integrated,

        None,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ExecutionSettingEnum {

        Live,

        Snapshot,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ExtensionTypeEnum {

        Delivery,

        Render,

        Data,

        All,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum FilterOperatorEnum {

        Equal,

        Like,

        NotEqual,

        GreaterThan,

        GreaterThanOrEqual,

        LessThan,

        LessThanOrEqual,

        TopN,

        BottomN,

        TopPercent,

        BottomPercent,

        In,

        Between,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ItemTypeEnum {

        /// <summary>
        /// Unknown has value 0, so a CatalogItem built in code without setting Type serializes as
        /// Unknown.
        /// </summary>
        Unknown,

        Folder,

        Report,

        Resource,

        LinkedReport,

        DataSource,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum JobActionEnum {

        Render,

        SnapshotCreation,

        ReportHistoryCreation,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum JobStatusEnum {

        New,

        Running,

        CancelRequested,

        CancelPending,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum JobTypeEnum {

        User,

        System,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class TimeExpiration : ExpirationDefinition {
        
        /// <summary>
        /// There is no MinutesSpecified companion, so Minutes is always written, 0 included.
        /// </summary>
        public int Minutes;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ScheduleExpiration : ExpirationDefinition {
        
        /// <summary>
        /// The element name picks the concrete type: a ScheduleDefinition element reads as a
        /// ScheduleDefinition and a ScheduleReference element as a ScheduleReference, and on write
        /// the name is chosen from the object's runtime type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ScheduleDefinition", typeof(ScheduleDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("ScheduleReference", typeof(ScheduleReference))]
        public ScheduleDefinitionOrReference Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ValidValue {
        
        public string Label;
        
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ParameterTypeEnum {

        Boolean,

        DateTime,

        Integer,

        Float,

        String,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class ReportParameter {
        
        public string Name;
        
        public ParameterTypeEnum Type;
        
        /// <summary>
        /// XmlSerializer pairs this flag with Type by name: when it is false, Type is left out on
        /// write; after a read, true means the element was present rather than Type just holding
        /// Boolean, its value 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        public bool Nullable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NullableSpecified;
        
        public bool AllowBlank;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowBlankSpecified;
        
        public bool MultiValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiValueSpecified;
        
        public bool QueryParameter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueryParameterSpecified;
        
        public string Prompt;
        
        public bool PromptUser;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromptUserSpecified;
        
        /// <summary>
        /// Each string is written as a Dependency child inside one Dependencies element; a null
        /// array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Dependency")]
        public string[] Dependencies;
        
        public bool ValidValuesQueryBased;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidValuesQueryBasedSpecified;
        
        /// <summary>
        /// Without an item attribute, each entry is written as a ValidValue element, named after
        /// the class.
        /// </summary>
        public ValidValue[] ValidValues;
        
        public bool DefaultValuesQueryBased;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultValuesQueryBasedSpecified;
        
        /// <summary>
        /// A null string is omitted on write, so no default and an empty default differ on the
        /// wire: the empty one is sent as an empty element.
        /// </summary>
        public string DefaultValue;
        
        /// <summary>
        /// State is left out unless StateSpecified is set, since its 0 value, HasValidValue, would
        /// otherwise always be sent.
        /// </summary>
        public ParameterStateEnum State;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StateSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public enum ParameterStateEnum {

        HasValidValue,

        MissingValidValue,

        HasOutstandingDependencies,

        DynamicValuesUnavailable,
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class DataSourceCredentials {
        
        public string DataSourceID;
        
        public string UserName;
        
        public string Password;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Warning {
        
        public string Code;
        
        public string Severity;
        
        public string ObjectName;
        
        public string ObjectType;
        
        public string Message;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class CatalogItem {
        
        public string ID;
        
        public string Name;
        
        public string Path;
        
        public string VirtualPath;
        
        public ItemTypeEnum Type;
        
        /// <summary>
        /// Size, Hidden and the dates are optional on the wire through their Specified flags; Type,
        /// just above, has none and is always written.
        /// </summary>
        public int Size;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified;
        
        public string Description;
        
        public bool Hidden;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HiddenSpecified;
        
        /// <summary>
        /// With CreationDateSpecified false, the element is omitted instead of sending
        /// DateTime.MinValue, the unset value.
        /// </summary>
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public System.DateTime ModifiedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifiedDateSpecified;
        
        public string CreatedBy;
        
        public string ModifiedBy;

        public string MimeType;

        public System.DateTime ExecutionDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExecutionDateSpecified;
    }

    /// <summary>
    /// This lets a Property-typed slot hold a SearchCondition: it is written with an xsi:type
    /// attribute naming SearchCondition and read back as one.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(SearchCondition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class Property {
        
        public string Name;
        
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    public class SearchCondition : Property {
        
        /// <summary>
        /// Condition has its own Specified flag, so a search condition can be sent as just a Name
        /// and Value pair.
        /// </summary>
        public ConditionEnum Condition;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConditionSpecified;
    }
    /// <summary>
    /// Deriving from SoapHeader lets an instance be read from or written to the SOAP header of a
    /// message instead of its body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices", IsNullable=false)]
    public class ServerInfoHeader : SoapHeader {
        
        public string ReportServerVersionNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.microsoft.com/sqlserver/reporting/2003/05/reportingservices", IsNullable=false)]
    public class SessionHeader : SoapHeader {
        
        public string SessionId;
        
        /// <summary>
        /// IsNewExecution has no Specified flag, so it is always written, false included.
        /// </summary>
        public bool IsNewExecution;
        
        /// <summary>
        /// Both times are carried as plain strings, so no date parsing or format check happens
        /// during deserialization.
        /// </summary>
        public string ExecutionDateTime;
        
        public string ExpirationDateTime;
    }
}
