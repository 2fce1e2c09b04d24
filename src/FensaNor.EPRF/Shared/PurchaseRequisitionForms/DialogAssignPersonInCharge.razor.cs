/*
 * Shows a dialog form in which the user picks one User from a searchable, paged dropdown, and
 * returns that choice to whoever opened the dialog through Radzen's DialogService. When the
 * dropdown needs rows, it calls LoadPersonInChargeAsync. That method queries users in a fresh DI
 * scope, stores the page in personInCharges and usersCount, and re-renders so the dropdown
 * receives them. Save submits the form, and Confirm closes the dialog with the chosen User. Cancel
 * closes it with null, so the caller must read null as no choice.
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
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using static MudBlazor.Colors;
using Affra;
using Affra.Core.Domain.Extensions;
using UserODataService.Brinotro.Service.User.Domain.Users;
using FensaNor.EPRF.Domain.Users;

namespace FensaNor.EPRF.Shared.PurchaseRequisitionForms
{
    public class DialogAssignPersonInCharge : ComponentBase
    {
        [Inject]
        private DialogService DialogService { get; set; }
        [Inject]
        private IServiceProvider ServiceProvider { get; set; }
        [Inject]
        private AffraNotificationService AffraNotificationService { get; set; } = default!;
        /// <summary>
        /// Holds the form's single bound value. The dropdown writes into it and Confirm reads it
        /// back.
        /// </summary>
        Selection selection = new Selection();

        /// <summary>
        /// The page of users currently shown by the dropdown. It is null until the first load
        /// finishes and keeps its old value if a load fails.
        /// </summary>
        private ICollection<User> personInCharges;
        private int usersCount;

        /// <summary>
        /// Each sequence number is a fixed constant at its call site so Blazor's diff can match
        /// frames across renders. When editing, keep them unique and increasing rather than
        /// renumbering by position.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenTemplateForm<Selection>>(0);
            builder.AddComponentParameter(1, "Data", selection);
            builder.AddComponentParameter(2, "Submit", EventCallback.Factory.Create<Selection>(this, Confirm));
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                formBuilder.OpenElement(4, "div");
                formBuilder.AddAttribute(5, "class", "row");
                formBuilder.OpenElement(6, "div");
                formBuilder.AddAttribute(7, "class", "col-4 align-items-center d-flex");
                formBuilder.OpenComponent<RadzenLabel>(8);
                formBuilder.AddComponentParameter(9, "Text", "Person In Charge");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(10, "\n        ");
                formBuilder.OpenElement(11, "div");
                formBuilder.AddAttribute(12, "class", "col-8");
                formBuilder.OpenComponent<RadzenDropDown<User>>(13);
                formBuilder.AddComponentParameter(14, "AllowClear", true);
                formBuilder.AddComponentParameter(15, "AllowFiltering", true);
                formBuilder.AddComponentParameter(16, "Count", usersCount);
                formBuilder.AddComponentParameter(17, "TextProperty", "Name");
                formBuilder.AddComponentParameter(18, "Name", "Name");
                formBuilder.AddComponentParameter(19, "Data", personInCharges);
                formBuilder.AddComponentParameter(20, "Placeholder", "Select Person In Charge...");
                // The dropdown calls this with its filter text and paging window whenever it needs
                // rows. It is the only place personInCharges and usersCount are filled.
                formBuilder.AddComponentParameter(21, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadPersonInChargeAsync));
                formBuilder.AddComponentParameter(22, "Value", selection.User);
                formBuilder.AddComponentParameter(23, "ValueChanged", EventCallback.Factory.Create<User>(this, (User value) => { selection.User = value; }));
                // ValueChanged writes the pick back into selection, and ValueExpression gives the
                // form's EditContext the field identity it needs for validation.
                formBuilder.AddComponentParameter(24, "ValueExpression", (Expression<Func<User>>)(() => selection.User));
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(25, "\n            ");
                formBuilder.OpenComponent<RadzenLengthValidator>(26);
                formBuilder.AddComponentParameter(27, "Min", (int?)1);
                // Targets the dropdown through its Name value "Name". The validator is only
                // rendered while the selected user has no Email, so picking a user with an email
                // hides the required message.
                formBuilder.AddComponentParameter(28, "Visible", string.IsNullOrEmpty(selection.User?.Email));
                formBuilder.AddComponentParameter(29, "Component", "Name");
                formBuilder.AddComponentParameter(30, "Text", "Person in charge is required.");
                formBuilder.AddComponentParameter(31, "Popup", true);
                formBuilder.AddComponentParameter(32, "Style", "position: relative;");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(33, "  \n    ");
                formBuilder.OpenElement(34, "div");
                formBuilder.AddAttribute(35, "class", "row pt-3");
                formBuilder.OpenElement(36, "div");
                formBuilder.AddAttribute(37, "class", "col-12 text-end");
                formBuilder.OpenComponent<RadzenButton>(38);
                formBuilder.AddComponentParameter(39, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs args) => { DialogService.Close(null); }));
                formBuilder.AddComponentParameter(40, "Variant", Variant.Flat);
                formBuilder.AddComponentParameter(41, "ButtonStyle", ButtonStyle.Light);
                formBuilder.AddComponentParameter(42, "Text", "Cancel");
                formBuilder.AddComponentParameter(43, "Style", "width: 120px");
                formBuilder.AddComponentParameter(44, "class", "me-1");
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(45, "\n            ");
                formBuilder.OpenComponent<RadzenButton>(46);
                formBuilder.AddComponentParameter(47, "ButtonType", ButtonType.Submit);
                formBuilder.AddComponentParameter(48, "Icon", "save");
                formBuilder.AddComponentParameter(49, "Text", "Save");
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void Confirm()
        {
            DialogService.Close(selection.User);
        }

        /// <summary>
        /// Any exception, including a missing service registration, is reported through the
        /// notification service instead of propagating. StateHasChanged still runs afterwards, so
        /// the dropdown re-renders with whatever data it already had.
        /// </summary>
        private async Task LoadPersonInChargeAsync(LoadDataArgs args)
        {
            try
            {
                // The query is awaited into a collection inside this scope, so the results exist
                // before the scoped services are disposed.
                using (var serviceScope = ServiceProvider.CreateScope())
                {
                    var query = GetGenericService(serviceScope).Get();
                    if (!string.IsNullOrWhiteSpace(args.Filter))
                    {
                        // Matching is case-insensitive because both sides are upper-cased; for
                        // example, the filter "ann" matches the name "JOANNA".
                        query = query.Where(x => x.Name.ToUpper().Contains(args.Filter.ToUpper()));
                    }
                    // Sorted by Name descending, then paged. With Skip and Top both null it takes
                    // the first 10 rows; with Skip 20 and Top 5 it takes the 21st to 25th rows.
                    personInCharges = await query
                        .OrderByDescending(x => x.Name)
                        .Skip(args.Skip.GetValueOrDefault())
                        .Take(args.Top.GetValueOrDefault(10))
                        .ToCollectionAsync(true);
                    usersCount = personInCharges.Count;
                }
            }
            catch (Exception ex)
            {
                AffraNotificationService.NotifyException(ex);
            }
            StateHasChanged();
        }

        /// <summary>
        /// Resolves the users service registered under the user unit of work and returns it as
        /// IGenericService&lt;User&gt;. GetRequiredService throws when that service is not
        /// registered, and the caller's catch reports the error.
        /// </summary>
        private IGenericService<User> GetGenericService(IServiceScope serviceScope) =>
            serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();

        /// <summary>
        /// Wrapper passed to the form as Data so the dropdown binds to the property selection.User.
        /// </summary>
        internal class Selection
        {
            internal User User { get; set; }
        }
    }
}
