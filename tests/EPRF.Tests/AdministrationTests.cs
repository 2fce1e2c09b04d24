/*
 * Runs bUnit tests of the administration pages (designated approvers, roles, users) against an
 * in-process ServicesFactory, then reads that factory's in-memory stores directly to check what
 * each page saved. Every test makes its own factory and a SignedIn context for a seeded email, so
 * nothing carries over between tests. The pages load and save asynchronously, so each check runs
 * inside WaitForAssertion with the shared Wait limit. An action that needs an element which may
 * not have rendered yet is also put inside WaitForAssertion, which retries it on each render until
 * it stops throwing.
 */
using AngleSharp.Dom;
using Bunit;
using EPRF.Services.EPRF;
using EPRF.Services.Users;
using FensaNor.EPRF.Domain.Users;
using FensaNor.EPRF.Shared.Approvals;
using FensaNor.EPRF.Shared.Users;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen.Blazor;
using Permission = UserODataService.Brinotro.Service.User.Domain.Roles.Permission;

namespace EPRF.Tests;

public class AdministrationTests
{
    /// <summary>
    /// Passes the email and server to EPRFTestContext unchanged; the subclass only gives the tests
    /// a short name that says who is signed in.
    /// </summary>
    private sealed class SignedIn(string email, ServicesFactory server) : EPRFTestContext(email, server);

    /// <summary>
    /// This is the upper limit for every WaitForAssertion below; the limit is reached only when a
    /// step never succeeds.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    /// <summary>The component with the dialog host its DialogService opens into.</summary>
    private static RenderFragment WithDialogs<T>() where T : IComponent => builder =>
    {
        // The RadzenDialog is rendered as a sibling so that dialogs opened through DialogService
        // have a host. Without it, the role tests would never find the add or edit form or the Yes
        // button. The sequence numbers 0 and 1 must differ.
        builder.OpenComponent<T>(0);
        builder.CloseComponent();
        builder.OpenComponent<RadzenDialog>(1);
        builder.CloseComponent();
    };

    /// <summary>Clicks the option labelled text in a drop-down.</summary>
    private static void Pick(IElement dropDown, string text) =>
        dropDown.QuerySelectorAll("li").First(li => li.GetAttribute("aria-label") == text).Click();

    /// <summary>Waits until the configuration is loaded (the spinner is gone) and every drop-down has its users.</summary>
    private static void WaitForLoad(IRenderedComponent<DesignatedApprover> cut) => cut.WaitForAssertion(() =>
    {
        // Both conditions must hold together. No spinner left, and each of the four drop-downs
        // already lists the same user.
        Assert.Empty(cut.FindAll(".ant-spin-blur"));
        Assert.All(cut.FindAll("div.rz-dropdown"), d => Assert.NotNull(d.QuerySelector("li[aria-label='Oscar Ibrahim']")));
    }, Wait);

    /// <summary>The grid row whose first cell is name.</summary>
    private static IElement Row<T>(IRenderedComponent<T> cut, string name) where T : IComponent =>
        cut.FindAll("tr.rz-data-row").First(row => row.QuerySelector("td")!.TextContent.Trim() == name);

    /// <summary>Clicks the Radzen check box whose hidden input has the id.</summary>
    private static void Check<T>(IRenderedComponent<T> cut, string id) where T : IComponent =>
        cut.Find($"#{id}").Closest("div.rz-chkbox")!.Click();

    [Fact]
    public async Task Picked_approvers_are_saved_as_the_form_reads_them_and_shown_again()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn("admin@eprf.local", server);
        // This is the server's own store, so the asserts see exactly what the page sent, not what
        // the page shows.
        var approvers = server.Services.GetRequiredService<EprfStore>().Approvers;
        var cut = context.Render<DesignatedApprover>();
        WaitForLoad(cut);

        // One pick at a time, each saved (and its save finished on the page) before the next, as a person picks them.
        var messages = context.Services.GetRequiredService<Radzen.NotificationService>().Messages;
        // Each tuple holds the drop-down index, the shown name and the email's local part. Per the
        // asserts at 601 to 603, drop-downs 0 and 1 feed OffshoreInstallationManagers, 2
        // OperationEngineers and 3 OperationManagers.
        foreach (var (index, name, email) in new[] { (0, "Oscar Ibrahim", "oim1"), (1, "Omar Ismail", "oim2"), (2, "Evelyn Engineer", "oe"), (3, "Martin Manager", "om") })
        {
            // Clearing the notifications first makes the "Record updated." check below prove that
            // this pick's own save finished. The clear goes through InvokeAsync so it runs on the
            // renderer's dispatcher.
            await cut.InvokeAsync(messages.Clear);
            Pick(cut.FindAll("div.rz-dropdown")[index], name);
            cut.WaitForAssertion(() =>
            {
                // Single also checks that each save updates the one approvers record and does not
                // add a new one.
                var stored = approvers.All().Single();
                // The three lists are concatenated only to check that the email arrived somewhere;
                // which list it lands in is asserted after the loop.
                Assert.Contains($"{email}@eprf.local", stored.OffshoreInstallationManagers!.Concat(stored.OperationEngineers!).Concat(stored.OperationManagers!));
                Assert.Contains(messages, m => m.Summary == "Record updated.");
            }, Wait);
        }

        var saved = Assert.Single(approvers.All());
        Assert.Equal(["oim1@eprf.local", "oim2@eprf.local"], saved.OffshoreInstallationManagers);
        Assert.Equal(["oe@eprf.local"], saved.OperationEngineers);
        Assert.Equal(["om@eprf.local"], saved.OperationManagers);

        // A fresh render must show the saved approvers again, read back in drop-down order.
        var again = context.Render<DesignatedApprover>();
        again.WaitForAssertion(() => Assert.Equal(["Oscar Ibrahim", "Omar Ismail", "Evelyn Engineer", "Martin Manager"],
            again.FindAll("span.rz-dropdown-label").Select(x => x.TextContent.Trim())), Wait);
    }

    [Fact]
    public void Without_write_permission_on_approver_the_approvers_cannot_be_changed()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn("originator@eprf.local", server);
        var cut = context.Render<DesignatedApprover>();
        WaitForLoad(cut);
        // All four drop-downs are disabled for a user without write permission on approvers.
        Assert.Equal(4, cut.FindAll("div.rz-dropdown.rz-state-disabled").Count);

        Pick(cut.FindAll("div.rz-dropdown")[0], "Oscar Ibrahim");

        // The record still exists but has no offshore installation managers. A null list is
        // treated as empty.
        Assert.Empty(Assert.Single(server.Services.GetRequiredService<EprfStore>().Approvers.All()).OffshoreInstallationManagers ?? []);
    }

    [Fact]
    public void A_role_is_added_renamed_given_a_permission_and_deleted()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn("admin@eprf.local", server);
        var roles = server.Services.GetRequiredService<UserStore>().Roles;
        var cut = context.Render(WithDialogs<RoleManagement>());
        // Waiting for the seeded Guest row confirms the grid has loaded before any button is
        // clicked.
        cut.WaitForAssertion(() => Row(cut, "Guest"), Wait);

        cut.FindAll("button").First(b => b.TextContent.Contains("Add")).Click();
        cut.WaitForAssertion(() => cut.Find("form"), Wait);
        // Submitting the empty form must show the required-name message; only the second submit,
        // with a name, saves.
        cut.Find("form").Submit();
        cut.WaitForAssertion(() => Assert.Contains("Role name is required", cut.Markup), Wait);
        cut.Find("input#Name").Change("Auditor");
        cut.Find("form").Submit();
        cut.WaitForAssertion(() => Assert.Contains(roles.All(), r => r.Name == "Auditor"), Wait);

        // The first button in a row edits the role; the second, used below, deletes it.
        cut.WaitForAssertion(() => Row(cut, "Auditor").QuerySelectorAll("button")[0].Click(), Wait);
        cut.WaitForAssertion(() => cut.Find("form"), Wait);
        cut.Find("input#Name").Change("Inspector");
        cut.Find("form").Submit();
        // Single over both names proves the rename changed the existing role and did not add one.
        cut.WaitForAssertion(() => Assert.Equal("Inspector", Assert.Single(roles.All(), r => r.Name is "Auditor" or "Inspector").Name), Wait);

        var id = roles.All().Single(r => r.Name == "Inspector").Id;
        // The check box id is the feature name, then Read or Write, then the role id.
        cut.WaitForAssertion(() => Check(cut, $"PurchaseRequisitionFormWrite{id}"), Wait);
        cut.WaitForAssertion(() =>
        {
            // The new role ends up with exactly one permission: write without read.
            var permission = Assert.Single(roles.Find(id)!.Permissions!);
            Assert.Equal(("PurchaseRequisitionForm", false, true), (permission.Name, permission.HasReadPermissoin, permission.HasWritePermission));
        }, Wait);

        cut.WaitForAssertion(() => Row(cut, "Inspector").QuerySelectorAll("button")[1].Click(), Wait);
        cut.WaitForAssertion(() => cut.FindAll("button").First(b => b.TextContent.Trim() == "Yes").Click(), Wait);
        cut.WaitForAssertion(() => Assert.Null(roles.Find(id)), Wait);
    }

    [Fact]
    public async Task A_permission_set_on_the_roles_page_is_what_the_user_service_answers_after_a_reload()
    {
        using var server = new ServicesFactory();
        using var admin = new SignedIn("admin@eprf.local", server);
        var read = new Permission { Name = "PurchaseRequisitionForm", HasReadPermissoin = true };
        using (var guest = new SignedIn("guest@eprf.local", server))
        {
            // The guest context is disposed right after this check, so its state cannot leak into
            // the final check.
            Assert.False(await guest.Services.GetRequiredService<IUserService>().CheckHasPermissionAsync(permission: read));
        }

        var cut = admin.Render(WithDialogs<RoleManagement>());
        var id = server.Services.GetRequiredService<UserStore>().Roles.All().Single(r => r.Name == "Guest").Id;
        // The admin ticks read on the Guest role's purchase requisition form permission.
        cut.WaitForAssertion(() => Check(cut, $"PurchaseRequisitionFormRead{id}"), Wait);

        var roles = server.Services.GetRequiredService<UserStore>().Roles;
        // The test waits for the store to hold the change before a new guest context asks for it.
        cut.WaitForAssertion(() => Assert.True(roles.Find(id)!.Permissions!.Single(p => p.Name == "PurchaseRequisitionForm").HasReadPermissoin), Wait);
        using var again = new SignedIn("guest@eprf.local", server); // the app started anew, as a reload does
        Assert.True(await again.Services.GetRequiredService<IUserService>().CheckHasPermissionAsync(permission: read));
    }

    [Fact]
    public void A_users_role_and_status_are_saved()
    {
        using var server = new ServicesFactory();
        using var context = new SignedIn("admin@eprf.local", server);
        var users = server.Services.GetRequiredService<UserStore>().Users;
        var cut = context.Render<UserManagement>();
        cut.WaitForAssertion(() => Row(cut, "Gus Guest"), Wait);

        // In a user row, drop-down 0 is the role and drop-down 1 is the status.
        cut.WaitForAssertion(() => Pick(Row(cut, "Gus Guest").QuerySelectorAll("div.rz-dropdown")[0], "User"), Wait);
        // The role save must land before the status is changed, so the two saves happen one after
        // the other.
        cut.WaitForAssertion(() => Assert.Equal("User", users.All().Single(u => u.Email == "guest@eprf.local").Role), Wait);
        cut.WaitForAssertion(() => Pick(Row(cut, "Gus Guest").QuerySelectorAll("div.rz-dropdown")[1], "Suspended"), Wait);

        cut.WaitForAssertion(() =>
        {
            var guest = users.All().Single(u => u.Email == "guest@eprf.local");
            // Both values must hold, which shows the status save kept the role saved just before
            // it.
            Assert.Equal(("User", UserStatus.Suspended), (guest.Role, guest.Status));
        }, Wait);
    }
}
