/*
 * A routed page at /Role that sets the title "Role Management" and renders the RoleManagement
 * component.
 */
using FensaNor.EPRF.Shared.Users;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace FensaNor.EPRF.Pages
{
    /// <summary>
    /// Viewing the page requires the "Administration.Read" policy, the same policy as the /User
    /// page.
    /// </summary>
    [Authorize(Policy = $"Administration.Read")]
    [Route("/Role")]
    public class Role : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Role Management")));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n");
            builder.OpenComponent<RoleManagement>(4);
            builder.CloseComponent();
        }
    }
}
