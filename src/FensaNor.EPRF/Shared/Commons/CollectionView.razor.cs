/*
 * Renders a collection by applying the item template to each element in order, or an AntDesign
 * Empty notice when there is nothing to show. Parent code can call ReloadAsync to force a
 * re-render against the current Items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AntDesign;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FensaNor.EPRF.Shared.Commons
{
    public class CollectionView<TItem> : ComponentBase where TItem : class
    {
        [Parameter]
        public RenderFragment<TItem> ChildContent { get; set; }

        [Parameter]
        public ICollection<TItem> Items { get; set; }

        [Parameter]
        public bool ShowEmpty { get; set; } = true;

        public Task ReloadAsync()
        {
            StateHasChanged(); 
            return Task.CompletedTask;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A null collection and a zero-count one are both treated as empty; with ShowEmpty
            // false the component then renders nothing.
            if (Items == null || Items.Count == 0)
            {
                if (ShowEmpty)
                {
                    builder.OpenComponent<Empty>(0);
                    builder.CloseComponent();
                }
            }
            else
            {
                foreach (TItem item in Items)
                {
                    builder.AddContent(1, ChildContent(item));
                }
            }
        }
    }
}
