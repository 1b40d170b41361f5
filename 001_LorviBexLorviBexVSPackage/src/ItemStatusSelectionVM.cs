/*
 * Offers the fixed list of work item statuses for picking one, preselecting a given default. The
 * list comes from ItemStatusesEnumInfo.GetList and entries match by Value. After each refresh the
 * default status becomes current, or the first entry when the default is absent. SelectCommand
 * refuses to close while nothing is current and shows a warning instead; CloseCommand closes with
 * a negative result. Editing and deleting are disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MVVMFramework;
using MVVMFramework.ViewModel;

using SelectionMode = System.Windows.Controls.SelectionMode;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework;
    using MVVMFramework.ViewModel;

    class ItemStatusSelectionVM : BrowseEntitiesViewModel<ItemStatusesEnumInfo>
    {
        private readonly ItemStatuses defaultStatus;

        private ICommand selectCommand;
        private ICommand closeCommand;

        public ItemStatusSelectionVM(ItemStatuses defaultStatus)
        {
            this.defaultStatus = defaultStatus;
            this.Entities.FirstEntryIsDefault = false;
        }

        public ICommand SelectCommand
        {
            get
            {
                return selectCommand ?? (selectCommand = new RelayCommand(() =>
                {
                    if (Entities.Current == null)
                    {
                        // Keeps the dialog open, so a positive close always has a current status.
                        ViewManager.ShowWarning("Please select Work Item Status");
                        return;
                    }
                    RaiseViewCloseRequest(true);
                }));
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                return closeCommand ?? (closeCommand = new RelayCommand(() =>
                {
                    RaiseViewCloseRequest(false);
                }));
            }
        }

        protected override string GetTitle()
        {
            return "Work Item Statuses";
        }

        protected override IEnumerable<ItemStatusesEnumInfo> LoadEntities()
        {
            return ItemStatusesEnumInfo.GetList();
        }

        protected override bool CompareEntities(ItemStatusesEnumInfo obj1, ItemStatusesEnumInfo obj2)
        {
            return obj1.Value == obj2.Value;
        }

        protected override bool RunRequest(ItemStatusesEnumInfo entity, Requests request, out ItemStatusesEnumInfo result)
        {
            result = null;
            return false;
        }

        protected override bool DeleteEntity(ItemStatusesEnumInfo entity)
        {
            return false;
        }

        protected override bool HandleDeleteException(Exception ex)
        {
            return false;
        }

        protected override bool HandleRunRequestException(Requests request, ItemStatusesEnumInfo entity, Exception ex)
        {
            return false;
        }

        protected override void OnRefreshedEntities(object state)
        {
            // Example: when defaultStatus matches the third entry, that entry becomes current;
            // with no match, the first; with an empty list, Current stays null.
            Entities.Current = Entities.FirstOrDefault(e => e.Value == defaultStatus);
            if (Entities.Current == null)
                Entities.Current = Entities.FirstOrDefault();

            // Current is chosen first so the base handler runs with the preselected entry already
            // set.
            base.OnRefreshedEntities(state);
        }
    }
}
