/*
 * Checks that CommonFilter reads its search, status, approval, exceeded-date, mode, date-range and
 * Maximo filters from the current address. It also checks that AppendQuery writes changed values
 * back, so a new CommonFilter built from the new address reads the same values.
 */
using Bunit;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace EPRF.Tests;

public class CommonFilterTests : BunitContext
{
    [Fact]
    public void Filters_round_trip_through_the_query_string()
    {
        var navigationManager = Services.GetRequiredService<NavigationManager>();
        // The address is set before the filter is built, because the constructor takes its values
        // from the NavigationManager it is given.
        navigationManager.NavigateTo("/purchaserequisitionform?Search=pump&Status=Draft&IsExceededRequiredDate=true&Mode=Grid");

        var filter = new CommonFilter(navigationManager);

        Assert.Equal("pump", filter.Search);
        Assert.Equal(nameof(Status.Draft), filter.Status);
        Assert.True(filter.IsExceededRequiredDate);
        Assert.Equal("Grid", filter.Mode);
        Assert.Null(filter.ApprovalStatus);

        filter.Search = "valve";
        // Clearing Status must drop it from the query, since the reread filter expects null.
        // IsExceededRequiredDate is never touched, yet it must still be true after the round trip.
        filter.Status = null;
        filter.ApprovalStatus = nameof(ApprovalStatus.OIMApproved);
        filter.StartDate = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc);
        filter.EndDate = new DateTime(2026, 4, 1, 0, 0, 0, DateTimeKind.Utc);
        filter.MaximoStatus = MaximoStatus.OnGoing;
        filter.AppendQuery(navigationManager);

        var reread = new CommonFilter(navigationManager);
        Assert.StartsWith("http://localhost/purchaserequisitionform?", navigationManager.Uri);
        Assert.Equal("valve", reread.Search);
        Assert.Null(reread.Status);
        Assert.Equal(nameof(ApprovalStatus.OIMApproved), reread.ApprovalStatus);
        Assert.True(reread.IsExceededRequiredDate);
        // Both sides are compared as UTC instants, because the reread date need not come back with
        // Utc kind.
        Assert.Equal(filter.StartDate, reread.StartDate!.Value.ToUniversalTime());
        Assert.Equal(filter.EndDate, reread.EndDate!.Value.ToUniversalTime());
        Assert.Equal(MaximoStatus.OnGoing, reread.MaximoStatus);
    }
}
