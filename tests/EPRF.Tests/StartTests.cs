/*
 * Renders the whole App at the list address as a given user and checks that a role with the read
 * permission sees the list, recognised by its record count, while a guest sees only the
 * authorization message.
 */
using Bunit;
using FensaNor.EPRF;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace EPRF.Tests;

public class StartTests
{
    private sealed class SignedIn(string email) : EPRFTestContext(email);

    [Theory]
    [InlineData("guest@eprf.local", false)]
    [InlineData("originator@eprf.local", true)]
    public void The_list_page_opens_only_for_a_role_with_the_read_permission(string email, bool allowed)
    {
        using var context = new SignedIn(email);
        // The address is set before App renders, so App's first render already sits on the list
        // address.
        context.Services.GetRequiredService<NavigationManager>().NavigateTo("purchaserequisitionform");

        var app = context.Render<App>();

        app.WaitForAssertion(() =>
        {
            // Both asserts are checked for each row, so the page must show exactly one of the two
            // texts and never both.
            Assert.Equal(!allowed, app.Markup.Contains("You are not authorized to open this page."));
            Assert.Equal(allowed, app.Markup.Contains("record(s)"));
        }, TimeSpan.FromSeconds(10));
    }
}
