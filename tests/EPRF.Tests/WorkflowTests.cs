/*
 * Each test builds its own ServicesFactory, signs users in with SignInAsync and renders the form
 * template for them with OpenAsync. SignInAsync loads the user record onto IGlobalDataSource,
 * where NewForm and the template read it. Click, Change and Act drive the rendered markup one
 * renderer step at a time. EventuallyAsync then polls StoredAsync, InboxAsync and EmailsAsync
 * until the saved form and the recorded notifications match. SetApproversAsync runs first in every
 * test because submitting and approving address the designated approvers it stores. FormAtAsync
 * seeds a form already at a later step, so each test covers a single transition.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using AngleSharp.Dom;
using Affra.Core.Domain.Extensions;
using Affra.Core.Domain.Services;
using AntDesign;
using Bunit;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.DataSources;
using FensaNor.EPRF.Domain.NotificationAPI;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Shared.PurchaseRequisitionForms;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Radzen;
using Radzen.Blazor;

namespace EPRF.Tests;

/// <summary>
/// The approval flow (jobs 4–10) through the real PurchaseRequisitionFormTemplate, opened as the page opened by address
/// opens it, by the user who acts, against one services stand-in per test; the asserts read what the stand-in stored.
/// </summary>
public class WorkflowTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance of the class for each test case and calls Dispose after it, so
    /// stored forms and recorded messages never carry over from one test to the next.
    /// </summary>
    private readonly ServicesFactory server = new();

    public void Dispose() => server.Dispose();

    [Fact]
    public async Task Originator_creates_saves_as_draft_and_submits_a_form_to_the_OIMs()
    {
        // The OIM list stored here decides who receives the submit notifications checked at the
        // end of this test.
        await SetApproversAsync();
        using var originator = await SignInAsync("originator@eprf.local");
        var cut = await originator.OpenAsync(originator.NewForm());

        Change(cut, "input[name=Title]", "Pumps");
        // Others is picked by its label text; the next Change waits until the input that asks for
        // the field appears.
        Act(cut, () => cut.FindAll("label.ant-radio-wrapper").Single(x => x.TextContent.Contains("Others")).Click());
        Change(cut, "input[placeholder='Please Specify Field.']", "Jetty");
        // Adds one grid row: the new row opens in edit mode, gets a description and the Pcs unit
        // from the row's dropdown, and is saved with the check button.
        void AddItem(string description)
        {
            Click(cut, "Add New Item");
            Change(cut, "textarea[name=Description]", description);
            Act(cut, () => cut.FindAll(".rz-data-row li.rz-dropdown-item").Single(x => x.TextContent.Trim() == "Pcs").Click());
            Click(cut, "check");
        }
        // Reads the description link of every grid row in display order, which is the order the
        // asserts below expect.
        IEnumerable<string> Descriptions() => cut.FindAll(".rz-data-row").Select(x => x.QuerySelector("a")!.TextContent);
        AddItem("Seal kit");
        AddItem("Gasket");
        // With two rows present, the first edit button opens the first row; its description is
        // changed but not saved.
        Click(cut, "edit");
        Change(cut, "textarea[name=Description]", "Seal kits");
        Click(cut, "edit"); // the second row in edit beside the first, whose cancel restores its own values
        // Each close cancels one open row, so after both the unsaved change to the first row must
        // be gone.
        Click(cut, "close");
        Click(cut, "close");
        // The expected list shows the first row's unsaved text thrown away and the second row left
        // as it was.
        cut.WaitForAssertion(() => Assert.Equal(["Seal kit", "Gasket"], Descriptions()), Timeout);
        // This time the edit is saved with check, so the new description stays.
        Click(cut, "edit");
        Change(cut, "textarea[name=Description]", "Seal kit set");
        Click(cut, "check");
        AddItem("Valve"); // a row added after an edit was saved keeps what was typed into it
        cut.WaitForAssertion(() => Assert.Equal(["Seal kit set", "Gasket", "Valve"], Descriptions()), Timeout);
        // Index 2 picks the third delete button, which deletes the third row, Valve.
        Click(cut, "delete", 2);
        // The second remaining row, Gasket, is ticked and removed through the bulk delete and its
        // Yes confirmation, leaving one row.
        Act(cut, () => cut.FindAll(".rz-data-row .rz-chkbox-box")[1].Click());
        Click(cut, "Delete Selected Items");
        Click(cut, "Yes");
        cut.WaitForAssertion(() => Assert.Single(cut.FindAll(".rz-data-row")), Timeout);
        Click(cut, "Save As Draft");

        // Saving runs after the click returns, so the store is polled. The first form saved on
        // this fresh server is read back with id 1, and x?.Status lets the null result count as
        // not yet saved.
        var draft = await EventuallyAsync(() => originator.StoredAsync(1), x => Assert.Equal(Status.Draft, x?.Status));
        Assert.Equal("originator@eprf.local", draft.OriginatorEmail);
        Assert.Equal("Pumps", draft.Title);
        Assert.Equal(FieldType.Others, draft.Field);
        Assert.Equal("Jetty", draft.FieldOther);
        var item = Assert.Single(draft.PurchaseRequisitionFormDetail.Items);
        Assert.Equal(("Seal kit set", UnitOfMeasure.Pcs), (item.Description, item.UnitOfMeasure));
        // Saving from the page opened by address navigates back to the list; the test waits for
        // that before reopening.
        await originator.BackOnTheListAsync();

        // Reopens the stored draft, so the following submit works on the saved id 1 that the later
        // reads use.
        cut = await originator.OpenAsync(draft);
        Act(cut, () =>
        {
            // The editor's value is set through its OnChange callback and its editable area is
            // blurred, both inside one renderer step.
            cut.FindComponent<RadzenHtmlEditor>().Instance.OnChange("<p>Worn seals</p>");
            cut.Find(".rz-html-editor-content").Blur();
        });
        Click(cut, "Submit");
        Click(cut, "Yes");

        // Submitting moves the step from draft to EndorsementPendingForApproval; the tuple below
        // checks status, approval status and justification together.
        var submitted = await EventuallyAsync(() => originator.StoredAsync(1), x => Assert.Equal(PurchaseRequisitionFormStep.EndorsementPendingForApproval, x.CurrentStep));
        Assert.Equal((Status.Pending, ApprovalStatus.PendingForOIMApproval, "<p>Worn seals</p>"), (submitted.Status, submitted.ApprovalStatus, submitted.Justification));
        var approve = $"{submitted.RecordNumber} You have a new purchase requisition form to approve!";
        // Every configured OIM, two here, gets the same message. InboxAsync and EmailsAsync sort
        // their lines, so the expected lists are written in sorted order.
        await EventuallyAsync(InboxAsync, x => Assert.Equal([$"oim1@eprf.local {approve}", $"oim2@eprf.local {approve}"], x));
        await EventuallyAsync(EmailsAsync, x => Assert.Equal([$"oim1@eprf.local Purchase Requisition Form {submitted.RecordNumber} OIM Approval", $"oim2@eprf.local Purchase Requisition Form {submitted.RecordNumber} OIM Approval"], x));
    }

    /// <summary>
    /// Each row leaves out one thing Submit requires: an empty position, no item (null) or an empty
    /// justification. It also names the warning that must appear.
    /// </summary>
    [Theory]
    [InlineData("", "Seal kit", "<p>Worn seals</p>", "Author Position is required.")]
    [InlineData("PRODUCTION TECHNICIAN", null, "<p>Worn seals</p>", "At least one item required.")]
    [InlineData("PRODUCTION TECHNICIAN", "Seal kit", "", "Validate your data.")]
    public async Task Submit_warns_and_stores_nothing_without_an_author_position_an_item_or_a_justification(string position, string? item, string justification, string warning)
    {
        await SetApproversAsync();
        using var originator = await SignInAsync("originator@eprf.local");
        var form = originator.NewForm();
        (form.Title, form.Justification, form.AuthorPosition) = ("Pumps", justification, position);
        // A null item leaves the item list empty, which is the case of the second row.
        if (item is not null)
        {
            form.PurchaseRequisitionFormDetail.Items.Add(NewItem(item));
        }
        var cut = await originator.OpenAsync(form);

        Click(cut, "Submit");
        // With an empty justification the warning is expected without confirming. In the other two
        // rows the test first confirms with Yes.
        if (justification != "")
        {
            Click(cut, "Yes");
        }

        // Warnings lists the summaries of every Warning notification shown so far, so any one of
        // them may match.
        cut.WaitForAssertion(() => Assert.Contains(originator.Warnings(), x => x == warning), Timeout);
        // Nothing must have been stored: no form has id 1 on this fresh server.
        Assert.Null(await originator.StoredAsync(1));
    }

    [Fact]
    public async Task A_submit_whose_emails_the_mail_service_fails_to_send_shows_the_error()
    {
        await SetApproversAsync();
        // Only this user's named notification client gets a handler whose every connect attempt
        // throws. The form's own storage goes through other clients and keeps working. The
        // callback runs before any service is resolved, which is why SignInAsync applies it first.
        using var originator = await SignInAsync("originator@eprf.local", services => services.Configure<HttpClientFactoryOptions>(nameof(INotificationAPIClient), options =>
            options.HttpMessageHandlerBuilderActions.Add(builder => builder.PrimaryHandler = new SocketsHttpHandler { ConnectCallback = (_, _) => throw new HttpRequestException("The mail service is down.") })));
        var form = originator.NewForm();
        (form.Title, form.Justification, form.AuthorPosition) = ("Pumps", "<p>Worn seals</p>", "PRODUCTION TECHNICIAN");
        form.PurchaseRequisitionFormDetail.Items.Add(NewItem("Seal kit"));
        var cut = await originator.OpenAsync(form);

        Click(cut, "Submit");
        Click(cut, "Yes");

        // The form still reaches the next step, so a failed mail does not undo the submit.
        await EventuallyAsync(() => originator.StoredAsync(1), x => Assert.Equal(PurchaseRequisitionFormStep.EndorsementPendingForApproval, x?.CurrentStep));
        // The failure shows as a Radzen notification with Error severity.
        cut.WaitForAssertion(() => Assert.Contains(originator.Services.GetRequiredService<Radzen.NotificationService>().Messages, x => x.Severity == NotificationSeverity.Error), Timeout);
        // No email got through the failing handler, so the server recorded none.
        Assert.Empty(await EmailsAsync());
    }

    [Fact]
    public async Task Originator_uploads_downloads_and_removes_attachments()
    {
        await SetApproversAsync();
        using var originator = await SignInAsync("originator@eprf.local");
        var form = originator.NewForm();
        form.Title = "Pumps";
        var cut = await originator.OpenAsync(form);

        // Both files go through the one InputFile in a single upload; each file becomes a tag
        // whose link downloads it.
        cut.FindComponent<Microsoft.AspNetCore.Components.Forms.InputFile>().UploadFiles(InputFileContent.CreateFromText("seal drawing", "drawing.txt"), InputFileContent.CreateFromText("quote", "quote.txt"));
        cut.WaitForAssertion(() => Assert.Equal(2, cut.FindAll(".ant-tag a").Count), Timeout);
        Act(cut, () => cut.FindAll(".ant-tag a").Single(x => x.TextContent == "drawing.txt").Click());
        // The download calls the JS function downloadFileFromStream with the file name as its
        // first argument. bUnit's JSInterop records the call, and VerifyInvoke reads it.
        cut.WaitForAssertion(() => Assert.Equal("drawing.txt", originator.JSInterop.VerifyInvoke("downloadFileFromStream").Arguments[0]), Timeout);
        // The close icon inside the drawing tag asks for a Yes before it removes the file.
        Act(cut, () => cut.FindAll(".ant-tag").Single(x => x.TextContent.Contains("drawing.txt")).QuerySelector(".anticon-close")!.Click());
        Click(cut, "Yes");
        cut.WaitForAssertion(() => Assert.Single(cut.FindAll(".ant-tag a")), Timeout);
        Click(cut, "Save As Draft");

        // A non-null read is enough here, since only the attachments are checked.
        var draft = await EventuallyAsync(() => originator.StoredAsync(1), x => Assert.NotNull(x));
        Assert.Equal("quote.txt", Assert.Single(cut.FindAll(".ant-tag a")).TextContent); // the kept file's tag still shows
        var attachment = Assert.Single(draft.PurchaseRequisitionFormDetail.Attachments);
        Assert.Equal("quote.txt", attachment.FileName);
        // The content is fetched again from the workspace file API by the stored FileId, which
        // shows the upload reached the server and not only the form.
        Assert.Equal("quote", await server.CreateClient().GetStringAsync($"workspace/api/WorkspaceFile/{attachment.FileId}"));
    }

    [Fact]
    public async Task OIM_approves_and_the_OE_is_notified()
    {
        await SetApproversAsync();
        // The form already waits for OIM endorsement, so only the OIM's approval runs here.
        var form = await FormAtAsync(PurchaseRequisitionFormStep.EndorsementPendingForApproval);
        // The second configured OIM acts, which shows an OIM other than the first listed may
        // approve.
        using var oim = await SignInAsync("oim2@eprf.local");
        var cut = await oim.OpenAsync(form);

        Click(cut, "Approve");
        Click(cut, "Yes");

        var approved = await EventuallyAsync(() => oim.StoredAsync(form.Id), x => Assert.Equal(PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval, x.CurrentStep));
        Assert.Equal((Status.Pending, ApprovalStatus.OIMApproved), (approved.Status, approved.ApprovalStatus));
        var endorsement = approved.PurchaseRequisitionFormDetail.Endorsement;
        // The endorsement is expected to carry oim2's user name as signature, oim2's email and
        // today's date; .Date drops the time part before comparing.
        Assert.Equal(("Omar Ismail", "oim2@eprf.local", DateTime.Today), (endorsement.Signature, endorsement.PersonInCharge.Email, endorsement.DateUI.Date));
        // At this transition the OE gets an approval request and the originator a progress
        // message.
        await EventuallyAsync(InboxAsync, x => Assert.Equal([$"oe@eprf.local {form.RecordNumber} You have a new purchase requisition form to approve!", $"originator@eprf.local {form.RecordNumber} Your purchase requisition form has been approved by OIM!"], x));
        await EventuallyAsync(EmailsAsync, x => Assert.Equal([$"oe@eprf.local Purchase Requisition Form {form.RecordNumber} Operation Engineer Approval", $"originator@eprf.local Purchase Requisition Form {form.RecordNumber} Approved by OIM"], x));
    }

    [Fact]
    public async Task OE_sets_the_required_date_assigns_persons_in_charge_and_approves_and_the_OM_is_notified()
    {
        await SetApproversAsync();
        var form = await FormAtAsync(PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval);
        using var oe = await SignInAsync("oe@eprf.local");
        var cut = await oe.OpenAsync(form);

        Click(cut, "Approve");
        // The first Approve is refused with a warning while the required date is still empty.
        cut.WaitForAssertion(() => Assert.Contains(oe.Warnings(), x => x == "Validate your data."), Timeout);
        // The date is typed as the current culture's short date, thirty days after today, the
        // value asserted after approval.
        Change(cut, ".rz-datepicker input", DateTime.Today.AddDays(30).ToString("d"));
        Click(cut, "Approve");
        // Once the date is set, Approve next refuses until every item has a person in charge.
        cut.WaitForAssertion(() => Assert.Contains(oe.Warnings(), x => x == "Please specify Person In Charge for all items."), Timeout);
        // The header checkbox selects every row, so one assignment below covers both items.
        Act(cut, () => cut.Find(".rz-data-grid thead .rz-chkbox-box").Click());
        Click(cut, "Assign Person In Charge");
        // The dialog, its dropdown and the options load on their own time, so each is waited for
        // before it is clicked.
        cut.WaitForElement(".rz-dialog .rz-dropdown", Timeout);
        Act(cut, () => cut.Find(".rz-dialog .rz-dropdown").Click());
        cut.WaitForAssertion(() => cut.FindAll(".rz-dialog li.rz-dropdown-item").Single(x => x.TextContent.Trim() == "Paul Maintenance"), Timeout);
        Act(cut, () => cut.FindAll(".rz-dialog li.rz-dropdown-item").Single(x => x.TextContent.Trim() == "Paul Maintenance").Click());
        Click(cut, "Save");
        Click(cut, "Approve");
        Click(cut, "Yes");

        var approved = await EventuallyAsync(() => oe.StoredAsync(form.Id), x => Assert.Equal(PurchaseRequisitionFormStep.OperationManagerPendingForApproval, x.CurrentStep));
        Assert.Equal((Status.Pending, ApprovalStatus.OperationEngineerApproved, DateTime.Today.AddDays(30)), (approved.Status, approved.ApprovalStatus, approved.RequiredDateTimeUI));
        // Assert.All shows the single assignment reached both items, with the chosen user's email,
        // name and department code.
        Assert.All(approved.PurchaseRequisitionFormDetail.Items, x => Assert.Equal(("pic1@eprf.local", "Paul Maintenance", "MNT"), (x.PersonInCharge.Email, x.PersonInCharge.Name, x.PersonInCharge.DepartmentCode)));
        // The OE's evaluation is signed with the acting user's name and email.
        Assert.Equal(("Evelyn Engineer", "oe@eprf.local"), (approved.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.Signature, approved.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.PersonInCharge.Email));
        await EventuallyAsync(InboxAsync, x => Assert.Equal([$"om@eprf.local {form.RecordNumber} You have a new purchase requisition form to approve!", $"originator@eprf.local {form.RecordNumber} Your purchase requisition form has been approved by operation engineer!"], x));
        await EventuallyAsync(EmailsAsync, x => Assert.Equal([$"om@eprf.local Purchase Requisition Form {form.RecordNumber} Operation Manager Approval", $"originator@eprf.local Purchase Requisition Form {form.RecordNumber} Approved By Operation Engineer!"], x));
    }

    [Fact]
    public async Task OM_approves_and_the_originator_the_persons_in_charge_and_the_technical_assistants_are_notified()
    {
        await SetApproversAsync();
        var form = await FormAtAsync(PurchaseRequisitionFormStep.OperationManagerPendingForApproval);
        using var om = await SignInAsync("om@eprf.local");
        var cut = await om.OpenAsync(form);

        Click(cut, "Approve");
        Click(cut, "Yes");

        // OM approval ends the approval chain: Status becomes Approved, the step
        // FocalPersonAssigned, and the purchase order status starts at PendingForDelivery.
        var approved = await EventuallyAsync(() => om.StoredAsync(form.Id), x => Assert.Equal(PurchaseRequisitionFormStep.FocalPersonAssigned, x.CurrentStep));
        Assert.Equal((Status.Approved, ApprovalStatus.OperationManagerApproved, MaximoStatus.PendingForDelivery), (approved.Status, approved.ApprovalStatus, approved.MaximoPurchaseOrderStatus));
        Assert.Equal(("Martin Manager", "om@eprf.local"), (approved.PurchaseRequisitionFormDetail.OperationManagerApproval.Signature, approved.PurchaseRequisitionFormDetail.OperationManagerApproval.PersonInCharge.Email));
        var process = $"{form.RecordNumber} You have a new purchase requisition form to process!";
        // Each item's person in charge gets a to-process message. ta gets a personal message but
        // is absent from the expected emails.
        await EventuallyAsync(InboxAsync, x => Assert.Equal([$"originator@eprf.local {form.RecordNumber} Your purchase requisition form has been approved by operation manager!", $"pic1@eprf.local {process}", $"pic2@eprf.local {process}", $"ta@eprf.local {form.RecordNumber} This purchase requisition form has been approved by operation manager!"], x));
        await EventuallyAsync(EmailsAsync, x => Assert.Equal([$"originator@eprf.local Purchase Requisition Form {form.RecordNumber} Approved By Operation Manager", $"pic1@eprf.local Purchase Requisition Form {form.RecordNumber} To Process", $"pic2@eprf.local Purchase Requisition Form {form.RecordNumber} To Process"], x));
    }

    [Fact]
    public async Task Person_in_charge_fills_the_order_info_receives_complete_items_and_Items_Received_goes_out_once()
    {
        await SetApproversAsync();
        // The second item is already COMPLETE and received, so only the first item's row keeps a
        // checkbox for pic1.
        var form = await FormAtAsync(PurchaseRequisitionFormStep.FocalPersonAssigned, x =>
            (x.PurchaseRequisitionFormDetail.Items[1].MaximoPurchaseOrderStatus, x.PurchaseRequisitionFormDetail.Items[1].IsItemReceived) = ("COMPLETE", true));
        using var pic = await SignInAsync("pic1@eprf.local");
        var cut = await pic.OpenAsync(form);

        cut.WaitForAssertion(() => Assert.Single(cut.FindAll(".rz-data-row .rz-chkbox-box")), Timeout);
        Act(cut, () => cut.Find(".rz-data-row .rz-chkbox-box").Click());
        Click(cut, "Item Received");
        // Marking an item received is refused until its purchase order status is COMPLETE, and the
        // warning names the item.
        cut.WaitForAssertion(() => Assert.Contains(pic.Warnings(), x => x == "Item Seal kit does not have a complete status!"), Timeout);
        Act(cut, () => cut.Find(".rz-data-row .rz-chkbox-box").Click());
        // The order info is entered in a dialog: a purchase order number and the COMPLETE status
        // from its dropdown.
        Click(cut, "Fill Up Order Info");
        Change(cut, ".rz-dialog input[name=MaximoPurchaseOrderNumber]", "PO-778");
        Act(cut, () => cut.FindAll(".rz-dialog li.rz-dropdown-item").Single(x => x.TextContent.Trim() == "COMPLETE").Click());
        Click(cut, "Save");
        Act(cut, () => cut.Find(".rz-data-row .rz-chkbox-box").Click());
        Click(cut, "Item Received");
        // With both items now received, Submit stores ItemsReceived and notifies the originator,
        // both persons in charge and ta.
        Click(cut, "Submit");
        Click(cut, "Yes");

        var received = await EventuallyAsync(() => pic.StoredAsync(form.Id), x => Assert.True(x.ItemsReceived));
        await pic.BackOnTheListAsync();
        // Items[0] is the row pic1 filled in; the second item was prepared by FormAtAsync.
        var item = received.PurchaseRequisitionFormDetail.Items[0];
        Assert.Equal(("PO-778", "COMPLETE", true), (item.MaximoPurchaseOrderNumber, item.MaximoPurchaseOrderStatus, item.IsItemReceived));
        var itemsReceived = new[] { "originator@eprf.local", "pic1@eprf.local", "pic2@eprf.local", "ta@eprf.local" };
        await EventuallyAsync(InboxAsync, x => Assert.Equal(itemsReceived.Select(u => $"{u} {form.RecordNumber} Items Received!"), x));
        await EventuallyAsync(EmailsAsync, x => Assert.Equal(itemsReceived.Select(u => $"{u} Purchase Requisition Form {form.RecordNumber} Items Received"), x));

        // The stored xmin is kept as version. A second submit of the already received form counts
        // as saved once xmin has grown past it.
        var version = received.xmin;
        cut = await pic.OpenAsync(received);
        Click(cut, "Submit");
        Click(cut, "Yes");
        await EventuallyAsync(() => pic.StoredAsync(form.Id), x => Assert.True(x.xmin > version));
        // The test waits a fixed time because there is no event to poll when nothing should be
        // sent. The email count must then still be four, so Items Received went out only once.
        await Task.Delay(500);
        Assert.Equal(4, (await EmailsAsync()).Count);
    }

    [Fact]
    public async Task Originator_cancels_a_pending_form_with_a_remark()
    {
        await SetApproversAsync();
        var form = await FormAtAsync(PurchaseRequisitionFormStep.EndorsementPendingForApproval);
        using var originator = await SignInAsync("originator@eprf.local");
        var cut = await originator.OpenAsync(form);

        // The first Yes opens a remark dialog. Submitting it empty shows the required message
        // inside the dialog, which is then filled and confirmed.
        Click(cut, "Cancel Purchase Requisition Form");
        Click(cut, "Yes");
        cut.WaitForAssertion(() => Assert.Contains("Remark is required.", cut.Find(".rz-dialog").TextContent), Timeout);
        Change(cut, ".rz-dialog textarea[name=CancelRemark]", "Bought locally");
        Click(cut, "Yes");

        // Canceling ends the flow at step Completed, with Status and ApprovalStatus both Canceled
        // and today's date as cancel date.
        var canceled = await EventuallyAsync(() => originator.StoredAsync(form.Id), x => Assert.Equal(Status.Canceled, x.Status));
        Assert.Equal((ApprovalStatus.Canceled, PurchaseRequisitionFormStep.Completed), (canceled.ApprovalStatus, canceled.CurrentStep));
        Assert.Equal(("Bought locally", DateTime.Today), (canceled.PurchaseRequisitionFormDetail.FormCancellationDetail.CancelRemark, canceled.PurchaseRequisitionFormDetail.FormCancellationDetail.CancelDateUI.Date));
    }

    /// <summary>
    /// Each row pairs a step with its designated approver and with a user who is not that step's
    /// approver, including an approver of another step.
    /// </summary>
    [Theory]
    [InlineData(PurchaseRequisitionFormStep.EndorsementPendingForApproval, "oim1@eprf.local", "oe@eprf.local")]
    [InlineData(PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval, "oe@eprf.local", "oim1@eprf.local")]
    [InlineData(PurchaseRequisitionFormStep.OperationManagerPendingForApproval, "om@eprf.local", "originator@eprf.local")]
    public async Task Only_the_designated_approver_of_the_step_sees_approve_and_reject(PurchaseRequisitionFormStep step, string approver, string other)
    {
        await SetApproversAsync();
        var form = await FormAtAsync(step);
        using var otherUser = await SignInAsync(other);
        // Both users are signed in up front; each has its own context, so opening the form for one
        // leaves the other's render alone.
        using var approverUser = await SignInAsync(approver);

        var cut = await otherUser.OpenAsync(form);
        // This is checked without waiting, because OpenAsync has already waited for the template
        // to finish loading.
        Assert.DoesNotContain(cut.FindAll("button"), x => x.TextContent.Contains("Approve") || x.TextContent.Contains("Reject"));
        cut = await approverUser.OpenAsync(form);
        // The designated approver must see exactly two such buttons, one Approve and one Reject.
        cut.WaitForAssertion(() => Assert.Equal(2, cut.FindAll("button").Count(x => x.TextContent.Contains("Approve") || x.TextContent.Contains("Reject"))), Timeout);
    }

    /// <summary>
    /// OIM and OE rejections send the form back to the submit step and notify only the originator.
    /// An OM rejection returns it to the OE evaluation and notifies ooc, oe and the originator.
    /// </summary>
    [Theory]
    [InlineData(PurchaseRequisitionFormStep.EndorsementPendingForApproval, "oim1@eprf.local", PurchaseRequisitionFormStep.EndorsementSubmitForApproval, ApprovalStatus.OIMRejected, new[] { "originator@eprf.local" })]
    [InlineData(PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval, "oe@eprf.local", PurchaseRequisitionFormStep.EndorsementSubmitForApproval, ApprovalStatus.OperationEngineerRejected, new[] { "originator@eprf.local" })]
    [InlineData(PurchaseRequisitionFormStep.OperationManagerPendingForApproval, "om@eprf.local", PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval, ApprovalStatus.OperationManagerRejected, new[] { "ooc@eprf.local", "oe@eprf.local", "originator@eprf.local" })]
    public async Task Reject_needs_a_comment_and_sends_the_form_back(PurchaseRequisitionFormStep step, string approver, PurchaseRequisitionFormStep backTo, ApprovalStatus approvalStatus, string[] notified)
    {
        await SetApproversAsync();
        var form = await FormAtAsync(step);
        using var user = await SignInAsync(approver);
        var cut = await user.OpenAsync(form);

        Click(cut, "Reject");
        // Rejecting without a comment only warns; the assertions below show the form is changed
        // only after the second Reject.
        cut.WaitForAssertion(() => Assert.Contains(user.Warnings(), x => x == "Comment is required."), Timeout);
        // The selector takes the first enabled textarea, which the test expects to be the acting
        // step's comment box.
        Change(cut, "textarea:not([disabled])", "Wrong vendor");
        Click(cut, "Reject");
        Click(cut, "Yes");

        var rejected = await EventuallyAsync(() => user.StoredAsync(form.Id), x => Assert.Equal(Status.Rejected, x.Status));
        Assert.Equal((backTo, approvalStatus), (rejected.CurrentStep, rejected.ApprovalStatus));
        // Which comment field holds the text depends on the step, so all three are collected and
        // one of them must match.
        Assert.Contains("Wrong vendor", new[] { rejected.PurchaseRequisitionFormDetail.Endorsement.OIMComment, rejected.PurchaseRequisitionFormDetail.OperationEngineerEvaluation.OperationEngineerComment, rejected.PurchaseRequisitionFormDetail.OperationManagerApproval.OperationManagerComment });
        // Only recipients are compared: each sorted line's first word against the sorted expected
        // list.
        await EventuallyAsync(InboxAsync, x => Assert.Equal(notified.Order(), x.Select(m => m.Split(' ')[0])));
        await EventuallyAsync(EmailsAsync, x => Assert.Equal(notified.Order(), x.Select(m => m.Split(' ')[0])));
    }

    // ---- helpers ----

    /// <summary>The designated approvers: OIMs oim1 and oim2 (oim2 also oim1's delegate), OE oe, OM om.</summary>
    private async Task SetApproversAsync()
    {
        // The configuration is inserted as admin in a scope of that context. It goes to the shared
        // server, so every context signed in later reads it.
        using var admin = await SignInAsync("admin@eprf.local");
        using var scope = admin.Services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<IUnitGenericService<DesignatedApproverConfiguration, IEPRFUnitOfWork>>().InsertAsync(new DesignatedApproverConfiguration
        {
            OffshoreInstallationManagers = { "oim1@eprf.local", "oim2@eprf.local" },
            OperationEngineers = { "oe@eprf.local" },
            OperationManagers = { "om@eprf.local" },
        });
    }

    /// <summary>"user subject content" of each personal message the stand-in made, in order.</summary>
    private async Task<List<string>> InboxAsync() =>
        [.. (await server.CreateClient().GetFromJsonAsync<JsonObject>("notification/odata/PersonalMessage"))!["value"]!.AsArray().Select(x => $"{x!["User"]} {x["Subject"]} {x["Content"]}").Order()];

    /// <summary>"receipient subject" of each email the stand-in recorded, in order.</summary>
    private async Task<List<string>> EmailsAsync() =>
        [.. (await server.CreateClient().GetFromJsonAsync<List<JsonObject>>("notification/api/Email"))!.Select(x => $"{x["receipient"]} {x["subject"]}").Order()];

    /// <summary>
    /// Builds one item with quantity 1 in Pcs. A missing person in charge becomes empty strings
    /// rather than null, as Nobody does in NewForm.
    /// </summary>
    private static Item NewItem(string description, string? personInCharge = null, string? name = null, string? department = null) =>
        new() { Description = description, Quantity = 1, UnitOfMeasure = UnitOfMeasure.Pcs, PersonInCharge = new() { Email = personInCharge ?? "", Name = name ?? "", DepartmentCode = department ?? "" } };

    /// <summary>
    /// A form the originator submitted, carried to the given step with the fields the earlier steps set (OIM 1's
    /// endorsement; the OE's required date, the items' persons in charge pic1 and pic2 and the evaluation; the OM's
    /// approval), stored through the stand-in and read back as reopening it would.
    /// </summary>
    private async Task<PurchaseRequisitionForm> FormAtAsync(PurchaseRequisitionFormStep step, Action<PurchaseRequisitionForm>? change = null)
    {
        using var originator = await SignInAsync("originator@eprf.local");
        var form = originator.NewForm();
        (form.Title, form.Justification, form.CurrentStep, form.Status, form.ApprovalStatus) = ("Pumps", "<p>Worn seals</p>", step, Status.Pending, ApprovalStatus.PendingForOIMApproval);
        var detail = form.PurchaseRequisitionFormDetail;
        detail.Items.Add(NewItem("Seal kit"));
        detail.Items.Add(NewItem("Gasket"));
        // The >= checks rely on PurchaseRequisitionFormStep values rising along the flow. For
        // example, FocalPersonAssigned passes all three blocks and so gets every earlier
        // signature, while EndorsementPendingForApproval passes none.
        if (step >= PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval)
        {
            form.ApprovalStatus = ApprovalStatus.OIMApproved;
            (detail.Endorsement.Signature, detail.Endorsement.DateUI) = ("Oscar Ibrahim", DateTime.Today);
            detail.Endorsement.PersonInCharge = new() { Email = "oim1@eprf.local", Name = "Oscar Ibrahim", DepartmentCode = "OPS" };
        }
        if (step >= PurchaseRequisitionFormStep.OperationManagerPendingForApproval)
        {
            (form.ApprovalStatus, form.RequiredDateTimeUI) = (ApprovalStatus.OperationEngineerApproved, DateTime.Today.AddDays(30));
            // The items are replaced by new ones, so each gets its own PersonInCharge, pic1 for
            // the first item and pic2 for the second.
            detail.Items[0] = NewItem("Seal kit", "pic1@eprf.local", "Paul Maintenance", "MNT");
            detail.Items[1] = NewItem("Gasket", "pic2@eprf.local", "Priya Safety", "HSE");
            (detail.OperationEngineerEvaluation.Signature, detail.OperationEngineerEvaluation.DateUI) = ("Evelyn Engineer", DateTime.Today);
            detail.OperationEngineerEvaluation.PersonInCharge = new() { Email = "oe@eprf.local", Name = "Evelyn Engineer", DepartmentCode = "OPS" };
        }
        if (step >= PurchaseRequisitionFormStep.FocalPersonAssigned)
        {
            (form.Status, form.ApprovalStatus, form.MaximoPurchaseOrderStatus) = (Status.Approved, ApprovalStatus.OperationManagerApproved, MaximoStatus.PendingForDelivery);
            (detail.OperationManagerApproval.Signature, detail.OperationManagerApproval.DateUI) = ("Martin Manager", DateTime.Today);
            detail.OperationManagerApproval.PersonInCharge = new() { Email = "om@eprf.local", Name = "Martin Manager", DepartmentCode = "OPS" };
        }
        // change runs after all the step defaults, so a test can override any of them just before
        // the insert.
        change?.Invoke(form);
        using var scope = originator.Services.CreateScope();
        // The form is inserted directly through the generic service, skipping the template, so no
        // notification is sent while seeding.
        await scope.ServiceProvider.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>().InsertAsync(form);
        // The stored copy is returned instead of the inserted object, so callers get the Id and
        // the xmin the store holds.
        return (await originator.StoredAsync(form.Id))!;
    }

    /// <summary>A user's context (its services changed first, where asked), its GlobalDataSource.User loaded as the layout loads it.</summary>
    private async Task<SignedIn> SignInAsync(string email, Action<IServiceCollection>? services = null)
    {
        var context = new SignedIn(email, server);
        // The service changes are applied before anything is resolved from the context; after that
        // point, changes to its service collection are no longer accepted.
        services?.Invoke(context.Services);
        var principal = (await context.Services.GetRequiredService<AuthenticationStateProvider>().GetAuthenticationStateAsync()).User;
        // UserService turns the context's principal into the application user and stores it on
        // IGlobalDataSource. NewForm and the template read the user from there.
        context.Services.GetRequiredService<IGlobalDataSource>().User = await context.Services.GetRequiredService<FensaNor.EPRF.Infrastructure.UserService>().GetUserAsync(principal);
        return context;
    }

    /// <summary>
    /// One limit shared by every wait in the class: the bUnit waits, EventuallyAsync and
    /// BackOnTheListAsync.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    /// <summary>Reads until the assertion holds (the template saves and notifies on its own time).</summary>
    private static async Task<T> EventuallyAsync<T>(Func<Task<T>> read, Action<T> assert)
    {
        // The deadline is fixed on entry. Each failing assert before it retries after 100 ms; once
        // it has passed, the catch filter is false and the last assertion failure propagates.
        var until = DateTime.UtcNow + Timeout;
        while (true)
        {
            // read runs again each round, so every check sees fresh data rather than the first
            // result.
            var value = await read();
            try
            {
                assert(value);
                return value;
            }
            catch when (DateTime.UtcNow < until)
            {
                await Task.Delay(100);
            }
        }
    }

    /// <summary>Acts on the rendered markup as one step of the renderer (no render in between).</summary>
    private static void Act(IRenderedComponent<IComponent> cut, Action action) => cut.InvokeAsync(action).GetAwaiter().GetResult();

    /// <summary>Clicks the (index-th) button with that text or icon, once it shows.</summary>
    private static void Click(IRenderedComponent<IComponent> cut, string text, int index = 0)
    {
        // A Radzen button is matched by its .rz-button-text span, any other button by its whole
        // trimmed text. Icon-only buttons therefore match by texts such as edit, check or close.
        IElement[] Buttons() => [.. cut.FindAll("button").Where(x => (x.QuerySelector(".rz-button-text") ?? x).TextContent.Trim() == text)];
        // The wait only checks that the index-th match exists. Buttons is queried again inside Act
        // because the markup may have re-rendered in between.
        cut.WaitForAssertion(() => Assert.True(Buttons().Length > index), Timeout);
        Act(cut, () => Buttons()[index].Click());
    }

    /// <summary>Types into the input that matches the selector, once it shows.</summary>
    private static void Change(IRenderedComponent<IComponent> cut, string selector, string value)
    {
        // Waiting first covers inputs that appear only after a render, such as a row opened for
        // edit or a dialog.
        cut.WaitForElement(selector, Timeout);
        Act(cut, () => cut.Find(selector).Change(value));
    }

    private sealed class SignedIn : EPRFTestContext
    {
        public SignedIn(string email, ServicesFactory server) : base(email, server)
        {
            // AntDesign's Descriptions measure themselves (a wide screen).
            JSInterop.Setup<AntDesign.JsInterop.HtmlElement>(AntDesign.JSInteropConstants.GetDomInfo, _ => true).SetResult(new AntDesign.JsInterop.HtmlElement { ClientWidth = 1600 });
        }

        /// <summary>Renders the template as the page opened by address does (with the dialog and confirm hosts), once loaded.</summary>
        public async Task<IRenderedComponent<IComponent>> OpenAsync(PurchaseRequisitionForm form)
        {
            // Components from an earlier OpenAsync in this context are disposed first, so
            // FindComponent below finds only the new template.
            await DisposeComponentsAsync();
            // Sequence numbers 0 to 4 are fixed positions in the render tree; the two hosts after
            // the template show the dialogs and confirms it opens.
            var cut = Render(builder =>
            {
                builder.OpenComponent<PurchaseRequisitionFormTemplate>(0);
                builder.AddComponentParameter(1, "Item", form);
                builder.AddComponentParameter(2, "IsDialog", false);
                builder.CloseComponent();
                builder.OpenComponent<RadzenDialog>(3);
                builder.CloseComponent();
                builder.OpenComponent<AntContainer>(4);
                builder.CloseComponent();
            });
            // The template's last loading step fills the user designations.
            var template = cut.FindComponent<PurchaseRequisitionFormTemplate>();
            // userDesignation is a private field read through reflection. If the template renames
            // it, GetField returns null and the forgiven null throws on the first read.
            var designations = typeof(PurchaseRequisitionFormTemplate).GetField("userDesignation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!;
            // Waiting until the field is set means the buttons that depend on the user's
            // designation have had their data loaded.
            cut.WaitForAssertion(() => Assert.NotNull(designations.GetValue(template.Instance)), Timeout);
            return cut;
        }

        /// <summary>A new form of the signed-in user, as the list's New button makes it.</summary>
        public PurchaseRequisitionForm NewForm()
        {
            // The form takes the creator, email and position from the user SignInAsync loaded.
            var user = Services.GetRequiredService<IGlobalDataSource>().User;
            // Every section, signature, comment and person in charge starts as an empty string or
            // object rather than null.
            return new PurchaseRequisitionForm
            {
                RecordNumber = "",
                CreatedDateTimeUI = DateTimeOffset.Now.Date,
                CreatedBy = user.Name,
                OriginatorEmail = user.Email,
                AuthorPosition = user.Position,
                Status = Status.New,
                CurrentStep = PurchaseRequisitionFormStep.InitialCreation,
                PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
                {
                    Endorsement = new() { OIMComment = "", Signature = "", PersonInCharge = Nobody() },
                    OperationEngineerEvaluation = new() { OperationEngineerComment = "", Signature = "", PersonInCharge = Nobody() },
                    OperationManagerApproval = new() { OperationManagerComment = "", Signature = "", PersonInCharge = Nobody() },
                    FocalPersonWorkProcess = new() { FocalPersonComment = "", Signature = "", PersonInCharge = Nobody() },
                    CommunicationAndImplementation = new(),
                    FormCancellationDetail = new() { CancelRemark = "" },
                },
            };
        }

        /// <summary>The page opened by address goes back to the list once it has saved.</summary>
        public Task BackOnTheListAsync() =>
            EventuallyAsync(() => Task.FromResult(Services.GetRequiredService<NavigationManager>().Uri), x => Assert.Equal("http://localhost/purchaserequisitionform", x));

        /// <summary>The summaries of the warnings shown so far.</summary>
        public IEnumerable<string> Warnings() =>
            Services.GetRequiredService<Radzen.NotificationService>().Messages.Where(x => x.Severity == NotificationSeverity.Warning).Select(x => x.Summary);

        /// <summary>
        /// Returns a new object on each call, so the sections never share one PersonInCharge
        /// instance.
        /// </summary>
        private static PersonInCharge Nobody() => new() { Name = "", Email = "", DepartmentCode = "" };

        /// <summary>The form as the stand-in stores it (as reopening it reads it).</summary>
        public async Task<PurchaseRequisitionForm?> StoredAsync(long id)
        {
            // A new scope per read gives each poll of EventuallyAsync its own scoped service
            // instead of one reused across reads.
            using var scope = Services.CreateScope();
            // FirstOrDefaultAsync yields null while no form has that id, which the polling callers
            // treat as not yet stored.
            return await scope.ServiceProvider.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>().Get().Where(x => x.Id == id).FirstOrDefaultAsync();
        }
    }
}
