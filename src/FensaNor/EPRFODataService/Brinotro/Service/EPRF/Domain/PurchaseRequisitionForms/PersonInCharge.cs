/*
 * Carries contact details for whoever handles an item: a name, an email and a department code.
 * Each is a plain string with no validation.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    #pragma warning disable 1591

    public partial class PersonInCharge
    {
        #region Primitive Properties

        /// <summary>
        /// Display name. It stays null until set, since nothing in the class fills it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Name;

        /// <summary>
        /// Stored as given with no format check, so an empty or malformed address passes through
        /// unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Email;

        /// <summary>
        /// A code string, not a department name. Nothing here links it to the Department text on
        /// the analytic detail.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string DepartmentCode
        {
            get
            {
                return this._DepartmentCode;
            }
            set
            {
                this._DepartmentCode = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _DepartmentCode;

        #endregion Primitive Properties
    }
}
