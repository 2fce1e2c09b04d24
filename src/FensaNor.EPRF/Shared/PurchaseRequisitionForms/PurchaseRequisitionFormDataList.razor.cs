/*
 * Lists purchase requisition forms in one of two views picked by DisplayType: a virtualized card
 * list or a paged, sortable and filterable grid. Both views page over one filtered query, built by
 * GetPurchaseRequisitionFormQuery from EPRFFilter, which OnInitializedAsync must create before any
 * load runs. Every load writes the server's total into Count and raises CountChanged so a parent
 * can bind it. Card loads also look up each originator's user record into a case-insensitive cache
 * that the avatar helpers read during rendering. Edit, duplicate and delete actions open a dialog
 * or confirmation, save through a scoped generic service, notify the user, and end with
 * ReloadAsync to refresh whichever view is active.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Affra.Core.Domain.Services;
using Affra.Core.Domain.Extensions;
using Affra.Core.Infrastructure.OData.Extensions;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Radzen;
using Radzen.Blazor;
using FensaNor.EPRF.Shared.Constants;
using FensaNor.EPRF.Shared.Notifications;
using FensaNor.EPRF.Shared.ResourceFiles;
using AntDesign;
using FensaNor.EPRF.Shared.PurchaseRequisitionForms;
using FensaNor.EPRF.Models;
using FensaNor.EPRF.Domain.Extensions;
using FensaNor.EPRF.Shared.Description;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;
using UserODataService.Brinotro.Service.User.Domain.Users;
using FensaNor.EPRF.Domain.Users;
using FensaNor.EPRF.Domain.DataSources;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using System.Collections.Concurrent;

namespace FensaNor.EPRF.Shared.PurchaseRequisitionForms
{
    /// <summary>
    /// Component whose markup is produced entirely in BuildRenderTree rather than from a template.
    /// Its Count parameter is also written by the component itself after each load, and
    /// CountChanged carries the new total back to a two-way binding.
    /// </summary>
    public class PurchaseRequisitionFormDataList : ComponentBase
    {
        /// <summary>
        /// Turns a number into a percent label by appending a spaced percent sign, so 42.5 becomes
        /// "42.5 %".
        /// </summary>
        readonly Func<double, string> percentageFormat = p => $"{p} %";
        /// <summary>
        /// Set by the component reference capture in card mode. ReloadAsync calls it, so it is only
        /// usable after the card view has rendered at least once.
        /// </summary>
        private Virtualize<PurchaseRequisitionForm> virtualize;
        List<PurchaseRequisitionForm> PurchaseRequisitionForms;
        /// <summary>
        /// Set by the component reference capture in grid mode. ReloadAsync and the Refresh
        /// context-menu entry both call it, so they only work after the grid has rendered.
        /// </summary>
        RadzenDataGrid<PurchaseRequisitionForm> grid;
        /// <summary>
        /// Grows by loadSize after each successful card load, whatever number of rows that load
        /// returned.
        /// </summary>
        int currentCount;
        /// <summary>
        /// True while a load or save is running. In card mode it keeps the "No result found." panel
        /// hidden, and in grid mode it is passed to the grid's IsLoading.
        /// </summary>
        bool isLoading;
        /// <summary>
        /// Originator user records keyed by email, compared without regard to case, so "A@x" and
        /// "a@x" share one entry. A null value is stored when no user matched, which lets later
        /// pages skip repeating that lookup; the avatar helpers treat null as "no user".
        /// </summary>
        private IDictionary<string, User> users = new ConcurrentDictionary<string, User>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Starts true and is cleared once the permission check finishes and again in the finally
        /// block of every card load.
        /// </summary>
        private bool initLoading = true;
        /// <summary>
        /// Defaults to true and is replaced by the result of the permission check in
        /// OnInitializedAsync. It controls whether the Delete card button and the Edit, Duplicate
        /// and Delete context-menu entries are shown.
        /// </summary>
        private bool isUserHavePermission = true;

        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        ///
        /// <value>
        /// The count.
        /// </value>
        [Parameter]
        public int Count { get; set; }

        /// <summary>
        /// Gets or sets the count changed.
        /// </summary>
        ///
        /// <value>
        /// The count changed.
        /// </value>
        [Parameter]
        public EventCallback<int> CountChanged { get; set; }

        /// <summary>
        /// Gets or sets the dialog service.
        /// </summary>
        ///
        /// <value>
        /// The dialog service.
        /// </value>
        [Inject]
        DialogService DialogService { get; set; }

        /// <summary>
        /// Gets or sets the affra notification service.
        /// </summary>
        ///
        /// <value>
        /// The affra notification service.
        /// </value>
        [Inject]
        private AffraNotificationService AffraNotificationService { get; set; }

        /// <summary>
        /// Gets or sets the service provider.
        /// </summary>
        ///
        /// <value>
        /// The service provider.
        /// </value>
        [Inject]
        private IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Gets or sets the navigation manager.
        /// </summary>
        ///
        /// <value>
        /// The navigation manager.
        /// </value>
        [Inject]
        private NavigationManager navigationManager { get; set; }

        /// <summary>
        /// Gets or sets the confirm service.
        /// </summary>
        ///
        /// <value>
        /// The confirm service.
        /// </value>
        [Inject]
        ConfirmService ConfirmService { get; set; }

        /// <summary>
        /// Gets or sets the string localizer.
        /// </summary>
        ///
        /// <value>
        /// The string localizer.
        /// </value>
        [Inject]
        IStringLocalizer<Resource> stringLocalizer { get; set; }

        /// <summary>
        /// Gets or sets the user service.
        /// </summary>
        ///
        /// <value>
        /// The user service.
        /// </value>
        [Inject]
        IUserService UserService { get; set; }

        /// <summary>
        /// Gets or sets the context menu service.
        /// </summary>
        ///
        /// <value>
        /// The context menu service.
        /// </value>
        [Inject]
        ContextMenuService ContextMenuService { get; set; }

        /// <summary>
        /// Supplies the signed-in user: its email limits the Draft filter to the user's own forms,
        /// and its name, email and position fill the creator fields of new and duplicated forms.
        /// </summary>
        [Inject]
        IGlobalDataSource GlobalDataSource { get; set; }

        /// <summary>
        /// Selects the view. Exactly "Card" (case-sensitive) gives the virtualized card list, and
        /// any other value gives the grid. ReloadAsync and BuildRenderTree both branch on this same
        /// test.
        /// </summary>
        [Parameter]
        public string DisplayType { get; set; } = "Card";

        /// <summary>
        /// Gets or sets the EPRF filter.
        /// </summary>
        ///
        /// <value>
        /// The EPRF filter.
        /// </value>
        public CommonFilter EPRFFilter { get; set; }

        /// <summary>
        /// Reload async.
        /// </summary>
        public async Task ReloadAsync()
        {
            // Mirrors the branch in BuildRenderTree, so only the component reference captured for
            // the current view is used.
            if (DisplayType == "Card")
            {
                // Makes Virtualize discard its cached items and call the items provider,
                // LoadDataAsync(ItemsProviderRequest), again for the visible range.
                await virtualize.RefreshDataAsync();
            }
            else
            {
                // Moves the grid to its first page and forces a reload, which raises LoadData and
                // runs LoadDataAsync(LoadDataArgs) with the grid's current filters and sorts.
                await grid.FirstPage(true);
            }

            // Re-renders so the refreshed Count and loading state appear in this component's own
            // markup.
            StateHasChanged();
        }

        /// <summary>
        /// Executes the 'initialized asynchronous' operation.
        /// </summary>
        ///
        /// <returns>
        /// An asynchronous launch.
        /// </returns>
        protected override async Task OnInitializedAsync()
        {
            // The filter must exist before the first query, because
            // GetPurchaseRequisitionFormQuery reads its fields without checking for null.
            EPRFFilter = new CommonFilter(navigationManager);
            // Asks the user service whether the current user has both read and write permission on
            // PurchaseRequisitionForm. Until this returns, the default of true applies.
            isUserHavePermission = await UserService.CheckHasPermissionAsync(null, new Permission { Name = "PurchaseRequisitionForm", HasReadPermissoin = true, HasWritePermission = true});
            // Marks the initial setup as finished. Loads started after this point see the real
            // permission result.
            initLoading = false;
        }

        /// <summary>
        /// Load data async.
        /// </summary>
        ///
        /// <param name="args">The arguments.</param>
        ///
        /// <returns>
        /// An asynchronous result.
        /// </returns>
        private async Task LoadDataAsync(LoadDataArgs args)
        {
            // Grid load handler, invoked through the grid's LoadData event whenever the page, sort
            // or filters change, and by ReloadAsync in grid mode.
            try
            {
                // Raised before the query so the grid shows its loading state. It is cleared on
                // success and again in finally, so it never stays set after a failure.
                isLoading = true;
                // A fresh scope per load, so the scoped service and its unit of work live only as
                // long as this request and are disposed afterwards.
                using (var serviceScope = ServiceProvider.CreateScope())
                {
                    // Stacks the grid's own filters, skip, top and sorts on top of the
                    // filter-panel query. Passing count: true asks for the total number of matches
                    // along with the page.
                    var response = await GetPurchaseRequisitionFormQuery(serviceScope)
                        .AppendQuery(args.Filters, args.Skip, args.Top, args.Sorts)
                        .ToCollectionAsync(count: true);

                    // Count holds the total number of matches, not the page size. For example, 130
                    // matches with a page size of 60 give a Count of 130 while the first page
                    // shows 60 rows.
                    Count = response.Count;
                    // Pushes the new total to any parent that binds Count two-way.
                    await CountChanged.InvokeAsync(Count);

                    // Becomes the grid's Data on the next render. It keeps the previous page if
                    // the query throws.
                    items = response;

                    // Cleared before StateHasChanged so the re-render shows the data rather than
                    // the loading state.
                    isLoading = false;
                    StateHasChanged();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an Enum.Parse error from an unknown filter value, is
                // shown as a notification instead of propagating to the grid.
                AffraNotificationService.NotifyException(ex);
            }
            finally
            {
                // Runs on both success and failure, so the loading flag never stays set.
                isLoading = false;
            }
        }

        /// <summary>
        /// Gets purchase requisition form query.
        /// </summary>
        ///
        /// <param name="serviceScope">The service scope.</param>
        ///
        /// <returns>
        /// The purchase requisition form query.
        /// </returns>
        private IQueryable<PurchaseRequisitionForm> GetPurchaseRequisitionFormQuery(IServiceScope serviceScope)
        {
            // Starts from the unfiltered query for the service resolved in the caller's scope.
            // Nothing runs until the caller executes the query.
            var query = GetGenericService(serviceScope).Get();

            // Text search matches if the record number, the creator or the title contains the
            // search text, ignoring case because both sides are upper-cased. For example, "pr-1"
            // matches a record number of "PR-100".
            if (!string.IsNullOrEmpty(EPRFFilter.Search))
                query = query.Where(prf => ((
                                    prf.RecordNumber.ToUpper().Contains(EPRFFilter.Search.ToUpper())
                                    || prf.CreatedBy.ToUpper().Contains(EPRFFilter.Search.ToUpper())
                                    || prf.Title.ToUpper().Contains(EPRFFilter.Search.ToUpper()))));

            // Enum.Parse<Status> accepts only a name of a Status member and throws for anything
            // else; the callers catch this and show a notification.
            if (EPRFFilter.Status != null)
            {
                var status = Enum.Parse<Status>(EPRFFilter.Status);

                // A Draft filter only returns drafts whose originator email equals the signed-in
                // user's email exactly, so users do not see other people's drafts.
                if (status == Status.Draft)
                    query = query.Where(prf => prf.Status == status).Where(prf => prf.OriginatorEmail == GlobalDataSource.User.Email);
                else
                    query = query.Where(prf => prf.Status == status);
            }
            else
            {
                // With no status chosen, the default list leaves out both canceled forms and
                // drafts.
                query = query.Where(prf => prf.Status != Status.Canceled).Where(prf  => prf.Status != Status.Draft);
            }

            // Approval status is parsed the same way as Status, so an unknown name throws and
            // reaches the caller's catch.
            if (EPRFFilter.ApprovalStatus != null)
            {
                var status = Enum.Parse<ApprovalStatus>(EPRFFilter.ApprovalStatus);

                query = query.Where(prf => prf.ApprovalStatus == status);
            }

            // Only StartDate is tested for null, yet both bounds are applied after converting them
            // to UTC. The range includes the start and excludes the end, so a start and end one
            // day apart select exactly that day's forms.
            if (EPRFFilter.StartDate != null)
            {
                query = query.Where(x => x.CreatedDateTime >= EPRFFilter.StartDate.ToUniversalTime() && x.CreatedDateTime < EPRFFilter.EndDate.ToUniversalTime());
            }

            // Narrows to forms whose MaximoPurchaseOrderStatus equals the chosen filter value.
            if (EPRFFilter.MaximoStatus != null)
            {
                query = query.Where(prf => prf.MaximoPurchaseOrderStatus == EPRFFilter.MaximoStatus);
            }

            // Narrows to forms whose IsExceedRequiredDate flag equals the chosen value, so both
            // true and false can be selected.
            if (EPRFFilter.IsExceededRequiredDate != null)
            {
                query = query.Where(prf => prf.IsExceedRequiredDate == EPRFFilter.IsExceededRequiredDate);
            }

            // Returns the query unexecuted. Each caller adds its own ordering and paging and then
            // runs it.
            return query;
        }

        /// <summary>
        /// Current grid page as returned by the last grid load. It is null until the first grid
        /// load completes.
        /// </summary>
        private IEnumerable<PurchaseRequisitionForm> items;

        /// <summary>
        /// Added to currentCount after each card load. The number of rows actually fetched comes
        /// from Virtualize's request.Count.
        /// </summary>
        private const int loadSize = 9;

        /// <summary>
        /// Load data async.
        /// </summary>
        ///
        /// <param name="request">The request.</param>
        ///
        /// <returns>
        /// An asynchronous result.
        /// </returns>
        private async ValueTask<ItemsProviderResult<PurchaseRequisitionForm>> LoadDataAsync(ItemsProviderRequest request)
        {
            // Raised and rendered before the query so the card view hides its empty-state panel
            // while the request is in flight.
            isLoading = true;
            StateHasChanged();
            try
            {
                // The scope covers the form query only. Each user lookup below opens its own
                // scope.
                using (var serviceScope = ServiceProvider.CreateScope())
                {
                    // Cards are always newest first. Skip and Take come straight from the
                    // Virtualize request, so StartIndex 18 with Count 12 fetches the 19th to 30th
                    // newest matching forms.
                    var ePRFResponse = await GetPurchaseRequisitionFormQuery(serviceScope)
                        .OrderByDescending(prf => prf.CreatedDateTime)
                        .Skip(request.StartIndex)
                        .Take(request.Count)
                        .ToCollectionAsync(count: true);
                    
                    // Virtualize uses this total to size its scroll area, so it must be the full
                    // number of matches and not the page length.
                    Count = ePRFResponse.Count;
                    await CountChanged.InvokeAsync(Count);

                    // Counts finished card loads in steps of loadSize.
                    currentCount += loadSize;

                    // Looks up each originator of the returned page so avatars can render. Empty
                    // emails are skipped because they have nothing to look up.
                    foreach (var email in ePRFResponse.Where(x => !string.IsNullOrEmpty(x.OriginatorEmail)).Select(x => x.OriginatorEmail))
                    {
                        // A cache hit, including a cached null, skips the lookup. Repeated emails
                        // on the same page are therefore fetched only once.
                        if (!users.TryGetValue(email, out User user))
                        {
                            // A separate scope for the user lookup, which goes through a different
                            // unit of work than the form query.
                            using (var serviceScopeUser = ServiceProvider.CreateScope())
                            {
                                // Matches the email ignoring case by upper-casing both sides. When
                                // no user matches, FirstOrDefaultAsync gives null.
                                user = await GetUserGenericService(serviceScopeUser).Get()
                                    .Where(x => x.Email.ToUpper() == email.ToUpper())
                                    .FirstOrDefaultAsync();
                                // Stores null results as well, so an email without a user is not
                                // queried again on later pages.
                                users[email] = user;
                            }
                        }
                    }

                    isLoading = false;

                    // Returns this page with the full total. The finally block still runs after
                    // this return.
                    return new ItemsProviderResult<PurchaseRequisitionForm>(ePRFResponse, Count);
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown, and execution falls through to the empty result
                // at the end of the method.
                AffraNotificationService.NotifyException(ex);
            }
            finally
            {
                // Runs after both the return and the catch, so the loading flags are always
                // cleared and the cards re-render.
                initLoading = false;
                isLoading = false;
                StateHasChanged();
            }

            // Reached only after an exception. It returns no items with the last known Count, so
            // Virtualize keeps its previous scroll size.
            return new ItemsProviderResult<PurchaseRequisitionForm>(Array.Empty<PurchaseRequisitionForm>(), Count);
        }

        /// <summary>
        /// Duplicates.
        /// </summary>
        ///
        /// <param name="data">The data.</param>
        ///
        /// <returns>
        /// An asynchronous result.
        /// </returns>
        public Task NewAsync() => DuplicateAsync(new PurchaseRequisitionForm { PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail() });

        /// <summary>
        /// Builds a fresh form from data and opens it in the edit dialog. It copies only the title,
        /// field, other-field text, justification and each item's description, quantity and unit;
        /// every item gets a new empty person in charge. All else is reset: an empty record number,
        /// the current user as creator and originator, status New, step InitialCreation, cleared
        /// required and delivery dates, today's date on every sign-off section, empty comments and
        /// signatures, no attachments. NewAsync reuses this path with an empty form.
        /// </summary>
        private async Task DuplicateAsync(PurchaseRequisitionForm data)
        {
            // A new object, so edits made in the dialog never touch the source row. It is not
            // given an Id, which sends it to the insert branch below unless the dialog assigns
            // one.
            var purchaseRequisitionForm = new PurchaseRequisitionForm
            {
                RecordNumber = "",
                Title = data.Title,
                Field = data.Field,
                FieldOther = data.FieldOther,
                CreatedDateTimeUI = DateTimeOffset.Now.Date,
                CreatedBy = GlobalDataSource.User.Name,
                OriginatorEmail = GlobalDataSource.User.Email,
                AuthorPosition = GlobalDataSource.User.Position,
                RequiredDateTimeUI = null,
                TargetDeliveryDateTime = null,
                Justification = data.Justification,
                Status = Status.New,
                CurrentStep = PurchaseRequisitionFormStep.InitialCreation,
                PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail()
                {
                    Items = new System.Collections.ObjectModel.Collection<Item>(data.PurchaseRequisitionFormDetail.Items.Select(x => new Item { Description = x.Description, Quantity = x.Quantity, UnitOfMeasure = x.UnitOfMeasure, PersonInCharge = new PersonInCharge() }).ToList()),
                    Endorsement = new EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements.Endorsement
                    {
                        OIMComment = string.Empty,
                        Signature = string.Empty,
                        DateUI = DateTimeOffset.Now.Date,
                        PersonInCharge = new PersonInCharge
                        {
                            DepartmentCode = string.Empty,
                            Email = string.Empty,
                            Name = string.Empty,
                        }
                    },
                    OperationEngineerEvaluation = new EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation
                    {
                        OperationEngineerComment = string.Empty,
                        Signature = string.Empty,
                        DateUI = DateTimeOffset.Now.Date,
                        PersonInCharge = new PersonInCharge
                        {
                            DepartmentCode = string.Empty,
                            Email = string.Empty,
                            Name = string.Empty,
                        }
                    },
                    OperationManagerApproval = new EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals.OperationManagerApproval
                    {
                        OperationManagerComment = string.Empty,
                        Signature = string.Empty,
                        DateUI = DateTimeOffset.Now.Date,
                        PersonInCharge = new PersonInCharge
                        {
                            DepartmentCode = string.Empty,
                            Email = string.Empty,
                            Name = string.Empty,
                        }
                    },
                    FocalPersonWorkProcess = new EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess
                    {
                        FocalPersonComment = string.Empty,
                        Signature = string.Empty,
                        DateUI = DateTimeOffset.Now.Date,
                        PersonInCharge = new PersonInCharge
                        {
                            DepartmentCode = string.Empty,
                            Email = string.Empty,
                            Name = string.Empty,
                        }
                    },
                    CommunicationAndImplementation = new EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations.CommunicationAndImplementation
                    {
                        Comments = string.Empty,
                        PreparedByName = string.Empty,
                        PreparedBySignature = string.Empty,
                        PreparedByDateUI = DateTimeOffset.Now.Date,
                        VerifiedByName = string.Empty,
                        VerifiedBySignature = string.Empty,
                        VerifiedByDateUI = DateTimeOffset.Now.Date,
                        ApprovedByName = string.Empty,
                        ApprovedBySignature = string.Empty,
                        ApprovedByDateUI = DateTimeOffset.Now.Date,
                    },
                    Attachments = new System.Collections.ObjectModel.Collection<EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments.Attachment>(),
                    FormCancellationDetail = new EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails.FormCancellationDetail
                    {
                        CancelRemark = string.Empty,
                        CancelDateUI = DateTimeOffset.Now.Date
                    }
                }
            };

            // Opens the shared form template full screen with the new form as its "item"
            // parameter. The form is saved only if the dialog closes with a result equal to true.
            var context = await DialogService.OpenAsync<PurchaseRequisitionFormTemplate>(
                "",
                new Dictionary<string, object>
                {
                    { "item", purchaseRequisitionForm }
                }, Constant.FullScreenDialogOptions);

            // Any other result, such as closing the dialog without confirming, skips the save but
            // still reaches the reload below.
            if (context == true)
            {
                try
                {
                    using (var serviceScope = ServiceProvider.CreateScope())
                    {
                        var service = GetGenericService(serviceScope);

                        // An Id greater than zero means the record already exists on the server,
                        // so it is updated; otherwise it is inserted.
                        if (purchaseRequisitionForm.Id > 0)
                        {
                            await service.UpdateAsync(purchaseRequisitionForm, purchaseRequisitionForm.Id);
                            AffraNotificationService.NotifyItemUpdated();
                        }
                        else
                        {
                            await service.InsertAsync(purchaseRequisitionForm);
                            AffraNotificationService.NotifyItemCreated();
                        }
                    }
                }
                catch (Exception ex)
                {
                    AffraNotificationService.NotifyException(ex);
                }
            }

            // Reloads after a save, a cancel or a failure alike, so the active view always
            // reflects the server.
            await ReloadAsync();
        }

        /// <summary>
        /// Show dialog async.
        /// </summary>
        ///
        /// <param name="data">The data.</param>
        /// <param name="title">(Optional) The title.</param>
        ///
        /// <returns>
        /// An asynchronous result.
        /// </returns>
        private async Task ShowDialogAsync(PurchaseRequisitionForm data, string title = "")
        {
            // Opens the edit dialog on the list's own instance rather than a copy. The reload at
            // the end fetches fresh rows from the server in every case.
            var context = await DialogService.OpenAsync<PurchaseRequisitionFormTemplate>(
                title,
                new Dictionary<string, object>
                {
                    { "item", data }
                }, Constant.FullScreenDialogOptions);

            // Only a result equal to true saves. Any other result goes straight to the reload.
            if (context == true)
            {
                try
                {
                    using (var serviceScope = ServiceProvider.CreateScope())
                    {
                        var service = GetGenericService(serviceScope);

                        // Chooses update or insert by Id in the same way as DuplicateAsync. Here
                        // the loading flag is raised only once a save is actually about to run.
                        if (data.Id > 0)
                        {
                            isLoading = true;

                            await service.UpdateAsync(data, data.Id);
                            AffraNotificationService.NotifyItemUpdated();
                        }
                        else
                        {
                            isLoading = true;

                            await service.InsertAsync(data);
                            AffraNotificationService.NotifyItemCreated();
                        }
                    }
                }
                catch (Exception ex)
                {
                    AffraNotificationService.NotifyException(ex);
                }
                finally
                {
                    // Cleared whether the save succeeded or threw.
                    isLoading = false;
                }
            }

            // Refreshes the active view so server-side changes, such as a new record number,
            // appear.
            await ReloadAsync();
        }

        /// <summary>
        /// Gets generic service.
        /// </summary>
        ///
        /// <param name="serviceScope">The service scope.</param>
        ///
        /// <returns>
        /// The generic service.
        /// </returns>
        private IGenericService<PurchaseRequisitionForm> GetGenericService(IServiceScope serviceScope)
        {
            // Resolves the form service from the caller's scope, so its lifetime ends when the
            // caller disposes that scope. Callers must not keep the returned service beyond their
            // using block.
            return serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<PurchaseRequisitionForm, IEPRFUnitOfWork>>();
        }

        /// <summary>
        /// Handles the exception.
        /// </summary>
        ///
        /// <param name="ex">    The ex.</param>
        private void HandleException(Exception ex)
        {
            // Sends the exception to the same notification path used by the catch blocks in this
            // class.
            AffraNotificationService.NotifyException(ex);
        }

        /// <summary>
        /// Gets a percentage.
        /// </summary>
        ///
        /// <param name="step">The step.</param>
        ///
        /// <returns>
        /// The percentage.
        /// </returns>
        private int GetPercentage(double step)
        {
            // Uses the number of PurchaseRequisitionFormStep members minus one as the final step.
            // With 5 members the total is 4, so step 2 gives 50.
            var total = Enum.GetNames(typeof(PurchaseRequisitionFormStep)).Length - 1;

            // Computed in double and then cast to int, which truncates toward zero. With a total
            // of 3, step 1 gives 33.33…, which becomes 33.
            return (int)(step / total * 100);
        }

        /// <summary>
        /// Deletes.
        /// </summary>
        ///
        /// <param name="data">The data.</param>
        ///
        /// <returns>
        /// An asynchronous result.
        /// </returns>
        private async Task DeleteAsync(PurchaseRequisitionForm data)
        {
            // The confirmation names the record by its record number, which is empty for forms
            // that have not been assigned one yet.
            var message = $"Are you sure want to delete record no #{data.RecordNumber} ?";
            var title = $"Purchase Requisition Form - Deletion";

            // Shows an OK/Cancel warning and waits for the user's choice.
            var confirmResult = await ConfirmService.Show(message, title, ConfirmButtons.OKCancel, ConfirmIcon.Warning);

            // Only OK deletes. Cancel or closing the prompt leaves the record unchanged.
            if (confirmResult == ConfirmResult.OK)
            {
                try
                {
                    using (var serviceScope = ServiceProvider.CreateScope())
                    {
                        var service = GetGenericService(serviceScope);

                        // Deletes through a service from a fresh scope, and the success
                        // notification follows only if the call returns without throwing.
                        await service.DeleteAsync(data);

                        AffraNotificationService.NotifyItemDeleted();
                    }
                }
                catch (Exception ex)
                {
                    AffraNotificationService.NotifyException(ex);
                }
            }

            // Reloads whether the record was deleted, the prompt was cancelled, or the delete
            // failed.
            await ReloadAsync();
        }

        /// <summary>
        /// Gets avatar name.
        /// </summary>
        ///
        /// <param name="email">The email.</param>
        ///
        /// <returns>
        /// The avatar name.
        /// </returns>
        private string GetAvatarName(string email)
        {
            // Empty or missing emails show "NA" instead of initials.
            if (string.IsNullOrEmpty(email))
            {
                return "NA";
            }
            // A cached, non-null user gets its avatar text from the user service, which derives it
            // from the user's name.
            if (users.TryGetValue(email, out User user) && user != null)
            {
                return UserService.GetAvatarName(user.Name);
            }

            // Falls back to the first character of the email when no user is cached or the cached
            // value is null; an email starting with "q" shows "q".
            return $"{email[0]}";
        }

        /// <summary>
        /// Gets avatar color.
        /// </summary>
        ///
        /// <param name="email">The email.</param>
        ///
        /// <returns>
        /// The avatar color.
        /// </returns>
        private string GetAvatarColor(string email)
        {
            // Returns the user's avatar color only when a user is cached. An uncached email, a
            // cached null, or a missing personalization all give an empty string, which leaves the
            // inline background-color empty.
            if (!string.IsNullOrEmpty(email) && users.TryGetValue(email, out User user))
            {
                return user?.UserPersonalization?.AvatarColor ?? string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets avatar icon.
        /// </summary>
        ///
        /// <param name="email">The email.</param>
        ///
        /// <returns>
        /// The avatar icon.
        /// </returns>
        private string GetAvatarIcon(string email)
        {
            if (!string.IsNullOrEmpty(email) && users.TryGetValue(email, out User user))
            {
                // An avatar image is used only when AvatarId is greater than zero. When the
                // personalization is missing, the lifted comparison with null is false, so the
                // result is empty.
                if (user == null || !(user.UserPersonalization?.AvatarId > 0))
                {
                    return string.Empty;
                }

                // Builds a relative image path with a backslash separator, so an AvatarId of 7
                // gives "avatar\7.png".
                return $"avatar\\{user?.UserPersonalization?.AvatarId}.png";
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the user generic service.
        /// </summary>
        ///
        /// <param name="serviceScope">The service scope.</param>
        ///
        /// <returns>
        /// An IGenericService&lt;User&gt;
        /// </returns>
        private IGenericService<User> GetUserGenericService(IServiceScope serviceScope)
        {
            // Resolves the user service from the given scope, in the same way GetGenericService
            // does for forms.
            return serviceScope.ServiceProvider.GetRequiredService<IUnitGenericService<User, IUserUnitOfWork>>();
        }

        /// <summary>
        /// Builds the markup by hand. Each sequence number is a fixed constant tied to its
        /// position, which is what lets the renderer compare one render with the next.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Card mode renders the empty state and the Virtualize list, then returns before any
            // grid markup.
            if (DisplayType == "Card")
            {
                // The "No result found." panel appears only when no load is running and the last
                // total was zero. The Virtualize list below is still rendered, so it can load
                // again on refresh.
                if (!isLoading && Count == 0)
                {
                    builder.OpenElement(0, "div");
                    builder.AddAttribute(1, "class", "min-vh-56 d-flex align-items-center justify-content-center gap-3");
                    builder.OpenComponent<GenericDescription>(2);
                    builder.AddAttribute(3, "Height", "300px");
                    builder.AddAttribute(4, "ImageFile", ImageFile.Merger);
                    builder.AddAttribute(5, "Description", "No result found.");
                    builder.CloseComponent();
                    builder.CloseElement();
                }

                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "row rz-pl-4 rz-pr-6 py-2");
                // Virtualize asks LoadDataAsync(ItemsProviderRequest) for the item ranges it
                // needs. ItemSize is its height estimate per item in pixels, and OverscanCount
                // asks for 4 extra items beyond the visible range.
                builder.OpenComponent<Virtualize<PurchaseRequisitionForm>>(8);
                builder.AddAttribute(9, "ItemsProvider", new ItemsProviderDelegate<PurchaseRequisitionForm>(LoadDataAsync));
                builder.AddAttribute(10, "ItemSize", 140f);
                builder.AddAttribute(11, "OverscanCount", 4);
                builder.AddAttribute(12, "Placeholder", (RenderFragment<PlaceholderContext>)(placeholderContext => placeholderBuilder =>
                {
                    placeholderBuilder.OpenElement(13, "div");
                    placeholderBuilder.AddAttribute(14, "class", "col-sm-12 col-md-6 col-lg-4 col-xxl-3 py-2 pr-0");
                    placeholderBuilder.OpenComponent<RadzenCard>(15);
                    placeholderBuilder.AddAttribute(16, "Class", "data-list-card");
                    placeholderBuilder.AddAttribute(17, "Style", "min-height:420px;");
                    placeholderBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(cardBuilder =>
                    {
                        cardBuilder.OpenComponent<Skeleton>(19);
                        cardBuilder.AddAttribute(20, "Avatar", true);
                        cardBuilder.AddAttribute(21, "Active", true);
                        cardBuilder.AddAttribute(22, "ParagraphRows", (int?)5);
                        cardBuilder.AddAttribute(23, "AvatarSize", OneOf.OneOf<int?, string>.FromT1("large"));
                        cardBuilder.CloseComponent();
                    }));
                    placeholderBuilder.CloseComponent();
                    placeholderBuilder.CloseElement();
                }));
                // One card per form, laid out as one to four columns depending on the Bootstrap
                // breakpoint.
                builder.AddAttribute(24, "ItemContent", (RenderFragment<PurchaseRequisitionForm>)(context => itemBuilder =>
                {
                    itemBuilder.OpenElement(25, "div");
                    itemBuilder.AddAttribute(26, "class", "col-sm-12 col-md-6 col-lg-4 col-xxl-3 py-2 pr-0");
                    itemBuilder.OpenComponent<RadzenCard>(27);
                    itemBuilder.AddAttribute(28, "Class", "data-list-card");
                    itemBuilder.AddAttribute(29, "ChildContent", (RenderFragment)(cardBuilder =>
                    {
                        cardBuilder.OpenElement(30, "div");
                        cardBuilder.AddAttribute(31, "class", "d-flex flex-row p-1");
                        cardBuilder.OpenComponent<Avatar>(32);
                        // Avatar image, color and initials all come from the users cache filled
                        // during loading. Cards whose originator was not found fall back to empty
                        // values and the email's first character.
                        cardBuilder.AddAttribute(33, "Src", GetAvatarIcon(context.OriginatorEmail));
                        cardBuilder.AddAttribute(34, "Class", "float-start me-3");
                        cardBuilder.AddAttribute(35, "Style", $"vertical-align: middle; background-color: {GetAvatarColor(context.OriginatorEmail)};");
                        cardBuilder.AddAttribute(36, "Size", "64");
                        cardBuilder.AddAttribute(37, "ChildContent", (RenderFragment)(avatarBuilder =>
                        {
                            avatarBuilder.OpenElement(38, "span");
                            avatarBuilder.AddAttribute(39, "style", "font-size: 32px;");
                            avatarBuilder.AddContent(40, GetAvatarName(context.OriginatorEmail));
                            avatarBuilder.CloseElement();
                        }));
                        cardBuilder.CloseComponent();
                        cardBuilder.OpenElement(42, "div");
                        cardBuilder.OpenComponent<RadzenText>(43);
                        cardBuilder.AddAttribute(44, "TextStyle", TextStyle.Overline);
                        cardBuilder.AddAttribute(45, "class", "d-flex mt-1 mb-0");
                        cardBuilder.AddAttribute(46, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(47, "EPRF No")));
                        cardBuilder.CloseComponent();
                        cardBuilder.OpenComponent<RadzenText>(49);
                        cardBuilder.AddAttribute(50, "TextStyle", TextStyle.Body1);
                        cardBuilder.AddAttribute(51, "ChildContent", (RenderFragment)(textBuilder =>
                        {
                            textBuilder.OpenElement(52, "b");
                            // The null-conditional leaves the cell empty instead of throwing when
                            // the context is null.
                            textBuilder.AddContent(53, context?.RecordNumber);
                            textBuilder.CloseElement();
                        }));
                        cardBuilder.CloseComponent();
                        cardBuilder.CloseElement();
                        cardBuilder.CloseElement();

                        cardBuilder.OpenElement(55, "div");
                        cardBuilder.AddAttribute(56, "class", "d-flex flex-row p-1");
                        cardBuilder.OpenElement(57, "div");
                        cardBuilder.OpenComponent<RadzenText>(58);
                        cardBuilder.AddAttribute(59, "TextStyle", TextStyle.Overline);
                        cardBuilder.AddAttribute(60, "class", "d-flex mt-1 mb-0");
                        cardBuilder.AddAttribute(61, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(62, "Creator")));
                        cardBuilder.CloseComponent();
                        cardBuilder.OpenComponent<RadzenText>(64);
                        cardBuilder.AddAttribute(65, "TextStyle", TextStyle.Body1);
                        cardBuilder.AddAttribute(66, "Style", " white-space: nowrap; overflow: hidden; text-overflow: ellipsis;");
                        cardBuilder.AddAttribute(67, "ChildContent", (RenderFragment)(textBuilder =>
                        {
                            textBuilder.OpenElement(68, "b");
                            textBuilder.AddContent(69, context?.CreatedBy);
                            textBuilder.CloseElement();
                        }));
                        cardBuilder.CloseComponent();
                        cardBuilder.CloseElement();
                        cardBuilder.CloseElement();

                        cardBuilder.OpenComponent<RadzenCard>(71);
                        cardBuilder.AddAttribute(72, "Class", "my-1 rz-background-color-primary-lighter rz-shadow-0 rz-border-radius-0");
                        cardBuilder.AddAttribute(73, "Style", "margin: 0 calc(-1 * var(--rz-card-padding)); padding: 1rem;");
                        cardBuilder.AddAttribute(74, "ChildContent", (RenderFragment)(panelBuilder =>
                        {
                            panelBuilder.OpenElement(75, "div");
                            panelBuilder.AddAttribute(76, "class", "row");
                            panelBuilder.OpenComponent<RadzenText>(77);
                            panelBuilder.AddAttribute(78, "TextStyle", TextStyle.Overline);
                            panelBuilder.AddAttribute(79, "class", "rz-color-primary-light d-flex mt-1 mb-0");
                            panelBuilder.AddAttribute(80, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(81, "Title")));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(83);
                            panelBuilder.AddAttribute(84, "TextStyle", TextStyle.Body1);
                            panelBuilder.AddAttribute(85, "Style", " white-space: nowrap; overflow: hidden; text-overflow: ellipsis;");
                            panelBuilder.AddAttribute(86, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenElement(87, "b");
                                textBuilder.AddContent(88, context.Title);
                                textBuilder.CloseElement();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.CloseElement();

                            panelBuilder.OpenElement(90, "div");
                            panelBuilder.AddAttribute(91, "class", "row");
                            panelBuilder.OpenElement(92, "div");
                            panelBuilder.AddAttribute(93, "class", "col-md-4");
                            panelBuilder.OpenComponent<RadzenText>(94);
                            panelBuilder.AddAttribute(95, "TextStyle", TextStyle.Overline);
                            panelBuilder.AddAttribute(96, "class", "rz-color-primary-light d-flex mt-3 mb-0");
                            panelBuilder.AddAttribute(97, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(98, "Status")));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(100);
                            panelBuilder.AddAttribute(101, "TextStyle", TextStyle.Body1);
                            panelBuilder.AddAttribute(102, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenElement(103, "b");
                                // Status badge shared with the grid's Status column. Canceled
                                // forms get a tooltip with the cancellation remark.
                                textBuilder.AddContent(104, GetStatusLabel(context));
                                textBuilder.CloseElement();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(106);
                            panelBuilder.AddAttribute(107, "TextStyle", TextStyle.Overline);
                            panelBuilder.AddAttribute(108, "class", "rz-color-primary-light d-flex mt-3 mb-0");
                            panelBuilder.AddAttribute(109, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(110, "Field")));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(112);
                            panelBuilder.AddAttribute(113, "TextStyle", TextStyle.Body1);
                            panelBuilder.AddAttribute(114, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenElement(115, "b");
                                // Looks up the Field enum's name in the resource localizer.
                                // IStringLocalizer returns the key itself when no resource
                                // matches.
                                textBuilder.AddContent(116, stringLocalizer[context.Field.ToString()].Value);
                                textBuilder.CloseElement();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.CloseElement();

                            panelBuilder.OpenElement(118, "div");
                            panelBuilder.AddAttribute(119, "class", "col-md-8");
                            panelBuilder.OpenComponent<RadzenText>(120);
                            panelBuilder.AddAttribute(121, "TextStyle", TextStyle.Overline);
                            panelBuilder.AddAttribute(122, "class", "rz-color-primary-light d-flex mt-3 mb-0");
                            panelBuilder.AddAttribute(123, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(124, "Created At")));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(126);
                            panelBuilder.AddAttribute(127, "TextStyle", TextStyle.Body1);
                            panelBuilder.AddAttribute(128, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenElement(129, "b");
                                // Converts the stored time to local time and prints it as a short
                                // date using the current culture.
                                textBuilder.AddContent(130, $"{context.CreatedDateTime.ToLocalTime():d}");
                                textBuilder.CloseElement();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(132);
                            panelBuilder.AddAttribute(133, "TextStyle", TextStyle.Overline);
                            panelBuilder.AddAttribute(134, "class", "rz-color-primary-light d-flex mt-3 mb-0");
                            panelBuilder.AddAttribute(135, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(136, "Maximo Order Status")));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(138);
                            panelBuilder.AddAttribute(139, "TextStyle", TextStyle.Body1);
                            panelBuilder.AddAttribute(140, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenElement(141, "b");
                                textBuilder.AddContent(142, GetMaximoStatusLabel(context));
                                textBuilder.CloseElement();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.CloseElement();
                            panelBuilder.CloseElement();

                            panelBuilder.OpenElement(144, "div");
                            panelBuilder.AddAttribute(145, "class", "row");
                            panelBuilder.OpenComponent<RadzenText>(146);
                            panelBuilder.AddAttribute(147, "TextStyle", TextStyle.Overline);
                            panelBuilder.AddAttribute(148, "class", "rz-color-primary-light d-flex mt-3 mb-0");
                            panelBuilder.AddAttribute(149, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(150, "Approval Status")));
                            panelBuilder.CloseComponent();
                            panelBuilder.OpenComponent<RadzenText>(152);
                            panelBuilder.AddAttribute(153, "TextStyle", TextStyle.Body1);
                            panelBuilder.AddAttribute(154, "ChildContent", (RenderFragment)(textBuilder =>
                            {
                                textBuilder.OpenElement(155, "b");
                                // Looks up the approval status by name, and looks up "N/A" when
                                // the approval status is null.
                                textBuilder.AddContent(156, stringLocalizer[context.ApprovalStatus?.ToString() ?? "N/A"].Value);
                                textBuilder.CloseElement();
                            }));
                            panelBuilder.CloseComponent();
                            panelBuilder.CloseElement();
                        }));
                        cardBuilder.CloseComponent();

                        cardBuilder.OpenElement(158, "div");
                        cardBuilder.AddAttribute(159, "class", "text-end mt-3");
                        // Delete is offered only on drafts and only when the permission check
                        // passed.
                        if (isUserHavePermission && context.Status == Status.Draft)
                        {
                            cardBuilder.OpenComponent<RadzenButton>(160);
                            cardBuilder.AddAttribute(161, "Variant", Radzen.Variant.Text);
                            cardBuilder.AddAttribute(162, "class", "rz-text-secondary-color");
                            cardBuilder.AddAttribute(163, "Text", "Delete");
                            // The callback is created with this component as receiver, so the
                            // component re-renders after DeleteAsync completes.
                            cardBuilder.AddAttribute(164, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteAsync(context)));
                            cardBuilder.CloseComponent();
                        }
                        cardBuilder.OpenComponent<RadzenButton>(165);
                        cardBuilder.AddAttribute(166, "Variant", Radzen.Variant.Text);
                        cardBuilder.AddAttribute(167, "Text", "Edit");
                        // Edit is shown on every card regardless of permission, and opens the
                        // dialog on the card's own instance.
                        cardBuilder.AddAttribute(168, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowDialogAsync(context, "")));
                        cardBuilder.CloseComponent();
                        cardBuilder.CloseElement();
                    }));
                    itemBuilder.CloseComponent();
                    itemBuilder.CloseElement();
                }));
                // Stores the Virtualize instance so ReloadAsync can refresh it.
                builder.AddComponentReferenceCapture(169, value => virtualize = (Virtualize<PurchaseRequisitionForm>)value);
                builder.CloseComponent();
                builder.CloseElement();
                // Returns so the grid markup below is not added in card mode.
                return;
            }

            // Grid mode: a server-paged grid with row expansion and a cell context menu.
            builder.OpenElement(170, "div");
            builder.AddAttribute(171, "class", "row h-100");
            builder.OpenElement(172, "div");
            builder.AddAttribute(173, "class", "col h-100");
            builder.OpenComponent<RadzenDataGrid<PurchaseRequisitionForm>>(174);
            builder.AddAttribute(175, "Style", "border-right: 0px !important; border-top: 0px !important; border-left: 1px solid #dbe0ea !important; border-bottom: 0px !important; height: 100% !important; box-shadow:none !important;");
            // IsLoading, Count and Data come from fields that LoadDataAsync(LoadDataArgs) sets.
            // The grid pages on the server and does not hold the full result set.
            builder.AddAttribute(176, "IsLoading", isLoading);
            builder.AddAttribute(177, "Count", Count);
            builder.AddAttribute(178, "Data", items);
            // Fires on first render and whenever the page, sorting, filtering or grouping changes,
            // and carries the grid's filters, skip, top and sorts.
            builder.AddAttribute(179, "LoadData", EventCallback.Factory.Create<LoadDataArgs>(this, LoadDataAsync));
            builder.AddAttribute(180, "FilterMode", Radzen.FilterMode.SimpleWithMenu);
            builder.AddAttribute(181, "ExpandMode", DataGridExpandMode.Multiple);
            builder.AddAttribute(182, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
            builder.AddAttribute(183, "AllowSorting", true);
            builder.AddAttribute(184, "AllowFiltering", true);
            builder.AddAttribute(185, "ColumnWidth", "200px");
            builder.AddAttribute(186, "AllowColumnResize", true);
            builder.AddAttribute(187, "AllowGrouping", true);
            // A right-click on any cell opens the row menu built in OnCellContextMenu.
            builder.AddAttribute(188, "CellContextMenu", EventCallback.Factory.Create<DataGridCellMouseEventArgs<PurchaseRequisitionForm>>(this, OnCellContextMenu));
            builder.AddAttribute(189, "AllowColumnPicking", true);
            builder.AddAttribute(190, "AllowMultiColumnSorting", true);
            builder.AddAttribute(191, "ShowMultiColumnSortingIndex", true);
            builder.AddAttribute(192, "AllowPaging", true);
            // The page size becomes args.Top in the grid load handler, so each grid load fetches
            // at most 60 rows.
            builder.AddAttribute(193, "PageSize", 60);
            builder.AddAttribute(194, "EmptyTemplate", (RenderFragment)(emptyBuilder =>
            {
                emptyBuilder.OpenElement(195, "div");
                emptyBuilder.AddAttribute(196, "class", "min-vh-56 d-flex align-items-center justify-content-center gap-3");
                emptyBuilder.OpenComponent<GenericDescription>(197);
                emptyBuilder.AddAttribute(198, "Height", "300px");
                emptyBuilder.AddAttribute(199, "ImageFile", ImageFile.Merger);
                emptyBuilder.AddAttribute(200, "Description", "No result found.");
                emptyBuilder.CloseComponent();
                emptyBuilder.CloseElement();
            }));
            // Expanding a row shows its items in a read-only ItemDataGrid with every column
            // visible.
            builder.AddAttribute(201, "Template", (RenderFragment<PurchaseRequisitionForm>)(context => rowBuilder =>
            {
                rowBuilder.OpenComponent<ItemDataGrid>(202);
                rowBuilder.AddAttribute(203, "PurchaseRequisitionForm", context);
                rowBuilder.AddAttribute(204, "Disabled", true);
                rowBuilder.AddAttribute(205, "IsShowAllColumn", true);
                rowBuilder.CloseComponent();
            }));
            builder.AddAttribute(206, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(207);
                columnsBuilder.AddAttribute(208, "Property", "Title");
                columnsBuilder.AddAttribute(209, "Title", "Title");
                columnsBuilder.AddAttribute(210, "Width", "200px");
                // The Title column stays frozen while the other columns scroll horizontally.
                columnsBuilder.AddAttribute(211, "Frozen", true);
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(213);
                columnsBuilder.AddAttribute(214, "Property", "RecordNumber");
                columnsBuilder.AddAttribute(215, "Title", "Record");
                columnsBuilder.AddAttribute(216, "Width", "150px");
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(218);
                columnsBuilder.AddAttribute(219, "Property", "Field");
                columnsBuilder.AddAttribute(220, "Title", "Field");
                columnsBuilder.AddAttribute(221, "Width", "80px");
                // Hidden at first; with column picking enabled, the user can turn it on.
                columnsBuilder.AddAttribute(222, "Visible", false);
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(224);
                columnsBuilder.AddAttribute(225, "Property", "CreatedBy");
                columnsBuilder.AddAttribute(226, "Title", "Creator");
                columnsBuilder.AddAttribute(227, "Width", "200px");
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(229);
                columnsBuilder.AddAttribute(230, "Property", "CreatedDateTime");
                columnsBuilder.AddAttribute(231, "Title", "Created At");
                columnsBuilder.AddAttribute(232, "Width", "120px");
                // The grid starts sorted newest first, matching the card view's fixed order.
                columnsBuilder.AddAttribute(233, "SortOrder", (Radzen.SortOrder?)Radzen.SortOrder.Descending);
                columnsBuilder.AddAttribute(234, "Template", (RenderFragment<PurchaseRequisitionForm>)(context => cellBuilder =>
                {
                    // The cell shows CreatedDateTimeUI as a short date, while sorting and
                    // filtering use CreatedDateTime.
                    cellBuilder.AddContent(235, $"{context.CreatedDateTimeUI:d}");
                }));
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(237);
                columnsBuilder.AddAttribute(238, "Property", "Status");
                columnsBuilder.AddAttribute(239, "Title", "Status");
                columnsBuilder.AddAttribute(240, "Width", "100px");
                columnsBuilder.AddAttribute(241, "Template", (RenderFragment<PurchaseRequisitionForm>)(context => cellBuilder =>
                {
                    // Reuses the same status badge as the cards.
                    cellBuilder.AddContent(242, GetStatusLabel(context));
                }));
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(244);
                columnsBuilder.AddAttribute(245, "Property", "ApprovalStatus");
                columnsBuilder.AddAttribute(246, "Title", "Approval Status");
                columnsBuilder.AddAttribute(247, "Width", "150px");
                // Hidden at first, like Field. Its cells show a colored badge by approval outcome.
                columnsBuilder.AddAttribute(248, "Visible", false);
                columnsBuilder.AddAttribute(249, "Template", (RenderFragment<PurchaseRequisitionForm>)(context => cellBuilder =>
                {
                    cellBuilder.AddContent(250, GetApprovalStatusLabel(context));
                }));
                columnsBuilder.CloseComponent();

                columnsBuilder.OpenComponent<RadzenDataGridColumn<PurchaseRequisitionForm>>(252);
                columnsBuilder.AddAttribute(253, "Property", "MaximoPurchaseOrderStatus");
                columnsBuilder.AddAttribute(254, "Title", "Maximo Order Status");
                columnsBuilder.AddAttribute(255, "Width", "150px");
                columnsBuilder.AddAttribute(256, "Template", (RenderFragment<PurchaseRequisitionForm>)(context => cellBuilder =>
                {
                    // Shows a colored badge for the known purchase-order statuses and "N/A"
                    // otherwise.
                    cellBuilder.AddContent(257, GetMaximoStatusLabel(context));
                }));
                columnsBuilder.CloseComponent();
            }));
            // Stores the grid instance so ReloadAsync and the Refresh menu entry can reach it.
            builder.AddComponentReferenceCapture(258, value => grid = (RadzenDataGrid<PurchaseRequisitionForm>)value);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the right-click menu for a grid cell. Edit and Duplicate need the permission
        /// flag, Delete also needs the row to be a draft, and Refresh is always present.
        /// </summary>
        private void OnCellContextMenu(MouseEventArgs args)
        {
            // Visible on the Edit, Duplicate and Delete entries, so those entries show only when
            // the event carries row data.
            var hasRowData = args is DataGridCellMouseEventArgs<PurchaseRequisitionForm>;
            // Read once when the menu opens, so it reflects the row's status at that moment.
            var isDraft = (args as DataGridCellMouseEventArgs<PurchaseRequisitionForm>).Data.Status == Status.Draft;

            // The menu's content is rebuilt by the lambda each time the menu renders, and reads
            // the values captured above.
            ContextMenuService.Open(args, ds => builder =>
            {
                builder.OpenComponent<RadzenMenu>(0);
                // Every entry shares one click handler, which tells the choice apart by the
                // entry's numeric Value.
                builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MenuItemEventArgs>(this, e => OnMenuItemClickAsync(args as DataGridCellMouseEventArgs<PurchaseRequisitionForm>, e)));
                builder.AddAttribute(2, "ChildContent", (RenderFragment)(menuBuilder =>
                {
                    // The ReadWrite permission checked on load: an AuthorizeView here re-authorizes each time the menu
                    // re-renders as its items register, without end.
                    if (isUserHavePermission)
                    {
                        // Value 1 opens the edit dialog on the clicked row.
                        menuBuilder.OpenComponent<RadzenMenuItem>(6);
                        menuBuilder.AddAttribute(7, "Text", "Edit ...");
                        menuBuilder.AddAttribute(8, "Value", 1);
                        menuBuilder.AddAttribute(9, "Icon", "description");
                        menuBuilder.AddAttribute(10, "Visible", hasRowData);
                        menuBuilder.CloseComponent();
                        // Value 3 opens a copy of the clicked row in the dialog.
                        menuBuilder.OpenComponent<RadzenMenuItem>(20);
                        menuBuilder.AddAttribute(21, "Text", "Duplicate ...");
                        menuBuilder.AddAttribute(22, "Value", 3);
                        menuBuilder.AddAttribute(23, "Icon", "content_copy");
                        menuBuilder.AddAttribute(24, "Visible", hasRowData);
                        menuBuilder.CloseComponent();
                        // Value 2 appears only for draft rows, matching the Delete button on
                        // cards.
                        if (isDraft)
                        {
                            menuBuilder.OpenComponent<RadzenMenuItem>(11);
                            menuBuilder.AddAttribute(12, "Text", "Delete ...");
                            menuBuilder.AddAttribute(13, "Value", 2);
                            menuBuilder.AddAttribute(14, "Icon", "delete");
                            menuBuilder.AddAttribute(15, "Visible", hasRowData);
                            menuBuilder.CloseComponent();
                        }
                    }
                    // Value 4 needs no permission and no row data.
                    menuBuilder.OpenComponent<RadzenMenuItem>(16);
                    menuBuilder.AddAttribute(17, "Text", "Refresh");
                    menuBuilder.AddAttribute(18, "Value", 4);
                    menuBuilder.AddAttribute(19, "Icon", "refresh");
                    menuBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            });
        }

        /// <summary>
        /// Maps a menu entry's Value to its action. Values 1, 2 and 3 act on the clicked row, and 4
        /// reloads the grid.
        /// </summary>
        private Task OnMenuItemClickAsync(DataGridCellMouseEventArgs<PurchaseRequisitionForm> args, MenuItemEventArgs e)
        {
            // Closes the menu before the action starts, so it is not left open over the dialog.
            ContextMenuService.Close();
            // Each entry sets Value as an int, so the cast matches the values set in
            // OnCellContextMenu.
            var option = (int)e.Value;
            switch (option)
            {
                case 1:
                    return ShowDialogAsync(args.Data);

                case 2:
                    return DeleteAsync(args.Data);

                case 3:
                    return DuplicateAsync(args.Data);

                case 4:
                    // Reloads the grid directly instead of going through ReloadAsync.
                    return grid.Reload();

                // Unknown values do nothing and return a completed task.
                default:
                    break;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Chooses a badge color by approval outcome: pending steps are Info, rejections are
        /// Danger, approvals are Success, Canceled is Dark, and any other value is Light. The text
        /// is the enum name passed through the localizer.
        /// </summary>
        private RenderFragment GetApprovalStatusLabel(PurchaseRequisitionForm context)
        {

            switch (context.ApprovalStatus)
            {
                case ApprovalStatus.PendingForOIMApproval:
                case ApprovalStatus.PendingForOperationEngineerApproval:
                case ApprovalStatus.PendingForOperationManagerApproval:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Info);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.ApprovalStatus?.ToString()].Value);
                        builder.CloseComponent();
                    };
                case ApprovalStatus.OIMRejected:
                case ApprovalStatus.OperationEngineerRejected:
                case ApprovalStatus.OperationManagerRejected:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Danger);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.ApprovalStatus?.ToString()].Value);
                        builder.CloseComponent();
                    };
                case ApprovalStatus.OIMApproved:
                case ApprovalStatus.OperationEngineerApproved:
                case ApprovalStatus.OperationManagerApproved:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Success);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.ApprovalStatus?.ToString()].Value);
                        builder.CloseComponent();
                    };
                case ApprovalStatus.Canceled:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Dark);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.ApprovalStatus?.ToString()].Value);
                        builder.CloseComponent();
                    };
                // With no approval status, a line break is rendered in place of a badge.
                case null:
                    return builder =>
                    {
                        builder.AddMarkupContent(1001, "<br>");
                    };
                default:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Light);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.ApprovalStatus?.ToString()].Value);
                        builder.CloseComponent();
                    };
            }
        }

        /// <summary>
        /// Chooses a badge color by form status: Deleted is Secondary, InProgress is Danger, New is
        /// Info, Closed is Success, Canceled is Dark with a tooltip, and any other value, Draft
        /// included, is Light. The text is the localized enum name.
        /// </summary>
        private RenderFragment GetStatusLabel(PurchaseRequisitionForm context)
        {
            switch (context.Status)
            {
                case Status.Deleted:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Secondary);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.Status.ToString()].Value);
                        builder.CloseComponent();
                    };
                case Status.InProgress:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Danger);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.Status.ToString()].Value);
                        builder.CloseComponent();
                    };
                case Status.New:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Info);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.Status.ToString()].Value);
                        builder.CloseComponent();
                    };
                case Status.Closed:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Success);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.Status.ToString()].Value);
                        builder.CloseComponent();
                    };
                case Status.Canceled:
                    return builder =>
                    {
                        builder.OpenComponent<AntDesign.Tooltip>(1);
                        // Reads the remark through the detail and its cancellation record, so both
                        // must be loaded for canceled forms.
                        builder.AddAttribute(2, "Title", context.PurchaseRequisitionFormDetail.FormCancellationDetail.CancelRemark);
                        // This lambda's builder parameter hides the outer one. Inside it, builder
                        // refers to the tooltip's child content.
                        builder.AddAttribute(3, "ChildContent", (RenderFragment)(builder =>
                        {
                            builder.OpenComponent<RadzenBadge>(4);
                            builder.AddAttribute(5, "BadgeStyle", BadgeStyle.Dark);
                            builder.AddAttribute(6, "Text", stringLocalizer[context.Status.ToString()].Value);
                            builder.CloseComponent();
                        }));
                        builder.CloseComponent();
                    };
                default:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Light);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.Status.ToString()].Value);
                        builder.CloseComponent();
                    };
            }
        }

        /// <summary>
        /// Chooses a badge for the purchase-order status: PendingForDelivery is Warning and
        /// Delivered is Success. Any other value gets a Light badge with the fixed text "N/A",
        /// which is not passed through the localizer.
        /// </summary>
        private RenderFragment GetMaximoStatusLabel(PurchaseRequisitionForm context)
        {
            switch (context.MaximoPurchaseOrderStatus)
            {
                case MaximoStatus.PendingForDelivery:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Warning);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.MaximoPurchaseOrderStatus.ToString()].Value);
                        builder.CloseComponent();
                    };
                case MaximoStatus.Delivered:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Success);
                        builder.AddAttribute(3, "Text", stringLocalizer[context.MaximoPurchaseOrderStatus.ToString()].Value);
                        builder.CloseComponent();
                    };
                default:
                    return builder =>
                    {
                        builder.OpenComponent<RadzenBadge>(1);
                        builder.AddAttribute(2, "BadgeStyle", BadgeStyle.Light);
                        builder.AddAttribute(3, "Text", "N/A");
                        builder.CloseComponent();
                    };
            }
        }
    }
}
