/*
 * Renders a div containing a link whose hover tooltip is the Title parameter and whose content is
 * a fixed file-icon span.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FensaNor.EPRF.Shared.Attachments
{
    public class AttachmentThumbnail : ComponentBase
    {
        [Parameter]
        public string Title { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers stay constant literals so Blazor's diffing can match each frame
            // across re-renders.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "attachment-thumb");

            builder.OpenElement(2, "a");
            builder.AddAttribute(3, "title", Title);
            // The span is inserted as raw HTML markup, not escaped text.
            builder.AddMarkupContent(4, "<span class=\"aui-icon aui-icon-large attachment-thumbnail-icon aui-iconfont-devtools-file\"></span>");
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
