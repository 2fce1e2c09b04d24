/*
 * Builds its markup by hand: a centred column that holds an img and a span, both fed from the
 * parameters. Height, 200px by default, sets the image height.
 */
using System.ComponentModel;
using System.Reflection;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FensaNor.EPRF.Shared.Description;

/// <summary>
/// An illustration from wwwroot/images (the file its ImageFile names) above a line of text.
/// </summary>
public class GenericDescription : ComponentBase
{
    [Parameter]
    public ImageFile ImageFile { get; set; }

    [Parameter]
    public string? Description { get; set; }

    [Parameter]
    public string Height { get; set; } = "200px";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Reads the Description attribute of the enum field named by the current value. A value
        // with no named field, such as a cast number, gives null, so the src is images/ alone.
        var fileName = typeof(ImageFile).GetField(ImageFile.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description;

        // The sequence numbers are fixed literals so that the renderer can diff the frames
        // reliably.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex flex-column align-items-center");
        builder.OpenElement(2, "img");
        builder.AddAttribute(3, "src", $"images/{fileName}");
        builder.AddAttribute(4, "alt", Description);
        builder.AddAttribute(5, "style", $"height:{Height};");
        builder.CloseElement();
        builder.OpenElement(6, "span");
        builder.AddContent(7, Description);
        builder.CloseElement();
        builder.CloseElement();
    }
}
