/*
 * Plain client-side class, not an OData type, that flattens one date's counts into int columns.
 * Each column is 0 until it is set, and unlike the OData types the class is neither partial nor
 * tracked.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;

public class AnalyticDetailItem
{
    /// <summary>
    /// Kept beside Date as text, and nothing here keeps the two in step.
    /// </summary>
    public string DateString { get; set; }
    public DateTime Date { get; set; }
    public int Count { get; set; }
    public int ExceedRequiredDateCount { get; set; }
    public int Canceled { get; set; }
    public int New { get; set; }
    public int Pending { get; set; }
    public int Approved { get; set; }
    public int Rejected { get; set; }
    public int Closed { get; set; }
    public int Draft { get; set; }
    public int OnGoing { get; set; }
    public int Open { get; set; }
    public int Valid { get; set; }
    public int ApprovedAndClosed { get; set; }
    public int MaximoDelivered { get; set; }
    public int MaximoPendingForDelivery { get; set; }
    public int Total { get; set; }
    public int PendingOIM { get; set; }
    public int PendingOperationEngineer { get; set; }
    public int PendingOperationManager { get; set; }
}
