using System.Collections.Generic;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    /// <summary>
    /// The root project's contacts and worklists already loaded for a work item, so they need not
    /// be fetched again. Either list is null when it was not loaded for that root project.
    /// </summary>
    class ItemDataCache
    {
        public ItemDataCache(List<Contact> contactsForRootProject, List<Worklist> worklistsForRootProject)
        {
            this.ContactsForRootProject = contactsForRootProject;
            this.WorklistsForRootProject = worklistsForRootProject;
        }

        public List<Contact> ContactsForRootProject { get; private set; }

        public List<Worklist> WorklistsForRootProject { get; private set; }
    }
}
