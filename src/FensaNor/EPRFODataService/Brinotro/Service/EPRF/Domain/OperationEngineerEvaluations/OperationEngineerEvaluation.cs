/*
 * Records the operation engineer's evaluation as a comment, a signature, a DateTimeOffset and a
 * person in charge. DateUI is a view of Date that the OData client does not serialize. It reads
 * Date through the ToLocalDateTime extension, and on write it stores the UTC conversion of the
 * given DateTime, so changes through either property land in Date.
 */
using FensaNor.EPRF.Domain.Extensions;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for OperationEngineerEvaluation in the schema.
    /// </summary>
    public partial class OperationEngineerEvaluation
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string OperationEngineerComment { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Signature { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset Date { get; set; }

        /// <summary>
        /// Null until assigned; the type comes from the requisition-form namespace.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PersonInCharge PersonInCharge { get; set; }

        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.DateTime DateUI
        {
            get
            {
                return this.Date.ToLocalDateTime();
            }
            set
            {
                // Utc-kind input is stored unchanged, and any other kind is converted from the
                // machine's time zone.
                this.Date = value.ToUniversalTime();
            }
        }
    }
}
