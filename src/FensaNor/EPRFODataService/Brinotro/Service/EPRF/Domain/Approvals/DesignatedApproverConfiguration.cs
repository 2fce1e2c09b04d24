/*
 * Client-side OData entity in the DesignatedApproverConfiguration set, keyed by Id, that holds
 * three string lists of approvers for different roles. Every list starts empty, so a new instance
 * can be filled with Add without null checks. Nothing here rejects duplicate, null or blank
 * entries.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for DesignatedApproverConfiguration in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("DesignatedApproverConfiguration")]
    public partial class DesignatedApproverConfiguration : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Named in the class-level Key attribute, so the OData client identifies each
        /// configuration by this value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id { get; set; }

        /// <summary>
        /// Stored as a long; no code in this class reads it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin { get; set; }

        /// <summary>
        /// Entries are kept in insertion order; no uniqueness or format rule is enforced here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<string> OffshoreInstallationManagers { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// Same empty-by-default string list as the other two roles.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<string> OperationEngineers { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// Third role list, also empty by default.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<string> OperationManagers { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
    }
}
