/*
 * Shows a dialog form for entering a Maximo order number, a target delivery date, a status and a
 * completed date, and returns the filled Item to the caller through Radzen's DialogService. Every
 * input reads from and writes to selection.Item, which starts as a newly constructed Item, so no
 * existing record's values are copied in. The two bool parameters change only how the order-number
 * box and the delivery-date picker look, through GetBackgroundColor and GetClass; they neither
 * disable nor validate those fields. Save submits the form, and Confirm closes the dialog with
 * that Item. Cancel closes it with null, which the caller must read as no result.
 */
using Affra.Core.Domain.Services;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Shared.Notifications;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;
using OneOf;
using Radzen;
using Radzen.Blazor;
using System;
using System.Linq.Expressions;
using static MudBlazor.Colors;

namespace FensaNor.EPRF.Shared.PurchaseRequisitionForms
{
    public class DialogFillMaximoOrderNumberAndTargetTime : ComponentBase
    {
        [Inject]
        private DialogService DialogService { get; set; }
        [Inject]
        private IServiceProvider ServiceProvider { get; set; }
        [Inject]
        private AffraNotificationService AffraNotificationService { get; set; } = default!;
        /// <summary>
        /// When true, the order number box gets a light grey background. Nothing else in this
        /// component depends on this flag.
        /// </summary>
        [Parameter]
        public bool HasMaximoPurchaseOrderNumber { get; set; }
        /// <summary>
        /// When true, the delivery date picker receives the CSS class "lightgray". Any visual
        /// effect comes only from a stylesheet that defines that class.
        /// </summary>
        [Parameter]
        public bool HasTargetDeliveryDateTime { get; set; }
        /// <summary>
        /// Holds the Item being edited. Every field binds to it, and Confirm hands it to the dialog
        /// caller.
        /// </summary>
        Selection selection = new Selection();

        /// <summary>
        /// Each sequence number is a fixed constant at its call site so Blazor's diff can match
        /// frames between renders. Keep them unique and increasing when adding or moving fields.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenTemplateForm<Selection>>(0);
            builder.AddComponentParameter(1, "Data", selection);
            builder.AddComponentParameter(2, "Submit", EventCallback.Factory.Create<Selection>(this, Confirm));
            // The EditContext argument is not used because each field binds straight to
            // selection.Item.
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                formBuilder.OpenElement(4, "div");
                formBuilder.AddAttribute(5, "class", "row");
                formBuilder.AddAttribute(6, "style", "margin-bottom: 15px;");
                formBuilder.OpenElement(7, "div");
                formBuilder.AddAttribute(8, "class", "col-4 align-items-center d-flex");
                formBuilder.OpenComponent<RadzenLabel>(9);
                formBuilder.AddComponentParameter(10, "Text", "Maximo Order Number");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(11, "\n        ");
                formBuilder.OpenElement(12, "div");
                formBuilder.AddAttribute(13, "class", "col-8");
                formBuilder.OpenComponent<RadzenTextBox>(14);
                formBuilder.AddComponentParameter(15, "Name", "MaximoPurchaseOrderNumber");
                // GetBackgroundColor returns either an empty string or a full declaration. The
                // resulting style is "width:100%; display: block; " alone, or with
                // "background-color: lightgrey;" appended.
                formBuilder.AddComponentParameter(16, "Style", "width:100%; display: block; " + GetBackgroundColor(HasMaximoPurchaseOrderNumber));
                formBuilder.AddComponentParameter(17, "Value", selection.Item.MaximoPurchaseOrderNumber);
                formBuilder.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { selection.Item.MaximoPurchaseOrderNumber = value; }));
                // Value, ValueChanged and ValueExpression form the two-way binding. The lambda
                // writes user input back into the Item, and the expression tells the EditContext
                // which field this input edits.
                formBuilder.AddComponentParameter(19, "ValueExpression", (Expression<Func<string>>)(() => selection.Item.MaximoPurchaseOrderNumber));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(20, "\n    ");
                formBuilder.OpenElement(21, "div");
                formBuilder.AddAttribute(22, "class", "row");
                formBuilder.AddAttribute(23, "style", "margin-bottom: 15px;");
                formBuilder.OpenElement(24, "div");
                formBuilder.AddAttribute(25, "class", "col-4 align-items-center d-flex");
                formBuilder.OpenComponent<RadzenLabel>(26);
                formBuilder.AddComponentParameter(27, "Text", "Target Delivery Date");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(28, "\n        ");
                formBuilder.OpenElement(29, "div");
                formBuilder.AddAttribute(30, "class", "col-8");
                formBuilder.OpenComponent<RadzenDatePicker<DateTime?>>(31);
                formBuilder.AddComponentParameter(32, "Name", "TargetDeliveryDateTimeUI");
                // "d" is the .NET standard short date pattern, so the displayed format follows the
                // current culture and no time part is shown.
                formBuilder.AddComponentParameter(33, "DateFormat", "d");
                // GetClass yields either an empty string or "lightgray", and that becomes the
                // picker's class attribute.
                formBuilder.AddComponentParameter(34, "class", GetClass(HasTargetDeliveryDateTime));
                formBuilder.AddComponentParameter(35, "Value", selection.Item.TargetDeliveryDateTimeUI);
                formBuilder.AddComponentParameter(36, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, (DateTime? value) => { selection.Item.TargetDeliveryDateTimeUI = value; }));
                formBuilder.AddComponentParameter(37, "ValueExpression", (Expression<Func<DateTime?>>)(() => selection.Item.TargetDeliveryDateTimeUI));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(38, "\n    ");
                formBuilder.OpenElement(39, "div");
                formBuilder.AddAttribute(40, "class", "row");
                formBuilder.AddAttribute(41, "style", "margin-bottom: 15px;");
                formBuilder.OpenElement(42, "div");
                formBuilder.AddAttribute(43, "class", "col-4 align-items-center d-flex");
                formBuilder.OpenComponent<RadzenLabel>(44);
                formBuilder.AddComponentParameter(45, "Text", "Status");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(46, "\n        ");
                formBuilder.OpenElement(47, "div");
                formBuilder.AddAttribute(48, "class", "col-8");
                formBuilder.OpenComponent<RadzenDropDown<string>>(49);
                formBuilder.AddComponentParameter(50, "Name", "MaximoPurchaseOrderStatus");
                formBuilder.AddComponentParameter(51, "Style", "width:100%; display: block;");
                // The status choices are these three fixed strings. The chosen one is stored as
                // plain text in MaximoPurchaseOrderStatus, and nothing here links it to the
                // Completed Date field.
                formBuilder.AddComponentParameter(52, "Data", new string[] { "NONE", "PARTIAL", "COMPLETE" });
                formBuilder.AddComponentParameter(53, "Value", selection.Item.MaximoPurchaseOrderStatus);
                formBuilder.AddComponentParameter(54, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { selection.Item.MaximoPurchaseOrderStatus = value; }));
                formBuilder.AddComponentParameter(55, "ValueExpression", (Expression<Func<string>>)(() => selection.Item.MaximoPurchaseOrderStatus));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(56, "\n    ");
                formBuilder.OpenElement(57, "div");
                formBuilder.AddAttribute(58, "class", "row");
                formBuilder.AddAttribute(59, "style", "margin-bottom: 15px;");
                formBuilder.OpenElement(60, "div");
                formBuilder.AddAttribute(61, "class", "col-4 align-items-center d-flex");
                formBuilder.OpenComponent<RadzenLabel>(62);
                formBuilder.AddComponentParameter(63, "Text", "Completed Date");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(64, "\n        ");
                formBuilder.OpenElement(65, "div");
                formBuilder.AddAttribute(66, "class", "col-8");
                // The completed date is independent of the status dropdown and of both bool
                // parameters, and no validator checks it.
                formBuilder.OpenComponent<RadzenDatePicker<DateTime?>>(67);
                formBuilder.AddComponentParameter(68, "Name", "MaximoPurchaseOrderStatusCompleteTimeUI");
                formBuilder.AddComponentParameter(69, "DateFormat", "d");
                formBuilder.AddComponentParameter(70, "Value", selection.Item.MaximoPurchaseOrderStatusCompleteTimeUI);
                formBuilder.AddComponentParameter(71, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, (DateTime? value) => { selection.Item.MaximoPurchaseOrderStatusCompleteTimeUI = value; }));
                formBuilder.AddComponentParameter(72, "ValueExpression", (Expression<Func<DateTime?>>)(() => selection.Item.MaximoPurchaseOrderStatusCompleteTimeUI));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(73, "\n    ");
                formBuilder.OpenElement(74, "div");
                formBuilder.AddAttribute(75, "class", "row pt-3");
                formBuilder.OpenElement(76, "div");
                formBuilder.AddAttribute(77, "class", "col-12 text-end");
                formBuilder.OpenComponent<RadzenButton>(78);
                // Closing with null is how a cancel reaches the caller, distinct from Confirm's
                // Item result.
                formBuilder.AddComponentParameter(79, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs args) => { DialogService.Close(null); }));
                formBuilder.AddComponentParameter(80, "Variant", Variant.Flat);
                formBuilder.AddComponentParameter(81, "ButtonStyle", ButtonStyle.Light);
                formBuilder.AddComponentParameter(82, "Text", "Cancel");
                formBuilder.AddComponentParameter(83, "Style", "width: 120px");
                formBuilder.AddComponentParameter(84, "class", "me-1");
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(85, "\n            ");
                formBuilder.OpenComponent<RadzenButton>(86);
                // The form holds no validators, so Save always reaches Confirm with whatever
                // values the Item has, including nulls for fields left untouched.
                formBuilder.AddComponentParameter(87, "ButtonType", ButtonType.Submit);
                formBuilder.AddComponentParameter(88, "Icon", "save");
                formBuilder.AddComponentParameter(89, "Text", "Save");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns the edited Item as the dialog result. The caller must persist it or apply it
        /// elsewhere, because this component stores nothing itself.
        /// </summary>
        private void Confirm()
        {
            DialogService.Close(selection.Item);
        }

        /// <summary>
        /// Maps the order-number flag to an extra inline style declaration: false gives an empty
        /// string, and true gives the light grey background.
        /// </summary>
        private string GetBackgroundColor(bool hasValue)
        {
            if (!hasValue)
            {
                return string.Empty;
            }
            return "background-color: lightgrey;"; // your custom color or style
        }

        /// <summary>
        /// Same mapping as GetBackgroundColor but yields a class name instead of an inline
        /// declaration. False gives an empty string, not null.
        /// </summary>
        private string? GetClass(bool hasValue)
        {
            if (!hasValue)
            {
                return string.Empty;
            }
            return "lightgray"; // your custom color or style
        }

        /// <summary>
        /// Wrapper passed as the form's Data. Item is created at construction, so bindings such as
        /// selection.Item.MaximoPurchaseOrderNumber never dereference null on the first render.
        /// </summary>
        internal class Selection
        {
            internal Item Item { get; set; } = new();
        }
    }
}
