using System;
using System.Collections.Generic;
using System.Linq;
using MVVMFramework;
using MVVMFramework.ViewModel;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework;
    using MVVMFramework.ViewModel;

    /// <summary>
    /// Edits a work item's name, note, assignee and worklist. The changes are copied to the item
    /// only on Save, so Cancel leaves it as it was.
    /// </summary>
    class ItemVM : EditEntityViewModelBase<Item>
    {
        private readonly ItemDataCache dataCache;
        private readonly BrowseEntity<Contact> assignedToUsers;
        private readonly BrowseEntity<Worklist> worklists;

        private string name;
        private string note;

        public ItemVM(Item entity, ItemDataCache dataCache, Requests request)
            : base(entity, request)
        {
            this.dataCache = dataCache;

            this.name = entity.Name;
            this.note = entity.Note;

            // Both Currents are matched to the item in LoadLookups, not taken from the first
            // entry.
            this.assignedToUsers = new BrowseEntity<Contact>();
            this.assignedToUsers.FirstEntryIsDefault = false;

            this.worklists = new BrowseEntity<Worklist>();
            this.worklists.FirstEntryIsDefault = false;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged(() => Name);
                }
            }
        }

        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                if (note != value)
                {
                    note = value;
                    OnPropertyChanged(() => Note);
                }
            }
        }

        public BrowseEntity<Contact> AssignedToUsers
        {
            get { return assignedToUsers; }
        }

        public BrowseEntity<Worklist> Worklists
        {
            get { return worklists; }
        }

        /// <summary>
        /// The item as returned by the save; null until a save succeeds.
        /// </summary>
        public Item SavedItem { get; private set; }

        protected override bool Save(Item entity)
        {
            try
            {
                entity.Name = this.Name;
                entity.Note = this.Note;

                // No selection keeps the item's assignee or worklist, for example one that is not
                // in the list.
                if (this.AssignedToUsers.Current != null)
                    entity.AssignedToContactID = this.AssignedToUsers.Current.ContactID;

                if (this.Worklists.Current != null)
                    entity.WorklistID = this.Worklists.Current.WorklistID;

                // SaveItem takes the entity by ref, so it may be replaced by the saved instance.
                if (AppModel.Instance.SaveItem(ref entity))
                {
                    this.SavedItem = entity;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to save Work Item", ex);
                ViewManager.ShowException("Unable to save Work Item", ex);
            }

            return false;
        }

        /// <summary>
        /// Checks the edited name, which reaches the entity only in Save.
        /// </summary>
        protected override bool Validate(Item entity, out string validationMessage)
        {
            if (string.IsNullOrEmpty(this.Name))
            {
                validationMessage = "Please enter a name for the work item";
                return false;
            }

            validationMessage = null;
            return true;
        }

        protected override void OnShowValidationMessage()
        {
            ViewManager.ShowWarning(ValidationMessage);
        }

        protected override string GetTitle()
        {
            if (Request == Requests.Update)
            {
                return "Work item will be changed";
            }
            else if (Request == Requests.Create)
            {
                return "Work item will be added";
            }

            return "Work item";
        }

        protected override void LoadLookups()
        {
            base.LoadLookups();

            this.loadContacts();

            this.loadWorklists();
        }

        /// <summary>
        /// An item without a RootProjectID belongs to a root project, so its own ProjectID is the
        /// root's.
        /// </summary>
        private int getRootProjectID()
        {
            return this.Entity.RootProjectID ?? this.Entity.ProjectID;
        }

        private void loadContacts()
        {
            try
            {
                // Null means the contacts were not loaded for this root project; they are then
                // fetched as MessageVM does.
                var assignableUsers = this.dataCache.ContactsForRootProject;
                if (assignableUsers == null)
                {
                    assignableUsers = AppModel.Instance.GetRelevantContacts(this.getRootProjectID());
                }

                this.assignedToUsers.Refill(assignableUsers.OrderBy(u => u.Name), true);

                this.assignedToUsers.Current =
                    this.assignedToUsers.FirstOrDefault(c => c.ContactID == this.Entity.AssignedToContactID);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Users", ex);
                ViewManager.ShowException("Unable to load Users", ex);
            }
        }

        private void loadWorklists()
        {
            try
            {
                // Null means the worklists were not loaded for this root project; they are then
                // fetched as the worklist picker fetches them.
                var entityList = this.dataCache.WorklistsForRootProject
                    ?? WorklistSelectionVM.LoadWorklists(this.getRootProjectID());

                this.worklists.Refill(entityList, true);

                this.worklists.Current = this.worklists.FirstOrDefault(w => w.WorklistID == this.Entity.WorklistID);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Worklists", ex);
                ViewManager.ShowException("Unable to load Worklists", ex);
            }
        }
    }
}
