/*
 * Exercises the export dialog opened through Radzen's DialogService. Each test seeds forms at
 * controlled creation times and opens DialogPRFExport in a RadzenDialog host. It then picks a
 * period, and in one case a department, and clicks Confirm. Successful tests check the dialog
 * result, the downloadFileFromStream call, the single stored report receipt and the workbook rows.
 * Failing tests check the NotificationService messages and that the dialog's task has not
 * completed.
 */
using Affra.Core.Domain.Extensions;
using Affra.Core.Domain.Services;
using Bunit;
using ClosedXML.Excel;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.Reports;
using FensaNor.EPRF.Shared.PurchaseRequisitionForms;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;

namespace EPRF.Tests;

public class ExportTests
{
    private sealed class SignedIn(ServicesFactory server) : EPRFTestContext("originator@eprf.local", server);

    /// <summary>
    /// Each form is Pending, with one quantity-1 item per given description, all under one
    /// department code.
    /// </summary>
    private static Task<PurchaseRequisitionForm> InsertAsync(SignedIn context, string title, string department, params string[] items) =>
        context.Services.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>().InsertAsync(new PurchaseRequisitionForm
        {
            Title = title,
            Status = Status.Pending,
            // the service derives the form's departments from its items' persons in charge
            PurchaseRequisitionFormDetail = new() { Items = [.. items.Select(item => new Item { Description = item, Quantity = 1, PersonInCharge = new() { DepartmentCode = department } })] },
        });

    /// <summary>Opens the export dialog as the list page does (a RadzenDialog host, DialogService.OpenAsync).</summary>
    private static async Task<(IRenderedComponent<IComponent> Dialog, Task<dynamic> Result)> OpenAsync(SignedIn context)
    {
        // The RadzenDialog host is rendered before OpenAsync so the opened dialog has somewhere to
        // render.
        IRenderedComponent<IComponent> dialog = context.Render<RadzenDialog>();
        Task<dynamic> result = null!;
        // OpenAsync runs on the renderer's dispatcher. Its task completes only when the dialog
        // closes, so it is kept and awaited after Confirm.
        await dialog.InvokeAsync(() => { result = context.Services.GetRequiredService<DialogService>().OpenAsync<DialogPRFExport>("Export Purchase Requisition Forms", []); });
        return (dialog, result);
    }

    private static void Confirm(IRenderedComponent<IComponent> dialog) => dialog.FindAll("button").Single(b => b.TextContent.Trim() == "Confirm").Click();

    private static IReadOnlyList<NotificationMessage> Messages(SignedIn context) => context.Services.GetRequiredService<NotificationService>().Messages;

    [Fact]
    public async Task Confirm_downloads_the_forms_of_the_picked_month_and_department()
    {
        using var server = new ClockedServices(new DateTime(2025, 5, 14, 10, 0, 0));
        using var context = new SignedIn(server);
        await InsertAsync(context, "May OPS", "OPS", "Gasket");
        await InsertAsync(context, "May MNT", "MNT", "Valve", "Pump");
        // Moving the clock puts the third form in June, outside the month picked below.
        server.Now = new DateTime(2025, 6, 2, 9, 0, 0);
        await InsertAsync(context, "June MNT", "MNT", "Filter");
        var (dialog, result) = await OpenAsync(context);

        dialog.Pick("2025-05");
        dialog.Find(".rz-dropdown").Click();
        // Multiselect items appear only after the dropdown opens, so the click is retried until
        // exactly one MNT item exists.
        dialog.WaitForAssertion(() => dialog.FindAll(".rz-multiselect-item").Single(item => item.TextContent.Trim() == "MNT").Click(), TimeSpan.FromSeconds(10));
        Confirm(dialog);

        // The dialog closes with true on success; the wait fails after ten seconds.
        Assert.True((bool)await result.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal("EPRF.xlsx", context.JSInterop.VerifyInvoke("downloadFileFromStream").Arguments[0]);
        // Exactly one receipt must exist, and its ReferenceId fetches the generated workbook
        // through IReportService.
        var receipt = Assert.Single(await context.Services.GetRequiredService<IReportUnitOfWork>().ReportReceiptRepository.Get().ToCollectionAsync());
        using var workbook = new XLWorkbook(await context.Services.GetRequiredService<IReportService>().DownloadReportAsync(receipt.ReferenceId));
        // Row 1 is the header, and the rest are one row per item, with the title in column 2 and
        // the item description in column 10. The two-item May MNT form gives two rows, while the
        // OPS form and the June form give none.
        Assert.Equal([("May MNT", "Valve"), ("May MNT", "Pump")],
            workbook.Worksheet(1).RowsUsed().Skip(1).Select(row => (row.Cell(2).GetString(), row.Cell(10).GetString())));
    }

    [Fact]
    public async Task A_typed_range_downloads_the_forms_created_in_it()
    {
        using var server = new ClockedServices(new DateTime(2025, 5, 14, 10, 0, 0));
        using var context = new SignedIn(server);
        await InsertAsync(context, "May MNT", "MNT", "Valve");
        server.Now = new DateTime(2025, 6, 2, 9, 0, 0);
        await InsertAsync(context, "June MNT", "MNT", "Filter");
        server.Now = new DateTime(2025, 6, 9, 9, 0, 0);
        await InsertAsync(context, "Later MNT", "MNT", "Pump");
        var (dialog, result) = await OpenAsync(context);

        dialog.Mode("Range");
        // In the browser a typed range reaches OnChange after the picker's own asynchronous input handling, outside the key's event.
        var picker = dialog.FindComponent<AntDesign.RangePicker<DateTime?[]>>().Instance;
        // The typed range runs from the 15th of May to the 5th of June. The May form created on
        // the 14th lies before it and the one created on the 9th of June after it, so only the
        // June 2 form is exported.
        await dialog.InvokeAsync(() => picker.OnChange.InvokeAsync(new() { Dates = [new DateTime(2025, 5, 15), new DateTime(2025, 6, 5)] }));
        Confirm(dialog);

        Assert.True((bool)await result.WaitAsync(TimeSpan.FromSeconds(10)));
        var receipt = Assert.Single(await context.Services.GetRequiredService<IReportUnitOfWork>().ReportReceiptRepository.Get().ToCollectionAsync());
        using var workbook = new XLWorkbook(await context.Services.GetRequiredService<IReportService>().DownloadReportAsync(receipt.ReferenceId));
        Assert.Equal(["June MNT"], workbook.Worksheet(1).RowsUsed().Skip(1).Select(row => row.Cell(2).GetString()));
    }

    [Fact]
    public async Task A_failed_report_shows_its_error_and_downloads_nothing()
    {
        using var server = new ClockedServices(new DateTime(2025, 5, 14, 10, 0, 0));
        using var context = new SignedIn(server);
        // Forty thousand characters exceed Excel's 32,767-character cell limit, so building the
        // report fails.
        await InsertAsync(context, new string('x', 40000), "OPS"); // longer than an Excel cell holds
        var (dialog, result) = await OpenAsync(context);

        dialog.Pick("2025-05");
        Confirm(dialog);

        // The error's detail must mention the cell limit it broke.
        dialog.WaitForAssertion(() => Assert.Contains(Messages(context), m => m.Severity == NotificationSeverity.Error && m.Detail!.Contains("32,767")), TimeSpan.FromSeconds(10));
        context.JSInterop.VerifyNotInvoke("downloadFileFromStream");
        // After an error the dialog stays open, so its task has not completed.
        Assert.False(result.IsCompleted);
    }

    [Fact]
    public async Task Confirm_without_a_date_range_warns()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn(server);
        var (dialog, result) = await OpenAsync(context);

        // Confirm is clicked with no period picked.
        Confirm(dialog);

        dialog.WaitForAssertion(() => Assert.Contains(Messages(context), m => m.Severity == NotificationSeverity.Warning && m.Detail == "Please select a date range to proceed."));
        Assert.False(result.IsCompleted);
    }
}
