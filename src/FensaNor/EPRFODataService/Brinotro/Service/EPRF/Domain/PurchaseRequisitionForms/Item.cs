/*
 * Holds one requisition line as an OData client type. It records the description, the quantity and
 * unit, the Maximo purchase order number, status and completion time, the target delivery, the
 * last notification, the person in charge, and the receipt state. Every property passes straight
 * through to its backing field, with no validation, change notification or cross-field check. The
 * class is partial, and its other part adds wrappers that read and write the DateTimeOffset
 * properties declared here in converted form.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    #pragma warning disable 1591

    public partial class Item
    {
        #region Primitive Properties
    
        /// <summary>
        /// Free text. It stays null unless a caller sets it, since CreateItem does not fill it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Description;
    
        /// <summary>
        /// Stored as given. Zero and negative counts are accepted, because the setter does no range
        /// check.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this._Quantity = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private int _Quantity;
    
        /// <summary>
        /// Passed to CreateItem together with Quantity. An item built any other way keeps this
        /// property's default.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public UnitOfMeasure UnitOfMeasure
        {
            get
            {
                return this._UnitOfMeasure;
            }
            set
            {
                this._UnitOfMeasure = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private UnitOfMeasure _UnitOfMeasure;
    
        /// <summary>
        /// Text reference to a Maximo purchase order; it stays null until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string MaximoPurchaseOrderNumber
        {
            get
            {
                return this._MaximoPurchaseOrderNumber;
            }
            set
            {
                this._MaximoPurchaseOrderNumber = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _MaximoPurchaseOrderNumber;
    
        /// <summary>
        /// Kept as a string rather than as the MaximoStatus enum. Any text is accepted, and nothing
        /// here maps it to an enum member.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string MaximoPurchaseOrderStatus
        {
            get
            {
                return this._MaximoPurchaseOrderStatus;
            }
            set
            {
                this._MaximoPurchaseOrderStatus = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _MaximoPurchaseOrderStatus;
    
        /// <summary>
        /// Nullable offset timestamp. MaximoPurchaseOrderStatusCompleteTimeUI reads and writes this
        /// same field in converted form, so both views always change together.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<global::System.DateTimeOffset> MaximoPurchaseOrderStatusCompleteTime
        {
            get
            {
                return this._MaximoPurchaseOrderStatusCompleteTime;
            }
            set
            {
                this._MaximoPurchaseOrderStatusCompleteTime = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<global::System.DateTimeOffset> _MaximoPurchaseOrderStatusCompleteTime;
    
        /// <summary>
        /// Backs TargetDeliveryDateTimeUI. Setting either property replaces this one field, because
        /// the wrapper holds no state of its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<global::System.DateTimeOffset> TargetDeliveryDateTime
        {
            get
            {
                return this._TargetDeliveryDateTime;
            }
            set
            {
                this._TargetDeliveryDateTime = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<global::System.DateTimeOffset> _TargetDeliveryDateTime;
    
        /// <summary>
        /// No shown member reads or writes this, so it stays null until a caller records a
        /// notification time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<global::System.DateTimeOffset> LastNotificationTime
        {
            get
            {
                return this._LastNotificationTime;
            }
            set
            {
                this._LastNotificationTime = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<global::System.DateTimeOffset> _LastNotificationTime;
    
        /// <summary>
        /// The setter stores the reference itself. Edits to that PersonInCharge object therefore
        /// show through every item that shares it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public PersonInCharge PersonInCharge
        {
            get
            {
                return this._PersonInCharge;
            }
            set
            {
                this._PersonInCharge = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private PersonInCharge _PersonInCharge;
    
        /// <summary>
        /// This receipt flag is independent of ItemReceivedDateTime. Setting it to true does not
        /// stamp a time, and clearing it does not reset the date.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public bool IsItemReceived
        {
            get
            {
                return this._IsItemReceived;
            }
            set
            {
                this._IsItemReceived = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private bool _IsItemReceived;
    
        /// <summary>
        /// Nullable receipt time. It can be set or cleared without touching the flag above, since
        /// neither setter checks the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Nullable<global::System.DateTimeOffset> ItemReceivedDateTime
        {
            get
            {
                return this._ItemReceivedDateTime;
            }
            set
            {
                this._ItemReceivedDateTime = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Nullable<global::System.DateTimeOffset> _ItemReceivedDateTime;

        #endregion Primitive Properties
    
        #region Factory Method
    
        /// <summary>
        /// Create an instance of Item entity.
        /// </summary>
        /// <param name="quantity">Initial value of Quantity.</param>
        /// <param name="unitOfMeasure">Initial value of UnitOfMeasure.</param>
        /// <param name="isItemReceived">Initial value of IsItemReceived.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static Item CreateItem(int quantity, UnitOfMeasure unitOfMeasure, bool isItemReceived)
        {
            // Only Quantity, UnitOfMeasure and IsItemReceived are set here; the strings,
            // timestamps and PersonInCharge stay null. For example, CreateItem(3, unit, false)
            // yields an item with Quantity 3, the given unit, no receipt and no receipt date.
            return new Item
            {
                Quantity = quantity,
                UnitOfMeasure = unitOfMeasure,
                IsItemReceived = isItemReceived,
            };
        }
        #endregion Factory Method
    }
}
