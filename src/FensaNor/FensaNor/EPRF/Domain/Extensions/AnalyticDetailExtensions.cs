/*
 * Flattens one AnalyticDetail, which holds per-status count lists, into an AnalyticDetailItem
 * stamped with a given date. Counts are read from three lists (Statuses, MaximoStatuses,
 * ApprovalStatuses), and a status with no entry becomes zero. Several derived totals are then
 * computed from the workflow-status counts.
 */
using System;
using System.Linq;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;

namespace FensaNor.EPRF.Domain.Extensions
{
    public static class AnalyticDetailExtensions
    {
        public static AnalyticDetailItem ToAnalyticDetailItem(this AnalyticDetail analyticDetail, DateTime date)
        {
            // Each workflow and Maximo status count takes only the first entry with that status. A
            // second entry for the same status is ignored, and a status with no entry counts as 0.
            int cancelledCount = analyticDetail.Statuses.Where(x => x.Status == Status.Canceled).FirstOrDefault()?.Count ?? 0;
            int newCount = analyticDetail.Statuses.Where(x => x.Status == Status.New).FirstOrDefault()?.Count ?? 0;
            int pendingCount = analyticDetail.Statuses.Where(x => x.Status == Status.Pending).FirstOrDefault()?.Count ?? 0;
            int approvedCount = analyticDetail.Statuses.Where(x => x.Status == Status.Approved).FirstOrDefault()?.Count ?? 0;
            int rejectedCount = analyticDetail.Statuses.Where(x => x.Status == Status.Rejected).FirstOrDefault()?.Count ?? 0;
            int closedCount = analyticDetail.Statuses.Where(x => x.Status == Status.Closed).FirstOrDefault()?.Count ?? 0;
            int draftCount = analyticDetail.Statuses.Where(x => x.Status == Status.Draft).FirstOrDefault()?.Count ?? 0;
            int maximoPendingForDeliveryCount = analyticDetail.MaximoStatuses.Where(x => x.Status == MaximoStatus.PendingForDelivery).FirstOrDefault()?.Count ?? 0;
            int maximoOnGoingStatusCount = analyticDetail.MaximoStatuses.Where(x => x.Status == MaximoStatus.OnGoing).FirstOrDefault()?.Count ?? 0;
            int maximoDeliveredCount = analyticDetail.MaximoStatuses.Where(x => x.Status == MaximoStatus.Delivered).FirstOrDefault()?.Count ?? 0;

            // Approval counts are summed instead, so repeated entries for a status add up, and no
            // matching entry sums to 0.
            int pendingOIMCount = analyticDetail.ApprovalStatuses.Where(x => x.ApprovalStatus == ApprovalStatus.PendingForOIMApproval)?.Sum(x => x.Count) ?? 0;
            // A form that is already OIM-approved counts as waiting for the operation engineer.
            // Likewise, on the next line, OperationEngineerApproved counts as waiting for the
            // operation manager.
            int pendingOECount = analyticDetail.ApprovalStatuses.Where(x => x.ApprovalStatus == ApprovalStatus.PendingForOperationEngineerApproval || x.ApprovalStatus == ApprovalStatus.OIMApproved)?.Sum(x => x.Count) ?? 0;
            int pendingOMCount = analyticDetail.ApprovalStatuses.Where(x => x.ApprovalStatus == ApprovalStatus.PendingForOperationManagerApproval || x.ApprovalStatus == ApprovalStatus.OperationEngineerApproved)?.Sum(x => x.Count) ?? 0;


            // Open is approved plus pending minus on-going Maximo work: 5 approved, 3 pending and
            // 2 on-going give 6, and it goes negative if on-going exceeds the sum. Valid is
            // approved + pending + closed. Total adds six workflow statuses but leaves out Draft.
            // DateString always uses the fixed yyyy-MM-dd layout.
            return new AnalyticDetailItem()
            {
                DateString = date.ToString("yyyy-MM-dd"),
                Date = date,
                Count = analyticDetail.Count,
                ExceedRequiredDateCount = analyticDetail.ExceedRequiredDateCount,
                Canceled = cancelledCount,
                New = newCount,
                Pending = pendingCount,
                Approved = approvedCount,
                Rejected = rejectedCount,
                Closed = closedCount,
                Draft = draftCount,
                OnGoing = maximoOnGoingStatusCount,
                Open = approvedCount + pendingCount - maximoOnGoingStatusCount,
                Valid = approvedCount + pendingCount + closedCount,
                ApprovedAndClosed = approvedCount + closedCount,
                MaximoDelivered = maximoDeliveredCount,
                MaximoPendingForDelivery = maximoPendingForDeliveryCount,
                Total = cancelledCount + newCount + pendingCount + approvedCount + rejectedCount + closedCount,
                PendingOIM = pendingOIMCount,
                PendingOperationEngineer = pendingOECount,
                PendingOperationManager = pendingOMCount
            };
        }
    }
}
