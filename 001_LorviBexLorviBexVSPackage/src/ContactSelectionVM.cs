/*
 * Lets the user search contacts and pick one, as a view model over a browse list. An optional
 * default filter seeds the search text and is copied for each load, so searches never alter it.
 * The user's current SearchText replaces the copy's text before the contacts are fetched and
 * sorted by name. SelectCommand takes the current row as the single selected contact and asks the
 * view to close with a positive result, while SearchCommand just starts a reload. Editing and
 * deleting are switched off by overrides that return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MVVMFramework.ViewModel;

using SelectionMode = System.Windows.Controls.SelectionMode;
namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework.ViewModel;

    using AutoMapper;

    class ContactSelectionVM : BrowseEntitiesViewModel<ContactDTO>
    {
        /// <summary>
        /// Template for each query; it is only read and copied, and the copy is what goes to
        /// GetContacts.
        /// </summary>
        private readonly ContactFilter defaultFilter;

        private string searchText;
        private readonly SelectionMode selectionMode;
        private readonly List<ContactDTO> selectedContacts;

        private ICommand selectCommand;
        private ICommand searchCommand;

        private bool autoRefresh;

        public ContactSelectionVM(ContactFilter defaultFilter, SelectionMode selectionMode)
        {
            this.selectionMode = selectionMode;
            this.selectedContacts = new List<ContactDTO>();

            this.defaultFilter = defaultFilter;
            // Seeding SearchText here makes the first load use the filter's text; after that the
            // search box owns the text.
            if (defaultFilter != null)
                this.SearchText = defaultFilter.SearchText;

            IsAsyncLoading = true;
        }

        public string SearchText
        {
            get
            {
                return searchText;
            }
            set
            {
                if (searchText != value)
                {
                    searchText = value;
                    OnPropertyChanged(() => SearchText);
                }
            }
        }

        public SelectionMode SelectionMode
        {
            get
            {
                return selectionMode;
            }
        }

        public IEnumerable<ContactDTO> SelectedContacts
        {
            get
            {
                return selectedContacts;
            }
        }

        public ICommand SelectCommand
        {
            get
            {
                return selectCommand ?? (selectCommand = new RelayCommand(() =>
                {
                    // The view binds the grid's selected row to Entities.Current.
                    selectedContacts.Clear();
                    // With no current row the list stays empty, yet the window still closes with
                    // true, so callers should check for an empty SelectedContacts; the list never
                    // holds more than one contact, whatever SelectionMode says.
                    if (Entities.Current != null)
                        selectedContacts.Add(Entities.Current);
                    RaiseViewCloseRequest(true);
                }));
            }
        }

        public ICommand SearchCommand
        {
            get
            {
                return searchCommand ?? (searchCommand = new RelayCommand(() =>
                {
                    Refresh(true);
                }));
            }
        }

        public bool AutoRefresh
        {
            get
            {
                return autoRefresh;
            }
            set
            {
                if (autoRefresh != value)
                {
                    autoRefresh = value;
                    OnPropertyChanged(() => AutoRefresh);
                }
            }
        }

        protected override string GetTitle()
        {
            return "Contact Selection";
        }

        protected override IEnumerable<ContactDTO> LoadEntities()
        {
            ContactFilter filter;
            if (defaultFilter != null)
            {
                // The self-map builds a fresh ContactFilter with defaultFilter's values, so
                // setting SearchText next touches only the copy; e.g. a default text of "ab" with
                // the box showing "cd" queries "cd" while defaultFilter keeps "ab".
                var mapper = new MapperConfiguration(cfg => cfg.CreateMap<ContactFilter, ContactFilter>()).CreateMapper();
                filter = mapper.Map<ContactFilter, ContactFilter>(defaultFilter);
            }
            else
            {
                filter = new ContactFilter();
            }
            filter.SearchText = this.SearchText;

            List<ContactDTO> entityList;
            // A false result from GetContacts yields an empty list rather than an error.
            if (AppModel.Instance.GetContacts(out entityList, filter))
            {
                return entityList.OrderBy(r => r.Contact.Name).ToList();
            }

            return new List<ContactDTO>(0);
        }

        protected override bool RunRequest(ContactDTO entity, Requests request, out ContactDTO result)
        {
            result = null;
            return false;
        }

        protected override bool CompareEntities(ContactDTO obj1, ContactDTO obj2)
        {
            // Rows count as the same contact when their ContactIDs match, whatever else differs.
            return obj1.Contact.ContactID == obj2.Contact.ContactID;
        }

        protected override bool DeleteEntity(ContactDTO entity)
        {
            return false;
        }

        protected override bool HandleLoadException(Exception ex)
        {
            Logger.Instance.Error("Unable to load Contacts", ex);
            // Logs the failure and stores the message, joined to the exception text after a line
            // break pair, in LoadingError.
            this.LoadingError = string.Format("{0}.\n\r{1}", "Unable to load Contacts", Logger.Instance.GetExceptionMessage(ex));
            return true;
        }

        protected override bool HandleRunRequestException(Requests request, ContactDTO entity, Exception ex)
        {
            return false;
        }

        protected override bool HandleDeleteException(Exception ex)
        {
            return false;
        }
    }
}
