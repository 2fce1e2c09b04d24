/*
 * Declares three enums for the report API contract: error codes, combined daily report review
 * states and delta item kinds. Each member carries an explicit number and an EnumMember name equal
 * to its member name.
 */
namespace FensaNor.EPRF.Domain.ReportAPI
{
    #pragma warning disable 1591

    using System = global::System;

    /// <summary>
    /// Has the same members as the NotificationAPI BrinotroErrorCode but is a separate type.
    /// Converting between them needs a cast or a name lookup, which works because both lists match
    /// member for member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum BrinotroErrorCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"NotFound")]
        NotFound = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidToken")]
        InvalidToken = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidCurrencyCode")]
        InvalidCurrencyCode = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidId")]
        InvalidId = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidAmount")]
        InvalidAmount = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"InvalidDate")]
        InvalidDate = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"DuplicatePrimaryKey")]
        DuplicatePrimaryKey = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"UniqueKeyViolation")]
        UniqueKeyViolation = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 8,
    }

    /// <summary>
    /// Review state of a combined daily report. Pending is 0, so an unset value reads as Pending,
    /// and the numbering differs from the form Status enum's.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum CombinedDailyReportStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Pending")]
        Pending = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Rejected")]
        Rejected = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Approved")]
        Approved = 2,
    }

    /// <summary>
    /// Duplicates the NotificationAPI DeltaItemKind in this namespace, so each API's types stay
    /// independent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public enum DeltaItemKind
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Resource")]
        Resource = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"DeletedResource")]
        DeletedResource = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DeltaDeletedLink")]
        DeltaDeletedLink = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"DeltaLink")]
        DeltaLink = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 4,
    }
}
