/*
 * Describes a form section for communication and implementation: a comment plus a name, a
 * signature and a DateTimeOffset for each of the prepared, verified and approved steps. Each date
 * has a matching DateTime view marked IgnoreClientProperty, so the OData client leaves that view
 * out of what it sends and reads. The view has no storage of its own. Reading it goes through the
 * ToLocalDateTime extension imported here, and writing it converts to UTC and stores the result in
 * the real date. Setting either the date or its view therefore changes both.
 */
using FensaNor.EPRF.Domain.Extensions;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for CommunicationAndImplementation in the schema.
    /// </summary>
    public partial class CommunicationAndImplementation
    {
        /// <summary>
        /// Free text with no length or null check.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Comments { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string PreparedByName { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string PreparedBySignature { get; set; }

        /// <summary>
        /// Non-nullable, so an unsigned section still holds default(DateTimeOffset), 0001-01-01
        /// 00:00 +00:00, rather than null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset PreparedByDate { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string VerifiedByName { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string VerifiedBySignature { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset VerifiedByDate { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string ApprovedByName { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string ApprovedBySignature { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset ApprovedByDate { get; set; }

        /// <summary>
        /// Marked IgnoreClientProperty, so it is not sent to the service; it only reshapes
        /// PreparedByDate for display and editing.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.DateTime PreparedByDateUI
        {
            get
            {
                // The conversion happens in the imported ToLocalDateTime extension, not in this
                // class.
                return this.PreparedByDate.ToLocalDateTime();
            }
            set
            {
                // DateTime.ToUniversalTime treats Local and Unspecified kinds as local time and
                // leaves Utc unchanged, and the UTC result converts implicitly to a +00:00 offset.
                // For example, 10:00 Unspecified entered on a machine at UTC+2 is stored as 08:00
                // +00:00.
                this.PreparedByDate = value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Uses the same read and write pair as PreparedByDateUI, applied to VerifiedByDate.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.DateTime VerifiedByDateUI
        {
            get
            {
                return this.VerifiedByDate.ToLocalDateTime();
            }
            set
            {
                // A value whose Kind is Utc is stored as is; any other kind is shifted from the
                // machine's time zone.
                this.VerifiedByDate = value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Uses the same pair again, applied to ApprovedByDate and likewise excluded from
        /// serialization.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.DateTime ApprovedByDateUI
        {
            get
            {
                return this.ApprovedByDate.ToLocalDateTime();
            }
            set
            {
                this.ApprovedByDate = value.ToUniversalTime();
            }
        }
    }
}
