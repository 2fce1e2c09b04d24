/*
 * Holds two routed Blazor components for purchase requisition forms, each rendered by hand-written
 * render trees. The list page renders a title and the management component. The detail page loads
 * one entity by its route Id through a scoped generic service. It shows an indeterminate progress
 * bar until the entity is loaded, then renders the form template. If nothing matches, it raises a
 * warning and returns to the list.
 */
using Affra.Core.Domain.Extensions;
using Affra.Core.Domain.Services;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Shared.Notifications;
using FensaNor.EPRF.Shared.PurchaseRequisitionForms;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;
using PurchaseRequisitionFormEntity = EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm;

namespace FensaNor.EPRF.Pages
{
    /// <summary>
    /// nameof gives "PurchaseRequisitionForm.Read", so renaming the class also renames the policy
    /// that both pages require.
    /// </summary>
    [Authorize(Policy = $"{nameof(PurchaseRequisitionForm)}.Read")]
	[Route("/")]
	[Route("/purchaserequisitionform")]
	public class PurchaseRequisitionForm : ComponentBase
	{
		/// <summary>
		/// The sequence numbers must stay constant for each source position, because Blazor's
		/// diffing matches frames by them.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<PageTitle>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Purchase Requisition Form")));
			builder.CloseComponent();
			builder.AddMarkupContent(3, "\n");
			builder.OpenComponent<PurchaseRequisitionFormManagement>(4);
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// The detail page requires the same read policy as the list, and the route accepts only
	/// integer Ids.
	/// </summary>
	[Authorize(Policy = $"{nameof(PurchaseRequisitionForm)}.Read")]
	[Route("/purchaserequisitionform/{Id:int}")]
	public class PurchaseRequisitionFormPage : ComponentBase
	{
		[Parameter]
		public int Id { get; set; }

		public PurchaseRequisitionFormEntity? Item { get; set; }

		[Inject]
		private AffraNotificationService AffraNotificationService { get; set; } = default!;

		[Inject]
		private NavigationManager NavigationManager { get; set; } = default!;

		[Inject]
		private IServiceProvider ServiceProvider { get; set; } = default!;

		/// <summary>
		/// Item stays null until loading finishes, so the first render always shows the loading
		/// view.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			if (Item is not null)
			{
				builder.OpenComponent<PurchaseRequisitionFormTemplate>(0);
				builder.AddComponentParameter(1, "Item", Item);
				// IsDialog is false because the template is shown as a full page, not inside a
				// dialog.
				builder.AddComponentParameter(2, "IsDialog", false);
				builder.CloseComponent();
				return;
			}

			builder.OpenElement(3, "div");
			builder.AddAttribute(4, "class", "d-flex justify-content-center align-items-center");
			builder.AddAttribute(5, "style", "height: 100vh;");
			builder.OpenComponent<RadzenProgressBar>(6);
			builder.AddComponentParameter(7, "Value", 100d);
			builder.AddComponentParameter(8, "ShowValue", false);
			builder.AddComponentParameter(9, "Mode", ProgressBarMode.Indeterminate);
			builder.CloseComponent();
			builder.CloseElement();
		}

		/// <summary>
		/// Loads the entity once, when the component first initializes, and the framework renders
		/// again after the awaited task completes.
		/// </summary>
		protected override async Task OnInitializedAsync()
		{
			try
			{
				// The scope and the services it owns are disposed when the try block ends, after
				// the query has completed.
				using var serviceScope = ServiceProvider.CreateScope();

				Item = await GetGenericService(serviceScope)
					.Get()
					.Where(x => x.Id == Id)
					.FirstOrDefaultAsync(CancellationToken.None);

				// When the Id matches no record, the warning is shown and the page navigates back
				// to the list route.
				if (Item is null)
				{
					AffraNotificationService.NotifyWarning("Record not found.", null);
					NavigationManager.NavigateTo("/purchaserequisitionform");
				}
			}
			catch (Exception ex)
			{
				AffraNotificationService.NotifyException(ex);
			}
		}

		/// <summary>
		/// The unit generic service is resolved and returned as the narrower IGenericService, whose
		/// Get supplies the query.
		/// </summary>
		private IGenericService<PurchaseRequisitionFormEntity> GetGenericService(IServiceScope serviceScope)
		{
			return serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<PurchaseRequisitionFormEntity, IEPRFUnitOfWork>>();
		}
	}
}
