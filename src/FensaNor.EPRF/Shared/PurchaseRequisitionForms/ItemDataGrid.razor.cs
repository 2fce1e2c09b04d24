/*
 * Renders the item lines of a purchase requisition form as a Radzen data grid whose toolbar,
 * columns and row buttons depend on the form's current workflow step. BuildRenderTree emits the
 * toolbar, the grid and the footer notes, and the grid calls RenderColumns to decide which columns
 * and editors appear. Row buttons drive EditRow, SaveRow, CancelEdit and DeleteRow, which work
 * with the grid's RowCreate and RowUpdate callbacks. itemToInsert and itemToUpdate track the row
 * currently being inserted or edited, and itemBeforeStrings holds JSON snapshots so a cancelled
 * edit can be rolled back. selectedItems holds the checkbox selection that the toolbar's bulk
 * actions act on and then clear. The person-in-charge dropdown pages through users from a user
 * service resolved in a fresh DI scope for each query.
 */
using AntDesign;

using Microsoft.Extensions.Localization;

using OneOf;

using OpenAPI.UserService;

using Radzen;
using Radzen.Blazor;

using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using System.Globalization;
using FensaNor.EPRF.Shared.Constants;
using FensaNor.EPRF.Domain.DataSources;
using System.Linq.Expressions;
using FensaNor.EPRF.Domain.Users;
using FensaNor.EPRF.Shared.Notifications;
using Affra.Core.Domain.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace FensaNor.EPRF.Shared.PurchaseRequisitionForms
{
    /// <summary>
    /// Works on the bound form's Items collection in place: adds, removals and field edits all
    /// change PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items directly, and nothing is
    /// persisted here.
    /// </summary>
    public class ItemDataGrid : ComponentBase
    {
        /// <summary>
        /// Must be set with a non-null PurchaseRequisitionFormDetail before first render, because
        /// OnInitializedAsync, BuildRenderTree and the step checks read it without null checks.
        /// </summary>
        [Parameter]
        public PurchaseRequisitionForm PurchaseRequisitionForm { get; set; }

        /// <summary>
        /// Read-only mode: it hides the Add and Delete toolbar buttons, the edit/delete column and
        /// the footer notes, and it disables the description, quantity and unit editors. The
        /// assignment, fill-up and received toolbar buttons do not check it.
        /// </summary>
        [Parameter]
        public bool Disabled { get; set; }

        /// <summary>
        /// When true, the person-in-charge and order columns are shown even before the form reaches
        /// OperationEngineerEvaluationPendingForApproval.
        /// </summary>
        [Parameter]
        public bool IsShowAllColumn { get; set; }


        [Inject]
        private IUserService UserService { get; set; }

        [Inject]
        private IUserServiceClient UserServiceClient { get; set; }

        [Inject]
        private IGlobalDataSource GlobalDataSource { get; set; }

        /// <summary>
        /// Used only to create a new scope for each user query, so the scoped user service is
        /// resolved and disposed per call.
        /// </summary>
        [Inject]
        private IServiceProvider ServiceProvider { get; set; }

        [Inject]
        private IStringLocalizer<ResourceFiles.Resource> stringLocalizer { get; set; }

        [Inject]
        private AffraNotificationService AffraNotificationService { get; set; }

        [Inject]
        private DialogService DialogService { get; set; }

        [Inject]
        private ConfirmService ConfirmService { get; set; }

        /// <summary>
        /// Set by the component reference capture during rendering, so it stays null until the grid
        /// has rendered once; every row and toolbar handler dereferences it.
        /// </summary>
        private RadzenDataGrid<Item> itemsGrid;

        /// <summary>
        /// Row the grid is currently inserting; while this or itemToUpdate is non-null, the Add New
        /// Item button is disabled, so only one row is in flight at a time.
        /// </summary>
        private Item itemToInsert;
        private Item itemToUpdate;

        /// <summary>
        /// JSON snapshot of each item taken when its edit starts, keyed by the Item instance.
        /// CancelEdit removes the entry and uses it to restore the row.
        /// </summary>
        private readonly Dictionary<Item, string> itemBeforeStrings = [];

        /// <summary>
        /// Data for the person-in-charge dropdown: seeded from the items' existing assignees at
        /// initialization and replaced on each LoadData call.
        /// </summary>
        private ICollection<PersonInCharge> personInCharges;
        private ICollection<UnitOfMeasure> unitOfMeasures;

        /// <summary>
        /// Current checkbox selection, where null means nothing is selected. The grid's Value
        /// binding, the checkbox column and the toolbar all read it, and each bulk action resets it
        /// to null when it finishes.
        /// </summary>
        private IList<Item> selectedItems;

        /// <summary>
        /// Taken from the Count of the last user query result and passed as the dropdown's Count
        /// for virtualization.
        /// </summary>
        private int personInChargesCount;

        /// <summary>
        /// Hand-written render tree: each call site keeps its own constant sequence number so
        /// Blazor's diffing can match elements across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The toolbar also appears in read-only mode when the form is at
            // OperationEngineerEvaluationPendingForApproval and rows are selected. For example,
            // with Disabled true, that step and two rows selected, RenderToolbar emits only the
            // Assign Person In Charge button.
            if (!Disabled || (!IsDisableAssignPersonInCharge() && selectedItems?.Any() == true))
            {
                builder.OpenComponent<Space>(0);
                builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderToolbar);
                builder.CloseComponent();
            }

            builder.OpenComponent<RadzenDataGrid<Item>>(2);
            builder.AddAttribute(3, "AllowAlternatingRows", false);
            builder.AddAttribute(4, "EditMode", DataGridEditMode.Multiple);
            // Bound to the live Items collection, so rows added or removed by the handlers appear
            // once the grid is reloaded.
            builder.AddAttribute(5, "Data", PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items);
            builder.AddAttribute(6, "RowUpdate", EventCallback.Factory.Create<Item>(this, OnUpdateRow));
            builder.AddAttribute(7, "RowCreate", EventCallback.Factory.Create<Item>(this, OnCreateRow));
            // Sorting, paging and filtering all call Reset, which drops the pending insert/update
            // tracking and re-enables the Add button.
            builder.AddAttribute(8, "Sort", EventCallback.Factory.Create<DataGridColumnSortEventArgs<Item>>(this, Reset));
            builder.AddAttribute(9, "Page", EventCallback.Factory.Create<PagerEventArgs>(this, Reset));
            builder.AddAttribute(10, "Filter", EventCallback.Factory.Create<DataGridColumnFilterEventArgs<Item>>(this, Reset));
            builder.AddAttribute(11, "SelectionMode", DataGridSelectionMode.Multiple);
            builder.AddAttribute(12, "AllowRowSelectOnRowClick", false);
            builder.AddAttribute(13, "Value", selectedItems);
            // The grid reports selection changes here, and the new list becomes the shared
            // selection that the toolbar and checkbox column read.
            builder.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<IList<Item>>(this, items => selectedItems = items));
            builder.AddAttribute(15, "EmptyTemplate", (RenderFragment)(emptyBuilder =>
            {
                emptyBuilder.OpenComponent<Empty>(0);
                emptyBuilder.AddAttribute(1, "Simple", true);
                emptyBuilder.CloseComponent();
            }));
            builder.AddAttribute(16, "Columns", (RenderFragment)RenderColumns);
            builder.AddComponentReferenceCapture(17, component => itemsGrid = (RadzenDataGrid<Item>)component);
            builder.CloseComponent();

            // The two guidance notes are shown only while the grid is editable.
            if (!Disabled)
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "row");

                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "class", "col-12");
                builder.OpenComponent<RadzenLabel>(22);
                builder.AddAttribute(23, "Text", "* IT purchase to be evaluated by the IM section.");
                builder.CloseComponent();
                builder.CloseElement();

                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "col-12");
                builder.OpenComponent<RadzenLabel>(26);
                builder.AddAttribute(27, "Text", "* Please attach detail description/specification where applicable.");
                builder.CloseComponent();
                builder.CloseElement();

                builder.CloseElement();
            }
        }

        /// <summary>
        /// Each button is gated by the workflow step. Add appears only when editable and the step
        /// is neither OperationEngineerEvaluationPendingForApproval nor FocalPersonAssigned. Assign
        /// needs the first of those steps, and Fill Up and Received need the second. Every action
        /// except Add also needs a selection.
        /// </summary>
        private void RenderToolbar(RenderTreeBuilder builder)
        {
            var hasSelectedItems = selectedItems?.Any() == true;

            if (!Disabled && IsDisableAssignPersonInCharge() && IsDisablePoNumberField())
            {
                // Disabled while a row is being inserted or edited, so a second row cannot be
                // opened before the first is saved or cancelled.
                AddToolbarButton(builder, 0, Radzen.ButtonStyle.Success, "add_circle_outline", "Add New Item", InsertRow, itemToInsert != null || itemToUpdate != null);
            }

            if (!IsDisableAssignPersonInCharge() && hasSelectedItems)
            {
                AddToolbarButton(builder, 1, Radzen.ButtonStyle.Secondary, "face", "Assign Person In Charge", AssignPersonInChargeDialogAsync);
            }

            // Both buttons operate on selectedItems, so they show only at the FocalPersonAssigned
            // step with at least one row selected.
            if (!IsDisablePoNumberField() && hasSelectedItems)
            {
                AddToolbarButton(builder, 2, Radzen.ButtonStyle.Secondary, "face", "Fill Up Order Info", PICFillUpInfoDialogAsync);
                AddToolbarButton(builder, 3, Radzen.ButtonStyle.Success, "assignment_turned_in", "Item Received", SetItemsReceivedAsync);
            }

            if (!Disabled && hasSelectedItems && IsDisableAssignPersonInCharge() && IsDisablePoNumberField())
            {
                // Passes the whole selection to the list overload of DeleteRow, which asks for
                // confirmation before removing anything.
                AddToolbarButton(builder, 4, Radzen.ButtonStyle.Danger, "delete", "Delete Selected Items", () => DeleteRow(selectedItems));
            }
        }

        /// <summary>
        /// Wraps each button in its own render region so the inner sequence numbers 0 to 6 can
        /// repeat across buttons without clashing. The region's sequence is the caller's index.
        /// </summary>
        private void AddToolbarButton(RenderTreeBuilder builder, int sequence, Radzen.ButtonStyle buttonStyle, string icon, string text, Func<Task> onClick, bool disabled = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<SpaceItem>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<RadzenButton>(0);
                itemBuilder.AddAttribute(1, "ButtonStyle", buttonStyle);
                itemBuilder.AddAttribute(2, "Icon", icon);
                itemBuilder.AddAttribute(3, "class", "mb-3");
                itemBuilder.AddAttribute(4, "Text", text);
                itemBuilder.AddAttribute(5, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, onClick));
                itemBuilder.AddAttribute(6, "Disabled", disabled);
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void RenderColumns(RenderTreeBuilder builder)
        {
            // The selection column is shown only when not disabled and the step is
            // InitialCreation, EndorsementSubmitForApproval,
            // OperationEngineerEvaluationPendingForApproval or FocalPersonAssigned.
            if (!IsDisableCheckBox())
            {
                builder.OpenComponent<RadzenDataGridColumn<Item>>(0);
                builder.AddAttribute(1, "Width", "50px");
                builder.AddAttribute(2, "Sortable", false);
                builder.AddAttribute(3, "Filterable", false);
                builder.AddAttribute(4, "OrderIndex", (int?)0);
                builder.AddAttribute(5, "HeaderTemplate", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.OpenComponent<RadzenCheckBox<bool>>(0);
                    headerBuilder.AddAttribute(1, "TriState", false);
                    // The header box shows as checked when at least one item is selected, not only
                    // when all are. For example, one selected row out of five still renders it
                    // checked.
                    headerBuilder.AddAttribute(2, "Value", PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Any(i => selectedItems != null && selectedItems.Contains(i)));
                    // Checking the header selects whatever SelectAllItem returns for the current
                    // step, and unchecking clears the selection to null.
                    headerBuilder.AddAttribute(3, "Change", EventCallback.Factory.Create<bool>(this, args => selectedItems = args ? SelectAllItem() : null));
                    headerBuilder.CloseComponent();
                }));
                builder.AddAttribute(6, "Template", (RenderFragment<Item>)(data => cellBuilder =>
                {
                    cellBuilder.OpenComponent<RadzenCheckBox<bool>>(0);
                    cellBuilder.AddAttribute(1, "TriState", false);
                    cellBuilder.AddAttribute(2, "Value", selectedItems != null && selectedItems.Contains(data));
                    // The new checkbox value is ignored. The change goes to the grid's SelectRow
                    // with event raising, and the grid's ValueChanged then updates selectedItems.
                    cellBuilder.AddAttribute(3, "Change", EventCallback.Factory.Create<bool>(this, args => { itemsGrid.SelectRow(data, true); }));
                    // Visibility depends on the step and, from FocalPersonAssigned on, on whether
                    // the row is assigned to the current user.
                    cellBuilder.AddAttribute(4, "Visible", ValidateIsCheckboxVisible(data));
                    cellBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // Row number is the 1-based position in Items. A row being inserted is not yet in
            // Items, so IndexOf returns -1 and it shows Count + 1. For example, with 3 items the
            // new row shows 4.
            AddColumn(builder, 1, "No", "No.", "35px", item => cellBuilder =>
            {
                var items = PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.ToList();
                var index = items.IndexOf(item);

                cellBuilder.AddContent(0, index == -1 ? items.Count + 1 : index + 1);
            }, orderIndex: 1);

            // The asterisk marks the field as required only while editing is possible.
            AddColumn(builder, 2, "Description", Disabled ? "Item Description" : "Item Description*", "200px",
                item => cellBuilder =>
                {
                    cellBuilder.OpenElement(0, "a");
                    cellBuilder.AddAttribute(1, "style", "white-space:pre-wrap");
                    cellBuilder.AddContent(2, item.Description);
                    cellBuilder.CloseElement();
                },
                item => editBuilder =>
                {
                    editBuilder.OpenComponent<RadzenTextArea>(0);
                    // The Name must match the validator's Component value below, or the required
                    // check won't find the text area.
                    editBuilder.AddAttribute(1, "Name", "Description");
                    editBuilder.AddAttribute(2, "Disabled", Disabled);
                    editBuilder.AddAttribute(3, "Style", "width:100%; display: block;");
                    editBuilder.AddAttribute(4, "Value", item.Description);
                    editBuilder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, value => item.Description = value));
                    editBuilder.AddAttribute(6, "ValueExpression", (Expression<Func<string>>)(() => item.Description));
                    editBuilder.CloseComponent();

                    // Because the validator popup is shown while a row is edited, UpdateRow does
                    // not complete for a row with an empty description.
                    editBuilder.OpenComponent<RadzenRequiredValidator>(7);
                    editBuilder.AddAttribute(8, "Component", "Description");
                    editBuilder.AddAttribute(9, "Text", "Description is required.");
                    editBuilder.AddAttribute(10, "Popup", true);
                    editBuilder.AddAttribute(11, "Style", "position: absolute; z-index: 9999999;");
                    editBuilder.CloseComponent();
                });

            // No display template is given, so the cell shows the Quantity property value. The
            // editor enforces a minimum of 1.
            AddColumn(builder, 3, "Quantity", "Quantity", "60px", editTemplate: item => editBuilder =>
            {
                editBuilder.OpenComponent<RadzenNumeric<int>>(0);
                editBuilder.AddAttribute(1, "Disabled", Disabled);
                editBuilder.AddAttribute(2, "Min", (decimal?)1);
                editBuilder.AddAttribute(3, "Value", item.Quantity);
                editBuilder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<int>(this, value => item.Quantity = value));
                editBuilder.AddAttribute(5, "ValueExpression", (Expression<Func<int>>)(() => item.Quantity));
                editBuilder.CloseComponent();
            });

            // The display cell looks up the enum member's name in the localizer, while the
            // editor's dropdown lists every UnitOfMeasure value.
            AddColumn(builder, 4, "UnitOfMeasure", "Unit Of Measure", "120px",
                item => cellBuilder => cellBuilder.AddContent(0, (string)stringLocalizer[item.UnitOfMeasure.ToString()]),
                item => editBuilder =>
                {
                    editBuilder.OpenComponent<RadzenDropDown<UnitOfMeasure>>(0);
                    editBuilder.AddAttribute(1, "Disabled", Disabled);
                    editBuilder.AddAttribute(2, "Placeholder", "Select...");
                    editBuilder.AddAttribute(3, "Data", Enum.GetValues(typeof(UnitOfMeasure)).Cast<Enum>());
                    editBuilder.AddAttribute(4, "class", "w-100");
                    editBuilder.AddAttribute(5, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
                    editBuilder.AddAttribute(6, "AllowFiltering", true);
                    editBuilder.AddAttribute(7, "Value", item.UnitOfMeasure);
                    editBuilder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<UnitOfMeasure>(this, value => item.UnitOfMeasure = value));
                    editBuilder.AddAttribute(9, "ValueExpression", (Expression<Func<UnitOfMeasure>>)(() => item.UnitOfMeasure));
                    editBuilder.CloseComponent();
                });

            // The comparison relies on the step enum's ordering: every step from
            // OperationEngineerEvaluationPendingForApproval onward shows these columns, as does
            // IsShowAllColumn.
            if (IsShowAllColumn || PurchaseRequisitionForm.CurrentStep >= PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval)
            {
                AddColumn(builder, 5, "PersonInCharge.Name", "Person In Charge", "150px",
                    item => cellBuilder => cellBuilder.AddContent(0, item.PersonInCharge?.Name),
                    item => editBuilder =>
                    {
                        // Editable only at the assignment step. Options come from personInCharges,
                        // and LoadData refreshes them from the user query as the user filters or
                        // scrolls.
                        editBuilder.OpenComponent<RadzenDropDown<PersonInCharge>>(0);
                        editBuilder.AddAttribute(1, "AllowFiltering", true);
                        editBuilder.AddAttribute(2, "AllowVirtualization", true);
                        editBuilder.AddAttribute(3, "Count", personInChargesCount);
                        editBuilder.AddAttribute(4, "TextProperty", "Name");
                        editBuilder.AddAttribute(5, "Data", personInCharges);
                        editBuilder.AddAttribute(6, "Disabled", IsDisableAssignPersonInCharge());
                        editBuilder.AddAttribute(7, "Placeholder", "Select user...");
                        editBuilder.AddAttribute(8, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadPersonInChargeAsync));
                        editBuilder.AddAttribute(9, "Value", item.PersonInCharge);
                        editBuilder.AddAttribute(10, "ValueChanged", EventCallback.Factory.Create<PersonInCharge>(this, value => item.PersonInCharge = value));
                        editBuilder.AddAttribute(11, "ValueExpression", (Expression<Func<PersonInCharge>>)(() => item.PersonInCharge));
                        editBuilder.CloseComponent();
                    });

                AddColumn(builder, 6, "PersonInCharge.DepartmentCode", "Department", "100px", item => cellBuilder =>
                {
                    cellBuilder.OpenElement(0, "a");
                    cellBuilder.AddAttribute(1, "style", "white-space:pre-wrap");
                    cellBuilder.AddContent(2, item.PersonInCharge?.DepartmentCode);
                    cellBuilder.CloseElement();
                });

                // Order number and target delivery date are editable only at the
                // FocalPersonAssigned step.
                AddColumn(builder, 7, "MaximoPurchaseOrderNumber", "MSR/PO/PPO Number", "100px",
                    item => cellBuilder => cellBuilder.AddContent(0, item.MaximoPurchaseOrderNumber),
                    item => editBuilder =>
                    {
                        editBuilder.OpenComponent<RadzenTextBox>(0);
                        editBuilder.AddAttribute(1, "Name", "MaximoPurchaseOrderNumber");
                        editBuilder.AddAttribute(2, "Disabled", IsDisablePoNumberField());
                        editBuilder.AddAttribute(3, "Style", "width:100%; display: block;");
                        editBuilder.AddAttribute(4, "Value", item.MaximoPurchaseOrderNumber);
                        editBuilder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, value => item.MaximoPurchaseOrderNumber = value));
                        editBuilder.AddAttribute(6, "ValueExpression", (Expression<Func<string>>)(() => item.MaximoPurchaseOrderNumber));
                        editBuilder.CloseComponent();
                    });

                // Formatted as a short date in the current culture, and a null date renders as an
                // empty string.
                AddColumn(builder, 8, "TargetDeliveryDateTime", "Target Delivery", "100px",
                    item => cellBuilder => cellBuilder.AddContent(0, string.Format(CultureInfo.CurrentCulture, "{0:d}", item.TargetDeliveryDateTimeUI)),
                    item => editBuilder =>
                    {
                        editBuilder.OpenComponent<RadzenDatePicker<DateTime?>>(0);
                        editBuilder.AddAttribute(1, "Name", "TargetDeliveryDateTime");
                        editBuilder.AddAttribute(2, "Disabled", IsDisablePoNumberField());
                        editBuilder.AddAttribute(3, "DateFormat", "d");
                        editBuilder.AddAttribute(4, "Value", item.TargetDeliveryDateTimeUI);
                        editBuilder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => item.TargetDeliveryDateTimeUI = value));
                        editBuilder.AddAttribute(6, "ValueExpression", (Expression<Func<DateTime?>>)(() => item.TargetDeliveryDateTimeUI));
                        editBuilder.CloseComponent();
                    });

                // Status and completed date have no editor here; they change only through the
                // fill-up dialog.
                AddColumn(builder, 9, "MaximoPurchaseOrderStatus", "Status", "100px",
                    item => cellBuilder => cellBuilder.AddContent(0, item.MaximoPurchaseOrderStatus));

                AddColumn(builder, 10, "MaximoPurchaseOrderStatusCompleteTime", "Completed Date", "100px",
                    item => cellBuilder => cellBuilder.AddContent(0, string.Format(CultureInfo.CurrentCulture, "{0:d}", item.MaximoPurchaseOrderStatusCompleteTimeUI)));

                AddColumn(builder, 11, "IsItemReceived", "Received", "100px", item => cellBuilder =>
                {
                    cellBuilder.OpenComponent<RadzenIcon>(0);
                    cellBuilder.AddAttribute(1, "IconStyle", item.IsItemReceived ? Radzen.IconStyle.Success : Radzen.IconStyle.Warning);
                    cellBuilder.AddAttribute(2, "Icon", item.IsItemReceived ? "done" : "highlight_off");
                    cellBuilder.CloseComponent();
                });
            }

            // The edit/delete column appears only when not disabled and the step is
            // InitialCreation or EndorsementSubmitForApproval.
            if (AllowToEdit())
            {
                builder.OpenComponent<RadzenDataGridColumn<Item>>(12);
                builder.AddAttribute(13, "Filterable", false);
                builder.AddAttribute(14, "Sortable", false);
                builder.AddAttribute(15, "TextAlign", Radzen.TextAlign.Right);
                builder.AddAttribute(16, "Width", "156px");
                builder.AddAttribute(17, "Template", (RenderFragment<Item>)(item => cellBuilder =>
                {
                    // Stops the click from propagating so it does not also reach the row's own
                    // click handling.
                    AddRowButton(cellBuilder, 0, "edit", Radzen.ButtonStyle.Light,
                        EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => EditRow(item)), stopPropagation: true);

                    if (IsDisableAssignPersonInCharge())
                    {
                        AddRowButton(cellBuilder, 1, "delete", Radzen.ButtonStyle.Danger,
                            EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => DeleteRow(item)), "my-1 ms-1", true);
                    }
                }));
                builder.AddAttribute(18, "EditTemplate", (RenderFragment<Item>)(item => editBuilder =>
                {
                    // SaveRow calls the grid's UpdateRow, which raises RowCreate for an inserted
                    // row or RowUpdate for an existing one, so the save lands in OnCreateRow or
                    // OnUpdateRow.
                    AddRowButton(editBuilder, 0, "check", Radzen.ButtonStyle.Success,
                        EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => SaveRow(item)));

                    AddRowButton(editBuilder, 1, "close", Radzen.ButtonStyle.Light,
                        EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => CancelEdit(item)), "my-1 ms-1");

                    if (IsDisableAssignPersonInCharge())
                    {
                        AddRowButton(editBuilder, 2, "delete", Radzen.ButtonStyle.Danger,
                            EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => DeleteRow(item)), "my-1 ms-1");
                    }
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Optional attributes are added only when supplied. A column without a Template falls back
        /// to the grid's display of Property, and one without an EditTemplate has no editor.
        /// </summary>
        private static void AddColumn(RenderTreeBuilder builder, int sequence, string property, string title, string width,
            RenderFragment<Item> template = null, RenderFragment<Item> editTemplate = null, int? orderIndex = null)
        {
            // Each column gets its own region so the fixed inner sequence numbers can repeat
            // across columns.
            builder.OpenRegion(sequence);
            builder.OpenComponent<RadzenDataGridColumn<Item>>(0);
            builder.AddAttribute(1, "Property", property);
            builder.AddAttribute(2, "Title", title);
            builder.AddAttribute(3, "Width", width);

            if (orderIndex.HasValue)
            {
                builder.AddAttribute(4, "OrderIndex", orderIndex);
            }

            if (template != null)
            {
                builder.AddAttribute(5, "Template", template);
            }

            if (editTemplate != null)
            {
                builder.AddAttribute(6, "EditTemplate", editTemplate);
            }

            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Shared builder for the per-row icon buttons. The CSS class and the click
        /// stop-propagation attribute are added only when requested.
        /// </summary>
        private static void AddRowButton(RenderTreeBuilder builder, int sequence, string icon, Radzen.ButtonStyle buttonStyle,
            EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs> onClick, string cssClass = null, bool stopPropagation = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<RadzenButton>(0);
            builder.AddAttribute(1, "Icon", icon);
            builder.AddAttribute(2, "ButtonStyle", buttonStyle);
            builder.AddAttribute(3, "Variant", Radzen.Variant.Flat);
            builder.AddAttribute(4, "Size", Radzen.ButtonSize.Medium);

            if (cssClass != null)
            {
                builder.AddAttribute(5, "Class", cssClass);
            }

            builder.AddAttribute(6, "Click", onClick);

            if (stopPropagation)
            {
                builder.AddEventStopPropagationAttribute(7, "onclick", true);
            }

            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Forgets the pending insert and edit so the Add button is enabled again.
        /// </summary>
        private void Reset()
        {
            itemToInsert = null;
            itemToUpdate = null;
        }

        /// <summary>
        /// Seeds the dropdown with the people already assigned, so existing selections have
        /// matching entries before any LoadData call. Items with a null or unnamed PersonInCharge
        /// are skipped, and a person assigned to several items is added once per item.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            personInCharges = new List<PersonInCharge>();

            foreach (var item in PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items)
            {
                if (item.PersonInCharge?.Name != null)
                {
                    personInCharges.Add(item.PersonInCharge);
                }
            }
        }

        /// <summary>
        /// Example: with Disabled false and the step at FocalPersonAssigned this returns false, so
        /// the checkbox column is shown. Any other step not listed returns true.
        /// </summary>
        private bool IsDisableCheckBox()
        {
            return Disabled ||
                (PurchaseRequisitionForm.CurrentStep != PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval &&
                PurchaseRequisitionForm.CurrentStep != PurchaseRequisitionFormStep.InitialCreation &&
                PurchaseRequisitionForm.CurrentStep != PurchaseRequisitionFormStep.EndorsementSubmitForApproval &&
                PurchaseRequisitionForm.CurrentStep != PurchaseRequisitionFormStep.FocalPersonAssigned);
        }

        /// <summary>
        /// True at every step except OperationEngineerEvaluationPendingForApproval; it gates
        /// assignment, row delete buttons and the Add/Delete toolbar buttons.
        /// </summary>
        private bool IsDisableAssignPersonInCharge()
        {
            return PurchaseRequisitionForm.CurrentStep != PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval;
        }

        /// <summary>
        /// True at every step except FocalPersonAssigned; it gates the order fields and the Fill Up
        /// and Received buttons.
        /// </summary>
        private bool IsDisablePoNumberField()
        {
            return PurchaseRequisitionForm.CurrentStep != PurchaseRequisitionFormStep.FocalPersonAssigned;
        }

        private bool AllowToEdit()
        {
            return !Disabled &&
                (PurchaseRequisitionForm.CurrentStep == PurchaseRequisitionFormStep.InitialCreation ||
                PurchaseRequisitionForm.CurrentStep == PurchaseRequisitionFormStep.EndorsementSubmitForApproval);
        }

        /// <summary>
        /// Snapshots the item as JSON before the grid enters edit mode, so CancelEdit can restore
        /// it. Editing the same item again overwrites the earlier snapshot.
        /// </summary>
        private async Task EditRow(Item item)
        {
            itemToUpdate = item;
            itemBeforeStrings[item] = System.Text.Json.JsonSerializer.Serialize(item);

            await itemsGrid.EditRow(item);
        }

        /// <summary>
        /// Called after an existing row, or an inserted row, passes validation and is committed. It
        /// clears the tracking so the Add button re-enables, then reloads the grid.
        /// </summary>
        private async void OnUpdateRow(Item item)
        {
            if (item == itemToInsert)
            {
                itemToInsert = null;
            }

            itemToUpdate = null;

            await itemsGrid.Reload();

        }

        /// <summary>
        /// The item's fields were already changed by the editors' ValueChanged callbacks, so this
        /// only asks the grid to commit and raise its row event.
        /// </summary>
        private async Task SaveRow(Item item)
        {
            await itemsGrid.UpdateRow(item);
        }

        /// <summary>
        /// Also called by OnCreateRow to leave insert mode after a new row has been added to Items.
        /// </summary>
        private void CancelEdit(Item item)
        {
            if (item == itemToInsert)
            {
                itemToInsert = null;
            }

            itemToUpdate = null;

            // An item without a snapshot, such as a freshly inserted row, is left as it is.
            if (itemBeforeStrings.Remove(item, out var itemBeforeString))
            {
                // Deserializing produces new instances, so the restored PersonInCharge is a fresh
                // object rather than the one held before the edit.
                var itemBefore = System.Text.Json.JsonSerializer.Deserialize<Item>(itemBeforeString);

                if (itemBefore != null)
                {
                    UpdateItem(item, itemBefore);
                }
            }

            itemsGrid.CancelEditRow(item);
        }

        /// <summary>
        /// Copies back only Quantity, UnitOfMeasure, PersonInCharge and Description; the order
        /// number, dates, status and received flag are not touched.
        /// </summary>
        private void UpdateItem(Item target, Item source)
        {
            target.Quantity = source.Quantity;
            target.UnitOfMeasure = source.UnitOfMeasure;
            target.PersonInCharge = source.PersonInCharge;
            target.Description = source.Description;
        }

        /// <summary>
        /// Deletes without confirmation. A row that is in Items is removed from it. A row that is
        /// not yet in Items is a pending insert, so its edit is cancelled instead.
        /// </summary>
        private async Task DeleteRow(Item item)
        {
            if (item == itemToInsert)
            {
                itemToInsert = null;
            }

            if (item == itemToUpdate)
            {
                itemToUpdate = null;
            }

            if (PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Contains(item))
            {
                PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Remove(item);
                await itemsGrid.Reload();
            }
            else
            {
                itemsGrid.CancelEditRow(item);
                await itemsGrid.Reload();
            }
        }

        /// <summary>
        /// Bulk delete behind a Yes/No confirmation. Any other answer leaves the items and the
        /// selection unchanged.
        /// </summary>
        private async Task DeleteRow(IList<Item> items)
        {
            var confirm = await ConfirmService.Show("Are you sure?", "Delete selected items.", ConfirmButtons.YesNo, ConfirmIcon.Question);

            if (confirm == ConfirmResult.Yes)
            {
                foreach (Item item in items)
                {
                    if (PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Contains(item))
                    {
                        PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Remove(item);
                    }
                    else
                    {
                        itemsGrid.CancelEditRow(item);
                    }
                }

                // Cleared because the removed items would otherwise stay in the selection.
                selectedItems = null;

                await itemsGrid.Reload();
            }
        }

        /// <summary>
        /// The new item gets a non-null empty PersonInCharge, because SelectAllItem,
        /// ValidateIsCheckboxVisible and the assign dialog read PersonInCharge fields without null
        /// checks. Quantity starts at 1 to match the editor's minimum.
        /// </summary>
        private async Task InsertRow()
        {
            itemToInsert = new Item()
            {
                PersonInCharge = new PersonInCharge(),
                Quantity = 1
            };

            await itemsGrid.InsertRow(itemToInsert);
        }

        /// <summary>
        /// Adds the committed row to Items and then calls CancelEdit to end insert mode. No
        /// snapshot exists for a new item, so nothing is restored, and the reload then shows it as
        /// a normal row.
        /// </summary>
        private Task OnCreateRow(Item item)
        {
            PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.Add(item);
            StateHasChanged();
            CancelEdit(item);
            return itemsGrid.Reload();
        }

        /// <summary>
        /// Maps the dropdown's filter text and paging to a user query. A null Skip or Top becomes 0
        /// instead of the defaults of GetUsersAsync, so a null Top requests zero rows.
        /// </summary>
        private async Task LoadPersonInChargeAsync(LoadDataArgs args)
        {
            try
            {
                var users = await GetUsersAsync(args.Filter, args.Skip.GetValueOrDefault(), args.Top.GetValueOrDefault());

                // GetUsersAsync already catches its own errors and returns an empty result, so
                // this handler's catch covers only the mapping. On failure the previous list is
                // kept, and the component re-renders either way.
                personInChargesCount = users.Count;

                personInCharges = users
                    .Select(x => new PersonInCharge()
                    {
                        Email = x.Email,
                        Name = x.Name,
                        DepartmentCode = x.Department
                    }).ToList();
            }
            catch (Exception ex)
            {
                AffraNotificationService.NotifyException(ex);
            }

            StateHasChanged();
        }

        /// <summary>
        /// Creates a DI scope for this query alone and disposes it once the awaited call returns.
        /// Results are sorted by Name descending before Skip and Take are applied. On any error it
        /// notifies and returns an empty collection with a count of 0.
        /// </summary>
        private async Task<QueryCollection<UserODataService.Brinotro.Service.User.Domain.Users.User>> GetUsersAsync(Expression<Func<UserODataService.Brinotro.Service.User.Domain.Users.User, bool>> predicate, int skip = 0, int top = 10)
        {
            try
            {
                using (var serviceScope = ServiceProvider.CreateScope())
                {
                    return await GetGenericService(serviceScope)
                        .Get()
                        .Where(predicate)
                        .OrderByDescending(x => x.Name)
                        .Skip(skip)
                        .Take(top)
                        .ToCollectionAsync(true);
                }
            }
            catch (Exception ex)
            {
                AffraNotificationService.NotifyException(ex);
            }

            return new([], 0);
        }

        private Task<QueryCollection<UserODataService.Brinotro.Service.User.Domain.Users.User>> GetUsersAsync(string name, int skip = 0, int top = 10)
        {
            // Matches case-insensitively by upper-casing both sides. For example, the filter "ann"
            // matches a user named "Joanna".
            return GetUsersAsync(x => x.Name.ToUpper().Contains(name.ToUpper()), skip, top);
        }

        /// <summary>
        /// Fills the unit list synchronously from every UnitOfMeasure value and returns an already
        /// completed task.
        /// </summary>
        private Task LoadUnitOfMeasureAsync()
        {
            unitOfMeasures = Enum
                .GetValues(typeof(UnitOfMeasure))
                .Cast<UnitOfMeasure>().ToList();

            StateHasChanged();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Looks up all emails concurrently. If any lookup fails, the whole result is discarded:
        /// the error is notified and an empty array is returned. For example, three emails with one
        /// failure yield no names at all.
        /// </summary>
        private async Task<ICollection<PersonInCharge>> GetFullNameAsync(ICollection<string> emails)
        {
            try
            {
                return (await Task.WhenAll(emails.Select(x => UserService.GetPersonAsync(x))))
                    .Select(x => new PersonInCharge()
                    {
                        Name = x.FullName,
                        DepartmentCode = x.Department,
                        Email = x.Email
                    })
                    .ToArray();
            }
            catch (Exception ex)
            {
                AffraNotificationService.NotifyException(ex);
            }

            return Array.Empty<PersonInCharge>();
        }

        /// <summary>
        /// Starts from the signed-in user's department. It collects each manager of that
        /// department, followed by that manager's delegates in the same department, awaiting each
        /// call in turn. Distinct drops repeats, so managers A and B, with A delegating to B, give
        /// [A, B]. Any failure returns an empty array.
        /// </summary>
        private async Task<ICollection<string>> GetManagersAndDelegationsAsync()
        {
            try
            {
                var person = await UserServiceClient.Person_GetPersonAsync(GlobalDataSource.User.Email);

                var results = new List<string>();

                // get managers
                var managers = await UserServiceClient.Manager_GetManagersAsync(person.Department);

                foreach (var manager in managers)
                {
                    results.Add(manager);

                    // get manager delegations
                    var delegations = await UserServiceClient.Delegation_GetDelegationsAsync(manager, person.Department);

                    foreach (var delegation in delegations)
                    {
                        results.Add(delegation);
                    }
                }

                return results.Distinct().ToList();
            }
            catch (Exception ex)
            {
                AffraNotificationService.NotifyException(ex);
            }

            return Array.Empty<string>();
        }

        /// <summary>
        /// Resolved from the given scope, so the service lives only as long as that scope.
        /// </summary>
        private Affra.Core.Domain.Services.IGenericService<UserODataService.Brinotro.Service.User.Domain.Users.User> GetGenericService(IServiceScope serviceScope)
        {
            return serviceScope.ServiceProvider.GetRequiredService<
                Affra.Core.Domain.Services.IUnitGenericService<UserODataService.Brinotro.Service.User.Domain.Users.User, IUserUnitOfWork>>();
        }

        /// <summary>
        /// Only a User result from the dialog changes anything; any other result, such as a closed
        /// dialog, leaves the items and the selection as they are. The user's values are written
        /// into each selected item's existing PersonInCharge object, which must not be null. The
        /// grid reloads in either case.
        /// </summary>
        private async Task AssignPersonInChargeDialogAsync()
        {
            if (await DialogService.OpenAsync<DialogAssignPersonInCharge>("Assign Person In Charge", new Dictionary<string, object>(), Constant.DialogOptions) is UserODataService.Brinotro.Service.User.Domain.Users.User user)
            {
                foreach (var item in selectedItems)
                {
                    item.PersonInCharge.Name = user.Name;
                    item.PersonInCharge.DepartmentCode = user.Department;
                    item.PersonInCharge.Email = user.Email;
                }

                selectedItems = null;
            }

            await itemsGrid.Reload();
        }

        private async Task PICFillUpInfoDialogAsync()
        {
            // The dialog is told whether any selected item already has an order number or a target
            // date. Only the fields the returned Item actually fills overwrite the selected items.
            // For example, a result with just a PO number changes no dates.
            if (await DialogService.OpenAsync<DialogFillMaximoOrderNumberAndTargetTime>("Item Info Fill Up",
                                                                                    new()
                                                                                    {
                                                                                        { "HasMaximoPurchaseOrderNumber", selectedItems.Any(x => !string.IsNullOrEmpty(x.MaximoPurchaseOrderNumber)) },
                                                                                        { "HasTargetDeliveryDateTime", selectedItems.Any(x => x.TargetDeliveryDateTimeUI != null) }
                                                                                    }, Constant.DialogOptions) is Item item)
            {
                foreach (var updatedItemInfo in selectedItems)
                {
                    if (!string.IsNullOrEmpty(item.MaximoPurchaseOrderNumber))
                    {
                        updatedItemInfo.MaximoPurchaseOrderNumber = item.MaximoPurchaseOrderNumber;
                    }

                    if (item.TargetDeliveryDateTimeUI.HasValue)
                    {
                        updatedItemInfo.TargetDeliveryDateTimeUI = item.TargetDeliveryDateTimeUI;
                    }

                    if (!string.IsNullOrEmpty(item.MaximoPurchaseOrderStatus))
                    {
                        updatedItemInfo.MaximoPurchaseOrderStatus = item.MaximoPurchaseOrderStatus;
                    }

                    if (item.MaximoPurchaseOrderStatusCompleteTimeUI.HasValue)
                    {
                        updatedItemInfo.MaximoPurchaseOrderStatusCompleteTimeUI = item.MaximoPurchaseOrderStatusCompleteTimeUI;
                    }
                }

                selectedItems = null;
            }

            await itemsGrid.Reload();
        }

        /// <summary>
        /// Marks only items whose order status is "Complete", compared case-insensitively, and
        /// stamps them with the current UTC time. Other items get a warning and are skipped. The
        /// whole selection is still cleared afterward.
        /// </summary>
        private async Task SetItemsReceivedAsync()
        {
            foreach (var item in selectedItems)
            {
                if (!string.Equals(item.MaximoPurchaseOrderStatus, "Complete", StringComparison.OrdinalIgnoreCase))
                {
                    AffraNotificationService.NotifyWarning($"Item {item.Description} does not have a complete status!", null);
                    continue;
                }

                item.IsItemReceived = true;
                item.ItemReceivedDateTime = DateTime.UtcNow;
            }

            selectedItems = null;

            await itemsGrid.Reload();
        }

        /// <summary>
        /// At FocalPersonAssigned, "select all" picks only the items whose assignee email exactly
        /// equals the signed-in user's email; at every other step it picks all items.
        /// </summary>
        private List<Item> SelectAllItem()
        {
            if (PurchaseRequisitionForm.CurrentStep == PurchaseRequisitionFormStep.FocalPersonAssigned)
            {
                return PurchaseRequisitionForm
                        .PurchaseRequisitionFormDetail.Items
                        .Where(x => x.PersonInCharge.Email == GlobalDataSource.User.Email)
                        .ToList();
            }

            return PurchaseRequisitionForm.PurchaseRequisitionFormDetail.Items.ToList();
        }

        /// <summary>
        /// Relies on the step enum's ordering. Steps up to
        /// OperationEngineerEvaluationPendingForApproval show the box whenever editing is enabled.
        /// Steps from FocalPersonAssigned on show it only on rows assigned to the current user, and
        /// any step between the two hides it.
        /// </summary>
        private bool ValidateIsCheckboxVisible(Item data)
        {
            if (PurchaseRequisitionForm.CurrentStep <= PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval)
            {
                return !Disabled;
            }

            if (PurchaseRequisitionForm.CurrentStep >= PurchaseRequisitionFormStep.FocalPersonAssigned)
            {
                return (
                    PurchaseRequisitionForm.CurrentStep >= PurchaseRequisitionFormStep.FocalPersonAssigned 
                    && data.PersonInCharge.Email == GlobalDataSource.User.Email);
            }

            return false;
        }
    }
}
