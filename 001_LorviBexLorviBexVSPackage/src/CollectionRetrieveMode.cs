namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Where AppCache takes a list from: the cache only, the cache once loaded, or the server with
    /// the stored fingerprint so that an unchanged list is not sent again.
    /// </summary>
    enum CollectionRetrieveMode
    {
        LocalOnly,
        LocalPriority,
        ServerByHash
    }
}
