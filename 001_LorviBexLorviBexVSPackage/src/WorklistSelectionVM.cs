using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MVVMFramework;
using MVVMFramework.ViewModel;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework;
    using MVVMFramework.ViewModel;

    /// <summary>
    /// Worklist picker over the root project's worklists that are not archived; it opens with the
    /// caller's worklist chosen. Requests and deletion are turned down.
    /// </summary>
    class WorklistSelectionVM : BrowseEntitiesViewModel<Worklist>
    {
        private readonly int rootProjectID;
        private readonly int? worklistID;

        private ICommand selectCommand;
        private ICommand closeCommand;

        public WorklistSelectionVM(int rootProjectID, int? worklistID)
        {
            this.rootProjectID = rootProjectID;
            this.worklistID = worklistID;
            // Current is chosen in OnRefreshedEntities from worklistID, not from list position.
            this.Entities.FirstEntryIsDefault = false;

            IsAsyncLoading = true;
        }

        public ICommand SelectCommand
        {
            get
            {
                return selectCommand ?? (selectCommand = new RelayCommand(() =>
                {
                    if (Entities.Current == null)
                    {
                        ViewManager.ShowWarning("Please select a Worklist");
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
            return "Worklists";
        }

        protected override IEnumerable<Worklist> LoadEntities()
        {
            return LoadWorklists(rootProjectID);
        }

        /// <summary>
        /// Same order as the worklists of the main list: those without a deadline first, then the
        /// latest deadline first. A failed call gives an empty list.
        /// </summary>
        internal static List<Worklist> LoadWorklists(int rootProjectID)
        {
            var filter = new WorklistFilter() { ProjectID = rootProjectID, Archived = false };
            string hash = null;
            List<Worklist> entityList;
            if (AppModel.Instance.GetWorklists(ref hash, out entityList, filter) && entityList != null)
            {
                return entityList.OrderByDescending(wl => !wl.DeadlineDateTime.HasValue).ThenByDescending(wl => wl.DeadlineDateTime).ToList();
            }

            return new List<Worklist>(0);
        }

        protected override bool CompareEntities(Worklist obj1, Worklist obj2)
        {
            return obj1.WorklistID == obj2.WorklistID;
        }

        protected override bool RunRequest(Worklist entity, Requests request, out Worklist result)
        {
            result = null;
            return false;
        }

        protected override bool DeleteEntity(Worklist entity)
        {
            return false;
        }

        protected override bool HandleLoadException(Exception ex)
        {
            Logger.Instance.Error("Unable to load Worklists", ex);
            this.LoadingError = string.Format("{0}.\n\r{1}", "Unable to load Worklists", Logger.Instance.GetExceptionMessage(ex));
            return true;
        }

        protected override bool HandleDeleteException(Exception ex)
        {
            return false;
        }

        protected override bool HandleRunRequestException(Requests request, Worklist entity, Exception ex)
        {
            return false;
        }

        protected override void OnRefreshedEntities(object state)
        {
            // Falls back to the first worklist when worklistID is not listed; an empty list leaves
            // Current null, which SelectCommand blocks.
            Entities.Current = Entities.FirstOrDefault(e => e.WorklistID == worklistID);
            if (Entities.Current == null)
                Entities.Current = Entities.FirstOrDefault();

            base.OnRefreshedEntities(state);
        }
    }
}
