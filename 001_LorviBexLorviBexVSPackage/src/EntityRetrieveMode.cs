namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Where AppCache looks for a single entity: the cache only, the cache and then the server, or
    /// the server always.
    /// </summary>
    enum EntityRetrieveMode
    {
        LocalOnly,
        LocalPriority,
        Server
    }
}
