/*
 * Edits a message on a work item and, alongside it, lets the user reassign the item or change its
 * status. The constructor stores the item and any preset assignable contacts and builds the status
 * list. LoadLookups then selects the item's current status, loads its project and fills the
 * contact list, in that order because an empty contact list falls back to contacts of the
 * project's root. On save, any change of assignee or status is bundled into an ItemUpdate sent
 * with the message, and ItemUpdateApplied records whether one went out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using MVVMFramework;
using MVVMFramework.ViewModel;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework;
    using MVVMFramework.ViewModel;

    class MessageVM : EditEntityViewModelBase<Message>
    {
        private readonly List<Contact> assignContacts; // assignable contacts
        /// <summary>
        /// Contacts the item can be assigned to; its Current is the chosen assignee.
        /// </summary>
        private readonly BrowseEntity<Contact> assignedToUsers;

        private Project project; // project with the work item
        private readonly BrowseEntity<ItemStatusesEnumInfo> itemStatuses;
        
        public MessageVM(Message entity, Item item, List<Contact> assignContacts, bool allowItemUpdate, Requests request) 
            : base(entity, request)
        {
            this.assignContacts = assignContacts;

            this.Item = item;
            this.AllowItemUpdate = allowItemUpdate;

            this.assignedToUsers = new BrowseEntity<Contact>();
            this.assignedToUsers.FirstEntryIsDefault = false;

            this.itemStatuses = new BrowseEntity<ItemStatusesEnumInfo>(ItemStatusesEnumInfo.GetList());
            this.itemStatuses.FirstEntryIsDefault = false;
        }
    
        public bool AllowItemUpdate { get; private set; }

        public Item Item { get; private set; }

        public bool ItemUpdateApplied { get; private set; }

        public BrowseEntity<Contact> AssignedToUsers
        {
            get { return assignedToUsers; }
        }

        public Project Project
        {
            get
            {
                return project;
            }
            private set
            {
                if (project != value)
                {
                    project = value;
                    OnPropertyChanged(() => Project);
                }
            }
        }

        public BrowseEntity<ItemStatusesEnumInfo> ItemStatuses
        {
            get
            {
                return itemStatuses;
            }
        }
        
        protected override bool Save(Message entity)
        {
            try
            {
                var itemUpdate = this.getItemUpdate();

                // The message is passed by ref, so the saved message may replace the one held
                // here.
                if (AppModel.Instance.SaveMessage(ref entity, itemUpdate))
                {
                    // True only when the save succeeded and a change of assignee or status was
                    // sent with it; a plain message edit leaves it false.
                    this.ItemUpdateApplied = itemUpdate != null;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to save Message", ex);
                // The error is logged and shown, then control falls through to return false.
                ViewManager.ShowException("Unable to save Message", ex);
            }

            return false;
        }

        protected override bool Validate(Message entity, out string validationMessage)
        {
            // Only null or empty text is refused; text made only of spaces passes.
            if (string.IsNullOrEmpty(entity.MessageText))
            {
                validationMessage = "Could you type some words first, please...";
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
                return "Message will be changed";
            }
            else if (Request == Requests.Create)
            {
                return "Message will be added";
            }

            return "Message";
        }

        protected override void LoadLookups()
        {
            base.LoadLookups();

            // Picks the status equal to the item's; with no match the list has no current entry,
            // which getItemUpdate reads as no status change.
            this.ItemStatuses.Current = this.ItemStatuses.FirstOrDefault(s => s.Value == this.Item.Status);
            
            // Must run before loadContacts, which reads Project.RootProjectID when no assignable
            // contacts were passed in; if the project fails to load, Project stays null and that
            // read fails inside loadContacts' own handler.
            this.loadProject();

            this.loadContacts();
        }

        private void loadContacts()
        {
            try
            {
                var assignableUsers = this.assignContacts;
                if (assignableUsers == null || !assignableUsers.Any())
                {
                    // A null or empty preset list falls back to the relevant contacts of the
                    // project's root.
                    assignableUsers = AppModel.Instance.GetRelevantContacts(this.Project.RootProjectID);
                }

                this.assignedToUsers.Refill(assignableUsers.OrderBy(u => u.Name), true);

                // Preselects the item's current assignee; an assignee not in the list leaves
                // Current null, meaning no reassignment.
                this.assignedToUsers.Current =
                    this.assignedToUsers.FirstOrDefault(c => c.ContactID == this.Item.AssignedToContactID);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Users", ex);
                ViewManager.ShowException("Unable to load Users", ex);
            }
        }

        private void loadProject()
        {
            try
            {
                this.Project = AppCache.Instance.GetProjectByID(this.Item.ProjectID, EntityRetrieveMode.LocalPriority);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error("Unable to load Project", ex);
                ViewManager.ShowException("Unable to load Project", ex);
            }
        }

        private ItemUpdate getItemUpdate()
        {
            // Starts from the item's own values so an unchanged field compares equal below.
            var itemUpdate = new ItemUpdate { AssignToContactID = Item.AssignedToContactID, ItemStatus = Item.Status };

            var assignContact = this.AssignedToUsers.Current;
            // A null selection leaves the field at the item's own value, so it counts as no
            // change.
            if (assignContact != null)
            {
                itemUpdate.AssignToContactID = assignContact.ContactID;
            }

            var newItemStatus = this.ItemStatuses.Current;
            if (newItemStatus != null)
            {
                itemUpdate.ItemStatus = newItemStatus.Value;
            }

            // Example: an item assigned to contact 5 with its status unchanged yields an update
            // when contact 7 is picked, and null when 5 stays picked, so no item change is sent.
            if (itemUpdate.AssignToContactID == Item.AssignedToContactID
                && itemUpdate.ItemStatus == Item.Status)
            {
                return null;
            }

            return itemUpdate;
        }
    }
}
