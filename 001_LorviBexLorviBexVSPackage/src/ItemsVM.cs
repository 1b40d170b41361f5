/*
 * Drives the work-item browser: one shared instance keeps a single ItemFilter, reloads the item
 * list through AppModel.SearchItems, and feeds side lists of worklists, contacts, messages and
 * audit trail for the current item. The open solution decides the Project, and a project change
 * rebuilds the project criteria, reloads worklists and contacts, and refreshes items. Toggles,
 * worklist or contact picks, and the status menu each write one criterion of the shared filter and
 * then ask for a refresh. Multi-step updates run between beginChanges and endChanges, so that
 * however many refreshes they ask for, only one load runs when the outermost block closes. Bulk
 * commands act on SelectedItems, show a dialog where needed, and refresh only when AppModel
 * reports success.
 */
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;
using MVVMFramework.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Browses ItemInfo rows filtered by the shared filter. Item dialogs, bulk commands and message
    /// loading all hang off the current and selected rows.
    /// </summary>
    internal class ItemsVM : BrowseEntitiesViewModel<ItemInfo>
    {
        /// <summary>
        /// Cleared once LoadLookups has run.
        /// </summary>
        private bool firstInit = true;
        /// <summary>
        /// Starts true, so the first endChanges that closes the outermost block triggers a load
        /// even if nothing asked for one. RefreshEntities sets it and OnRefreshedEntities clears
        /// it.
        /// </summary>
        private bool refreshRequired = true;
        /// <summary>
        /// False while any beginChanges block is open. RefreshEntities then only records the
        /// request instead of loading.
        /// </summary>
        private bool handleChanges = true;
        /// <summary>
        /// Nesting depth of beginChanges blocks. Only the 0→1 and 1→0 transitions switch
        /// handleChanges.
        /// </summary>
        private int changesLevel;
        private readonly ItemFilter filter;
        private int lastItemStatus = -1;
        /// <summary>
        /// Display name that matches lastItemStatus.
        /// </summary>
        private string itemStatusFilter;

        /// <summary>
        /// Built when the type is initialised, so the constructor's solution check, and any project
        /// load it triggers, run at that point.
        /// </summary>
        public static readonly ItemsVM Instance = new ItemsVM();

        private ItemsVM()
            : base()
        {
            // Set before any collection is built or any filter criterion is applied.
            base.IsAsyncLoading = true;

            ItemFilter filter = new ItemFilter();
            // Must exist before setCodeTasksFilter clears and refills it.
            filter.ItemTypes = new List<ItemTypes>();
            // The local shadows the readonly field until this assignment, so the field is never
            // seen half-built.
            this.filter = filter;

            // The equality delegate matches worklists by WorklistID.
            worklists = new BrowseEntity<Worklist>((Worklist w1, Worklist w2) => { return w1.WorklistID == w2.WorklistID; });
            // The current worklist is chosen explicitly in loadWorklistsIfRequired instead.
            worklists.FirstEntryIsDefault = false;
            // Each worklist switch rewrites Filter.WorklistID and may refresh the items.
            worklists.CurrentChanged += new EventHandler(worklists_CurrentChanged);

            // Messages and audit entries get no equality delegate.
            messages = new BrowseEntity<MessageInfo>(null);

            auditTrail = new BrowseEntity<AuditTrailInfo>(null);

            contacts = new BrowseEntity<Contact>((Contact c1, Contact c2) => { return c1.ContactID == c2.ContactID; });
            contacts.FirstEntryIsDefault = false;
            // This handler ignores changes made while the contacts list is being refilled.
            contacts.CurrentChanged += new EventHandler(contacts_CurrentChanged);

            // The bulk commands and SetUnreadStatus read their item IDs from this collection, not
            // only from Entities.Current.
            SelectedItems = new ObservableCollection<ItemInfo>();

            // One entry per status known to ItemStatusesEnumInfo; these feed the status menu
            // below.
            var itemStatusesCollection = new List<ItemStatusesEnumInfo>(ItemStatusesEnumInfo.GetEnumInfos<ItemStatusesEnumInfo>(s => new ItemStatusesEnumInfo(s)));

            ItemStatusesCollection = new List<MenuItemInfo>();
            ItemStatusesCollection.Add(new MenuItemInfo("Todo", -1, changeItemStatusFilter));
            ItemStatusesCollection.Add(new MenuItemInfo("Done", -2, changeItemStatusFilter));
            ItemStatusesCollection.AddRange(itemStatusesCollection.Select(s => new MenuItemInfo(s, changeItemStatusFilter)));

            // This matches lastItemStatus = -1. Filter.ItemStatuses stays unset, so
            // UseFilterByItemStatus starts false.
            itemStatusFilter = "Todo";

            // The backing fields are set directly, not through the setters, so construction raises
            // no PropertyChanged and asks for no refresh. The helper after each one copies the
            // flag into the filter.
            showItemsAssignedToMe = true;
            setAssignToContactIDFilter();

            showCodeTasksOnly = true;
            setCodeTasksFilter();

            showArchived = false;
            setShowArchivedFilter();

            // This may set Project, which runs onCurrentProjectChanged and starts the worklist and
            // contact loads during construction.
            checkSolutionSettings();

            VSSolution.SolutionChanged += VSSolution_SolutionChanged;

            AppModel.Instance.CurrentContactChanged += appModel_CurrentContactChanged;
        }

        /// <summary>
        /// Re-derives the solution flags and the Project. Example: a solution file is open but has
        /// no project ID (or no one is signed in) → SolutionAssociationIssue true and MITConfigured
        /// false. With no solution open, both flags are false.
        /// </summary>
        private void checkSolutionSettings()
        {
            var solution = VSAPI.GetCurrentSolution();
            // A solution that is open but has no file name counts as no solution.
            SolutionExists = solution != null && !String.IsNullOrEmpty(solution.FileName);

            // The project ID comes from the open solution. It is resolved only for a signed-in
            // contact, so after sign-out Project becomes null.
            var projectID = VSSolution.GetMitProjectID();
            if (projectID != null && AppModel.Instance.CurrentContact != null)
                Project = AppCache.Instance.GetProjectByID(projectID.Value, EntityRetrieveMode.LocalPriority);
            else
                Project = null;

            SolutionAssociationIssue = SolutionExists && Project == null;
            MITConfigured = SolutionExists && Project != null;
        }

        /// <summary>
        /// Signs in with the stored credentials only when no one is signed in yet. Callers still
        /// check CurrentContact afterwards, because the login may not succeed.
        /// </summary>
        private void loginIfRequired()
        {
            if (AppModel.Instance.CurrentContact == null)
                AppModel.Instance.Login(AppSettings.Instance.GetUsername(), AppSettings.Instance.GetPassword());
        }

        #region Ordinary Properties

        /// <summary>
        /// The project the item list is scoped to. Only a different reference triggers the property
        /// notice and the filter rebuild in onCurrentProjectChanged.
        /// </summary>
        public Project Project
        {
            get { return project; }
            private set
            {
                if (project != value)
                {
                    project = value;
                    OnPropertyChanged(() => Project);
                    onCurrentProjectChanged();
                }
            }
        }
        private Project project;

        public BrowseEntity<Worklist> Worklists { get { return worklists; } }
        private readonly BrowseEntity<Worklist> worklists;

        /// <summary>
        /// False when there is no current worklist or its ID is not positive, for example the
        /// synthetic "All" entry. onCurrentWorklistChanged re-raises this property.
        /// </summary>
        public bool CanMaintainWorklist
        {
            get
            {
                var worklist = Worklists.Current;
                return (worklist != null && worklist.WorklistID > 0);
            }
        }


        public BrowseEntity<MessageInfo> Messages { get { return messages; } }
        private readonly BrowseEntity<MessageInfo> messages;

        public BrowseEntity<AuditTrailInfo> AuditTrail { get { return auditTrail; } }
        private readonly BrowseEntity<AuditTrailInfo> auditTrail;

        public BrowseEntity<Contact> Contacts { get { return contacts; } }
        private readonly BrowseEntity<Contact> contacts;

        public ObservableCollection<ItemInfo> SelectedItems { get; private set; }

        public ItemFilter Filter { get { return filter; } }

        /// <summary>
        /// Turning this on pins the assignee criterion to the signed-in contact, and the contact
        /// picker is then ignored.
        /// </summary>
        public bool ShowItemsAssignedToMe
        {
            get { return showItemsAssignedToMe; }
            private set
            {
                if (showItemsAssignedToMe != value)
                {
                    showItemsAssignedToMe = value;
                    OnPropertyChanged("ShowItemsAssignedToMe");

                    setAssignToContactIDFilter();
                    // Runs after every change of the flag, even when the assignee criterion ends
                    // up the same.
                    RefreshEntities();
                }
            }
        }
        private bool showItemsAssignedToMe;

        /// <summary>
        /// On means only CodeTask items; off leaves the type list empty.
        /// </summary>
        public bool ShowCodeTasksOnly
        {
            get { return showCodeTasksOnly; }
            private set
            {
                if (showCodeTasksOnly != value)
                {
                    showCodeTasksOnly = value;
                    OnPropertyChanged("ShowCodeTasksOnly");

                    setCodeTasksFilter();
                    RefreshEntities();
                }
            }
        }
        private bool showCodeTasksOnly;

        /// <summary>
        /// Turning this on reads CurrentContact.ContactID, so it needs a signed-in contact.
        /// </summary>
        public bool ShowUnreadOnly
        {
            get { return showUnreadOnly; }
            private set
            {
                if (showUnreadOnly != value)
                {
                    showUnreadOnly = value;
                    OnPropertyChanged("ShowUnreadOnly");

                    if (value)
                        filter.UnreadForContactID = AppModel.Instance.CurrentContact.ContactID;
                    else
                        filter.UnreadForContactID = null;
                    RefreshEntities();
                }
            }
        }
        private bool showUnreadOnly;

        /// <summary>
        /// Off clears the criterion to null rather than setting it to false.
        /// </summary>
        public bool ShowTfsOnly
        {
            get { return showTfsOnly; }
            private set
            {
                if (showTfsOnly != value)
                {
                    showTfsOnly = value;
                    OnPropertyChanged("ShowTfsOnly");

                    if (value)
                        filter.TFS = true;
                    else
                        filter.TFS = null;

                    RefreshEntities();
                }
            }
        }
        private bool showTfsOnly;

        /// <summary>
        /// Derived from the filter: true whenever Filter.ItemStatuses has entries. The setter has
        /// no equality check, so setting it to true again rebuilds the list from the current
        /// lastItemStatus, which is how picking another menu entry takes effect.
        /// </summary>
        public bool UseFilterByItemStatus
        {
            get
            {
                return (Filter.ItemStatuses != null && Filter.ItemStatuses.Any());
            }
            set
            {
                if (value)
                {
                    string name;
                    // Example: lastItemStatus -2 → the four done statuses, and the name becomes
                    // "Done".
                    Filter.ItemStatuses = new List<ItemStatuses>(getItemStatusesByNumber(lastItemStatus, out name));
                    ItemStatusFilter = name;

                    OnPropertyChanged(() => UseFilterByItemStatus);
                }
                else
                {
                    // Clearing the list removes every status restriction.
                    Filter.ItemStatuses = null;
                }

                RefreshEntities();
            }
        }

        public string ItemStatusFilter
        {
            get { return itemStatusFilter; }
            private set
            {
                if (value != itemStatusFilter)
                {
                    itemStatusFilter = value;
                    OnPropertyChanged(() => ItemStatusFilter);

                    // The icon comes from lastItemStatus, which changes together with this name.
                    OnPropertyChanged(() => ItemFilterIcon);
                }
            }
        }

        /// <summary>
        /// loadMessages fetches audit entries only while this is on, so toggling it reloads the
        /// list.
        /// </summary>
        public bool ShowWorkItemHistory
        {
            get { return showWorkItemHistory; }
            set
            {
                if (showWorkItemHistory != value)
                {
                    showWorkItemHistory = value;
                    OnPropertyChanged("ShowWorkItemHistory");

                    loadMessages();
                }
            }
        }
        private bool showWorkItemHistory;

        /// <summary>
        /// Status text for the item list: a no-results note or a prompt to enter criteria. It is
        /// cleared whenever a load starts.
        /// </summary>
        public string ItemsComment
        {
            get { return itemsComment; }
            private set
            {
                if (itemsComment != value)
                {
                    itemsComment = value;
                    OnPropertyChanged("ItemsComment");
                }
            }
        }
        private string itemsComment;

        /// <summary>
        /// Read from the root project, so a subproject shows its root's sync time. It is null
        /// without a project.
        /// </summary>
        public DateTime? LastTfsSyncDateTime
        {
            get
            {
                var project = GetCurrentRootProject();
                if (project == null)
                    return null;
                return project.TfsSyncDateTime;
            }
        }

        public event Action<ProjectTreeItem> ProjectFocusRequest;
        public event Action<Item> NewTaskAdded;
        public event Action ShowMessagesRequest;
        public event Action ReviewModeRequest;

        /// <summary>
        /// The alternative filter returned by the last SearchItems call. While it is set, the
        /// no-results note is suppressed, and UseSuggestedFilterCommand applies it.
        /// </summary>
        public ItemFilter SuggestedFilter
        {
            get { return suggestedFilter; }
            private set
            {
                if (suggestedFilter != value)
                {
                    suggestedFilter = value;
                    OnPropertyChanged("SuggestedFilter");
                }
            }
        }
        private ItemFilter suggestedFilter;

        public List<MenuItemInfo> ItemStatusesCollection { get; private set; }

        /// <summary>
        /// Covers the pseudo numbers -1 and -2 as well as real status values.
        /// </summary>
        public ImageSource ItemFilterIcon
        {
            get
            {
                return MenuItemInfo.GetImageSource(lastItemStatus);
            }
        }

        /// <summary>
        /// The setter is public, unlike most toggles here. The archive criterion is also copied
        /// into the worklist query, so the worklists are reloaded with force, skipping the
        /// unchanged-hash shortcut, before the items are refreshed.
        /// </summary>
        public bool ShowArchived
        {
            get { return showArchived; }
            set
            {
                if (showArchived != value)
                {
                    showArchived = value;
                    OnPropertyChanged(() => ShowArchived);

                    setShowArchivedFilter();

                    loadWorklistsIfRequired(false, force: true);

                    Refresh(true);
                }
            }
        }
        private bool showArchived;

        public bool SolutionExists
        {
            get { return solutionExists; }
            private set
            {
                if (solutionExists != value)
                {
                    solutionExists = value;
                    OnPropertyChanged(() => SolutionExists);
                }
            }
        }
        private bool solutionExists;

        public bool MITConfigured
        {
            get { return mitConfigured; }
            private set
            {
                if (mitConfigured != value)
                {
                    mitConfigured = value;
                    OnPropertyChanged(() => MITConfigured);
                }
            }
        }
        private bool mitConfigured;

        public bool SolutionAssociationIssue
        {
            get { return solutionAssociationIssue; }
            private set
            {
                if (solutionAssociationIssue != value)
                {
                    solutionAssociationIssue = value;
                    OnPropertyChanged(() => SolutionAssociationIssue);
                }
            }
        }
        private bool solutionAssociationIssue;

        #endregion

        #region Commands

        /// <summary>
        /// Each command is built on first access and then reused.
        /// </summary>
        public ICommand SyncLegacyCommand
        {
            get
            {
                return syncLegacyCommand ?? (syncLegacyCommand = new RelayCommand(() =>
                {
                    AppModel.Instance.SyncLegacy();
                }));
            }
        }
        private ICommand syncLegacyCommand;

        public ICommand DeleteWorklistCommand
        {
            get
            {
                return deleteWorklistCommand ?? (deleteWorklistCommand = new RelayCommand(() =>
                {
                    var currentWorklist = worklists.Current;
                    // The "All" entry and any other entry with a non-positive ID cannot be
                    // deleted.
                    if (currentWorklist == null || currentWorklist.WorklistID <= 0)
                        return;

                    if (ViewManager.ShowQuestion($"Would you like to delete the worklist \"{currentWorklist.WorklistName}\"?") == MessageBoxResult.Yes)
                    {
                        if (AppModel.Instance.DeleteWorklist(currentWorklist.WorklistID))
                        {
                            // Forgetting the loaded project makes loadWorklistsIfRequired discard
                            // its hash, so it fetches a full list instead of getting a "no
                            // changes" answer that would leave the deleted worklist shown.
                            worklistsLoadedForProjectID = null;
                            loadWorklistsIfRequired(false);
                        }
                    }
                }));
            }
        }
        private ICommand deleteWorklistCommand;

        public override ICommand RefreshCommand
        {
            get
            {
                return refreshCommand ?? (refreshCommand = new RelayCommand(() =>
                {
                    checkSolutionSettings();
                    // Without a solution bound to a project there is nothing to load.
                    if (!MITConfigured) return;

                    loadWorklistsIfRequired(false);

                    // Passing true bypasses the manual-confirmation check and any open change
                    // block.
                    RefreshEntities(true);
                }));
            }
        }
        private ICommand refreshCommand;

        public ICommand UseSuggestedFilterCommand
        {
            get
            {
                return useSuggestedFilterCommand ?? (useSuggestedFilterCommand = new RelayCommand(() =>
                {
                    if (suggestedFilter != null)
                        applySuggestedFilter(suggestedFilter);
                }));
            }
        }
        private ICommand useSuggestedFilterCommand;

        public ICommand SetWorkItemStatusCommand
        {
            get
            {
                return setWorkItemStatusCommand ?? (setWorkItemStatusCommand = new RelayCommand(() =>
                {
                    try
                    {
                        // Entities.Current is only a guard and seeds the dialog. The new status is
                        // applied to SelectedItems.
                        var item = Entities.Current;
                        if (item == null)
                        {
                            ViewManager.ShowWarning("Please select a work item first");
                            return;
                        }

                        var vm = new ItemStatusSelectionVM(item.ItemDTO.Item.Status);
                        var view = new ItemStatusSelectionView(vm);
                        if (ViewManager.ShowDialog(view) == true)
                        {
                            var newStatus = vm.Entities.Current.Value;
                            // Items that already have the chosen status are left out. Example:
                            // three selected, one already Closed, Closed chosen → two IDs sent. If
                            // none are left, the server is not called.
                            var selectedItemIDs = SelectedItems
                                .Where(i => i.ItemDTO.Item.Status != newStatus)
                                .Select(i => i.ItemDTO.Item.ItemID)
                                .ToList();

                            if (selectedItemIDs.Any() && AppModel.Instance.SetItemStatus(selectedItemIDs, newStatus))
                                RefreshEntities();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error("Unable to set Work Item Status", ex);
                        ViewManager.ShowException("Unable to set Work Item Status", ex);
                    }
                }));
            }
        }
        private ICommand setWorkItemStatusCommand;

        public ICommand AssignToCommand
        {
            get
            {
                // The parameter may carry a Contact, in which case the picker dialog is skipped.
                return assignToCommand ?? (assignToCommand = new RelayCommand((p) =>
                {
                    try
                    {
                        var item = Entities.Current;
                        if (item == null)
                        {
                            ViewManager.ShowWarning("Please select at least one work item");
                            return;
                        }

                        var rootProjectID = GetCurrentRootProjectID();
                        if (rootProjectID == null)
                        {
                            ViewManager.ShowWarning("Please select a project first");
                            return;
                        }

                        Contact assignToContact = p as Contact;
                        if (assignToContact == null)
                        {
                            // The picker lists only contacts of the current root project and
                            // allows one selection. Cancelling leaves assignToContact null, so
                            // nothing happens.
                            var vm = new ContactSelectionVM(new ContactFilter { ProjectID = rootProjectID.Value }, SelectionMode.Single);
                            vm.AutoRefresh = true;
                            var view = new ContactSelectionView(vm);
                            if (ViewManager.ShowDialog(view) == true)
                                assignToContact = vm.Entities.Current.Contact;
                        }

                        if (assignToContact != null)
                        {
                            var selectedItemIDs = SelectedItems
                                .Where(i => i.ItemDTO.Item.AssignedToContactID != assignToContact.ContactID)
                                .Select(i => i.ItemDTO.Item.ItemID)
                                .ToList();

                            if (selectedItemIDs.Any() && AppModel.Instance.AssignTo(selectedItemIDs, assignToContact.ContactID))
                                RefreshEntities();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error("Unable to assign the selected Work Items", ex);
                        ViewManager.ShowException("Unable to assign the selected Work Items", ex);
                    }
                }));
            }
        }
        private ICommand assignToCommand;

        public ICommand OpenTodoCommand
        {
            get
            {
                return openTodoCommand ?? (openTodoCommand = new RelayCommand(() =>
                {
                    var item = Entities.Current;
                    if (item == null)
                        return;

                    // Moves the editor to the to-do marker for the item's display ID.
                    VSAPI.GoToTodo(item.Item.ItemIDDispay);
                }));
            }
        }
        private ICommand openTodoCommand;

        public ICommand SetWorklistCommand
        {
            get
            {
                return setWorklistCommand ?? (setWorklistCommand = new RelayCommand(() =>
                {
                    try
                    {
                        var item = Entities.Current;
                        if (item == null)
                        {
                            ViewManager.ShowWarning("Please select at least one work item");
                            return;
                        }

                        var rootProjectID = GetCurrentRootProjectID();
                        if (rootProjectID == null)
                        {
                            ViewManager.ShowWarning("Please select a project first");
                            return;
                        }

                        // The dialog opens with the current item's worklist preselected. Only
                        // selected items in other worklists are changed.
                        var vm = new WorklistSelectionVM(rootProjectID.Value, item.ItemDTO.Item.WorklistID);
                        var view = new WorklistSelectionView(vm);
                        if (ViewManager.ShowDialog(view) == true)
                        {
                            var newWorklistID = vm.Entities.Current.WorklistID;
                            var selectedItemIDs = SelectedItems
                                .Where(i => i.ItemDTO.Item.WorklistID != newWorklistID)
                                .Select(i => i.ItemDTO.Item.ItemID)
                                .ToList();

                            if (selectedItemIDs.Any() && AppModel.Instance.SetWorklist(selectedItemIDs, newWorklistID))
                                RefreshEntities();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error("Unable to set Worklist for the selected Work Items", ex);
                        ViewManager.ShowException("Unable to set Worklist for the selected Work Items", ex);
                    }
                }));
            }
        }
        private ICommand setWorklistCommand;

        public ICommand AddMessageCommand
        {
            get
            {
                return addMessageCommand ?? (addMessageCommand = new RelayCommand(() =>
                {
                    try
                    {
                        var item = Entities.Current;
                        if (item == null)
                        {
                            ViewManager.ShowWarning("Please select work item first");
                            return;
                        }

                        var message = new MessageVM(
                            new Message()
                            {
                                InsertedByContactID = AppModel.Instance.CurrentContact.ContactID,
                                InsertedDateTime = DateTime.UtcNow,
                                ItemID = item.ItemDTO.Item.ItemID
                            },
                            item.ItemDTO.Item,
                            GetProjectContactsForAssignIfLoaded(item.ItemDTO.Item),
                            allowItemUpdate: true,
                            request: Requests.Add
                        );
                        var view = new MessageView(message);
                        if (ViewManager.ShowDialog(view) == true)
                        {
                            // When the item changed, the whole list is refreshed; otherwise only
                            // the messages are reloaded.
                            if (message.ItemUpdateApplied)
                                RefreshEntities();
                            else
                                loadMessages();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error("Unable to add Message", ex);
                        ViewManager.ShowException("Unable to add Message", ex);
                    }
                }));
            }
        }
        private ICommand addMessageCommand;

        public ICommand ChangeMessageCommand
        {
            get
            {
                return changeMessageCommand ?? (changeMessageCommand = new RelayCommand(() =>
                {
                    try
                    {
                        var item = Entities.Current;
                        if (item == null)
                        {
                            ViewManager.ShowWarning("Please select work item first");
                            return;
                        }

                        var message = messages.Current;
                        if (message == null)
                        {
                            ViewManager.ShowWarning("Please select a message first");
                            return;
                        }

                        // The messages load in the background for whichever item was current, so
                        // the list can belong to a previous item. Editing is refused in that case.
                        if (item.ItemDTO.Item.ItemID != message.Message.ItemID)
                        {
                            ViewManager.ShowWarning("The selected message does not belong to the selected Work Item.\n\nPlease refresh the work item list.");
                            return;
                        }

                        var contacts = GetProjectContactsForAssignIfLoaded(item.ItemDTO.Item);

                        var messageVM = new MessageVM(
                            message.Message,
                            item.ItemDTO.Item,
                            contacts,
                            allowItemUpdate: true,
                            request: Requests.Edit
                        );
                        var view = new MessageView(messageVM);
                        if (ViewManager.ShowDialog(view) == true)
                        {
                            if (messageVM.ItemUpdateApplied)
                                RefreshEntities();
                            else
                                loadMessages();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error("Unable to change Message", ex);
                        ViewManager.ShowException("Unable to change Message", ex);
                    }
                }));
            }
        }
        private ICommand changeMessageCommand;

        public ICommand DeleteMessageCommand
        {
            get
            {
                return deleteMessageCommand ?? (deleteMessageCommand = new RelayCommand(() =>
                {
                    try
                    {
                        var message = messages.Current;
                        if (message == null)
                        {
                            ViewManager.ShowWarning("Please select a message first");
                            return;
                        }

                        if (ViewManager.ShowQuestion("Are you sure you want to delete the selected message?") != MessageBoxResult.Yes)
                            return;

                        if (AppModel.Instance.DeleteMessage(message.Message.MessageID))
                            loadMessages();
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.Error("Unable to delete Message", ex);
                        ViewManager.ShowException("Unable to delete Message", ex);
                    }
                }));
            }
        }
        private ICommand deleteMessageCommand;

        #endregion

        #region Overrides

        protected override string GetTitle()
        {
            return "Items";
        }

        /// <summary>
        /// With no one signed in, or no solution bound to a project, the result is an empty list
        /// and AppModel is not called.
        /// </summary>
        protected override IEnumerable<ItemInfo> LoadEntities()
        {
            if (AppModel.Instance.CurrentContact == null || !mitConfigured)
                return new List<ItemInfo>();

            List<ItemDTO> result;
            ItemFilter suggestedfilter;
            // SuggestedFilter is updated whether the search succeeds or fails. Unread counts are
            // refreshed only on success.
            if (AppModel.Instance.SearchItems(out result, out suggestedfilter, filter))
            {
                setUnreadCounts();
                this.SuggestedFilter = suggestedfilter;
                return result.Select(i => new ItemInfo(i));
            }
            else
            {
                this.SuggestedFilter = suggestedfilter;
                return new List<ItemInfo>();
            }
        }

        protected override bool CompareEntities(ItemInfo obj1, ItemInfo obj2)
        {
            return (obj1.ItemDTO.Item.ItemID == obj2.ItemDTO.Item.ItemID);
        }

        /// <summary>
        /// Add with no entity creates a new task with defaults: Open, Normal priority, assigned to
        /// and by the signed-in contact, in the current worklist (null for "All"). Otherwise the
        /// entity's own Item is edited in place.
        /// </summary>
        protected override bool RunRequest(ItemInfo entity, Requests request, out ItemInfo result)
        {
            result = null;

            Item item;

            if (request == Requests.Add && entity == null)
            {
                var utcDateTime = DateTime.UtcNow;
                item = new Item();

                item.InsertDateTime = utcDateTime;
                item.InsertedByContactID = AppModel.Instance.CurrentContact.ContactID;
                item.LastEditDateTime = utcDateTime;
                item.LastEditByContactID = AppModel.Instance.CurrentContact.ContactID;
                item.ItemType = ItemTypes.Task;
                item.Status = ItemStatuses.Open;
                item.Priority = Priorities.Normal;
                item.AssignedToContactID = AppModel.Instance.CurrentContact.ContactID;
                item.AssignedByContactID = AppModel.Instance.CurrentContact.ContactID;
                item.WorklistID = getCurrentWorklistID();
            }
            else
            {
                item = entity.ItemDTO.Item;
            }

            if (request == Requests.Add)
            {
                var project = Project;
                // Every Add, including one built from a passed entity, needs a current project
                // with a positive ID.
                if (project == null || project.ProjectID <= 0)
                {
                    ViewManager.ShowWarning("Please select a project first", "LorviBex");
                    return false;
                }

                item.ProjectID = project.ProjectID;

                // A root project has no RootProjectID, and then the item's RootProjectID is not
                // set here.
                if (project.RootProjectID.HasValue)
                    item.RootProjectID = project.RootProjectID.Value;
            }

            // The contact and worklist lists are handed over only when they are already loaded for
            // this item's root project; otherwise null is passed.
            var dataCache = new ItemDataCache(contactsForRootProject: GetProjectContactsForAssignIfLoaded(item), worklistsForRootProject: getProjectWorklistsIfLoaded(item));

            var itemVM = new ItemVM(item, dataCache, request);
            var view = new ItemView(itemVM);
            if (ViewManager.ShowDialog(view) == true)
            {
                // The base class puts the result in the list and makes it current.
                result = new ItemInfo(new ItemDTO() { Item = itemVM.SavedItem });

                // Listeners hear only about new items, not edits.
                if (request == Requests.Add)
                    raiseNewTaskAdded(itemVM.SavedItem);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a copy without the synthetic "All Contacts" row (ID -1). The result is null
        /// while contacts are loading or loaded for a different root project. The copy comes from
        /// ToList, so RemoveAll does not touch the bound collection.
        /// </summary>
        public List<Contact> GetProjectContactsForAssignIfLoaded(Item item)
        {
            List<Contact> contacts = null;
            if (!this.contacts.Loading && contactsLoadedForProjectID == item.RootProjectID)
            {
                contacts = this.contacts.ToList();
                contacts.RemoveAll(c => c.ContactID <= 0);
            }

            return contacts;
        }

        /// <summary>
        /// Same rule as for contacts: a copy without the "All" entry, or null when the list is
        /// loading or belongs to another root project.
        /// </summary>
        private List<Worklist> getProjectWorklistsIfLoaded(Item item)
        {
            List<Worklist> worklists = null;
            if (!this.worklists.Loading && worklistsLoadedForProjectID == item.RootProjectID)
            {
                worklists = this.worklists.ToList();
                worklists.RemoveAll(w => w.WorklistID <= 0);
            }

            return worklists;
        }

        protected override bool DeleteEntity(ItemInfo entity)
        {
            // Returns true only when the user confirms and AppModel reports the delete succeeded.
            if (ViewManager.ShowQuestion(string.Format("Are you sure you want to delete the work item \"{0}\"?", entity.Item.ItemIDDispay), "LorviBex") == MessageBoxResult.Yes)
            {
                if (AppModel.Instance.DeleteItem(entity.Item.ItemID))
                    return true;
            }

            return false;
        }

        protected override bool HandleDeleteException(Exception ex)
        {
            Logger.Instance.Error("Unable to delete work item", ex);
            ViewManager.ShowException("Unable to delete work item", ex);
            return true;
        }

        protected override void OnRefreshedEntities(object state)
        {
            base.OnRefreshedEntities(state);

            // With a suggestion present the view offers that instead, so the no-results note is
            // shown only when both the list and the suggestion are empty.
            if (Entities.Count == 0 && SuggestedFilter == null)
                ItemsComment = "No work items were found";

            // Cleared here, so an endChanges that closes after this load does not start another
            // one.
            refreshRequired = false;

            OnPropertyChanged("LastTfsSyncInfo");
            OnPropertyChanged("LastTfsSyncDateTime");
        }

        protected override void OnRefreshingEntities(object state)
        {
            base.OnRefreshingEntities(state);

            ItemsComment = null;
        }

        /// <summary>
        /// A true state skips both the filter check and change suppression; RefreshCommand and
        /// OnLoaded pass it. Any other call loads only when the filter's ManualConfirmationRequired
        /// is not set. Otherwise the list is emptied and a prompt is shown. Inside a beginChanges
        /// block the request is only recorded in refreshRequired.
        /// </summary>
        protected override void RefreshEntities(object state = null)
        {
            if (state is bool && (bool)state)
            {
                base.RefreshEntities(state);
                return;
            }
            // This path does not set refreshRequired, so a closing endChanges will not retry. The
            // items stay empty until a forced refresh.
            if (filter.ManualConfirmationRequired)
            {
                Entities.Clear();
                ItemsComment = "Please specify filter criteria and press Refresh button";
                return;
            }

            // Recorded before the handleChanges check, so a request made inside a change block is
            // replayed by endChanges.
            refreshRequired = true;

            if (handleChanges)
                base.RefreshEntities(state);
        }

        protected override void OnRegisterDependencies()
        {
            base.OnRegisterDependencies();
        }

        protected override void OnCurrentEntityChanged()
        {
            base.OnCurrentEntityChanged();

            // A refill of the item list changes the current row along the way. Loading messages
            // then would start a background fetch for a row that is about to change.
            if (!Entities.Changing)
                loadMessages();
        }

        protected override void LoadLookups()
        {
            base.LoadLookups();

            // Selecting the default worklist writes Filter.WorklistID and asks for a refresh. The
            // block holds that request until endChanges, which then runs at most one load.
            beginChanges();

            loadWorklistsIfRequired(true);

            endChanges();

            firstInit = false;
        }

        public void SetUnreadStatus(UnreadStatuses status)
        {
            try
            {
                // The IDs come from SelectedItems, not from the current row.
                var itemIDs = SelectedItems.Select(i => i.Item.ItemID).ToList();
                if (AppModel.Instance.SetUnreadStatus(itemIDs, status))
                    RefreshEntities();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to Set Unread Status", ex);
                ViewManager.ShowException("Unable to Set Unread Status", ex);
            }
        }

        #endregion

        #region Load

        /// <summary>
        /// Token that AppModel uses to report "no changes" for the worklists. It is cleared
        /// whenever the root project differs from the one the list was loaded for.
        /// </summary>
        private string worklistsHash;
        /// <summary>
        /// Root project the worklist list was loaded for. It is set only after a full successful
        /// pass, so after an exception it keeps its old value.
        /// </summary>
        private int? worklistsLoadedForProjectID;

        /// <summary>
        /// Builds the worklist list in this order: fetch from the server, sort, prepend "All",
        /// update unread counts, refill, then choose Current. The choice goes to selectWorklistID
        /// if given, then the default worklist when setDefault is true, then any default worklist,
        /// then the first entry ("All").
        /// </summary>
        private void loadWorklistsIfRequired(bool setDefault, int? selectWorklistID = null, bool force = false)
        {
            try
            {
                var rootProjectID = GetCurrentRootProjectID();
                if (rootProjectID == null || rootProjectID != worklistsLoadedForProjectID)
                    worklistsHash = null;

                var filter = new WorklistFilter();
                filter.Archived = Filter.ShowArchived;
                filter.ProjectID = GetCurrentRootProjectID();

                List<Worklist> result = null;

                // With no root project the server is not called, and the list becomes just "All".
                if (filter.ProjectID != null)
                {
                    var operationResult = new LorviBexResult() { ResultCode = LorviBexResultCodes.Success };
                    if (force)
                    {
                        worklistsHash = null;
                        // The forced path uses the plain fetch. A false result returns silently
                        // and keeps the current list.
                        if (!AppModel.Instance.GetWorklists(ref worklistsHash, out result, filter))
                            return;
                    }
                    else
                        operationResult = AppModel.Instance.GetWorklistsUsingHash(filter, ref worklistsHash, out result);

                    // The list and its selection are left exactly as they are.
                    if (operationResult.ResultCode == LorviBexResultCodes.NoChanges)
                        return; //nothing to do
                    if (operationResult.Infolog != null && operationResult.Infolog.Exists)
                        ViewManager.ShowInfolog("Get Worklists", operationResult.Infolog);

                    if (operationResult.ResultCode != LorviBexResultCodes.Success)
                        return;
                }

                var worklistAll = new Worklist();
                worklistAll.WorklistName = "All";
                if (result == null)
                    result = new List<Worklist>(1);
                // Worklists without a deadline come first, then the latest deadline first.
                // Example: deadlines on day 10, none, day 5 → none, day 10, day 5. "All" is
                // inserted ahead of them afterwards.
                result = result.OrderByDescending(wl => !wl.DeadlineDateTime.HasValue).ThenByDescending(wl => wl.DeadlineDateTime).ToList();
                result.Insert(0, worklistAll);

                List<UnreadTotal> totals;
                // The totals cover the whole root project (or every project when it is null)
                // across all worklists and contacts. setUnreadCountForWorklists picks out the
                // matching rows.
                AppModel.Instance.GetUnreadTotals(out totals, AppModel.Instance.CurrentContact.ContactID, rootProjectID, null);

                setUnreadCountForWorklists(result, rootProjectID, totals);

                worklists.Refill(result, true);

                if (selectWorklistID != null)
                    worklists.Current = worklists.FirstOrDefault(w => w.WorklistID == selectWorklistID.Value);
                else
                    if (setDefault)
                    worklists.Current = worklists.FirstOrDefault(w => w.IsDefault == true);

                if (worklists.Current == null)
                {
                    worklists.Current = worklists.FirstOrDefault(w => w.IsDefault == true);
                }

                if (worklists.Current == null)
                {
                    worklists.Current = worklists.FirstOrDefault();
                }

                worklistsLoadedForProjectID = rootProjectID;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Worklists", ex);
                ViewManager.ShowException("Unable to load Worklists", ex);
            }
        }


        /// <summary>
        /// Loads the current item's messages, and its audit trail when history is on, on a
        /// background task. The lists are filled in a continuation on the caller's synchronization
        /// context, so the call must come from a thread that has one, such as the UI thread;
        /// otherwise TaskScheduler.FromCurrentSynchronizationContext throws.
        /// </summary>
        private void loadMessages()
        {
            Task.Factory.StartNew(() =>
            {
                messages.Loading = true;

                // The current item is read when the task runs, not when loadMessages is called.
                var item = Entities.Current;
                if (item == null)
                    return null;

                List<Message> msgs;
                AppModel.Instance.GetMessages(out msgs, item.ItemDTO.Item.ItemID);

                List<AuditTrail> ats = null;
                if (showWorkItemHistory)
                    AppModel.Instance.GetAuditTrail(out ats, item.ItemDTO.Item.ItemID);
                else
                    ats = new List<AuditTrail>();

                return new { Messages = msgs, AuditTrail = ats };
            }
            ).ContinueWith(t =>
            {
                if (t.IsCanceled)
                    return;

                messages.Loading = false;

                if (t.IsFaulted)
                {
                    Logger.Instance.Error("Unable to load messages", t.Exception);
                    messages.LoadingError = string.Format("Unable to load message.\n\n{0}", GetExceptionMessage(t.Exception));
                    // A failed load returns here, so ShowMessagesRequest is not raised.
                    return;
                }
                else if (t.Result != null)
                {
                    if (t.Result.Messages != null)
                    {
                        var msgInfos = t.Result.Messages.Select(m => new MessageInfo(m));
                        messages.Refill(msgInfos, true);
                    }

                    if (t.Result.AuditTrail != null)
                    {
                        AuditTrail.Refill(t.Result.AuditTrail.Select(m => new AuditTrailInfo(m)), true);
                    }
                }
                else
                {
                    // Reached when there was no current item: both lists are emptied.
                    messages.Clear();
                    auditTrail.Clear();
                }

                raiseShowMessagesRequest();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private int? contactsLoadedForProjectID;
        private CancellationTokenSource contactsCancellationTokenSource;

        /// <summary>
        /// Loads the contacts of the current root project in the background, with "All Contacts"
        /// (ID -1) first and the rest by name. A null project always reloads; a project whose
        /// contacts are already loaded is skipped.
        /// </summary>
        private void loadContactsIfRequired()
        {
            var projectID = GetCurrentRootProjectID();
            if (projectID != null && projectID == contactsLoadedForProjectID)
                return; //nothing to do

            if (contactsCancellationTokenSource != null)
                contactsCancellationTokenSource.Cancel();


            contactsCancellationTokenSource = new CancellationTokenSource();

            Task.Factory.StartNew(() =>
            {
                contacts.Loading = true;

                var result = AppModel.Instance.GetRelevantContacts(projectID);
                result.Insert(0, new Contact() { Name = "All Contacts", ContactID = -1 });

                // The contact counts are scoped to the selected worklist, unlike the worklist
                // counts.
                var selectedWorklistID = getCurrentWorklistID();
                List<UnreadTotal> totals;
                AppModel.Instance.GetUnreadTotals(out totals, AppModel.Instance.CurrentContact.ContactID, projectID, selectedWorklistID);
                setUnreadCountForContacts(result, projectID, selectedWorklistID, totals);

                // The project the list was built for travels with the result, so
                // contactsLoadedForProjectID names the list's real project even if the selection
                // has moved on since.
                return new { ForProjectID = projectID, Contacts = result.OrderByDescending(c => c.ContactID <= 0).ThenBy(c => c.Name).ToList() };
            }
            , contactsCancellationTokenSource.Token
            ).ContinueWith(t =>
            {
                if (t.IsCanceled)
                    return;

                contacts.Loading = false;

                if (t.IsFaulted)
                {
                    Logger.Instance.Error("Unable to load contacts", t.Exception);
                    contacts.LoadingError = string.Format("Unable to load contacts.\n\n{0}", GetExceptionMessage(t.Exception));
                }
                else if (t.Result != null)
                {
                    contacts.Refill(t.Result.Contacts, true);
                    contactsLoadedForProjectID = t.Result.ForProjectID;

                    if (contacts.Current == null)
                        contacts.Current = contacts.FirstOrDefault(c => c.ContactID <= 0);
                }
                else
                {
                    contacts.Clear();
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        #endregion

        #region Events

        private void worklists_CurrentChanged(object sender, EventArgs e)
        {
            onCurrentWorklistChanged();
        }

        private void contacts_CurrentChanged(object sender, EventArgs e)
        {
            // A refill changes Current along the way. Re-filtering then would act on a half-filled
            // list.
            if (contacts.Changing)
                return;
            onCurrentContactsChanged();
        }

        #endregion

        #region IDs

        /// <summary>
        /// The three ID getters return null for a missing entry or a non-positive ID. The synthetic
        /// "All" rows therefore mean no restriction.
        /// </summary>
        private int? getCurrentProjectID()
        {
            var project = Project;
            if (project == null || project.ProjectID <= 0)
                return null;
            return project.ProjectID;
        }

        private int? getCurrentContactID()
        {
            var contact = contacts.Current;
            if (contact == null || contact.ContactID <= 0)
                return null;

            return contact.ContactID;
        }

        private int? getCurrentWorklistID()
        {
            var worklist = Worklists.Current;
            if (worklist == null || worklist.WorklistID <= 0)
                return null;
            return worklist.WorklistID;
        }
        #endregion

        #region Item Status selection

        /// <summary>
        /// Called from the status menu. It stores the entry's number, then sets
        /// UseFilterByItemStatus to true so the status list is rebuilt from that number.
        /// </summary>
        private void changeItemStatusFilter(int enumValue)
        {
            lastItemStatus = enumValue;

            UseFilterByItemStatus = true;
        }

        private List<ItemStatuses> getItemStatusesByNumber(int number, out string name)
        {
            var ret = new List<ItemStatuses>();

            var doneStatuses = new List<ItemStatuses>()
                {
                    ItemStatuses.Closed,
                    ItemStatuses.Removed,
                    ItemStatuses.Solved,
                    ItemStatuses.WaitForClosing
                };

            if (number < 0)
            {
                if (number == -2)
                {
                    ret.AddRange(doneStatuses);
                    name = "Done";
                }
                else
                {
                    foreach (var s in Enum.GetValues(typeof(ItemStatuses)))
                    {
                        var val = (ItemStatuses)s;
                        if (!doneStatuses.Contains(val))
                            ret.Add(val);
                    }
                    name = "Todo";
                }
            }
            else
            {
                // The int passes through byte before the enum cast, so in the default unchecked
                // context only its low eight bits count.
                var val = (ItemStatuses)(byte)number;
                ret.Add(val);
                name = new ItemStatusesEnumInfo(val).Name;
            }

            return ret;
        }

        #endregion

        #region Change Filters

        /// <summary>
        /// Refreshes only when the selected worklist differs from the filter's. "All" maps to null.
        /// The change block lets a caller that already holds one, such as loadWorklistsIfRequired
        /// under LoadLookups, fold this refresh into its own.
        /// </summary>
        private void onCurrentWorklistChanged()
        {
            beginChanges();

            OnPropertyChanged("CanMaintainWorklist");

            var worklistID = getCurrentWorklistID();
            var filterWorklistID = Filter.WorklistID;

            if (filterWorklistID != worklistID)
            {
                Filter.WorklistID = worklistID;
                RefreshEntities();
            }
            endChanges();
        }


        private bool projectsLoading;
        private void onCurrentProjectChanged()
        {
            // While this flag is true, project changes are ignored.
            if (projectsLoading)
                return;

            beginChanges();

            OnPropertyChanged("LastTfsSyncInfo");
            OnPropertyChanged("LastTfsSyncDateTime");

            // Example: subproject 12 under root 5 → ProjectID 12 with subprojects included. Root 5
            // itself → RootProjectID 5. No project → both stay null.
            var rootProjectID = GetCurrentRootProjectID();
            var currentProjectID = getCurrentProjectID();

            filter.IncludeSubProjects = false;
            filter.ProjectID = null;
            filter.RootProjectID = null;

            if (rootProjectID != null && rootProjectID == currentProjectID)
                filter.RootProjectID = rootProjectID;
            else if (currentProjectID != null)
            {
                filter.ProjectID = currentProjectID;
                filter.IncludeSubProjects = true;
            }

            // With no project and no signed-in contact (after a sign-out) it stays null.
            if (filter.ProjectID == null && filter.RootProjectID == null)
                filter.RelevantProjectsToContactID = AppModel.Instance.CurrentContact?.ContactID;
            else
                filter.RelevantProjectsToContactID = null;

            // Picking the default worklist inside this block also writes Filter.WorklistID, so the
            // items load once, with both project and worklist applied, at endChanges.
            loadWorklistsIfRequired(true);
            // Contacts load in the background and may finish after the item refresh.
            loadContactsIfRequired();

            RefreshEntities();

            endChanges();
        }

        private void onCurrentContactsChanged()
        {
            // With ShowItemsAssignedToMe on, picking a contact leaves the filter unchanged, so no
            // refresh follows.
            if (setAssignToContactIDFilter())
                RefreshEntities();
        }

        /// <summary>
        /// Called by the view on load. After an attempted sign-in, a forced refresh runs if someone
        /// is signed in.
        /// </summary>
        public void OnLoaded()
        {
            loginIfRequired();
            if (AppModel.Instance.CurrentContact != null)
                RefreshEntities(true);
        }

        public void OnUnloaded()
        {

        }

        /// <summary>
        /// Every call needs a matching endChanges; otherwise handleChanges stays false and
        /// non-forced refreshes are only recorded.
        /// </summary>
        private void beginChanges()
        {
            changesLevel++;
            if (changesLevel == 1)
                handleChanges = false;
        }

        private void endChanges()
        {
            changesLevel--;
            if (changesLevel == 0)
            {
                handleChanges = true;
                // Any number of refresh requests made inside the block collapse into this one
                // call.
                if (refreshRequired)
                    RefreshEntities();
            }
        }

        private void raiseProjectFocusRequest(ProjectTreeItem treeItem)
        {
            // Raised only when there are subscribers.
            if (ProjectFocusRequest != null)
                ProjectFocusRequest(treeItem);
        }

        private void raiseNewTaskAdded(Item item)
        {
            if (NewTaskAdded != null)
                NewTaskAdded(item);
        }

        private void raiseShowMessagesRequest()
        {
            if (ShowMessagesRequest != null)
                ShowMessagesRequest();
        }

        /// <summary>
        /// Returns true only when the assignee filter changed, so callers refresh only then. With
        /// ShowItemsAssignedToMe on and a contact signed in, the selected contact is ignored. "All
        /// Contacts" maps to null, meaning any assignee.
        /// </summary>
        private bool setAssignToContactIDFilter()
        {
            int? contactID;
            if (showItemsAssignedToMe && AppModel.Instance.CurrentContact != null)
                contactID = AppModel.Instance.CurrentContact.ContactID;
            else
                contactID = getCurrentContactID();

            if (filter.AssignedToContactID != contactID)
            {
                filter.AssignedToContactID = contactID;
                return true;
            }
            else
                return false;
        }

        private void setShowArchivedFilter()
        {
            if (showArchived)
            {
                // On lifts the archive restriction (null); off asks for non-archived only (false).
                filter.ShowArchived = null;
            }
            else
            {
                filter.ShowArchived = false;
            }
        }

        private void setCodeTasksFilter()
        {
            // The list is cleared and refilled in place, so it must already exist; the constructor
            // creates it.
            filter.ItemTypes.Clear();
            if (showCodeTasksOnly)
            {
                filter.ItemTypes.Add(ItemTypes.CodeTask);
            }
        }

        /// <summary>
        /// Applies the suggestion by setting the worklist, TFS, assignee and unread selections, so
        /// the visible controls match the filter. Each of these setters asks for a refresh, and the
        /// change block collapses them into one load.
        /// </summary>
        private void applySuggestedFilter(ItemFilter itemFilter)
        {
            beginChanges();

            if (itemFilter.WorklistID != null)
                Worklists.Current = worklists.FirstOrDefault(w => (w.WorklistID == itemFilter.WorklistID));
            else
                Worklists.Current = worklists.FirstOrDefault(w => (w.WorklistID <= 0));

            ShowTfsOnly = ((itemFilter.TFS != null) && (itemFilter.TFS == true));

            // Assigned-to-me is turned off first; otherwise setAssignToContactIDFilter would
            // ignore the contact picked next.
            ShowItemsAssignedToMe = false;
            if (itemFilter.AssignedToContactID != null)
                contacts.Current = contacts.FirstOrDefault(c => (c.ContactID == itemFilter.AssignedToContactID));
            else
                contacts.Current = contacts.FirstOrDefault(c => (c.ContactID <= 0));

            // Unread-only is kept only when the suggestion targets the signed-in contact.
            ShowUnreadOnly = (itemFilter.UnreadForContactID != null) && (AppModel.Instance.CurrentContact.ContactID == itemFilter.UnreadForContactID);

            endChanges();
        }

        #endregion

        #region Unread

        /// <summary>
        /// Runs after a successful item search. The totals are fetched for the filter's root
        /// project and worklist, and only lists loaded for that same root are updated. When a
        /// subproject is selected, the filter's RootProjectID is null and neither list is updated
        /// here.
        /// </summary>
        private void setUnreadCounts()
        {
            try
            {
                List<UnreadTotal> totals;
                if (AppModel.Instance.GetUnreadTotals(out totals, AppModel.Instance.CurrentContact.ContactID, filter.RootProjectID, filter.WorklistID))
                {
                    if (worklistsLoadedForProjectID.HasValue && worklistsLoadedForProjectID == filter.RootProjectID)
                        setUnreadCountForWorklists(worklists.ToList(), worklistsLoadedForProjectID.Value, totals);

                    if (contactsLoadedForProjectID.HasValue && contactsLoadedForProjectID == filter.RootProjectID)
                        setUnreadCountForContacts(contacts.ToList(), contactsLoadedForProjectID.Value, filter.WorklistID, totals);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to get Unread Totals", ex);
                ViewManager.ShowException("Unable to get Unread Totals", ex);
            }
        }

        /// <summary>
        /// Sets each worklist's unread count from the matching total; if none matches, the count is
        /// 0. -1 in a total is the aggregate marker: a null project matches ProjectID -1, "All" (ID
        /// ≤0) matches WorklistID -1, and only rows with ContactID -1 are used.
        /// </summary>
        private void setUnreadCountForWorklists(List<Worklist> worklistsCollection, int? projectID, List<UnreadTotal> totals)
        {
            UnreadTotal total;
            foreach (var worklist in worklistsCollection)
            {
                total = totals.FirstOrDefault(t => 
                    (projectID == null ? t.ProjectID == -1 : t.ProjectID == projectID) && 
                    (worklist.WorklistID <= 0 ? t.WorklistID == -1 : t.WorklistID == worklist.WorklistID) && 
                    (t.ContactID == -1));
                worklist.UnreadCount = total == null ? 0 : total.UnreadCount;
            }
        }

        /// <summary>
        /// Only real contacts (ID &gt; 0) are updated, so the "All Contacts" row keeps its counts.
        /// A total matches on project and worklist (-1 when null) and on the contact's own ID, and
        /// both the total and unread counts are copied; if no total matches, both are 0.
        /// </summary>
        private void setUnreadCountForContacts(List<Contact> contactsCollection, int? projectID, int? worklistID, List<UnreadTotal> totals)
        {
            UnreadTotal total;
            foreach (var contact in contactsCollection.Where(c => c.ContactID > 0))
            {
                total = totals.FirstOrDefault(t => 
                    (projectID == null ? t.ProjectID == -1 : t.ProjectID == projectID) && 
                    (worklistID == null ? t.WorklistID == -1 : t.WorklistID == worklistID) && 
                    ((contact.ContactID <= 0 && t.ContactID == -1) || t.ContactID == contact.ContactID));
                contact.TotalCount = total == null ? 0 : total.TotalCount;
                contact.UnreadCount = total == null ? 0 : total.UnreadCount;
            }
        }

        #endregion

        /// <summary>
        /// Project resolution depends on who is signed in, so the solution check runs again, and
        /// the assign-to-me criterion is re-pinned to the new contact.
        /// </summary>
        private void appModel_CurrentContactChanged(object sender, EventArgs e)
        {
            checkSolutionSettings();

            setAssignToContactIDFilter();
        }

        private void VSSolution_SolutionChanged(object sender, EventArgs e)
        {
            checkSolutionSettings();
        }

        /// <summary>
        /// Returns true with this item's documents, bodies excluded and newest first. On failure or
        /// error it returns false and documents stays null; errors are also logged and shown.
        /// </summary>
        public bool LoadDocuments(int itemID, out List<DocumentInfo> documents)
        {
            documents = null;

            try
            {
                var filter = new DocumentFilter();
                filter.ItemID = itemID;

                List<Document> docs;
                if (AppModel.Instance.GetDocumentsWithoutBody(out docs, filter))
                {
                    documents = docs.OrderByDescending(d => d.InsertedDateTime).Select(d => new DocumentInfo(d)).ToList();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Documents", ex);
                ViewManager.ShowException("Unable to load Documents", ex);
                return false;
            }
        }



        /// <summary>
        /// Null when there is no project or its root cannot be found.
        /// </summary>
        public int? GetCurrentRootProjectID()
        {
            var project = GetCurrentRootProject();
            if (project == null)
                return null;

            return project.ProjectID;
        }

        /// <summary>
        /// A subproject's root is the project named by its RootProjectID; a root project has none.
        /// </summary>
        public Project GetCurrentRootProject()
        {
            var project = Project;
            if (project != null && project.RootProjectID.HasValue)
                return AppCache.Instance.GetProjectByID(project.RootProjectID.Value, EntityRetrieveMode.LocalPriority);
            return project;
        }
    }
}
