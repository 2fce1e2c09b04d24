/*
 * Renders a purchase requisition analytics dashboard: a period picker above a spinner that wraps
 * five chart cards built from AntDesign and Radzen components. A change in the picker runs
 * OnInputChangedAsync, which calls LoadDataAsync. That method starts the per-department query and
 * the overall query together, using monthly OData views when the picker type is "year" and daily
 * views filtered by month otherwise. Each query resolves IEPRFUnitOfWork from its own DI scope.
 * The rows become AnalyticDetailItem lists and are summed into the status and department
 * collections held in fields. BuildRenderTree reads only those fields and isLoading, and shows an
 * Empty placeholder for any card whose collection is empty.
 */
using AntDesign;
using Affra.Core.Domain.Extensions;
using EPRFODataService.Brinotro.Service.EPRF.Analytics;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.Extensions;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Shared.Commons;
using FensaNor.EPRF.Shared.Notifications;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Client;
using Radzen.Blazor;
using RenderFragment = Microsoft.AspNetCore.Components.RenderFragment;

namespace FensaNor.EPRF.Shared.Dashboards;

/// <summary>
/// Component with no markup template: the BuildRenderTree override below produces its whole UI.
/// Data is loaded only when the picker's OnChanged fires, and the result is kept in the private
/// collection fields between renders.
/// </summary>
public class Dashboard : ComponentBase
{
    #region Injections
    /// <summary>
    /// Used to open a fresh DI scope for every query, so each IEPRFUnitOfWork lives only for one
    /// request and is disposed when that query method's using declaration goes out of scope.
    /// </summary>
    [Inject]
    protected IServiceProvider ServiceProvider { get; set; } = null!;

    /// <summary>
    /// Shows the "No data available." info message and any exception caught while loading.
    /// </summary>
    [Inject]
    protected AffraNotificationService AffraNotificationService { get; set; } = null!;
    #endregion

    /// <summary>
    /// Both bounds are two-way bound to the picker through the Changed callbacks in
    /// BuildRenderTree. LoadDataAsync checks only endTime for null. It then reads startTime!.Value,
    /// which throws InvalidOperationException if startTime is still null, and that exception lands
    /// in LoadDataAsync's catch and is reported as a notification.
    /// </summary>
    private DateTime? startTime;
    private DateTime? endTime;

    /// <summary>
    /// Compared against "year", "quarter" and "month". Any other value, including the initial null,
    /// takes the non-year paths: daily queries, the Date category property and "MMM dd" axis
    /// labels.
    /// </summary>
    private string selectedDatePickerType;
    /// <summary>
    /// Chooses which detail of each row the overall loaders chart: "Created", "Required" or
    /// "TargetDelivery". Any other value makes the conversion helpers throw. The department loader
    /// does not read this field and always passes "Required".
    /// </summary>
    private string selectedDateType = "Created";

    /// <summary>
    /// Bound to the Spin's Spinning parameter. It is set to true only once a load really starts,
    /// after the endTime check, and is reset in LoadDataAsync's finally, so a failed query still
    /// turns the spinner off.
    /// </summary>
    private bool isLoading = false;

    /// <summary>
    /// These three flags choose the category property and render key for the first card. With a
    /// null picker type all three are false, and the first card falls through to its final else
    /// branch.
    /// </summary>
    private bool isYear => selectedDatePickerType == "year";
    private bool isQuarter => selectedDatePickerType == "quarter";
    private bool isMonth => selectedDatePickerType == "month";

    /// <summary>
    /// Per-period rows for the selected range. The first card charts them directly, and
    /// CalculateAnalyticDetailItemGroups sums them into status totals.
    /// </summary>
    private IEnumerable<AnalyticDetailItem> analyticDetailItems = [];
    /// <summary>
    /// Totals over the whole range, one entry per status plus the Pending breakdown and a Total
    /// entry. The second card charts them.
    /// </summary>
    private ICollection<AnalyticDetailItemGroup> analyticDetailItemGroups = [];
    /// <summary>
    /// One entry per department holding the sum of its ExceedRequiredDateCount. The pie chart in
    /// the last card draws them.
    /// </summary>
    private ICollection<DepartmentAnalyticDetailItemGroup> exceedRequiredDepartments = [];
    /// <summary>
    /// Seven status entries per department, appended one department at a time by
    /// CalculateDepartmentAnalyticDetailItemGroups.
    /// </summary>
    private ICollection<DepartmentAnalyticDetailItemGroup> departmentAnalyticDetailItemGroups = [];
    /// <summary>
    /// Two delivery entries per department. They are filled in the same loop iteration as the
    /// status entries above, so the two collections are always empty or non-empty together.
    /// </summary>
    private ICollection<DepartmentAnalyticDetailItemGroup> departmentMaximoAnalyticDetailItemGroups = [];
    /// <summary>
    /// Filter for the second card: Draft and New entries are dropped, but Canceled stays in.
    /// </summary>
    private readonly Func<AnalyticDetailItemGroup, bool> activeStatuses =
        x => x.StatusValue != Status.Draft && x.StatusValue != Status.New;
    /// <summary>
    /// Filter for the department status chart. It also drops Canceled, so this chart shows one
    /// status fewer than the overall status chart.
    /// </summary>
    private readonly Func<DepartmentAnalyticDetailItemGroup, bool> departmentActiveStatuses =
        x => x.StatusValue != Status.Draft && x.StatusValue != Status.New && x.StatusValue != Status.Canceled;

    /// <summary>
    /// Hand-written render tree. Sequence numbers are counted separately inside each RenderFragment
    /// lambda, so every nested builder starts again at 0. Each call site's number must stay a fixed
    /// constant so Blazor's diff can match frames between renders. For the same reason, loop bodies
    /// reuse the same numbers on every pass.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "px-5");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "row pt-3");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "col-12");
        // The picker row is built outside the Spin, so the loading overlay does not cover it.
        builder.OpenComponent<Space>(6);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(spaceBuilder =>
        {
            spaceBuilder.OpenComponent<SpaceItem>(0);
            spaceBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<RangePicker>(0);
                // The callback is created with this as its receiver, so Blazor re-renders the
                // component when the async handler first yields and again when it completes. The
                // first of those renders is how isLoading = true reaches the spinner in the middle
                // of a load.
                itemBuilder.AddComponentParameter(1, "OnChanged", EventCallback.Factory.Create(this, OnInputChangedAsync));
                itemBuilder.AddComponentParameter(2, "DisableRangePicker", true);
                itemBuilder.AddComponentParameter(3, "SelectedDatePickerType", selectedDatePickerType);
                // The Changed callbacks write straight into the fields that LoadDataAsync reads. A
                // load sees the new type and range only if the picker raises these before
                // OnChanged.
                itemBuilder.AddComponentParameter(4, "SelectedDatePickerTypeChanged", EventCallback.Factory.Create<string>(this, value => selectedDatePickerType = value));
                itemBuilder.AddComponentParameter(5, "StartDateTimeUTC", startTime);
                itemBuilder.AddComponentParameter(6, "StartDateTimeUTCChanged", EventCallback.Factory.Create<DateTime?>(this, value => startTime = value));
                itemBuilder.AddComponentParameter(7, "EndDateTimeUTC", endTime);
                itemBuilder.AddComponentParameter(8, "EndDateTimeUTCChanged", EventCallback.Factory.Create<DateTime?>(this, value => endTime = value));
                itemBuilder.CloseComponent();
            }));
            spaceBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenComponent<Spin>(8);
        builder.AddComponentParameter(9, "Style", "min-height:100%");
        builder.AddComponentParameter(10, "Size", "large");
        // The Spin covers all four chart cards, so one isLoading flag shows progress for both
        // concurrent queries.
        builder.AddComponentParameter(11, "Spinning", isLoading);
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(spinBuilder =>
        {
            spinBuilder.OpenElement(0, "div");
            spinBuilder.AddAttribute(1, "class", "row pt-2");

            spinBuilder.OpenElement(2, "div");
            spinBuilder.AddAttribute(3, "class", "col-md-12 col-lg-7 pt-md-3 pt-lg-0 pr-0");
            spinBuilder.OpenComponent<Card>(4);
            spinBuilder.AddComponentParameter(5, "Class", "card-shadow dashboard-card-body");
            spinBuilder.AddComponentParameter(6, "Title", "PRF Status based on Purchase Order Issuance");
            spinBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                // Picks the chart by picker type: "year" charts monthly rows on DateString, while
                // quarter and every other type chart daily rows on Date. The keys 1, 2 and 3 are
                // passed on to SetKey, so switching picker type makes Blazor dispose the old chart
                // and build a new one instead of patching it.
                if (!analyticDetailItems.Any())
                {
                    cardBuilder.OpenComponent<Empty>(0);
                    cardBuilder.AddComponentParameter(1, "Style", "height: 30vh;");
                    cardBuilder.CloseComponent();
                }
                else if (isYear)
                {
                    cardBuilder.AddContent(2, GetOnGoingVsClosed(analyticDetailItems, "DateString", Format, 1));
                }
                else if (isQuarter)
                {
                    cardBuilder.AddContent(3, GetOnGoingVsClosed(analyticDetailItems, "Date", Format, 2));
                }
                else
                {
                    cardBuilder.AddContent(4, GetOnGoingVsClosed(analyticDetailItems, "Date", Format, 3));
                }
            }));
            spinBuilder.CloseComponent();
            spinBuilder.CloseElement();

            spinBuilder.OpenElement(8, "div");
            spinBuilder.AddAttribute(9, "class", "col-md-12 col-lg-5 pt-md-3 pt-lg-0 pr-0");
            spinBuilder.OpenComponent<Card>(10);
            spinBuilder.AddComponentParameter(11, "Class", "card-shadow dashboard-card-body");
            spinBuilder.AddComponentParameter(12, "Title", "Purchase Requisition Form Status");
            spinBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                // The early return leaves the card body holding only the Empty placeholder, and
                // the chart frames after it are skipped.
                if (!analyticDetailItemGroups.Any())
                {
                    cardBuilder.OpenComponent<Empty>(0);
                    cardBuilder.AddComponentParameter(1, "Style", "height: 30vh;");
                    cardBuilder.CloseComponent();
                    return;
                }

                cardBuilder.OpenComponent<RadzenChart>(2);
                cardBuilder.AddComponentParameter(3, "Style", "height: 30vh;");
                cardBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(chartBuilder =>
                {
                    // Each status gets its own column series over a one-element array, so it gets
                    // its own legend entry and colour. The plain "Pending" total is removed by
                    // label. Its three sub-entries, "Pending OIM", "Pending OE" and "Pending OM",
                    // share StatusValue Pending but carry other labels, so they pass. Example:
                    // Canceled 2, New 5 and Pending OIM 1 give bars for Canceled and Pending OIM,
                    // while New is filtered out.
                    foreach (var e in analyticDetailItemGroups.Where(activeStatuses).Where(x => x.Status != "Pending"))
                    {
                        chartBuilder.OpenComponent<RadzenColumnSeries<AnalyticDetailItemGroup>>(0);
                        chartBuilder.AddComponentParameter(1, "Data", new[] { e });
                        chartBuilder.AddComponentParameter(2, "Title", e.Status);
                        chartBuilder.AddComponentParameter(3, "ValueProperty", "Count");
                        chartBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(seriesBuilder =>
                        {
                            seriesBuilder.OpenComponent<RadzenSeriesDataLabels>(0);
                            seriesBuilder.CloseComponent();
                        }));
                        chartBuilder.CloseComponent();
                    }

                    chartBuilder.OpenComponent<RadzenColumnOptions>(5);
                    chartBuilder.AddComponentParameter(6, "Radius", 1d);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenLegend>(7);
                    chartBuilder.AddComponentParameter(8, "Position", LegendPosition.Top);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenValueAxis>(9);
                    // FormatValueAxis hides fractional tick labels, so small counts never show
                    // ticks such as 0.5.
                    chartBuilder.AddComponentParameter(10, "Formatter", (Func<object, string>)FormatValueAxis);
                    chartBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            spinBuilder.CloseComponent();
            spinBuilder.CloseElement();
            spinBuilder.CloseElement();

            spinBuilder.OpenElement(14, "div");
            spinBuilder.AddAttribute(15, "class", "row pt-2");

            spinBuilder.OpenElement(16, "div");
            spinBuilder.AddAttribute(17, "class", "col-md-12 col-lg-4 pt-md-3 pt-lg-0 pr-0");
            spinBuilder.OpenComponent<Card>(18);
            spinBuilder.AddComponentParameter(19, "Class", "card-shadow dashboard-card-body");
            spinBuilder.AddComponentParameter(20, "Title", "Purchase Requisition Form Status by Department");
            spinBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                // Checks the department status collection. It is emptied at the start of every
                // load and refilled only after the department query returns.
                if (!departmentAnalyticDetailItemGroups.Any())
                {
                    cardBuilder.OpenComponent<Empty>(0);
                    cardBuilder.AddComponentParameter(1, "Style", "height: 25vh;");
                    cardBuilder.CloseComponent();
                    return;
                }

                cardBuilder.OpenComponent<RadzenChart>(2);
                cardBuilder.AddComponentParameter(3, "Style", "height: 25vh;");
                cardBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(chartBuilder =>
                {
                    // Groups the flat per-department entries back by DepartmentCode. This gives
                    // one series per department with the status names as x categories, so
                    // departments stand side by side under each status. Draft, New and Canceled
                    // are removed before grouping.
                    foreach (var e in departmentAnalyticDetailItemGroups.Where(departmentActiveStatuses).GroupBy(x => x.DepartmentCode))
                    {
                        chartBuilder.OpenComponent<RadzenColumnSeries<DepartmentAnalyticDetailItemGroup>>(0);
                        // An IGrouping is itself an enumerable of the group's entries, so it can
                        // be passed directly as the series data.
                        chartBuilder.AddComponentParameter(1, "Data", e);
                        chartBuilder.AddComponentParameter(2, "CategoryProperty", "Status");
                        chartBuilder.AddComponentParameter(3, "Title", e.Key);
                        chartBuilder.AddComponentParameter(4, "ValueProperty", "Count");
                        chartBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(seriesBuilder =>
                        {
                            seriesBuilder.OpenComponent<RadzenSeriesDataLabels>(0);
                            seriesBuilder.CloseComponent();
                        }));
                        chartBuilder.CloseComponent();
                    }

                    chartBuilder.OpenComponent<RadzenColumnOptions>(6);
                    chartBuilder.AddComponentParameter(7, "Radius", 1d);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenLegend>(8);
                    chartBuilder.AddComponentParameter(9, "Position", LegendPosition.Top);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenValueAxis>(10);
                    chartBuilder.AddComponentParameter(11, "Formatter", (Func<object, string>)FormatValueAxis);
                    chartBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            spinBuilder.CloseComponent();
            spinBuilder.CloseElement();

            spinBuilder.OpenElement(22, "div");
            spinBuilder.AddAttribute(23, "class", "col-md-12 col-lg-4 pt-md-3 pt-lg-0 pr-0");
            spinBuilder.OpenComponent<Card>(24);
            spinBuilder.AddComponentParameter(25, "Class", "card-shadow dashboard-card-body");
            spinBuilder.AddComponentParameter(26, "Title", "PRF Item Delivery Status");
            spinBuilder.AddAttribute(27, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                // Tests departmentAnalyticDetailItemGroups rather than the delivery collection.
                // Both are filled in the same loop iteration, so the result is the same.
                if (!departmentAnalyticDetailItemGroups.Any())
                {
                    cardBuilder.OpenComponent<Empty>(0);
                    cardBuilder.AddComponentParameter(1, "Style", "height: 25vh;");
                    cardBuilder.CloseComponent();
                    return;
                }

                cardBuilder.OpenComponent<RadzenChart>(2);
                cardBuilder.AddComponentParameter(3, "Style", "height: 25vh;");
                cardBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(chartBuilder =>
                {
                    // One series per department with two categories, "Pending For Delivery" and
                    // "Delivered". No status filter is applied, because these entries are built
                    // without a StatusValue.
                    foreach (var e in departmentMaximoAnalyticDetailItemGroups.GroupBy(x => x.DepartmentCode))
                    {
                        chartBuilder.OpenComponent<RadzenColumnSeries<DepartmentAnalyticDetailItemGroup>>(0);
                        chartBuilder.AddComponentParameter(1, "Data", e);
                        chartBuilder.AddComponentParameter(2, "CategoryProperty", "Status");
                        chartBuilder.AddComponentParameter(3, "Title", e.Key);
                        chartBuilder.AddComponentParameter(4, "ValueProperty", "Count");
                        chartBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(seriesBuilder =>
                        {
                            seriesBuilder.OpenComponent<RadzenSeriesDataLabels>(0);
                            seriesBuilder.CloseComponent();
                        }));
                        chartBuilder.CloseComponent();
                    }

                    chartBuilder.OpenComponent<RadzenColumnOptions>(6);
                    chartBuilder.AddComponentParameter(7, "Radius", 1d);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenLegend>(8);
                    chartBuilder.AddComponentParameter(9, "Position", LegendPosition.Top);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenValueAxis>(10);
                    chartBuilder.AddComponentParameter(11, "Formatter", (Func<object, string>)FormatValueAxis);
                    chartBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            spinBuilder.CloseComponent();
            spinBuilder.CloseElement();

            spinBuilder.OpenElement(28, "div");
            spinBuilder.AddAttribute(29, "class", "col-md-12 col-lg-4 pt-md-3 pt-lg-0 pr-0");
            spinBuilder.OpenComponent<Card>(30);
            spinBuilder.AddComponentParameter(31, "Class", "card-shadow dashboard-card-body");
            spinBuilder.AddComponentParameter(32, "Title", "Exceed Required Date");
            spinBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                if (!exceedRequiredDepartments.Any())
                {
                    cardBuilder.OpenComponent<Empty>(0);
                    cardBuilder.AddComponentParameter(1, "Style", "height: 25vh;");
                    cardBuilder.CloseComponent();
                    return;
                }

                cardBuilder.OpenComponent<RadzenChart>(2);
                cardBuilder.AddComponentParameter(3, "Style", "height: 25vh;");
                cardBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(chartBuilder =>
                {
                    // One slice per department, sized by its summed ExceedRequiredDateCount.
                    // Departments with a count of 0 are still included in the data.
                    chartBuilder.OpenComponent<RadzenPieSeries<DepartmentAnalyticDetailItemGroup>>(0);
                    chartBuilder.AddComponentParameter(1, "Data", exceedRequiredDepartments);
                    chartBuilder.AddComponentParameter(2, "Title", "Count");
                    chartBuilder.AddComponentParameter(3, "CategoryProperty", "DepartmentCode");
                    chartBuilder.AddComponentParameter(4, "ValueProperty", "Count");
                    chartBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(seriesBuilder =>
                    {
                        seriesBuilder.OpenComponent<RadzenSeriesDataLabels>(0);
                        seriesBuilder.CloseComponent();
                    }));
                    chartBuilder.CloseComponent();

                    chartBuilder.OpenComponent<RadzenLegend>(6);
                    chartBuilder.AddComponentParameter(7, "Position", LegendPosition.Top);
                    chartBuilder.CloseComponent();
                    chartBuilder.OpenComponent<RadzenValueAxis>(8);
                    chartBuilder.AddComponentParameter(9, "Formatter", (Func<object, string>)FormatValueAxis);
                    chartBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            spinBuilder.CloseComponent();
            spinBuilder.CloseElement();
            spinBuilder.CloseElement();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }

    /// <summary>
    /// Loads nothing. The cards stay on their Empty placeholders until the picker raises OnChanged.
    /// </summary>
    protected override Task OnInitializedAsync()
    {
        return base.OnInitializedAsync();
    }

    /// <summary>
    /// Called only from the picker's OnChanged. The explicit StateHasChanged repaints with the
    /// rebuilt collections and with isLoading reset to false.
    /// </summary>
    private async Task OnInputChangedAsync()
    {
        await LoadDataAsync();

        StateHasChanged();
    }

    /// <summary>
    /// Fetches the overall and per-department data for the picked period and rebuilds every chart
    /// collection. It clears them instead when there is no end bound or when the overall query
    /// returns nothing.
    /// </summary>
    private async Task LoadDataAsync(bool forceReload = false)
    {
        // Without an end bound there is no range to query. Every collection is emptied and
        // isLoading is never raised.
        if (endTime is null)
        {
            ClearData();

            return;
        }

        isLoading = true;

        try
        {
            // The year comes from startTime only, after conversion to local time. Both queries
            // send it as the custom "year" query option, and the month bounds apply within that
            // year.
            var year = startTime!.Value.ToLocalTime().Year;
            var startMonth = startTime!.Value.ToLocalTime().Month;
            var endMonth = endTime!.Value.ToLocalTime().Month;

            // The month filters below are half-open: Month >= startMonth and Month < endMonth. An
            // end in January becomes 13 so that a December start still matches: a start on 1 Dec
            // and an end on 1 Jan give months 12 to 12. A start in April with an end in July
            // covers months 4, 5 and 6.
            if (endMonth == 1) endMonth = 13;

            Task<IEnumerable<AnalyticDetailItem>>? analyticDetailItemsTask = default!;
            // Started before the overall query and not awaited yet, so both server calls run at
            // the same time. Its synchronous part replaces the three department collections with
            // empty ones before its first await, so the next render already shows those cards as
            // empty.
            var departmentTask = CalculateDepartmentAnalyticDetailItemGroupsAsync(year, startMonth, endMonth);

            // "year" reads the monthly view and ignores the month bounds. Every other picker type
            // reads daily rows limited to the month window.
            if (selectedDatePickerType == "year")
            {
                analyticDetailItemsTask = GetMonthlyAnalyticDetailItemsAsync(year, selectedDateType);
            }
            else
            {
                analyticDetailItemsTask = GetDailyAnalyticDetailItemsAsync(year, startMonth, endMonth, selectedDateType);
            }

            analyticDetailItems = await analyticDetailItemsTask;

            // An empty result still waits for the department task first, so that task's Add calls
            // finish before ClearData swaps in empty collections. If the task finished later, its
            // entries would be added to the freshly cleared fields and the department cards would
            // fill again.
            if ((analyticDetailItems?.Count() ?? 0) == 0)
            {
                await departmentTask;

                ClearData();

                AffraNotificationService.NotifyInfo("No data available.");

                return;
            }

            // Must run after analyticDetailItems is assigned. The department task is awaited
            // afterwards, so both are done before finally resets isLoading.
            CalculateAnalyticDetailItemGroups();

            await departmentTask;
        }
        catch (Exception ex)
        {
            // Failures in either query, in the casts or from an unknown dateType are only
            // reported. The collections keep whatever state they had reached.
            AffraNotificationService.NotifyException(ex);
        }
        finally
        {
            isLoading = false;
        }
    }

    /// <summary>
    /// Resets all five collections so that every card renders its Empty placeholder, and requests a
    /// render right away.
    /// </summary>
    private void ClearData()
    {
        analyticDetailItems = [];
        analyticDetailItemGroups = [];
        exceedRequiredDepartments = [];
        departmentAnalyticDetailItemGroups = [];
        departmentMaximoAnalyticDetailItemGroups = [];

        StateHasChanged();
    }

    /// <summary>
    /// Builds the three department collections: it queries the department views, groups the rows by
    /// Department and converts each group with dateType "Required". It writes to the component
    /// fields, so it expects to run on the component's render context, as it does from
    /// LoadDataAsync.
    /// </summary>
    private async Task CalculateDepartmentAnalyticDetailItemGroupsAsync(int year, int startMonth, int endMonth)
    {
        // Fresh collections on every run. The [] expression assigned to an ICollection<T> field
        // creates a mutable List<T>, which the Add calls below need.
        exceedRequiredDepartments = [];
        departmentAnalyticDetailItemGroups = [];
        departmentMaximoAnalyticDetailItemGroups = [];

        ICollection<IDepartmentPurchaseRequisitionFormAnalyticDetail> departmentAnalyticDetails;

        // "year" reads monthly department rows for the whole year. Other types read daily rows
        // limited to the same half-open month window as the overall query.
        if (selectedDatePickerType == "year")
        {
            using var scope = ServiceProvider.CreateScope();

            // The filtered IQueryable is cast with as to DataServiceQuery so that AddQueryOption
            // can append the custom year parameter to the OData request. The ! assumes the
            // repository's query really is an OData client query. Rows with no CreatedDetail are
            // excluded by the service-side filter.
            departmentAnalyticDetails = (await (scope.ServiceProvider.GetRequiredService<IEPRFUnitOfWork>()
                .GetGenericRepository<MonthlyDepartmentPurchaseRequisitionFormView>().Get()
                .Where(x => x.CreatedDetail != null) as DataServiceQuery<MonthlyDepartmentPurchaseRequisitionFormView>)!
                .AddQueryOption("year", year.ToString())
                .ToCollectionAsync())
                .Cast<IDepartmentPurchaseRequisitionFormAnalyticDetail>()
                .ToList();
        }
        else
        {
            using var scope = ServiceProvider.CreateScope();

            departmentAnalyticDetails = (await (scope.ServiceProvider.GetRequiredService<IEPRFUnitOfWork>()
                .GetGenericRepository<DailyDepartmentPurchaseRequisitionFormView>().Get()
                .Where(x => x.CreatedDetail != null) as DataServiceQuery<DailyDepartmentPurchaseRequisitionFormView>)!
                .AddQueryOption("year", year.ToString())
                .Where(x => x.Date.Month >= startMonth)
                .Where(x => x.Date.Month < endMonth)
                .ToCollectionAsync())
                .Cast<IDepartmentPurchaseRequisitionFormAnalyticDetail>()
                .ToList();
        }

        // Each department's rows are converted with "Required" whatever selectedDateType holds, so
        // the three department cards always reflect the required-date details.
        foreach (var departmentAnalyticDetailGroup in departmentAnalyticDetails.GroupBy(x => x.Department))
        {
            IEnumerable<AnalyticDetailItem>? items;

            if (selectedDatePickerType == "year")
            {
                // The spread copies the group into a new collection, because the conversion
                // helpers take an ICollection of the shared interface.
                items = GetMonthlyAnalyticDetailItems([.. departmentAnalyticDetailGroup.Cast<IPurchaseRequisitionFormAnalyticDetail>()], "Required");
            }
            else
            {
                items = GetDailyAnalyticDetailItems([.. departmentAnalyticDetailGroup.Cast<IPurchaseRequisitionFormAnalyticDetail>()], "Required");
            }

            // Example: a department whose items have ExceedRequiredDateCount values of 2, 0 and 3
            // gets one pie entry with Count 5.
            exceedRequiredDepartments.Add(new DepartmentAnalyticDetailItemGroup
            {
                DepartmentCode = departmentAnalyticDetailGroup.Key,
                Count = items?.Sum(x => x.ExceedRequiredDateCount) ?? 0
            });

            // Each department appends seven status entries and two delivery entries. Departments
            // appear in the order GroupBy first meets them in the returned rows.
            CalculateDepartmentAnalyticDetailItemGroups(departmentAnalyticDetailGroup.Key, items);
            CalculateDepartmentMaximoAnalyticDetailItemGroups(departmentAnalyticDetailGroup.Key, items);
        }
    }

    /// <summary>
    /// Rebuilds the overall totals from analyticDetailItems. It adds one entry per Status, then
    /// three Pending sub-breakdowns that reuse StatusValue Pending under their own labels, then
    /// Total with StatusValue left at the enum default. Example: items with Pending values of 1 and
    /// 2 give a Pending entry with Count 3.
    /// </summary>
    private void CalculateAnalyticDetailItemGroups()
    {
        analyticDetailItemGroups = [];

        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Canceled, Status = Status.Canceled.ToString(), Count = analyticDetailItems.Sum(x => x.Canceled) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.New, Status = Status.New.ToString(), Count = analyticDetailItems.Sum(x => x.New) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Pending, Status = Status.Pending.ToString(), Count = analyticDetailItems.Sum(x => x.Pending) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Approved, Status = Status.Approved.ToString(), Count = analyticDetailItems.Sum(x => x.Approved) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Rejected, Status = Status.Rejected.ToString(), Count = analyticDetailItems.Sum(x => x.Rejected) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Closed, Status = Status.Closed.ToString(), Count = analyticDetailItems.Sum(x => x.Closed) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Draft, Status = Status.Draft.ToString(), Count = analyticDetailItems.Sum(x => x.Draft) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Pending, Status = "Pending OIM", Count = analyticDetailItems.Sum(x => x.PendingOIM) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Pending, Status = "Pending OE", Count = analyticDetailItems.Sum(x => x.PendingOperationEngineer) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { StatusValue = Status.Pending, Status = "Pending OM", Count = analyticDetailItems.Sum(x => x.PendingOperationManager) });
        analyticDetailItemGroups.Add(new AnalyticDetailItemGroup { Status = "Total", Count = analyticDetailItems.Sum(x => x.Total) });
    }

    /// <summary>
    /// Seven entries per department, one per status, with no Pending breakdown and no Total. The
    /// chart then filters out Draft, New and Canceled.
    /// </summary>
    private void CalculateDepartmentAnalyticDetailItemGroups(string departmentCode, IEnumerable<AnalyticDetailItem> departmentAnalyticDetailItems)
    {
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.Canceled, Status = Status.Canceled.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.Canceled) });
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.New, Status = Status.New.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.New) });
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.Pending, Status = Status.Pending.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.Pending) });
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.Approved, Status = Status.Approved.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.Approved) });
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.Rejected, Status = Status.Rejected.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.Rejected) });
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.Closed, Status = Status.Closed.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.Closed) });
        departmentAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, StatusValue = Status.Draft, Status = Status.Draft.ToString(), Count = departmentAnalyticDetailItems.Sum(x => x.Draft) });
    }

    /// <summary>
    /// These entries set no StatusValue, so neither status filter is ever applied to them.
    /// </summary>
    private void CalculateDepartmentMaximoAnalyticDetailItemGroups(string departmentCode, IEnumerable<AnalyticDetailItem> departmentAnalyticDetailItems)
    {
        departmentMaximoAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, Status = "Pending For Delivery", Count = departmentAnalyticDetailItems.Sum(x => x.MaximoPendingForDelivery) });
        departmentMaximoAnalyticDetailItemGroups.Add(new DepartmentAnalyticDetailItemGroup { DepartmentCode = departmentCode, Status = "Delivered", Count = departmentAnalyticDetailItems.Sum(x => x.MaximoDelivered) });
    }

    /// <summary>
    /// Uses the same year test as the first card: monthly items are categorised on DateString and
    /// daily items on Date.
    /// </summary>
    private string GetDateProperty()
    {
        if (selectedDatePickerType == "year")
        {
            return "DateString";
        }

        return "Date";
    }

    /// <summary>
    /// Category-axis label formatter passed to GetOnGoingVsClosed. It reads selectedDatePickerType
    /// each time a label is formatted, so a year chart shows month names and every other type shows
    /// month plus day.
    /// </summary>
    private string Format(object value)
    {
        if (selectedDatePickerType == "year")
        {
            return FormatAsMonth(value);
        }

        return FormatAsDay(value);
    }

    /// <summary>
    /// Builds a line chart with a Total series and one series per Status member. Each member's name
    /// is used as ValueProperty, so AnalyticDetailItem needs a property with exactly that name for
    /// every Status value. The key argument is applied with SetKey so that callers can force a new
    /// chart instance.
    /// </summary>
    private static RenderFragment GetPRFStatusOverTime(IEnumerable<AnalyticDetailItem> items, string dateProperty, Func<object, string> formatter, int key) => builder =>
    {
        builder.OpenComponent<RadzenChart>(0);
        builder.AddComponentParameter(1, "Style", "height: 30vh;");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(chartBuilder =>
        {
            chartBuilder.OpenComponent<RadzenLineSeries<AnalyticDetailItem>>(0);
            chartBuilder.AddComponentParameter(1, "Data", items);
            chartBuilder.AddComponentParameter(2, "CategoryProperty", dateProperty);
            chartBuilder.AddComponentParameter(3, "ValueProperty", "Total");
            chartBuilder.AddComponentParameter(4, "LineType", LineType.Solid);
            chartBuilder.AddComponentParameter(5, "Title", "Count");
            chartBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(seriesBuilder =>
            {
                seriesBuilder.OpenComponent<RadzenMarkers>(0);
                seriesBuilder.AddComponentParameter(1, "MarkerType", MarkerType.Auto);
                seriesBuilder.CloseComponent();
            }));
            chartBuilder.CloseComponent();

            // Enum.GetValues yields every declared Status member, each drawn as its own line
            // titled with the member name.
            foreach (var e in Enum.GetValues(typeof(Status)).Cast<Status>())
            {
                chartBuilder.OpenComponent<RadzenLineSeries<AnalyticDetailItem>>(7);
                chartBuilder.AddComponentParameter(8, "Data", items);
                chartBuilder.AddComponentParameter(9, "CategoryProperty", dateProperty);
                chartBuilder.AddComponentParameter(10, "ValueProperty", e.ToString());
                chartBuilder.AddComponentParameter(11, "LineType", LineType.Solid);
                chartBuilder.AddComponentParameter(12, "Title", e.ToString());
                chartBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(seriesBuilder =>
                {
                    seriesBuilder.OpenComponent<RadzenMarkers>(0);
                    seriesBuilder.AddComponentParameter(1, "MarkerType", MarkerType.Auto);
                    seriesBuilder.CloseComponent();
                }));
                chartBuilder.CloseComponent();
            }

            chartBuilder.OpenComponent<RadzenCategoryAxis>(14);
            chartBuilder.AddComponentParameter(15, "Padding", 1d);
            chartBuilder.AddComponentParameter(16, "Formatter", formatter);
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenValueAxis>(17);
            chartBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(axisBuilder =>
            {
                axisBuilder.OpenComponent<RadzenGridLines>(0);
                axisBuilder.CloseComponent();
                axisBuilder.OpenComponent<RadzenAxisTitle>(1);
                axisBuilder.AddComponentParameter(2, "Text", "Purchase Requisition Form");
                axisBuilder.CloseComponent();
            }));
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenColumnOptions>(19);
            chartBuilder.AddComponentParameter(20, "Radius", 1d);
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenLegend>(21);
            chartBuilder.AddComponentParameter(22, "Position", LegendPosition.Top);
            chartBuilder.CloseComponent();
        }));
        builder.SetKey(key);
        builder.CloseComponent();
    };

    /// <summary>
    /// Static, so it captures only its arguments: the items, the property used as the x category,
    /// the label formatter and a render key. Valid is drawn as a smoothed dashed line without
    /// markers, laid over three column series: Open, OnGoing (titled On-Going) and Closed. All of
    /// them share the same category property.
    /// </summary>
    private static RenderFragment GetOnGoingVsClosed(IEnumerable<AnalyticDetailItem> items, string dateProperty, Func<object, string> formatter, int key) => builder =>
    {
        builder.OpenComponent<RadzenChart>(0);
        builder.AddComponentParameter(1, "Style", "height: 30vh;");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(chartBuilder =>
        {
            chartBuilder.OpenComponent<RadzenLineSeries<AnalyticDetailItem>>(0);
            chartBuilder.AddComponentParameter(1, "Smooth", true);
            chartBuilder.AddComponentParameter(2, "Data", items);
            chartBuilder.AddComponentParameter(3, "CategoryProperty", dateProperty);
            chartBuilder.AddComponentParameter(4, "ValueProperty", "Valid");
            chartBuilder.AddComponentParameter(5, "LineType", LineType.Dashed);
            chartBuilder.AddComponentParameter(6, "Title", "Valid");
            chartBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(seriesBuilder =>
            {
                seriesBuilder.OpenComponent<RadzenMarkers>(0);
                seriesBuilder.AddComponentParameter(1, "MarkerType", MarkerType.None);
                seriesBuilder.CloseComponent();
            }));
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenColumnSeries<AnalyticDetailItem>>(8);
            chartBuilder.AddComponentParameter(9, "Data", items);
            chartBuilder.AddComponentParameter(10, "CategoryProperty", dateProperty);
            chartBuilder.AddComponentParameter(11, "ValueProperty", "Open");
            chartBuilder.AddComponentParameter(12, "LineType", LineType.Solid);
            chartBuilder.AddComponentParameter(13, "Title", "Open");
            chartBuilder.AddAttribute(14, "ChildContent", (RenderFragment)(seriesBuilder =>
            {
                seriesBuilder.OpenComponent<RadzenMarkers>(0);
                seriesBuilder.AddComponentParameter(1, "MarkerType", MarkerType.Circle);
                seriesBuilder.CloseComponent();
            }));
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenColumnSeries<AnalyticDetailItem>>(15);
            chartBuilder.AddComponentParameter(16, "Data", items);
            chartBuilder.AddComponentParameter(17, "CategoryProperty", dateProperty);
            chartBuilder.AddComponentParameter(18, "ValueProperty", "OnGoing");
            chartBuilder.AddComponentParameter(19, "LineType", LineType.Solid);
            chartBuilder.AddComponentParameter(20, "Title", "On-Going");
            chartBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(seriesBuilder =>
            {
                seriesBuilder.OpenComponent<RadzenMarkers>(0);
                seriesBuilder.AddComponentParameter(1, "MarkerType", MarkerType.Circle);
                seriesBuilder.CloseComponent();
            }));
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenColumnSeries<AnalyticDetailItem>>(22);
            chartBuilder.AddComponentParameter(23, "Data", items);
            chartBuilder.AddComponentParameter(24, "CategoryProperty", dateProperty);
            chartBuilder.AddComponentParameter(25, "ValueProperty", "Closed");
            chartBuilder.AddComponentParameter(26, "LineType", LineType.Solid);
            chartBuilder.AddComponentParameter(27, "Title", "Closed");
            chartBuilder.AddAttribute(28, "ChildContent", (RenderFragment)(seriesBuilder =>
            {
                seriesBuilder.OpenComponent<RadzenMarkers>(0);
                seriesBuilder.AddComponentParameter(1, "MarkerType", MarkerType.Triangle);
                seriesBuilder.CloseComponent();
            }));
            chartBuilder.CloseComponent();

            // The larger padding keeps the outer column groups clear of the chart edges. The
            // formatter turns each raw category value into an axis label.
            chartBuilder.OpenComponent<RadzenCategoryAxis>(29);
            chartBuilder.AddComponentParameter(30, "Padding", 20d);
            chartBuilder.AddComponentParameter(31, "Formatter", formatter);
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenLegend>(32);
            chartBuilder.AddComponentParameter(33, "Position", LegendPosition.Top);
            chartBuilder.CloseComponent();

            chartBuilder.OpenComponent<RadzenValueAxis>(34);
            chartBuilder.AddComponentParameter(35, "Formatter", (Func<object, string>)FormatValueAxis);
            chartBuilder.CloseComponent();
        }));
        // The key is set on the RadzenChart frame. A key different from the previous render makes
        // Blazor dispose the old chart and create a new one.
        builder.SetKey(key);
        builder.CloseComponent();
    };

    /// <summary>
    /// Hides labels for non-integer ticks so that counts never show as fractions: 2.5 gives an
    /// empty label and 3 gives "3". Values that are not doubles are printed in their string form,
    /// and null gives an empty string through the interpolation.
    /// </summary>
    private static string FormatValueAxis(object value)
    {
        var val = $"{value}";

        if(value is double x)
        {
            if ((x % 1) != 0)
                return String.Empty;
        }

        return val;
    }

    /// <summary>
    /// Returns an empty label for null. Otherwise Convert.ToDateTime converts the category value,
    /// so the Date or DateString value must be convertible to a date or the call throws.
    /// </summary>
    private static string FormatAsDay(object value)
    {
        return value != null ? Convert.ToDateTime(value).ToString("MMM dd") : String.Empty;
    }

    private static string FormatAsMonth(object value)
    {
        return value != null ? Convert.ToDateTime(value).ToString("MMM") : String.Empty;
    }

    /// <summary>
    /// Turns each row, through the detail chosen by dateType, into an AnalyticDetailItem stamped
    /// with the row's Date, using the ToAnalyticDetailItem extension. ToList runs the projection
    /// once, so later Sum calls and chart enumerations reuse the same items. Any other dateType
    /// throws InvalidOperationException, which LoadDataAsync's catch reports.
    /// </summary>
    private static IEnumerable<AnalyticDetailItem> GetDailyAnalyticDetailItems(ICollection<IPurchaseRequisitionFormAnalyticDetail> dailyPurchaseRequisitionForms, string dateType)
    {
        if (dateType == "Created")
        {
            return dailyPurchaseRequisitionForms.Select(x => x.CreatedDetail.ToAnalyticDetailItem(x.Date)).ToList();
        }

        if (dateType == "Required")
        {
            return dailyPurchaseRequisitionForms.Select(x => x.RequiredDetail.ToAnalyticDetailItem(x.Date)).ToList();
        }

        if (dateType == "TargetDelivery")
        {
            return dailyPurchaseRequisitionForms.Select(x => x.TargetDeliveryDetail.ToAnalyticDetailItem(x.Date)).ToList();
        }

        throw new InvalidOperationException();
    }

    /// <summary>
    /// Applies the same three dateType cases to monthly rows, again stamping each item with the
    /// row's Date.
    /// </summary>
    private static IEnumerable<AnalyticDetailItem> GetMonthlyAnalyticDetailItems(ICollection<IPurchaseRequisitionFormAnalyticDetail> monthlyPurchaseRequisitionForms, string dateType)
    {
        if (dateType == "Created")
        {
            return monthlyPurchaseRequisitionForms.Select(x => x.CreatedDetail.ToAnalyticDetailItem(x.Date)).ToList();
        }

        if (dateType == "Required")
        {
            return monthlyPurchaseRequisitionForms.Select(x => x.RequiredDetail.ToAnalyticDetailItem(x.Date)).ToList();
        }

        if (dateType == "TargetDelivery")
        {
            return monthlyPurchaseRequisitionForms.Select(x => x.TargetDeliveryDetail.ToAnalyticDetailItem(x.Date)).ToList();
        }

        throw new InvalidOperationException();
    }

    /// <summary>
    /// Narrows an in-memory yearly form's daily rows to the half-open month window before
    /// converting them. endMonth is excluded, so a value of 13 keeps December.
    /// </summary>
    private static IEnumerable<AnalyticDetailItem> GetDailyAnalyticDetailItems(YearlyPurchaseRequisitionForm yearlyPurchaseRequisitionForm,
        int startMonth, int endMonth, string dateType)
    {
        return GetDailyAnalyticDetailItems([.. yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms
            .Where(x => x.Date.Month >= startMonth)
            .Where(x => x.Date.Month < endMonth)
            .Cast<IPurchaseRequisitionFormAnalyticDetail>()]
        , dateType);
    }

    /// <summary>
    /// Takes all of the yearly form's monthly rows with no month filter, matching the "year" path
    /// of the OData loaders.
    /// </summary>
    private static IEnumerable<AnalyticDetailItem> GetMonthlyAnalyticDetailItems(YearlyPurchaseRequisitionForm yearlyPurchaseRequisitionForm, string dateType)
    {
        return GetMonthlyAnalyticDetailItems([.. yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Cast<IPurchaseRequisitionFormAnalyticDetail>()]
        , dateType);
    }

    /// <summary>
    /// Queries the daily view for one year and month window in its own scope. An empty result
    /// returns an empty list straight away and skips the conversion.
    /// </summary>
    private async Task<IEnumerable<AnalyticDetailItem>> GetDailyAnalyticDetailItemsAsync(int year, int startMonth, int endMonth,
        string dateType)
    {
        using var scope = ServiceProvider.CreateScope();

        // The month filters are part of the LINQ query, so they travel to the service together
        // with the year option instead of being applied locally.
        var dailyPurchaseRequisitionForms = (await (scope.ServiceProvider.GetRequiredService<IEPRFUnitOfWork>()
            .GetGenericRepository<DailyPurchaseRequisitionFormView>().Get()
            .Where(x => x.CreatedDetail != null) as DataServiceQuery<DailyPurchaseRequisitionFormView>)!
            .AddQueryOption("year", year.ToString())
            .Where(x => x.Date.Month >= startMonth)
            .Where(x => x.Date.Month < endMonth)
            .ToCollectionAsync())
            .Cast<IPurchaseRequisitionFormAnalyticDetail>()
            .ToList();

        if (dailyPurchaseRequisitionForms.Count == 0) return [];

        return GetDailyAnalyticDetailItems(dailyPurchaseRequisitionForms, dateType);
    }

    /// <summary>
    /// Queries the monthly view for a whole year in its own scope. An empty result returns an empty
    /// list, and LoadDataAsync treats that as "No data available."
    /// </summary>
    private async Task<IEnumerable<AnalyticDetailItem>> GetMonthlyAnalyticDetailItemsAsync(int year, string dateType)
    {
        using var scope = ServiceProvider.CreateScope();

        var monthlyPurchaseRequisitionForms = (await (scope.ServiceProvider.GetRequiredService<IEPRFUnitOfWork>()
            .GetGenericRepository<MonthlyPurchaseRequisitionFormView>().Get()
            .Where(x => x.CreatedDetail != null) as DataServiceQuery<MonthlyPurchaseRequisitionFormView>)!
            .AddQueryOption("year", year.ToString())
            .ToCollectionAsync())
            .Cast<IPurchaseRequisitionFormAnalyticDetail>()
            .ToList();

        if (monthlyPurchaseRequisitionForms.Count == 0) return [];

        return GetMonthlyAnalyticDetailItems(monthlyPurchaseRequisitionForms, dateType);
    }

    /// <summary>
    /// Same half-open month filtering as the overall yearly overload, applied to a department's
    /// yearly form.
    /// </summary>
    private static IEnumerable<AnalyticDetailItem> GetDailyAnalyticDetailItems(YearlyDepartmentPurchaseRequisitionForm yearlyPurchaseRequisitionForm,
        int startMonth, int endMonth, string dateType)
    {
        return GetDailyAnalyticDetailItems([.. yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms
            .Where(x => x.Date.Month >= startMonth)
            .Where(x => x.Date.Month < endMonth)
            .Cast<IPurchaseRequisitionFormAnalyticDetail>()]
        , dateType);
    }

    /// <summary>
    /// Passes all of a department's monthly rows through unfiltered, converted with the given
    /// dateType.
    /// </summary>
    private static IEnumerable<AnalyticDetailItem> GetMonthlyAnalyticDetailItems(YearlyDepartmentPurchaseRequisitionForm yearlyPurchaseRequisitionForm, string dateType)
    {
        return GetMonthlyAnalyticDetailItems([.. yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Cast<IPurchaseRequisitionFormAnalyticDetail>()]
        , dateType);
    }
}
