/*
 * Moves list-filter values between page state and the URL query string. The constructor reads each
 * property from a query parameter of the same name. AppendQuery writes the set properties back and
 * navigates to the same path. Values that fail to parse stay null, so a filter in the URL either
 * round-trips or is dropped.
 */
using FensaNor.EPRF.Extensions;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.WebUtilities;

namespace FensaNor.EPRF.Models
{
    public class CommonFilter
    {
        public string? Search { get; set; }

        public string? Status { get; set; }

        public string? ApprovalStatus { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string? Mode { get; set; }

        /// <summary>
        /// MaximoStatus is an enum taken from the referenced OData namespace, and it is parsed by
        /// member name.
        /// </summary>
        public MaximoStatus? MaximoStatus { get; set; }

        public bool? IsExceededRequiredDate { get; set; }

        /// <summary>
        /// Reading from the query string is the only way the properties get values here. A fresh
        /// instance therefore mirrors whatever URL is current when it is created.
        /// </summary>
        public CommonFilter(NavigationManager navigationManager)
        {
            Search = navigationManager.GetQueryString<string>(nameof(Search));
            Status = navigationManager.GetQueryString<string>(nameof(Status));
            ApprovalStatus = navigationManager.GetQueryString<string>(nameof(ApprovalStatus));
            Mode = navigationManager.GetQueryString<string>(nameof(Mode));
            StartDate = navigationManager.GetQueryString<DateTime?>(nameof(StartDate));
            EndDate = navigationManager.GetQueryString<DateTime?>(nameof(EndDate));

            // Enum.TryParse returns false for a missing (null) value. Names are matched
            // case-sensitively, and numeric strings are accepted as well.
            if (Enum.TryParse<MaximoStatus>(navigationManager.GetQueryString<string>(nameof(MaximoStatus)), out var maximoStatus))
            {
                MaximoStatus = maximoStatus;
            }

            // bool.TryParse ignores case, so the "True" or "False" that AppendQuery writes reads
            // back correctly.
            if (bool.TryParse(navigationManager.GetQueryString<string>(nameof(IsExceededRequiredDate)), out var isExceededRequiredDate))
            {
                IsExceededRequiredDate = isExceededRequiredDate;
            }

        }

        /// <summary>
        /// Builds a query string with one entry for each property that is not null, then navigates
        /// to it.
        /// </summary>
        public void AppendQuery(NavigationManager navigationManager)
        {
            Dictionary<string, string?> queryParams = [];

            if (Search != null) 
            { 
                queryParams.Add(nameof(Search), Search); 
            }

            if (Status != null) 
            { 
                queryParams.Add(nameof(Status), Status); 
            }

            if (ApprovalStatus != null) 
            { 
                queryParams.Add(nameof(ApprovalStatus), ApprovalStatus); 
            }
            if (Mode != null) 
            { 
                queryParams.Add(nameof(Mode), Mode); 
            }

            if (IsExceededRequiredDate != null) 
            { 
                queryParams.Add(nameof(IsExceededRequiredDate), IsExceededRequiredDate.ToString()); 
            }

            // The dates are written only as a pair. A StartDate set without an EndDate is dropped
            // from the URL. The "o" format is a round-trip ISO 8601 string that DateTime.TryParse
            // reads back.
            if (StartDate != null && EndDate != null)
            {
                queryParams.Add(nameof(StartDate), StartDate.Value.ToString("o"));
                queryParams.Add(nameof(EndDate), EndDate.Value.ToString("o"));
            }

            if (MaximoStatus != null)
            {
                queryParams.Add(nameof(MaximoStatus), MaximoStatus.ToString());
            }

            // Only the absolute path is kept, so the current query is replaced rather than merged.
            // Parameters that are not listed here are lost.
            UriBuilder builder = new(navigationManager.Uri);

            navigationManager.NavigateTo(QueryHelpers.AddQueryString(builder.Uri.AbsolutePath, queryParams));
        }
    }
}
