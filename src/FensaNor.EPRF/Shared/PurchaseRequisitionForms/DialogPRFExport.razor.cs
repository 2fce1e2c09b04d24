/*
 * Shows a dialog where the user picks a date range and departments, asks the report service to
 * build an EPRF report, waits for it to finish, and downloads the result as an Excel file. The
 * render tree wraps the filter fields and buttons in a spinner bound to isGenerating. Confirm runs
 * ExportAsync, which builds the query and submits it. It then checks the report receipt every
 * second for up to five minutes, streams the file to the browser through JS interop, and closes
 * the dialog with true. Cancel closes it with false. The isGenerating flag is shared: it shows the
 * spinner and also keeps the polling loop running.
 */
using Affra.Core.Domain.Extensions;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.ReportAPI;
using FensaNor.EPRF.Domain.Reports;
using FensaNor.EPRF.Shared.Commons;
using FensaNor.EPRF.Shared.Notifications;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Microsoft.OData.Client;
using OpenAPI.UserService;
using Radzen;
using Radzen.Blazor;
using ReportODataService.Brinotro.Service.Report.Domain.Reports;
namespace FensaNor.EPRF.Shared.PurchaseRequisitionForms;

/// <summary>
/// Builds its markup by hand in BuildRenderTree, so the sequence numbers passed to the builder must
/// stay constant for each call site to keep diffing stable between renders.
/// </summary>
public class DialogPRFExport : ComponentBase
{
    [Inject]
    private IUserServiceClient UserServiceClient { get; set; }
    [Inject]
    private AffraNotificationService AffraNotificationService { get; set; }
    [Inject]
    private DialogService DialogService { get; set; }
    [Inject]
    private IReportService ReportService { get; set; }
    [Inject]
    private IJSRuntime JSRuntime { get; set; }
    [Inject]
    private IServiceProvider ServiceProvider { get; set; }
    /// <summary>
    /// Set by the DepartmentMultiSelect callback; null or empty leaves the query without a
    /// department filter.
    /// </summary>
    private IEnumerable<string> selectedDepartmentCodes;
    /// <summary>
    /// Written by the RangePicker callbacks; ExportAsync refuses to submit while startTime is null.
    /// </summary>
    private DateTime? startTime;
    private DateTime? endTime;
    private RadzenDataFilter<PurchaseRequisitionForm> dataFilter;
    /// <summary>
    /// Read both by the Spin component and by the polling loop in ExportAsync as its loop
    /// condition.
    /// </summary>
    private bool isGenerating;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each child below is placed inside this spinner, so the whole form is covered while a
        // report is being generated.
        builder.OpenComponent<AntDesign.Spin>(0);
        builder.AddComponentParameter(1, "Spinning", this.isGenerating);
        builder.AddComponentParameter(2, "Size", "large");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<RadzenFieldset>(4);
            content.AddComponentParameter(5, "Text", "Filters");
            content.AddAttribute(6, "ChildContent", (RenderFragment)(filters =>
            {
                filters.OpenElement(7, "div");
                filters.AddAttribute(8, "class", "row");
                filters.OpenElement(9, "div");
                filters.AddAttribute(10, "class", "col-4 align-items-center d-flex");
                filters.OpenComponent<RadzenLabel>(11);
                filters.AddComponentParameter(12, "Text", "Date Range");
                filters.CloseComponent();
                filters.CloseElement();
                filters.OpenElement(14, "div");
                filters.AddAttribute(15, "class", "col-8");
                filters.OpenComponent<RangePicker>(16);
                filters.AddComponentParameter(17, "StartDateTimeUTC", this.startTime);
                // Callbacks are created with this component as receiver, so storing the picked
                // value also triggers a re-render with the new value passed back down.
                filters.AddComponentParameter(18, "StartDateTimeUTCChanged", EventCallback.Factory.Create<DateTime?>(this, value => this.startTime = value));
                filters.AddComponentParameter(19, "EndDateTimeUTC", this.endTime);
                filters.AddComponentParameter(20, "EndDateTimeUTCChanged", EventCallback.Factory.Create<DateTime?>(this, value => this.endTime = value));
                filters.CloseComponent();
                filters.CloseElement();
                filters.CloseElement();
                filters.OpenElement(22, "div");
                filters.AddAttribute(23, "class", "row pt-2");
                filters.OpenElement(24, "div");
                filters.AddAttribute(25, "class", "col-4 align-items-center d-flex");
                filters.OpenComponent<RadzenLabel>(26);
                filters.AddComponentParameter(27, "Text", "Department");
                filters.CloseComponent();
                filters.CloseElement();
                filters.OpenElement(29, "div");
                filters.AddAttribute(30, "class", "col-8");
                filters.OpenComponent<DepartmentMultiSelect>(31);
                filters.AddComponentParameter(32, "Multiple", true);
                filters.AddComponentParameter(33, "DepartmentCodes", this.selectedDepartmentCodes);
                // The department selector is two-way bound in the same way, replacing the whole
                // sequence on each change.
                filters.AddComponentParameter(34, "DepartmentCodesChanged", EventCallback.Factory.Create<IEnumerable<string>>(this, value => this.selectedDepartmentCodes = value));
                filters.CloseComponent();
                filters.CloseElement();
                filters.CloseElement();
            }));
            content.CloseComponent();
            content.OpenElement(36, "div");
            content.AddAttribute(37, "class", "row pt-3");
            content.OpenElement(38, "div");
            content.AddAttribute(39, "class", "col-12 text-end");
            content.OpenComponent<RadzenButton>(40);
            // Closing with false tells the opener that no export happened.
            content.AddComponentParameter(41, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, args => this.DialogService.Close(false)));
            content.AddComponentParameter(42, "Variant", Variant.Flat);
            content.AddComponentParameter(43, "ButtonStyle", ButtonStyle.Light);
            content.AddComponentParameter(44, "Text", "Cancel");
            content.AddComponentParameter(45, "Style", "width: 120px");
            content.AddComponentParameter(46, "class", "me-1");
            content.CloseComponent();
            content.OpenComponent<RadzenButton>(48);
            // Confirm hands off to ExportAsync; Blazor awaits the returned task.
            content.AddComponentParameter(49, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, this.ExportAsync));
            content.AddComponentParameter(50, "Variant", Variant.Flat);
            content.AddComponentParameter(51, "Text", "Confirm");
            content.AddComponentParameter(52, "Style", "width: 120px");
            content.CloseComponent();
            content.CloseElement();
            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    private async Task ExportAsync()
    {
        // Set before validation so the spinner appears and so the polling loop below starts in its
        // running state.
        this.isGenerating = true;
        try
        {
            // Returning here still runs the finally block, which clears the spinner.
            if (this.startTime == null)
            {
                this.AffraNotificationService.NotifyWarning("Invalid input", "Please select a date range to proceed.");
                return;
            }
            // The filter is sent as lambda text; both bounds are formatted as ISO-style timestamps
            // with a trailing Z, start inclusive and end exclusive.
            var query = new EPRFReportQuery
            {
                Where = $"x => x.CreatedDateTime >= (\"{this.startTime:yyyy-MM-ddTHH:mm:ssZ}\") && x.CreatedDateTime < (\"{this.endTime:yyyy-MM-ddTHH:mm:ssZ}\")",
            };
            // Department codes are materialised to an array only when at least one is selected.
            if (this.selectedDepartmentCodes != null && this.selectedDepartmentCodes.Count() > 0)
            {
                query.DepartmentCodes = this.selectedDepartmentCodes.ToArray();
            }
            // The returned id identifies the report job; it is used both to find its receipt and
            // to download the file.
            var receiptId = await this.ReportService.GenerateEPRFReportAsync(query);
            // Started once before polling, so the 300000 ms (five minutes) limit covers the whole
            // wait, not each poll.
            var timeOut = Task.Delay(300000);
            while (this.isGenerating)
            {
                // A new scope per pass gives each poll its own IReportUnitOfWork, which is
                // disposed when the pass ends.
                using (var serviceScope = this.ServiceProvider.CreateScope())
                {
                    // The cast to DataServiceQuery is what makes the OData client's
                    // FirstOrDefaultAsync available on the filtered query.
                    var receipt = await (serviceScope.ServiceProvider.GetRequiredService<IReportUnitOfWork>()
                        .ReportReceiptRepository.Get()
                        .Where(x => x.ReferenceId == receiptId) as DataServiceQuery<ReportReceipt>)
                        .FirstOrDefaultAsync();
                    // Completion clears the flag, so the loop exits after this pass finishes its
                    // remaining checks and delay.
                    if (receipt.Status == ReportGenerationStatus.Completed)
                    {
                        this.isGenerating= false;
                    }
                    else if (receipt.Status == ReportGenerationStatus.Failed)
                    {
                        // A failed job surfaces the server's error message through the catch block
                        // below.
                        throw new InvalidOperationException(receipt.ErrorMessage);
                    }
                    // Checked on every pass, so with the one-second delay plus request time there
                    // are at most about 300 polls.
                    if (timeOut.IsCompleted)
                    {
                        throw new TimeoutException("Time out in generating report!");
                    }
                    await Task.Delay(1000);
                }
            }
            var stream = await this.ReportService.DownloadReportAsync(receiptId);

            // With no stream nothing is downloaded, but the dialog still closes with true.
            if (stream != null)
            {
                using var streamRef = new DotNetStreamReference(stream);
                // Calls a browser function by name, passing the file name and the stream; the
                // reference is disposed when this block exits.
                await this.JSRuntime.InvokeVoidAsync("downloadFileFromStream", "EPRF.xlsx", streamRef);
            }
            this.DialogService.Close(true);
        }
        catch (Exception ex)
        {
            // Errors, timeouts and failed jobs are shown as notifications, and the dialog stays
            // open so the user can retry.
            this.AffraNotificationService.NotifyException(ex);
        }
        finally
        {
            // Clears the flag on every path, so the spinner stops even after an early return or an
            // exception.
            this.isGenerating = false;
        }
    }
}
