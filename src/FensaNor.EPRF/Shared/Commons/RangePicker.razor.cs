/*
 * Renders a mode selector (month, quarter, year and, unless disabled, a custom range) beside a
 * matching AntDesign picker, and turns each pick into a start and end bound converted to UTC. A
 * pick goes from the picker's callback into OnChangedAsync or OnRangeChangedAsync. Those methods
 * store the selection in the private fields, compute both bounds and report them, with the mode,
 * through InvokeChangesAsync. Switching the mode clears every bound and reports that cleared state
 * before any new pick. Period modes give an exclusive end at the start of the next period, while
 * range mode gives an inclusive end at the last microsecond of the chosen day.
 */
using AntDesign;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Radzen.Blazor;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace FensaNor.EPRF.Shared.Commons;

public class RangePicker : ComponentBase
{
    /// <summary>
    /// Start of the current pick: the first day of the period in month, quarter and year modes, or
    /// the first date of a custom range. The range picker also uses it to limit how far the end may
    /// go.
    /// </summary>
    private DateTime? selectedDateTime;
    /// <summary>
    /// Dates array last received from the range picker. It stays null until range mode reports a
    /// change, and the other paths only overwrite its entries in place.
    /// </summary>
    private DateTime?[]? selectedDateTimes;
    [Parameter] public DateTime? StartDateTimeUTC { get; set; }
    [Parameter] public DateTime? EndDateTimeUTC { get; set; }
    [Parameter] public string? SelectedDatePickerType { get; set; }
    [Parameter] public bool DisableRangePicker { get; set; }
    [Parameter] public EventCallback<DateTime?> StartDateTimeUTCChanged { get; set; }
    [Parameter] public EventCallback<DateTime?> EndDateTimeUTCChanged { get; set; }
    [Parameter] public EventCallback<string?> SelectedDatePickerTypeChanged { get; set; }
    [Parameter] public EventCallback OnChanged { get; set; }

    /// <summary>
    /// Current mode, one of "month", "quarter", "year" or "date", the last being the custom range.
    /// It selects which picker BuildDatePicker renders and how OnChangedAsync sizes the period.
    /// </summary>
    private string datePickerType = "month";

    /// <summary>
    /// Evaluated when the component is created, so it holds the local date at that moment unless
    /// the parent passes another value.
    /// </summary>
    [Parameter] public DateTime? DefaultDateTime { get; set; } = DateTime.Now.Date;
    [Parameter] public bool AllowClear { get; set; } = true;

    private DatePicker<DateTime?>? quarterDatePicker;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Space>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(spaceBuilder =>
        {
            spaceBuilder.OpenComponent<SpaceItem>(2);
            spaceBuilder.AddAttribute(3, "ChildContent", (RenderFragment)BuildTypeSelector);
            spaceBuilder.CloseComponent();

            spaceBuilder.OpenComponent<SpaceItem>(4);
            spaceBuilder.AddAttribute(5, "ChildContent", (RenderFragment)BuildDatePicker);
            spaceBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildTypeSelector(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RadzenSelectBar<string>>(10);
        builder.AddComponentParameter(11, "class", "w-100");
        // Any mode change clears the stored selection and both bounds and reports them, so a bound
        // from the old mode never carries into the new one.
        builder.AddComponentParameter(12, "Change", EventCallback.Factory.Create<string>(this, ClearDatesAsync));
        builder.AddComponentParameter(13, "Value", datePickerType);
        builder.AddComponentParameter(14, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { datePickerType = value; }));
        builder.AddComponentParameter(15, "ValueExpression", (Expression<Func<string>>)(() => datePickerType));
        builder.AddAttribute(16, "Items", (RenderFragment)(itemsBuilder =>
        {
            itemsBuilder.OpenComponent<RadzenSelectBarItem>(17);
            itemsBuilder.AddComponentParameter(18, "Text", "Month");
            itemsBuilder.AddComponentParameter(19, "Value", "month");
            itemsBuilder.CloseComponent();

            itemsBuilder.OpenComponent<RadzenSelectBarItem>(20);
            itemsBuilder.AddComponentParameter(21, "Text", "Quarter");
            itemsBuilder.AddComponentParameter(22, "Value", "quarter");
            itemsBuilder.CloseComponent();

            itemsBuilder.OpenComponent<RadzenSelectBarItem>(23);
            itemsBuilder.AddComponentParameter(24, "Text", "Year");
            itemsBuilder.AddComponentParameter(25, "Value", "year");
            itemsBuilder.CloseComponent();

            // The range option is left out when DisableRangePicker is set, so only the three
            // period modes can be chosen.
            if (!DisableRangePicker)
            {
                itemsBuilder.OpenComponent<RadzenSelectBarItem>(26);
                itemsBuilder.AddComponentParameter(27, "Text", "Range");
                itemsBuilder.AddComponentParameter(28, "Value", "date");
                itemsBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    private void BuildDatePicker(RenderTreeBuilder builder)
    {
        // All three period pickers report to OnChangedAsync. Month and year bind Value to
        // selectedDateTime, so clearing the selection also empties them, while the quarter picker
        // binds no Value.
        if (datePickerType == "month")
        {
            builder.OpenComponent<DatePicker<DateTime?>>(30);
            builder.AddComponentParameter(31, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, OnChangedAsync));
            builder.AddComponentParameter(32, "Picker", "month");
            builder.AddComponentParameter(33, "DefaultValue", DefaultDateTime);
            builder.AddComponentParameter(34, "Value", selectedDateTime);
            builder.AddComponentParameter(35, "Size", "large");
            builder.AddComponentParameter(36, "AllowClear", AllowClear);
            builder.CloseComponent();
        }
        else if (datePickerType == "quarter")
        {
            builder.OpenComponent<DatePicker<DateTime?>>(40);
            builder.AddComponentParameter(41, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, OnChangedAsync));
            builder.AddComponentParameter(42, "Picker", "quarter");
            builder.AddComponentParameter(43, "Size", "large");
            builder.AddComponentParameter(44, "AllowClear", AllowClear);
            builder.AddComponentReferenceCapture(45, value => quarterDatePicker = (DatePicker<DateTime?>)value);
            builder.CloseComponent();
        }
        else if (datePickerType == "year")
        {
            builder.OpenComponent<DatePicker<DateTime?>>(50);
            builder.AddComponentParameter(51, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, OnChangedAsync));
            builder.AddComponentParameter(52, "Picker", "year");
            builder.AddComponentParameter(53, "DefaultValue", DefaultDateTime);
            builder.AddComponentParameter(54, "Value", selectedDateTime);
            builder.AddComponentParameter(55, "Size", "large");
            builder.AddComponentParameter(56, "AllowClear", AllowClear);
            builder.CloseComponent();
        }
        else if (datePickerType == "date")
        {
            builder.OpenComponent<AntRangePicker>(60);
            builder.AddComponentParameter(61, "Value", selectedDateTimes);
            builder.AddComponentParameter(62, "Size", "large");
            builder.AddComponentParameter(63, "AllowClear", AllowClear);
            builder.AddComponentParameter(64, "OnChange", EventCallback.Factory.Create<DateRangeChangedEventArgs<DateTime?[]>>(this, OnRangeChangedAsync));
            // Once a start is known, days later than one year after it are disabled; with no
            // start, every day stays selectable.
            builder.AddComponentParameter(65, "DisabledDate", (Func<DateTime, bool>)(dateTime => selectedDateTime.HasValue && dateTime > selectedDateTime.Value.AddYears(1)));
            builder.CloseComponent();
        }
    }

    private async Task OnRangeChangedAsync(DateRangeChangedEventArgs<DateTime?[]> changedEvent)
    {
        // The first date becomes the start. A null Dates array or a null first entry is handled as
        // a clear.
        selectedDateTime = changedEvent.Dates?.FirstOrDefault();
        selectedDateTimes = changedEvent.Dates;

        if (selectedDateTime is null)
        {
            StartDateTimeUTC = null;
            EndDateTimeUTC = null;

            await InvokeChangesAsync();
            return;
        }

        // The picked end arrives at midnight, so adding a day's minutes less one microsecond moves it
        // to 23:59:59.999999 of that day. The result is then capped at exactly one year after the
        // start. The entry is overwritten in the same array the picker passed in.
        selectedDateTimes![1] = new(Math.Min(selectedDateTime!.Value.AddYears(1).Ticks, selectedDateTimes[1]!.Value.AddMinutes(TimeSpan.MinutesPerDay).AddMicroseconds(-1).Ticks));

        // ToUniversalTime converts a Local or Unspecified value from the local time zone and
        // leaves a Utc value unchanged.
        StartDateTimeUTC = selectedDateTime!.Value.ToUniversalTime();
        EndDateTimeUTC = selectedDateTimes[1]!.Value.ToUniversalTime();

        await InvokeChangesAsync();
    }

    private async Task ClearDatesAsync()
    {
        selectedDateTime = null;
        StartDateTimeUTC = null;
        EndDateTimeUTC = null;

        // The range array is emptied in place only when it exists with both entries; the array
        // itself is kept.
        if (selectedDateTimes != null && selectedDateTimes.Length > 1)
        {
            selectedDateTimes[0] = null;
            selectedDateTimes[1] = null;
        }

        await InvokeChangesAsync();
    }

    /// <summary>
    /// Handles a pick in a period mode. A null value clears everything; otherwise the bounds come
    /// from the picked date's month and the current mode.
    /// </summary>
    private async Task OnChangedAsync(DateTime? selectedDateTime)
    {
        if (!selectedDateTime.HasValue)
        {
            await ClearDatesAsync();
            return;
        }

        this.selectedDateTime = selectedDateTime!.Value;

        // Day and time are dropped, so the period always starts on the first of the picked month.
        var baseDateTime = new DateTime(this.selectedDateTime!.Value.Year, this.selectedDateTime!.Value.Month, 1);

        var toDateTime = baseDateTime;

        // The end is exclusive: the first instant of the next period. For a pick in May, month
        // mode gives 1 May to 1 June, and quarter mode gives 1 May to 1 August, counted from the
        // picked month itself. Year mode resets the start to 1 January and ends on 1 January of
        // the next year.
        if (datePickerType == "month") toDateTime = baseDateTime.AddMonths(1);
        else if (datePickerType == "quarter") toDateTime = baseDateTime.AddMonths(3);
        else if (datePickerType == "year")
        {
            baseDateTime = new DateTime(baseDateTime.Year, 1, 1);
            toDateTime = baseDateTime.AddYears(1);
        }

        // Keeps an existing range array in step with the period, so it mirrors the last bounds.
        if (selectedDateTimes != null && selectedDateTimes.Length > 1)
        {
            selectedDateTimes[0] = baseDateTime;
            selectedDateTimes[1] = toDateTime;
        }

        StartDateTimeUTC = baseDateTime.ToUniversalTime();
        EndDateTimeUTC = toDateTime.ToUniversalTime();

        await InvokeChangesAsync();
    }

    /// <summary>
    /// AntDesign's range picker with its content under a ConfigProvider, whose cascading value renders the picker's
    /// dropdown (AntDesign's Overlay) again whenever the picker renders. Since .NET 10 two EventCallbacks of the same
    /// receiver and method compare equal, so the Overlay's own parameters never change and a month arrow moved only
    /// the header, not the days below it.
    /// </summary>
    private class AntRangePicker : AntDesign.RangePicker<DateTime?[]>
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ConfigProvider>(0);
            builder.AddComponentParameter(1, nameof(ConfigProvider.ChildContent), (RenderFragment)base.BuildRenderTree);
            builder.CloseComponent();
        }
    }

    private async Task InvokeChangesAsync()
    {
        // The three values are reported first and OnChanged last, each awaited in turn, so
        // OnChanged runs only after all value callbacks have completed. The bounds are those of this pick, taken
        // before the parent re-renders and passes its own (not yet updated) values back in.
        var (start, end) = (StartDateTimeUTC, EndDateTimeUTC);
        await StartDateTimeUTCChanged.InvokeAsync(start);
        await EndDateTimeUTCChanged.InvokeAsync(end);
        await SelectedDatePickerTypeChanged.InvokeAsync(datePickerType);
        await OnChanged.InvokeAsync();
    }
}
