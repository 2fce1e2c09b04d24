/*
 * Emits the markup of a bordered, small AntDesign descriptions table as plain HTML, nesting a div,
 * a div, a table, a tbody and one tr.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FensaNor.EPRF.Shared.Description;

public class DescriptionView : ComponentBase
{
    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "ant-descriptions ant-descriptions-bordered ant-descriptions-small");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "ant-descriptions-view");
        builder.OpenElement(4, "table");
        builder.OpenElement(5, "tbody");
        builder.OpenElement(6, "tr");
        builder.AddAttribute(7, "class", "ant-descriptions-row row");
        // All child content goes inside that single row, so callers supply their own th and td
        // cells; the five CloseElement calls that follow match the five opened elements.
        builder.AddContent(8, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

    }
}
