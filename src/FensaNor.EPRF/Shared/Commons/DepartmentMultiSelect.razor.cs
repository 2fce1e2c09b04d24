/*
 * Wraps a Radzen dropdown that lists departments fetched from the user service and reports the
 * selection back to the parent. The list is not fetched on initialization: it arrives when the
 * dropdown raises LoadData, and the loader stores it in the departments field that the next render
 * passes as Data. Each selection change is normalized to a sequence of strings and sent through
 * DepartmentCodesChanged, then OnChanged.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;
using OpenAPI.UserService;
using System;
using System.Threading;
using FensaNor.EPRF.Shared.Notifications;
using Radzen;
using Radzen.Blazor;

namespace FensaNor.EPRF.Shared.Commons
{
    public class DepartmentMultiSelect : ComponentBase
    {
        private IEnumerable<Department> departments;

        [Parameter]
        public IEnumerable<string> DepartmentCodes { get; set; }

        [Parameter]
        public EventCallback<IEnumerable<string>> DepartmentCodesChanged { get; set; }

        [Parameter]
        public EventCallback<IEnumerable<string>> OnChanged { get; set; }

        /// <summary>
        /// Select multiple items.
        /// </summary>
        /// <remarks>
        /// Allow multiple value selection. Default value is <c>false</c>.
        /// </remarks>
        [Parameter]
        public bool Multiple { get; set; } = false;

        [Inject]
        IUserServiceClient UserServiceClient { get; set; }

        [Inject]
        AffraNotificationService AffraNotificationService { get; set; }

        [Inject]
        IServiceProvider ServiceProvider { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenDropDown<object>>(0);
            builder.AddComponentParameter(1, "Placeholder", "Select departments");
            builder.AddComponentParameter(2, "TextProperty", "Name");
            // Both text and value come from the Name property, so the strings handed back in
            // DepartmentCodes are department names.
            builder.AddComponentParameter(3, "ValueProperty", "Name");
            builder.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<object>(this, OnValueChangedAsync));
            builder.AddComponentParameter(5, "AllowClear", true);
            builder.AddComponentParameter(6, "AllowSelectAll", true);
            builder.AddComponentParameter(7, "Multiple", Multiple);
            // Stays null until the first LoadData call completes.
            builder.AddComponentParameter(8, "Data", departments);
            builder.AddComponentParameter(9, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadDepartmentDataAsync));
            builder.CloseComponent();
        }

        /// <summary>
        /// Fetches the whole list on every LoadData call and ignores the filter arguments. On
        /// failure the previous list is kept and the exception goes to the notification service.
        /// </summary>
        private async Task LoadDepartmentDataAsync()
        {
            try
            {
                departments = await UserServiceClient.Department_GetDepartmentsAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                AffraNotificationService.NotifyException(ex);
            }
        }

        /// <summary>
        /// A single selection arrives as a string and becomes a one-element array, a multiple
        /// selection arrives as a sequence of strings, and clearing arrives as null; any other
        /// value leaves DepartmentCodes unchanged.
        /// </summary>
        private async Task OnValueChangedAsync(object departmentCodes)
        {
            if (departmentCodes is string code)
            {
                DepartmentCodes = new string[] { code };
            }
            else if (departmentCodes is IEnumerable<string> cs)
            {
                DepartmentCodes = cs;
            }
            if (departmentCodes == null)
            {
                DepartmentCodes = null;
            }
            // Both callbacks receive the same value, the binding callback first.
            await DepartmentCodesChanged.InvokeAsync(DepartmentCodes);
            await OnChanged.InvokeAsync(DepartmentCodes);
        }
    }
}
