/*
 * Routable page at /Approver, open only to users meeting the Approver.Read policy, that sets the
 * tab title and hosts the designated-approver component.
 */
using FensaNor.EPRF.Shared.Approvals;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace FensaNor.EPRF.Pages;

/// <summary>
/// Page for managing designated approvers.
/// </summary>
[Authorize(Policy = "Approver.Read")]
[Route("/Approver")]
public class Approver : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, "Approver Management")));
        builder.CloseComponent();

        // Rendered without parameters, so the route passes no state into it.
        builder.OpenComponent<DesignatedApprover>(3);
        builder.CloseComponent();
    }
}
