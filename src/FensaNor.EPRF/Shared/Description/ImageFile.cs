/*
 * Lists the illustration images by name. Each member carries a DescriptionAttribute giving an SVG
 * file name. For every member, the Description is exactly the member name followed by ".svg". For
 * example, NoData maps to "NoData.svg".
 */
using System.ComponentModel;

namespace FensaNor.EPRF.Shared.Description
{
    /// <summary>
    /// No member has an explicit value, so the 33 members are numbered 0 to 32 in the order they
    /// are declared. Inserting or reordering members shifts the numbers of those after them.
    /// </summary>
    public enum ImageFile
    {
        /// <summary>
        /// A new member needs a Description whose file name matches the image asset, or nothing
        /// will be found under that name.
        /// </summary>
        [Description("AcceptTasks.svg")]
        AcceptTasks,

        [Description("AllApproved.svg")]
        AllApproved,

        [Description("CalendarAnalysis.svg")]
        CalendarAnalysis,

        [Description("ColumnConfig.svg")]
        ColumnConfig,

        [Description("Completed.svg")]
        Completed,

        [Description("CompleteLogin.svg")]
        CompleteLogin,

        [Description("Dashboard.svg")]
        Dashboard,

        [Description("DataExtraction.svg")]
        DataExtraction,

        [Description("DatePicker.svg")]
        DatePicker,

        [Description("Departing.svg")]
        Departing,

        [Description("Designer.svg")]
        Designer,

        [Description("ErrorForbidden.svg")]
        ErrorForbidden,

        [Description("ErrorNotFound.svg")]
        ErrorNotFound,

        [Description("FeatureOverview.svg")]
        FeatureOverview,

        [Description("FileSearch.svg")]
        FileSearch,

        [Description("Filter.svg")]
        Filter,

        [Description("Gauge.svg")]
        Gauge,

        [Description("LowBattery.svg")]
        LowBattery,

        [Description("Merger.svg")]
        Merger,

        [Description("Message.svg")]
        Message,

        [Description("NewTasks.svg")]
        NewTasks,

        [Description("NoData.svg")]
        NoData,

        [Description("People.svg")]
        People,

        [Description("Piechart.svg")]
        Piechart,

        [Description("RangePicker.svg")]
        RangePicker,

        [Description("Research.svg")]
        Research,

        [Description("Search.svg")]
        Search,

        [Description("Stats.svg")]
        Stats,

        [Description("Steps.svg")]
        Steps,

        [Description("Tasks.svg")]
        Tasks,

        [Description("Teleport.svg")]
        Teleport,

        [Description("TodoList.svg")]
        TodoList,

        /// <summary>
        /// WorkInProgress is the last member and has the value 32.
        /// </summary>
        [Description("WorkInProgress.svg")]
        WorkInProgress
    }
}
