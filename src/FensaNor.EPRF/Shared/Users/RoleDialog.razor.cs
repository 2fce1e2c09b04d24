/*
 * Renders a modal dialog with a form for editing the name of a `Role`, and reports the outcome to
 * whoever opened it through `DialogService.Close`. The name text box writes each change straight
 * into `Item`, so `Item` already holds the edits when Save or Cancel is pressed. Save submits the
 * form, which runs the required-name validator before `SubmitAsync` closes the dialog with `true`.
 * Cancel closes it with `false` and leaves those edits in `Item`. The markup is built by hand with
 * `RenderTreeBuilder` instead of a Razor template.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using UserODataService.Brinotro.Service.User.Domain.Roles;

namespace FensaNor.EPRF.Shared.Users;

public class RoleDialog : ComponentBase
{
    [Microsoft.AspNetCore.Components.Parameter]
    public Role Item { get; set; }

    [Inject]
    DialogService DialogService { get; set; }

    /// <summary>
    /// The form calls this only after validation passes. `arg` is unused, because the edited name
    /// is already in `Item`.
    /// </summary>
    protected Task SubmitAsync(Role arg)
    {
        DialogService.Close(true);
        return Task.CompletedTask;
    }

    void Cancel()
    {
        DialogService.Close(false);
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the renderer can match frames between renders when it
    /// diffs.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RadzenTemplateForm<Role>>(0);
        builder.AddAttribute(1, "Data", Item);
        builder.AddAttribute(2, "Submit", EventCallback.Factory.Create<Role>(this, SubmitAsync));
        // The `EditContext` argument is ignored, and every render of the form body goes through
        // `BuildFormContent`.
        builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormContent));
        builder.CloseComponent();
    }

    void BuildFormContent(RenderTreeBuilder form)
    {
        form.OpenElement(0, "div");
        form.AddAttribute(1, "class", "row");
        form.OpenElement(2, "div");
        form.AddAttribute(3, "class", "col");

        form.OpenElement(4, "div");
        form.AddAttribute(5, "class", "row py-2");
        form.OpenElement(6, "div");
        form.AddAttribute(7, "class", "col-4 align-items-center d-flex");
        form.OpenComponent<RadzenLabel>(8);
        form.AddAttribute(9, "class", "dialogTextSize");
        form.AddAttribute(10, "Text", "Role Name");
        form.CloseComponent();
        form.CloseElement();

        form.OpenElement(11, "div");
        form.AddAttribute(12, "class", "col-8");
        form.OpenComponent<RadzenTextBox>(13);
        // This name is the key that the validator's `Component` attribute below uses to find this
        // text box.
        form.AddAttribute(14, "Name", "Name");
        form.AddAttribute(15, "class", "w-100");
        form.AddAttribute(16, "Placeholder", "Enter role name...");
        form.AddAttribute(17, "Value", Item.Name);
        form.AddAttribute(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { Item.Name = value; }));
        // `ValueExpression` tells the form's validation which field of `Item` this input edits.
        form.AddAttribute(19, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => Item.Name));
        form.CloseComponent();
        // An empty name blocks submission, and because `Popup` is false the message is shown
        // inline under the box.
        form.OpenComponent<RadzenRequiredValidator>(20);
        form.AddAttribute(21, "Component", "Name");
        form.AddAttribute(22, "Text", "Role name is required");
        form.AddAttribute(23, "Popup", false);
        form.CloseComponent();
        form.CloseElement();
        form.CloseElement();

        form.OpenElement(24, "div");
        form.AddAttribute(25, "class", "row justify-content-center py-4");
        form.OpenElement(26, "div");
        form.AddAttribute(27, "class", "col-md-12 d-flex align-items-end justify-content-center");

        form.OpenComponent<AntDesign.Button>(28);
        // Submit type makes this click go through form validation and then `SubmitAsync`, instead
        // of calling a handler directly.
        form.AddAttribute(29, "HtmlType", "submit");
        form.AddAttribute(30, "Type", "primary");
        form.AddAttribute(31, "Size", "large");
        form.AddAttribute(32, "ChildContent", (RenderFragment)(content =>
        {
            // Numbering restarts at 0 because this fragment renders into its own builder.
            content.OpenComponent<AntDesign.Icon>(0);
            content.AddAttribute(1, "Type", "save");
            content.AddAttribute(2, "Theme", "outline");
            content.AddAttribute(3, "Class", "anticon-big");
            content.CloseComponent();
            content.AddMarkupContent(4, "<span style=\"font-size: 18px; margin-left: 10px;\">Save</span>");
        }));
        form.CloseComponent();

        form.OpenComponent<AntDesign.Button>(33);
        form.AddAttribute(34, "Style", "display: inline-block; margin-left: 10px;");
        form.AddAttribute(35, "Size", "large");
        // Cancel is wired to a click handler, so closing the dialog this way does not depend on
        // validation.
        form.AddAttribute(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
        form.AddAttribute(37, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<AntDesign.Icon>(0);
            content.AddAttribute(1, "Type", "close-circle");
            content.AddAttribute(2, "Theme", "outline");
            content.AddAttribute(3, "Class", "anticon-big");
            content.CloseComponent();
            content.AddMarkupContent(4, "<span style=\"font-size: 18px; margin-left: 10px;\">Cancel</span>");
        }));
        form.CloseComponent();

        // These four closes match the button row's two divs, then the outer `col` and `row` opened
        // at the top.
        form.CloseElement();
        form.CloseElement();
        form.CloseElement();
        form.CloseElement();
    }
}
