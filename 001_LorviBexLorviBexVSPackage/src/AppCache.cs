/*
 * Keeps one shared in-memory cache of contacts, projects and companies, filled through
 * AppModel.Instance and reached via the static Instance. Each list is guarded by locking the list
 * object itself. Per-list fingerprints and loaded flags live in two dictionaries keyed by the list
 * reference and are taken under hashesLock while the list lock is held. Collection getters return
 * copies, skip the server when a local mode finds the list already loaded, and otherwise send the
 * stored fingerprint so the server can answer NoChanges. Entity getters find one item by ID
 * locally, on the server or both, and merge a server hit into the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// This class is threadsafe
    /// </summary>
    class AppCache
    {
        /// <summary>
        /// Created once when the type initializes; the private constructor keeps it the only
        /// instance, so all callers share the same lists, fingerprints and flags.
        /// </summary>
        public static readonly AppCache Instance = new AppCache();

        /// <summary>
        /// Holds both the users replaced wholesale by GetUsers and single contacts merged in by
        /// GetContactByID; a refresh removes only entries with IsUser set.
        /// </summary>
        private readonly List<Contact> contacts;
        private readonly List<Project> projects;
        private readonly List<Company> companies;
        private List<SystemSetting> systemSettings;
        /// <summary>
        /// Holds the last server fingerprint per list. All three lists write to it and to
        /// flagsLoaded under separate locks, so both are guarded by their own lock, hashesLock.
        /// </summary>
        private readonly Dictionary<object, string> hashes;
        private readonly object hashesLock;
        /// <summary>
        /// Records whether a list has had a successful server load. A list with no entry counts as
        /// not loaded, so the first call to a collection getter goes to the server even in a local
        /// mode.
        /// </summary>
        private readonly Dictionary<object, bool> flagsLoaded;
        
        private AppCache()
        {
            this.hashes = new Dictionary<object, string>();
            this.hashesLock = new object();
            this.flagsLoaded = new Dictionary<object, bool>();
            this.contacts = new List<Contact>();
            this.projects = new List<Project>();
            this.companies = new List<Company>();
            this.systemSettings = new List<SystemSetting>();
        }

        /// <summary>
        /// Loads the user contacts, sending the stored fingerprint, which is empty on a fresh
        /// cache. The returned copy is discarded, and a failing server result throws out of this
        /// call.
        /// </summary>
        internal void Init()
        {
            this.GetUsers(CollectionRetrieveMode.ServerByHash);
        }

        protected List<SystemSetting> SystemSettings { get { return this.systemSettings; } private set { this.systemSettings = value; } }

        #region Private Methods

        /// <summary>
        /// Keys are the list objects, compared by reference, so each list has its own entry.
        /// Returns an empty string for a list never saved, and that is what a first fetch sends to
        /// the server.
        /// </summary>
        private string getHash(object objectCode)
        {
            lock (this.hashesLock)
            {
                string hashValue;
                if (this.hashes.TryGetValue(objectCode, out hashValue))
                    return hashValue;
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Inserts or overwrites, so each key holds only the latest fingerprint.
        /// </summary>
        private void saveHash(object objectCode, string hash)
        {
            lock (this.hashesLock)
            {
                if (this.hashes.ContainsKey(objectCode))
                    this.hashes[objectCode] = hash;
                else
                    this.hashes.Add(objectCode, hash);
            }
        }
        private bool isLoaded(object objectCode)
        {
            lock (this.hashesLock)
            {
                bool flagValue;
                if (this.flagsLoaded.TryGetValue(objectCode, out flagValue))
                    return flagValue;

                return false;
            }
        }
        private void saveFlagLoaded(object objectCode, bool flagLoaded)
        {
            lock (this.hashesLock)
            {
                if (this.flagsLoaded.ContainsKey(objectCode))
                    this.flagsLoaded[objectCode] = flagLoaded;
                else
                    this.flagsLoaded.Add(objectCode, flagLoaded);
            }
        }

        #endregion

        #region Users

        /// <summary>
        /// Returns a copy of the contacts list, so later cache changes do not alter the caller's
        /// list. Example: a first LocalPriority call finds no loaded flag and sends an empty
        /// fingerprint. On Success it stores the flag and the returned fingerprint, so the next
        /// LocalPriority call returns a copy with no server call.
        /// </summary>
        public List<Contact> GetUsers(CollectionRetrieveMode retrieveMode)
        {
            // The list lock is held across the server call, so other callers of this list wait for
            // it. The helpers take hashesLock inside the list lock, and no shown code takes a list
            // lock while holding hashesLock.
            lock (this.contacts)
            {
                bool isListLoaded = this.isLoaded(this.contacts);

                // LocalOnly on a list not yet loaded does not return here; it falls through to a
                // server fetch with an empty fingerprint.
                if (retrieveMode == CollectionRetrieveMode.LocalOnly && isListLoaded == true)
                {
                    return this.contacts.ToList();
                }
                if (retrieveMode == CollectionRetrieveMode.LocalPriority && isListLoaded == true && this.contacts != null)
                {
                    return this.contacts.ToList();
                }

                // Only ServerByHash and LocalPriority send the stored fingerprint; any other mode
                // sends an empty string instead.
                string dbHash = string.Empty;
                if (retrieveMode == CollectionRetrieveMode.ServerByHash || retrieveMode == CollectionRetrieveMode.LocalPriority)
                    dbHash = this.getHash(this.contacts);

                List<Contact> newObjects;
                // dbHash is passed by ref, so after the call it holds whatever value AppModel
                // wrote back, and that value is what gets stored below.
                var serverResult = AppModel.Instance.GetUsersForAppCache(ref dbHash, out newObjects);

                // NoChanges leaves the list, flag and fingerprint as they were and returns a copy
                // of the current contents.
                if (serverResult.ResultCode == LorviBexResultCodes.NoChanges)
                    return this.contacts.ToList();

                // Throws before anything is stored, so a failed call leaves the list, flag and
                // fingerprint unchanged.
                if (serverResult.ResultCode != LorviBexResultCodes.Success)
                    throw new Exception(string.Format("The status code ({0}) returned from the server was not successful", serverResult.ResultCode));

                // Flag and fingerprint are saved before the list is rebuilt. Every reader of this
                // list takes the same lock, so none sees the step in between.
                this.saveFlagLoaded(this.contacts, true);
                this.saveHash(this.contacts, dbHash);

                // Only users are removed, so non-user contacts merged in by GetContactByID stay
                // across refreshes; the fresh users are then appended.
                this.contacts.RemoveAll(c => c.IsUser);
                this.contacts.AddRange(newObjects);

                return this.contacts.ToList();
            }
        }

        /// <summary>
        /// LocalOnly reads only the cache, LocalPriority tries the cache and then the server, and
        /// Server always asks the server. Any other mode returns null. A server hit is merged into
        /// the list, so later LocalOnly lookups find it.
        /// </summary>
        public Contact GetContactByID(int contactID, EntityRetrieveMode retrieveMode)
        {
            lock (this.contacts)
            {
                if (retrieveMode == EntityRetrieveMode.LocalOnly)
                {
                    return this.contacts.FirstOrDefault(p => p.ContactID == contactID);
                }

                if (retrieveMode == EntityRetrieveMode.LocalPriority || retrieveMode == EntityRetrieveMode.Server)
                {
                    Contact retValue = null;

                    // Look in the cache for the user
                    if (retrieveMode == EntityRetrieveMode.LocalPriority)
                        retValue = this.contacts.FirstOrDefault(p => p.ContactID == contactID);

                    //  Look on the back-end for the user
                    if (retValue == null)
                    {
                        // A false result from AppModel counts as not found, whatever it wrote to
                        // retValue.
                        if (AppModel.Instance.GetContactByID(out retValue, contactID) == false)
                            retValue = null;

                        if (retValue != null)
                        {
                            // add to cache (remove it first incase its there because of a bad lookup outside of the cache)
                            this.contacts.RemoveAll(p => p.ContactID == retValue.ContactID);
                            // The earlier RemoveAll leaves at most one cached entry for this
                            // ContactID.
                            this.contacts.Add(retValue);
                        }
                    }

                    return retValue;
                }

                return null;
            }
        }
        
        #endregion

        #region Projects

        /// <summary>
        /// Same flow as GetUsers, including the lock, mode checks, fingerprint exchange and error
        /// handling, but a successful fetch replaces the whole list.
        /// </summary>
        public List<Project> GetProjects(CollectionRetrieveMode retrieveMode)
        {
            lock (this.projects)
            {
                bool isListLoaded = this.isLoaded(this.projects);

                if (retrieveMode == CollectionRetrieveMode.LocalOnly && isListLoaded == true)
                {
                    return this.projects.ToList();
                }
                if (retrieveMode == CollectionRetrieveMode.LocalPriority && isListLoaded == true && this.projects != null)
                {
                    return this.projects.ToList();
                }

                string dbHash = string.Empty;
                if (retrieveMode == CollectionRetrieveMode.ServerByHash || retrieveMode == CollectionRetrieveMode.LocalPriority)
                    dbHash = this.getHash(this.projects);

                List<Project> newObjects;
                var serverResult = AppModel.Instance.GetProjectsForAppCache(ref dbHash, out newObjects);

                if (serverResult.ResultCode == LorviBexResultCodes.NoChanges)
                    return this.projects.ToList();

                if (serverResult.ResultCode != LorviBexResultCodes.Success)
                    throw new Exception(string.Format("The status code ({0}) returned from the server was not successful", serverResult.ResultCode));

                this.saveFlagLoaded(this.projects, true);
                this.saveHash(this.projects, dbHash);

                // Clear drops everything, including projects merged in earlier by GetProjectByID,
                // so only the server result remains.
                this.projects.Clear();
                this.projects.AddRange(newObjects);

                return this.projects.ToList();
            }
        }

        /// <summary>
        /// Same mode handling as GetContactByID: cache, server or both, null for any other mode,
        /// and a server hit is merged into the projects list.
        /// </summary>
        public Project GetProjectByID(int projectID, EntityRetrieveMode retrieveMode)
        {
            lock (this.projects)
            {
                if (retrieveMode == EntityRetrieveMode.LocalOnly)
                {
                    return this.projects.FirstOrDefault(p => p.ProjectID == projectID);
                }
                
                if (retrieveMode == EntityRetrieveMode.LocalPriority || retrieveMode == EntityRetrieveMode.Server)
                {
                    Project retValue = null;

                    // Look in the cache for the project
                    if (retrieveMode == EntityRetrieveMode.LocalPriority)
                        retValue = this.projects.FirstOrDefault(p => p.ProjectID == projectID);

                    //  Look on the back-end for the project
                    if (retValue == null)
                    {
                        // A false result from AppModel counts as not found, whatever it wrote to
                        // retValue.
                        if (AppModel.Instance.GetProjectByID(out retValue, projectID) == false)
                            retValue = null;

                        if (retValue != null)
                        {
                            // add to cache (remove it first incase its there because of a bad lookup outside of the cache)
                            this.projects.RemoveAll(p => p.ProjectID == retValue.ProjectID);
                            // The preceding RemoveAll leaves at most one cached project per
                            // ProjectID.
                            this.projects.Add(retValue);
                        }
                    }

                    return retValue;
                }

                return null;
            }
        }

        #endregion

        #region  Companies

        /// <summary>
        /// Same flow as GetProjects: a successful fetch clears the list and fills it with the
        /// server result; NoChanges and failures leave it untouched.
        /// </summary>
        public List<Company> GetCompanies(CollectionRetrieveMode retrieveMode)
        {
            lock (this.companies)
            {
                bool isListLoaded = this.isLoaded(this.companies);

                if (retrieveMode == CollectionRetrieveMode.LocalOnly && isListLoaded == true)
                {
                    return this.companies.ToList();
                }
                if (retrieveMode == CollectionRetrieveMode.LocalPriority && isListLoaded == true && this.companies != null)
                {
                    return this.companies.ToList();
                }

                string dbHash = string.Empty;
                if (retrieveMode == CollectionRetrieveMode.ServerByHash || retrieveMode == CollectionRetrieveMode.LocalPriority)
                    dbHash = this.getHash(this.companies);

                List<Company> newObjects;
                var serverResult = AppModel.Instance.GetCompaniesForAppCache(ref dbHash, out newObjects);

                if (serverResult.ResultCode == LorviBexResultCodes.NoChanges)
                    return this.companies.ToList();

                if (serverResult.ResultCode != LorviBexResultCodes.Success)
                    throw new Exception(string.Format("The status code ({0}) returned from the server was not successful", serverResult.ResultCode));

                this.saveFlagLoaded(this.companies, true);
                this.saveHash(this.companies, dbHash);

                // Clear also removes companies merged in by GetCompanyByID.
                this.companies.Clear();
                this.companies.AddRange(newObjects);

                return this.companies.ToList();
            }
        }

        /// <summary>
        /// Same mode handling as GetContactByID, applied to companies keyed by CompanyID.
        /// </summary>
        public Company GetCompanyByID(int companyID, EntityRetrieveMode retrieveMode)
        {
            lock (this.companies)
            {
                if (retrieveMode == EntityRetrieveMode.LocalOnly)
                {
                    return this.companies.FirstOrDefault(p => p.CompanyID == companyID);
                }

                if (retrieveMode == EntityRetrieveMode.LocalPriority || retrieveMode == EntityRetrieveMode.Server)
                {
                    Company retValue = null;

                    // Look in the cache for the company
                    if (retrieveMode == EntityRetrieveMode.LocalPriority)
                        retValue = this.companies.FirstOrDefault(p => p.CompanyID == companyID);

                    //  Look on the back-end for the company
                    if (retValue == null)
                    {
                        // A false result from AppModel counts as not found, whatever it wrote to
                        // retValue.
                        if (AppModel.Instance.GetCompanyByID(out retValue, companyID) == false)
                            retValue = null;

                        if (retValue != null)
                        {
                            // add to cache (remove it first incase its there because of a bad lookup outside of the cache)
                            this.companies.RemoveAll(p => p.CompanyID == retValue.CompanyID);
                            // The preceding RemoveAll leaves at most one cached company per
                            // CompanyID.
                            this.companies.Add(retValue);
                        }
                    }

                    return retValue;
                }

                return null;
            }
        }
        #endregion
    }
}
