/*
 * Drives the dashboard page and its RangePicker through bUnit against an in-process service host
 * whose clock the tests can move, so forms get creation times in chosen months. ClockedServices
 * replaces the host's TimeProvider with one that reads a settable Now. SignInWithFormsAsync seeds
 * three forms at the first clock value and a fourth after moving the clock on. Each page test then
 * renders the page, picks a period through the TestUi helpers and polls until the cards' legends,
 * labels and pie slices match. A theory checks the UTC bounds the picker reports in each mode, and
 * a plain unit test checks how ToAnalyticDetailItem sums status counts.
 */
using System.Reflection;
using AngleSharp.Dom;
using Affra.Core.Domain.Services;
using Bunit;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.Extensions;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Shared.Commons;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Radzen.Blazor;
using Dashboard = FensaNor.EPRF.Shared.Dashboards.Dashboard;
using DashboardPage = FensaNor.EPRF.Pages.Dashboard;

namespace EPRF.Tests;

/// <summary>The services stand-in with a clock the test sets (forms are created at Now).</summary>
public sealed class ClockedServices(DateTime now) : ServicesFactory
{
    /// <summary>
    /// Settable between inserts; GetUtcNow reads it on every call, so a change affects only forms
    /// inserted afterwards.
    /// </summary>
    public DateTime Now { get; set; } = now;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        base.ConfigureWebHost(builder);
        // ConfigureTestServices runs after the app's own registrations, so this singleton is the
        // TimeProvider the host resolves.
        builder.ConfigureTestServices(services => services.AddSingleton<TimeProvider>(new Clock(this)));
    }

    private sealed class Clock(ClockedServices services) : TimeProvider
    {
        /// <summary>
        /// A DateTimeOffset built from an Unspecified-kind DateTime takes the local offset, so the
        /// tests' clock values are local times converted to UTC here.
        /// </summary>
        public override DateTimeOffset GetUtcNow() => new DateTimeOffset(services.Now).ToUniversalTime();
    }
}

public static class TestUi
{
    /// <summary>Clicks a RangePicker mode (Month, Quarter, Year, Range) and waits until it is the one picked.</summary>
    public static void Mode(this IRenderedComponent<IComponent> cut, string mode)
    {
        // The local function re-queries on every call, because the rerender after the click
        // replaces the button elements. Single throws if the label is missing or appears twice.
        IElement Button() => cut.FindAll("button").Single(b => b.TextContent.Trim() == mode);
        Button().Click();
        // Waits for Radzen's active class instead of trusting the click alone, and fails after ten
        // seconds if the mode never switches.
        cut.WaitForAssertion(() => Assert.Contains("rz-state-active", Button().ClassName), TimeSpan.FromSeconds(10));
    }

    /// <summary>Types a date into the picker's (first or second) input and presses Enter, as a user does.</summary>
    public static void Pick(this IRenderedComponent<IComponent> cut, string text, int input = 0)
    {
        // The inputs are found afresh for each step, because a click or input can rerender the
        // picker and leave an earlier element stale. Index 1 is the end input of a range.
        cut.FindAll(".ant-picker-input input")[input].Click();
        cut.FindAll(".ant-picker-input input")[input].Input(text);
        cut.FindAll(".ant-picker-input input")[input].KeyDown(new KeyboardEventArgs { Key = "Enter", Code = "Enter" });
    }
}

public class DashboardTests
{
    /// <summary>
    /// Signs in as the originator and shares the test's server, so forms inserted through the
    /// context's services are the ones the rendered page loads.
    /// </summary>
    private sealed class SignedIn(ServicesFactory server) : EPRFTestContext("originator@eprf.local", server);

    /// <summary>
    /// Gives each form one item per department code, so a form seeded with two departments is
    /// counted under both in the per-department charts.
    /// </summary>
    private static Task<PurchaseRequisitionForm> InsertAsync(IServiceProvider services, Status status, ApprovalStatus? approvalStatus,
        MaximoStatus? maximoStatus, DateTime? required, params string[] departments) =>
        services.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>().InsertAsync(new PurchaseRequisitionForm
        {
            Title = $"{status} {string.Join(",", departments)}",
            Status = status,
            ApprovalStatus = approvalStatus,
            MaximoPurchaseOrderStatus = maximoStatus,
            RequiredDateTime = required,
            // the service derives the form's departments from its items' persons in charge
            PurchaseRequisitionFormDetail = new() { Items = [.. departments.Select(department => new Item { PersonInCharge = new() { DepartmentCode = department } })] },
        });

    /// <summary>Three forms created on 14 May 2025 (one past its required date) and one on 2 June.</summary>
    private static async Task<SignedIn> SignInWithFormsAsync(ClockedServices server)
    {
        var context = new SignedIn(server);
        // a Radzen chart draws once its script has measured it
        context.JSInterop.Setup<Radzen.Blazor.Rendering.Rect>("Radzen.createChart", _ => true)
            .SetResult(new Radzen.Blazor.Rendering.Rect { Width = 600, Height = 300 });
        // The three forms created at the first clock value have required days 13, 20 and 28 around
        // creation day 14. Only the pending OPS form is already late, which becomes the single OPS
        // slice of 1 in the Exceed Required Date card.
        await InsertAsync(context.Services, Status.Pending, ApprovalStatus.PendingForOIMApproval, null, new DateTime(2025, 5, 13), "OPS");
        await InsertAsync(context.Services, Status.Approved, ApprovalStatus.OperationManagerApproved, MaximoStatus.OnGoing, new DateTime(2025, 5, 20), "OPS", "MNT");
        await InsertAsync(context.Services, Status.Closed, ApprovalStatus.OperationManagerApproved, MaximoStatus.Delivered, new DateTime(2025, 5, 28), "MNT");
        // Moving the clock before the last insert places the rejected form in the next month.
        // Month picks therefore see three forms, while the year pick sees four.
        server.Now = new DateTime(2025, 6, 2, 9, 0, 0);
        await InsertAsync(context.Services, Status.Rejected, ApprovalStatus.OIMRejected, null, null, "OPS");
        return context;
    }

    /// <summary>
    /// Matches a card by its exact header text; Single throws if no card, or more than one, has
    /// that title.
    /// </summary>
    private static IElement Card(IRenderedComponent<IComponent> cut, string title) =>
        cut.FindAll(".ant-card").Single(card => card.QuerySelector(".ant-card-head-title")!.TextContent.Trim() == title);

    /// <summary>A chart's data labels by series (legend text), in the order of the series' data.</summary>
    private static Dictionary<string, string> Labels(IRenderedComponent<IComponent> cut, string title)
    {
        var card = Card(cut, title);
        // Legend position is taken as the series index: the i-th legend text is paired with the
        // labels whose data-seriesindex is i, joined by spaces. A value such as "0 1 0 1" is one
        // series' labels in category order.
        return card.QuerySelectorAll(".rz-legend-item-text").Select((legend, i) => (legend.TextContent, Labels:
                string.Join(" ", card.QuerySelectorAll($".rz-series-data-label-group[data-seriesindex='{i}'] text").Select(t => t.TextContent))))
            .ToDictionary(x => x.TextContent, x => x.Labels);
    }

    [Fact]
    public async Task Picking_a_month_draws_the_five_cards_from_that_months_forms()
    {
        using var server = new ClockedServices(new DateTime(2025, 5, 14, 10, 0, 0));
        using var context = await SignInWithFormsAsync(server);
        // Typed as IRenderedComponent<IComponent> so the TestUi extension methods, declared on
        // that type, apply.
        IRenderedComponent<IComponent> cut = context.Render<DashboardPage>();

        cut.Pick("2025-05");

        cut.WaitForAssertion(() =>
        {
            // the first card draws its lines and columns without text: its data are the component's
            var items = (IEnumerable<AnalyticDetailItem>)typeof(Dashboard).GetField("analyticDetailItems", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(cut.FindComponent<Dashboard>().Instance)!;
            // The expected days are the creation day 14 plus the three required days 13, 20 and
            // 28.
            Assert.Equal([13, 14, 20, 28], items.Select(x => x.Date.Day));
            // Valid is 3: one pending, one approved and one closed form. Open is 1 because the
            // approved form is on-going and drops out: 1 pending + 1 approved − 1 on-going.
            Assert.Equal((3, 1, 1, 1), (items.Sum(x => x.Valid), items.Sum(x => x.Open), items.Sum(x => x.OnGoing), items.Sum(x => x.Closed)));
            // Total is 3 because the rejected form falls in the next month. Pending OIM is the
            // pending form's approval stage.
            Assert.Equal(new Dictionary<string, string>
            {
                ["Canceled"] = "0", ["Approved"] = "1", ["Rejected"] = "0", ["Closed"] = "1",
                ["Pending OIM"] = "1", ["Pending OE"] = "0", ["Pending OM"] = "0", ["Total"] = "3",
            }, Labels(cut, "Purchase Requisition Form Status"));
            // by required date; categories Pending, Approved, Rejected, Closed
            Assert.Equal(new Dictionary<string, string> { ["MNT"] = "0 1 0 1", ["OPS"] = "1 1 0 0" },
                Labels(cut, "Purchase Requisition Form Status by Department"));
            // Pending For Delivery, Delivered
            Assert.Equal(new Dictionary<string, string> { ["MNT"] = "0 1", ["OPS"] = "0 0" }, Labels(cut, "PRF Item Delivery Status"));
            var exceed = Card(cut, "Exceed Required Date");
            // Each slice carries an rz-series-item-N class, and the matching legend entry draws a
            // g with the same class. That is how each slice is named by its department.
            var slices = exceed.QuerySelectorAll(".rz-pie-series > g").Select(slice => slice.ClassList.Single(c => c.StartsWith("rz-series-item-")));
            Assert.Equal(["OPS"], slices.Select(item => exceed.QuerySelectorAll(".rz-legend-item").Single(legend => legend.QuerySelector($"g.{item}") != null).TextContent.Trim()));
            Assert.Equal(["1"], exceed.QuerySelectorAll(".rz-series-data-label").Select(x => x.TextContent));
        }, TimeSpan.FromSeconds(10));
    }

    [Fact]
    public async Task Picking_the_year_counts_the_forms_of_every_month()
    {
        using var server = new ClockedServices(new DateTime(2025, 5, 14, 10, 0, 0));
        using var context = await SignInWithFormsAsync(server);
        IRenderedComponent<IComponent> cut = context.Render<DashboardPage>();

        // The mode is switched before typing, so the bare year goes into the Year picker.
        cut.Mode("Year");
        cut.Pick("2025");

        cut.WaitForAssertion(() =>
        {
            var statuses = Labels(cut, "Purchase Requisition Form Status");
            // Rejected 1 and Total 4 show that the year includes the form the month pick left out.
            Assert.Equal(("1", "4"), (statuses["Rejected"], statuses["Total"]));
            // the first card's Valid line leaves out the rejected June form
            var valid = cut.FindComponent<RadzenLineSeries<AnalyticDetailItem>>().Instance;
            // One point per month: 3 valid forms in May and 0 in June, because the only June form
            // is rejected.
            Assert.Equal([3, 0], valid.Data.Select(x => (int)typeof(AnalyticDetailItem).GetProperty(valid.ValueProperty)!.GetValue(x)!));
            Assert.Equal(["May", "Jun"], Card(cut, "PRF Status based on Purchase Order Issuance").QuerySelectorAll(".rz-category-axis .rz-tick-text").Select(x => x.TextContent));
        }, TimeSpan.FromSeconds(10));
    }

    [Fact]
    public async Task A_period_without_forms_says_no_data_available_and_leaves_the_cards_empty()
    {
        using var server = new ClockedServices(new DateTime(2025, 5, 14, 10, 0, 0));
        using var context = await SignInWithFormsAsync(server);
        IRenderedComponent<IComponent> cut = context.Render<DashboardPage>();

        // A month after every seeded form.
        cut.Pick("2025-07");

        cut.WaitForAssertion(() =>
        {
            Assert.Contains(context.Services.GetRequiredService<Radzen.NotificationService>().Messages, m => m.Summary == "No data available.");
            // Every card body must show AntDesign's empty placeholder, and no Radzen chart may
            // render at all.
            Assert.All(cut.FindAll(".ant-card-body"), body => Assert.NotNull(body.QuerySelector(".ant-empty")));
            Assert.Empty(cut.FindAll(".rz-chart"));
        }, TimeSpan.FromSeconds(10));
    }

    /// <summary>
    /// Each row gives the mode, the typed text, the end text for Range, and the expected bounds as
    /// local times. The end is the next period's start, e.g. a month ends on the first of the
    /// following month. In Range it is instead the last microsecond of the end day.
    /// </summary>
    [Theory]
    [InlineData("Month", "2025-05", null, "2025-05-01", "2025-06-01")]
    [InlineData("Quarter", "2025-Q2", null, "2025-04-01", "2025-07-01")]
    [InlineData("Year", "2025", null, "2025-01-01", "2026-01-01")]
    [InlineData("Range", "2025-05-03", "2025-05-20", "2025-05-03", "2025-05-20T23:59:59.999999")]
    public void RangePicker_reports_the_picked_period_as_utc_bounds(string mode, string pick, string? rangeEnd, string start, string end)
    {
        // A plain ServicesFactory is enough because no forms are inserted.
        using var server = new ServicesFactory();
        using var context = new SignedIn(server);
        // Filled by the two change callbacks; both stay null until the picker reports, which
        // WaitForAssertion polls for.
        DateTime? startUtc = null, endUtc = null;
        IRenderedComponent<IComponent> cut = context.Render<RangePicker>(p => p
            .Add(x => x.StartDateTimeUTCChanged, value => startUtc = value)
            .Add(x => x.EndDateTimeUTCChanged, value => endUtc = value));

        cut.Mode(mode);
        cut.Pick(pick);
        // Only Range rows type an end date, into the second input.
        if (rangeEnd != null) cut.Pick(rangeEnd, 1);

        // The expected strings are parsed as local times and converted to UTC before comparing
        // with both reported bounds.
        cut.WaitForAssertion(() => Assert.Equal((DateTime.Parse(start).ToUniversalTime(), DateTime.Parse(end).ToUniversalTime()), (startUtc, endUtc)));
    }

    [Fact]
    public void ToAnalyticDetailItem_sums_the_statuses_the_charts_draw()
    {
        // The status counts add up to Count 16: Canceled 1, Pending 2, Approved 3, Closed 4 and
        // Draft 6.
        var item = new AnalyticDetail
        {
            Count = 16,
            ExceedRequiredDateCount = 2,
            Statuses = [new() { Status = Status.Canceled, Count = 1 }, new() { Status = Status.Pending, Count = 2 }, new() { Status = Status.Approved, Count = 3 },
                new() { Status = Status.Closed, Count = 4 }, new() { Status = Status.Draft, Count = 6 }],
            MaximoStatuses = [new() { Status = MaximoStatus.OnGoing, Count = 1 }, new() { Status = MaximoStatus.Delivered, Count = 2 }],
            ApprovalStatuses = [new() { ApprovalStatus = ApprovalStatus.PendingForOIMApproval, Count = 1 }, new() { ApprovalStatus = ApprovalStatus.OIMApproved, Count = 1 },
                new() { ApprovalStatus = ApprovalStatus.PendingForOperationEngineerApproval, Count = 1 }, new() { ApprovalStatus = ApprovalStatus.OperationEngineerApproved, Count = 1 },
                new() { ApprovalStatus = ApprovalStatus.PendingForOperationManagerApproval, Count = 1 }],
        }.ToAnalyticDetailItem(new DateTime(2025, 5, 14));

        Assert.Equal("2025-05-14", item.DateString);
        // Total leaves out drafts; Valid is pending + approved + closed; Open is pending + approved less those on-going
        Assert.Equal((10, 9, 4, 7), (item.Total, item.Valid, item.Open, item.ApprovedAndClosed));
        // Each expected 2 equals that stage's pending count plus the approved count of the stage
        // before it: 1 + 1 for OperationEngineer and 1 + 1 for OperationManager.
        Assert.Equal((1, 2, 2), (item.PendingOIM, item.PendingOperationEngineer, item.PendingOperationManager));
        // MaximoPendingForDelivery is 0 even though the input holds an on-going order.
        Assert.Equal((1, 2, 0), (item.OnGoing, item.MaximoDelivered, item.MaximoPendingForDelivery));
    }
}
