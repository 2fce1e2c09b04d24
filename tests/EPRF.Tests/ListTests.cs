/*
 * Renders the whole App at a given address against an in-process service host and checks the PRF
 * list page. It covers address-driven search and status filters, quarter picks, grid column
 * filters, service failures, delete with confirmation, and the context-menu Duplicate. It also
 * opens a form by id, with the leave prompt and a role check. Forms are seeded through the app's
 * own generic service. Some tests change or remove data directly in the host's EprfStore, so the
 * page holds outdated data. Assertions poll through WaitForAssertion up to the shared Timeout,
 * because every load goes over HTTP to the host.
 */
using Affra.Core.Domain.Services;
using AntDesign.JsInterop;
using Bunit;
using EPRF.Services.EPRF;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen;

namespace EPRF.Tests;

/// <summary>The PRF list (search, grid, context menu, delete) and the form opened by its address.</summary>
public class ListTests
{
    /// <summary>
    /// One limit for every wait in this class.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    private sealed class SignedIn : EPRFTestContext
    {
        /// <summary>
        /// The server is optional: without one, the base context creates its own server and
        /// disposes it with the context.
        /// </summary>
        public SignedIn(ServicesFactory? server = null, string email = "originator@eprf.local") : base(email, server)
        {
            // The template's AntDesign Descriptions read the window width on first render.
            JSInterop.Setup<HtmlElement>("AntDesign.interop.domInfoHelper.getInfo", _ => true).SetResult(new HtmlElement { ClientWidth = 1920 });
        }

        public IRenderedComponent<App> RenderAt(string address)
        {
            // The address is set before Render, so the router picks its route on the first render.
            Services.GetRequiredService<NavigationManager>().NavigateTo(address);
            return Render<App>();
        }

        /// <summary>Stores a form through the app's own service, with the parts a form made in the template has.</summary>
        public async Task<PurchaseRequisitionForm> SeedAsync(string title, Status status = Status.Pending, string originator = "originator@eprf.local", string? fieldOther = null)
        {
            // The service comes from a new scope that is disposed after the insert, so no scoped
            // service outlives one seed.
            using var scope = Services.CreateScope();
            return await scope.ServiceProvider.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>().InsertAsync(new PurchaseRequisitionForm
            {
                Title = title,
                Field = fieldOther is null ? FieldType.HIP : FieldType.Others,
                FieldOther = fieldOther,
                Status = status,
                CreatedBy = originator,
                OriginatorEmail = originator,
                PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
                {
                    Endorsement = new() { PersonInCharge = new() },
                    OperationEngineerEvaluation = new() { PersonInCharge = new() },
                    OperationManagerApproval = new() { PersonInCharge = new() },
                    FocalPersonWorkProcess = new() { PersonInCharge = new() },
                    CommunicationAndImplementation = new(),
                    FormCancellationDetail = new(),
                },
            });
        }
    }

    [Fact]
    public async Task The_search_in_the_address_lists_only_the_matching_forms_and_their_count()
    {
        using var context = new SignedIn();
        await context.SeedAsync("Pump seal");
        await context.SeedAsync("Valve");

        // Search=pump must match "Pump seal" despite the case difference, and leave "Valve" out of
        // the list and its count.
        var app = context.RenderAt("purchaserequisitionform?Search=pump&Mode=Grid");

        app.WaitForAssertion(() =>
        {
            Assert.Contains("1 record(s)", app.Markup);
            Assert.Contains("Pump seal", app.Markup);
            Assert.DoesNotContain("Valve", app.Markup);
        }, Timeout);
    }

    [Fact]
    public async Task A_form_opens_by_its_address_and_an_unknown_id_warns_and_returns_to_the_list()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn(server);
        var form = await context.SeedAsync("Pump seal");
        var navigationManager = context.Services.GetRequiredService<NavigationManager>();

        // Only one form is seeded, so Id + 1 names no form.
        var app = context.RenderAt($"purchaserequisitionform/{form.Id + 1}");

        app.WaitForAssertion(() => Assert.Contains("record(s)", app.Markup), Timeout);
        // An unknown id sends the user back to the bare list address with a "Record not found."
        // warning.
        Assert.Equal("http://localhost/purchaserequisitionform", navigationManager.Uri);
        Assert.Contains(context.Services.GetRequiredService<NotificationService>().Messages, m => m.Severity == NotificationSeverity.Warning && m.Summary == "Record not found.");

        navigationManager.NavigateTo($"purchaserequisitionform/{form.Id}");
        // The open form shows its title as an input value.
        app.WaitForAssertion(() => Assert.Contains("value=\"Pump seal\"", app.Markup), Timeout);

        // Leaving the form asks first, then goes where the user went.
        navigationManager.NavigateTo("Dashboard");
        // The confirm modal appears before navigation completes; clicking Yes lets the pending
        // navigation to Dashboard go ahead.
        app.WaitForAssertion(() => app.FindAll(".ant-modal-confirm-btns button").Single(b => b.TextContent.Trim() == "Yes").Click(), Timeout);
        app.WaitForAssertion(() => Assert.Equal("http://localhost/Dashboard", navigationManager.Uri), Timeout);

        // A role without the read permission is refused the form's address too.
        using var guest = new SignedIn(server, "guest@eprf.local");
        var refused = guest.RenderAt($"purchaserequisitionform/{form.Id}");
        refused.WaitForAssertion(() => Assert.Contains("You are not authorized to open this page.", refused.Markup), Timeout);
        // The refusal must not render the form's data.
        Assert.DoesNotContain("Pump seal", refused.Markup);
    }

    [Fact]
    public async Task Deleting_a_draft_from_the_list_removes_it_after_the_confirmation()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn(server);
        await context.SeedAsync("Pump draft", Status.Draft);
        var gone = await context.SeedAsync("Gone draft", Status.Draft);
        // Status=Draft lists both drafts, which belong to the signed-in originator.
        var app = context.RenderAt("purchaserequisitionform?Status=Draft");
        app.WaitForAssertion(() => Assert.Contains("Gone draft", app.Markup), Timeout);
        // Clicks the Delete button inside the card whose text contains the title, then OK in the
        // confirm modal. Each click is retried until exactly one match exists.
        void Delete(string title)
        {
            app.WaitForAssertion(() => app.FindAll("button").Single(b => b.TextContent.Trim() == "Delete" && b.Closest(".rz-card")!.TextContent.Contains(title)).Click(), Timeout);
            app.WaitForAssertion(() => app.FindAll(".ant-modal-confirm-btns button").Single(b => b.TextContent.Trim() == "OK").Click(), Timeout);
        }

        // A draft deleted meanwhile (in another tab): the failure is shown and the list reloaded.
        server.Services.GetRequiredService<EprfStore>().Forms.Remove(gone.Id);
        // The page still shows the removed draft, so its delete request fails on the server.
        Delete("Gone draft");
        app.WaitForAssertion(() =>
        {
            Assert.Contains(context.Services.GetRequiredService<NotificationService>().Messages, m => m.Severity == NotificationSeverity.Error);
            // "1 record(s)" shows the list was reloaded without the removed draft.
            Assert.Contains("1 record(s)", app.Markup);
        }, Timeout);

        Delete("Pump draft");
        // Only the store's emptiness proves the second delete reached the server; the count check
        // follows.
        app.WaitForAssertion(() => Assert.Empty(server.Services.GetRequiredService<EprfStore>().Forms.All()), Timeout);
        app.WaitForAssertion(() => Assert.Contains("0 record(s)", app.Markup), Timeout);
    }

    [Theory]
    [InlineData("purchaserequisitionform?Mode=Grid", "Pending form")]
    [InlineData("purchaserequisitionform?Status=Draft&Mode=Grid", "My draft")]
    public async Task Drafts_are_listed_only_for_their_originator_under_the_Draft_status_and_canceled_forms_not_at_large(string address, string listed)
    {
        using var context = new SignedIn();
        // Four forms: one pending, one draft of the signed-in user, one draft of another
        // originator, and one canceled.
        string[] titles = ["Pending form", "My draft", "Their draft", "Canceled form"];
        await context.SeedAsync(titles[0]);
        await context.SeedAsync(titles[1], Status.Draft);
        await context.SeedAsync(titles[2], Status.Draft, "oim1@eprf.local");
        await context.SeedAsync(titles[3], Status.Canceled);

        var app = context.RenderAt(address);

        app.WaitForAssertion(() =>
        {
            Assert.Contains("1 record(s)", app.Markup);
            // Exactly one title may appear. The plain list shows only the pending form, and
            // Status=Draft shows only the user's own draft. The other originator's draft and the
            // canceled form appear in neither.
            Assert.Equal([listed], titles.Where(app.Markup.Contains));
        }, Timeout);
    }

    [Fact]
    public async Task A_quarter_pick_stays_picked_filters_the_list_up_to_the_next_quarter_and_is_carried_in_the_address()
    {
        using var server = new ClockedServices(new DateTime(2025, 3, 20, 10, 0, 0));
        using var context = new SignedIn(server);
        await context.SeedAsync("March form");
        server.Now = new DateTime(2025, 5, 14, 10, 0, 0);
        await context.SeedAsync("May form");
        // Midnight on the 1st of July is the exclusive upper bound of the second quarter, so the
        // July form must be left out.
        server.Now = new DateTime(2025, 7, 1);
        await context.SeedAsync("July form");
        var app = context.RenderAt("purchaserequisitionform?Mode=Grid");
        app.WaitForAssertion(() => Assert.Contains("3 record(s)", app.Markup), Timeout);

        app.Mode("Quarter");
        app.Pick("2025-Q2");

        app.WaitForAssertion(() =>
        {
            Assert.Contains("1 record(s)", app.Markup);
            Assert.Contains("May form", app.Markup);
            Assert.DoesNotContain("March form", app.Markup);
            Assert.DoesNotContain("July form", app.Markup);
            // After the list reloads, the picker still shows the picked quarter.
            Assert.Equal("2025-Q2", app.Find(".ant-picker-input input").GetAttribute("value"));
        }, Timeout);
        var address = context.Services.GetRequiredService<NavigationManager>().Uri;
        // The picked bounds are written to the address, so a reload or shared link keeps the
        // filter.
        Assert.Contains("StartDate=", address);
        Assert.Contains("EndDate=", address);
    }

    [Fact]
    public async Task The_grid_shows_the_error_and_stops_loading_when_the_service_fails()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn(server);
        await context.SeedAsync("Pump seal");
        var app = context.RenderAt("purchaserequisitionform?Mode=Grid");
        app.WaitForAssertion(() => Assert.Contains("1 record(s)", app.Markup), Timeout);

        // Disposing the server makes the grid's next request fail.
        server.Dispose();
        // The change runs through the renderer's dispatcher, as a user's input would.
        await app.InvokeAsync(() => app.Find("input[aria-label^='Title filter value']").Change("SEAL"));

        app.WaitForAssertion(() =>
        {
            Assert.Contains(context.Services.GetRequiredService<NotificationService>().Messages, m => m.Severity == NotificationSeverity.Error);
            // No loading overlay may remain after the failure.
            Assert.Empty(app.FindAll(".rz-datatable-loading"));
        }, Timeout);
    }

    [Fact]
    public async Task A_grid_column_filter_narrows_the_list_case_insensitively()
    {
        using var context = new SignedIn();
        await context.SeedAsync("Pump seal");
        await context.SeedAsync("Valve");
        var app = context.RenderAt("purchaserequisitionform?Mode=Grid");
        app.WaitForAssertion(() => Assert.Contains("2 record(s)", app.Markup), Timeout);

        // Upper-case "SEAL" must still match "Pump seal".
        await app.InvokeAsync(() => app.Find("input[aria-label^='Title filter value']").Change("SEAL"));

        app.WaitForAssertion(() =>
        {
            Assert.Contains("1 record(s)", app.Markup);
            Assert.DoesNotContain("Valve", app.Markup);
        }, Timeout);
        // Checked after the wait: narrowing must not have raised any error notification.
        Assert.DoesNotContain(context.Services.GetRequiredService<NotificationService>().Messages, m => m.Severity == NotificationSeverity.Error);
    }

    [Fact]
    public async Task Duplicate_in_the_grid_context_menu_opens_a_copy_and_saves_it()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn(server);
        var original = await context.SeedAsync("Pump seal", fieldOther: "Jetty");
        // The item gets an order number, an order status, a received flag and a person in charge.
        // The assertions below check which of these the copy carries.
        server.Services.GetRequiredService<EprfStore>().Forms.Patch(original.Id, form => form.PurchaseRequisitionFormDetail!.Items =
            [new() { Description = "Seal kit", Quantity = 2, MaximoPurchaseOrderNumber = "PO-778", MaximoPurchaseOrderStatus = "COMPLETE", IsItemReceived = true, PersonInCharge = new() { Email = "pic1@eprf.local" } }]);
        var app = context.RenderAt("purchaserequisitionform?Mode=Grid");
        // The context menu is opened on the first cell with the title, retried until the grid has
        // rendered it.
        app.WaitForAssertion(() => app.FindAll("td").First(td => td.TextContent.Contains("Pump seal")).ContextMenu(), Timeout);

        app.WaitForAssertion(() => app.FindAll("li.rz-navigation-item").Single(item => item.TextContent.Contains("Duplicate ...")).Click(), Timeout);
        app.WaitForAssertion(() => Assert.Contains("value=\"Pump seal\"", app.Find(".rz-dialog").OuterHtml), Timeout);
        // Closing the open dialog with true must lead to the copy being saved.
        await app.InvokeAsync(() => context.Services.GetRequiredService<DialogService>().Close(true));

        app.WaitForAssertion(() =>
        {
            var copy = Assert.Single(server.Services.GetRequiredService<EprfStore>().Forms.All(), f => f.Id != original.Id);
            Assert.Equal(("Pump seal", "Others", "Jetty"), (copy.Title, copy.Field.ToString(), copy.FieldOther));
            // The copy gets its own record number.
            Assert.NotEqual(original.RecordNumber, copy.RecordNumber);
            // the copy asks for the same items afresh: nothing of their order, receipt or person in charge
            var item = Assert.Single(copy.PurchaseRequisitionFormDetail!.Items!);
            // The copy keeps the description and quantity. It has no order number and no person in
            // charge, and it is marked as neither item-received nor form-received.
            Assert.Equal(("Seal kit", 2, null, false, null, false), (item.Description, item.Quantity, item.MaximoPurchaseOrderNumber, item.IsItemReceived, item.PersonInCharge?.Email, copy.ItemsReceived));
        }, Timeout);
    }
}
