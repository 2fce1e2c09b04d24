/*
 * Routable page at /Dashboard, open only to users meeting the PurchaseRequisitionForm.Read policy,
 * that sets the tab title and renders the shared dashboard component.
 */
using FensaNor.EPRF.Shared.Dashboards;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace FensaNor.EPRF.Pages;

/// <summary>
/// Page for the dashboard.
/// </summary>
[Authorize(Policy = "PurchaseRequisitionForm.Read")]
[Route("/Dashboard")]
public class Dashboard : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, "Dashboard")));
        builder.CloseComponent();

        // The namespace qualifier is needed because this page class is also named Dashboard; a
        // bare name would resolve to the page itself.
        builder.OpenComponent<Shared.Dashboards.Dashboard>(3);
        builder.CloseComponent();
    }
}
