/*
 * Records a cancellation as a remark and a DateTimeOffset. CancelDateUI is a view of CancelDate
 * that the OData client ignores: it reads through the ToLocalDateTime extension and writes the
 * DateTime converted to UTC.
 */
using FensaNor.EPRF.Domain.Extensions;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for FormCancellationDetail in the schema.
    /// </summary>
    public partial class FormCancellationDetail
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string CancelRemark { get; set; }

        /// <summary>
        /// Holds default(DateTimeOffset) until set, because the type cannot be null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset CancelDate { get; set; }

        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.DateTime CancelDateUI
        {
            get
            {
                return this.CancelDate.ToLocalDateTime();
            }
            set
            {
                // Stores the UTC form; for example, 18:00 Local on a machine at UTC+1 becomes
                // 17:00 +00:00.
                this.CancelDate = value.ToUniversalTime();
            }
        }
    }
}
